/*
 * Loads event definitions from an XML file into two parallel lists, indexed by event id in file
 * order, and then describes or tests those events against a chart. Names, help and rule text come
 * straight from the loaded data. For analysis, each rule takes the sub lord of one cusp and
 * compares the houses it signifies with the rule's favourable and unfavourable house lists. A
 * karaka row is added after the rule rows. GetEventDecision then reads only the rule rows, so it
 * must get the rows GetEventAnalysis built for the same event id.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using EphCalc;


namespace MuhuratAnalysis
{
    class CMuhuratAnalysis
    {
        /// <summary>
        /// Holds one sMuhEventInfo per Event element; an item's index is the event id the other
        /// methods take.
        /// </summary>
        public ArrayList pMuhEvents = null;
        /// <summary>
        /// Holds one list of help lines per event, kept at the same index as the matching
        /// pMuhEvents item.
        /// </summary>
        private ArrayList pEventHelp = null;

        /// <summary>
        /// Reads the events file: each Event with its Rule (Cusp, Pos and Neg house lists), karaka
        /// planet and house, Remarks and Help lines.
        /// </summary>
        public CMuhuratAnalysis(String eventsFile)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(eventsFile);
            pMuhEvents = new ArrayList();
            pEventHelp = new ArrayList();
            foreach (XmlElement xEvent in xDoc.DocumentElement.SelectNodes("Event"))
            {
                sMuhEventInfo info = new sMuhEventInfo();
                XmlNodeList xRules = xEvent.SelectNodes("Rule");
                info.eventName = xEvent.GetAttribute("Name");
                info.nRules = (byte)xRules.Count;
                info.ruleList = new ValueType[info.nRules];
                for (int r = 0; r < info.nRules; r++)
                {
                    XmlElement xRule = (XmlElement)xRules[r];
                    sMuhEventRule rule = new sMuhEventRule();
                    rule.cuspId = Convert.ToByte(xRule.GetAttribute("Cusp"));
                    rule.posHouseList = GetStringToList(xRule.GetAttribute("Pos"));
                    rule.negHouseList = GetStringToList(xRule.GetAttribute("Neg"));
                    info.ruleList[r] = rule;
                }
                info.eventKarakesh = (byte)Array.IndexOf(EphCalcPlanet.PlanetName, xEvent.GetAttribute("Karaka"));
                info.eventKarakaHouse = Convert.ToByte(xEvent.GetAttribute("KarakaHouse"));
                info.Remarks = xEvent.SelectSingleNode("Remarks").InnerText;
                ArrayList help = new ArrayList();
                foreach (XmlNode xHelp in xEvent.SelectNodes("Help"))
                    help.Add(xHelp.InnerText + "\n");
                pMuhEvents.Add(info);
                pEventHelp.Add(help);
            }
        }

        public ArrayList GetEventNames()
        {
            ArrayList names = new ArrayList();
            foreach (sMuhEventInfo info in pMuhEvents)
                names.Add(info.eventName);
            return names;
        }

        public ArrayList GetEventHelp(int eventId)
        {
            // Indexes by event id, so an id outside the loaded range throws instead of returning
            // null.
            return (ArrayList)pEventHelp[eventId];
        }

        /// <summary>The remarks, then each rule in words.</summary>
        public ArrayList GetEventInfo(int eventId)
        {
            sMuhEventInfo info = (sMuhEventInfo)pMuhEvents[eventId];
            ArrayList lines = new ArrayList();
            lines.Add(info.eventName + ": " + info.Remarks);
            foreach (sMuhEventRule rule in info.ruleList)
                lines.Add("Sub lord of cusp " + rule.cuspId + " should signify " + HouseText(rule.posHouseList)
                    + " and not " + HouseText(rule.negHouseList));
            lines.Add("Karaka " + EphCalcPlanet.PlanetName[info.eventKarakesh] + " should signify house " + info.eventKarakaHouse);
            return lines;
        }

        private static String HouseText(ArrayList houses)
        {
            // Joins houses as "1,5,10"; an empty list gives an empty string.
            String[] hs = new String[houses.Count];
            for (int i = 0; i < houses.Count; i++)
                hs[i] = houses[i].ToString();
            return String.Join(",", hs);
        }

        private static ArrayList Common(ArrayList signified, ArrayList houses)
        {
            ArrayList common = new ArrayList();
            // The rule lists hold boxed bytes, and ArrayList.Contains compares boxed values with
            // Equals, so a boxed int never matches a boxed byte. The cast makes the types agree.
            // The result keeps the order of signified.
            foreach (int h in signified)
                if (houses.Contains((byte)h))
                    common.Add(h);
            return common;
        }

        /// <summary>
        /// One row per rule, then the karaka row, each as Object, SubL, +H, -H, Y/N, Analysis. A rule
        /// is Y when its cusp's sub lord signifies a favourable house and no unfavourable one.
        /// </summary>
        public ArrayList GetEventAnalysis(EphCalcPlanet pChart, int eventId)
        {
            sMuhEventInfo info = (sMuhEventInfo)pMuhEvents[eventId];
            ArrayList rows = new ArrayList();
            foreach (sMuhEventRule rule in info.ruleList)
            {
                // Example: signified 2,6,11 with Pos 2:11 and Neg 6 gives pos 2,11 and neg 6, so
                // the row is N.
                int subLord = EphCalcPlanet.SubLord(pChart.cuspLong[rule.cuspId]);
                ArrayList signified = pChart.Significators(subLord);
                ArrayList pos = Common(signified, rule.posHouseList);
                ArrayList neg = Common(signified, rule.negHouseList);
                // One favourable house is enough, but any unfavourable house makes the rule N.
                Boolean yes = pos.Count > 0 && neg.Count == 0;
                String sName = EphCalcPlanet.PlanetName[subLord];
                String words = "Sub lord " + sName + " of cusp " + rule.cuspId + " signifies " + HouseText(signified) + ": "
                    + (pos.Count > 0 ? "favourable " + HouseText(pos) : "no favourable house")
                    + (neg.Count > 0 ? ", unfavourable " + HouseText(neg) : ", no unfavourable house");
                rows.Add(new String[] { "Cusp " + rule.cuspId, sName, HouseText(pos), HouseText(neg), yes ? "Y" : "N", words });
            }
            String kName = EphCalcPlanet.PlanetName[info.eventKarakesh];
            // Unlike Common, this passes an int to Contains, because it searches the significator
            // list itself.
            Boolean kYes = pChart.Significators(info.eventKarakesh).Contains((int)info.eventKarakaHouse);
            // The karaka row's sub lord comes from the planet's own longitude, not from a cusp.
            rows.Add(new String[] { kName + " (K)", EphCalcPlanet.PlanetName[EphCalcPlanet.SubLord(pChart.planetLong[info.eventKarakesh])],
                kYes ? info.eventKarakaHouse.ToString() : "", "", kYes ? "Y" : "N",
                "Karaka " + kName + (kYes ? " signifies" : " does not signify") + " house " + info.eventKarakaHouse });
            return rows;
        }

        /// <summary>Y when every rule row is Y; the reason names each rule's result.</summary>
        public Boolean GetEventDecision(ArrayList rows, int eventId, out String reason)
        {
            sMuhEventInfo info = (sMuhEventInfo)pMuhEvents[eventId];
            Boolean yes = true;
            reason = "";
            // Only the first nRules rows are read, so the karaka row at the end never affects the
            // decision. An event with no rules returns true with an empty reason.
            for (int r = 0; r < info.nRules; r++)
            {
                String[] row = (String[])rows[r];
                yes = yes && row[4] == "Y";
                // Example reason part: "Cusp 7 Venus: Y (+7 -)", with parts separated by "; ".
                reason += (r > 0 ? "; " : "") + row[0] + " " + row[1] + ": " + row[4] + " (+" + row[2] + " -" + row[3] + ")";
            }
            return yes;
        }
        private ArrayList GetStringToList(string pStr)
        {
            ArrayList pList = new ArrayList();
            // Example: "1:5:10" starts as "1"; each colon stores the digits gathered so far and
            // skips past the colon, giving 1, 5, 10. An empty attribute makes Substring throw.
            string sTemp = pStr.Substring(0, 1);
            for (int x = 1; x < pStr.Length; x++)
            {
                if (pStr[x] == ':')
                {
                    pList.Add(Convert.ToByte(sTemp));
                    x = x + 1;
                    sTemp = "";
                }
                // After skipping a colon at the end of the string, x can equal the length, so this
                // check stops the read past the end.
                if (x < pStr.Length)
                    sTemp += pStr.Substring(x, 1);
            }
            // The trailing number has no colon after it, so it is added here.
            if (sTemp.Length > 0)
                pList.Add(Convert.ToByte(sTemp));
            return pList;
        }
    }
}
