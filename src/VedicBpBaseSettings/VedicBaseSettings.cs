/*
 * Loads the default place from the DefaultPlace element of Data/Settings.xml beside the program,
 * keeping each attribute as an unparsed string, and Save writes the same fields back in the same
 * Settings/DefaultPlace shape, so a later load reads them again.
 */
using System;
using System.IO;
using System.Xml;

namespace VedicBpBaseSettings
{
    /// <summary>
    /// The program's settings: the data folder and the default place, kept in Data/Settings.xml.
    /// </summary>
    public class VedicBaseSettings
    {
        /// <summary>
        /// Taken from the application's base directory, so the settings path does not depend on the
        /// current working directory.
        /// </summary>
        public static String DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        public String settingsFile;
        public String defPlaceName;
        public String defLatitude;
        public String defLatDir;
        public String defLongitude;
        public String defLongDir;
        public String defTimeZone;

        public VedicBaseSettings()
        {
            settingsFile = Path.Combine(DataDir, "Settings.xml");
            XmlDocument xDoc = new XmlDocument();
            // Load throws if the file is missing or is not well-formed XML, so the constructor
            // fails with it.
            xDoc.Load(settingsFile);
            // Only direct children of the root are searched; with no DefaultPlace there, xPlace is
            // null and the next line throws.
            XmlElement xPlace = (XmlElement)xDoc.DocumentElement.SelectSingleNode("DefaultPlace");
            defPlaceName = xPlace.GetAttribute("Name");
            defLatitude = xPlace.GetAttribute("Latitude");
            defLatDir = xPlace.GetAttribute("LatDir");
            defLongitude = xPlace.GetAttribute("Longitude");
            defLongDir = xPlace.GetAttribute("LongDir");
            defTimeZone = xPlace.GetAttribute("TimeZone");
        }

        public void Save()
        {
            // A null encoding makes the writer use UTF-8, and the file is created anew, replacing
            // what was read.
            XmlTextWriter xWriter = new XmlTextWriter(settingsFile, null);
            xWriter.Formatting = Formatting.Indented;
            xWriter.WriteStartDocument();
            xWriter.WriteStartElement("Settings");
            xWriter.WriteStartElement("DefaultPlace");
            xWriter.WriteAttributeString("Name", defPlaceName);
            xWriter.WriteAttributeString("Latitude", defLatitude);
            xWriter.WriteAttributeString("LatDir", defLatDir);
            xWriter.WriteAttributeString("Longitude", defLongitude);
            xWriter.WriteAttributeString("LongDir", defLongDir);
            xWriter.WriteAttributeString("TimeZone", defTimeZone);
            xWriter.WriteEndElement();
            xWriter.WriteEndElement();
            xWriter.Close();
        }
    }
}
