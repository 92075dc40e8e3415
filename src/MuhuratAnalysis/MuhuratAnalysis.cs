/*
 * Plain data holders for a muhurat event: each rule pairs a sub lord cusp with favourable and
 * unfavourable house lists, and an event groups rules with remarks.
 */
using System;
using System.Collections;

namespace MuhuratAnalysis
{
    public struct sMuhEventRule
    {
        public byte cuspId;      // Sub Lord to Analyse                          
        public  ArrayList    posHouseList; 
        public ArrayList   negHouseList;
    }

    public struct sMuhEventInfo
    {
        public String eventName;
        public byte nRules;
        public ValueType[] ruleList;
        public byte eventKarakesh;
        public byte eventKarakaHouse;
        public String Remarks;
    }
}
