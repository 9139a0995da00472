/*
 * Persists the application's settings as an XML document and reads them back. SaveConfig creates
 * the target folder if needed and turns a ConfigClass into XML through SerializeConfig.
 * SerializeConfig writes with XmlSerializer into an in-memory UTF-8 stream and decodes the bytes
 * to a string, which SaveConfig then writes to the file. LoadConfig reads the file's first line
 * and passes it to DeserializeConfig, which encodes it back to UTF-8 bytes and deserializes a
 * ConfigClass. Loading never throws: any failure gives a ConfigClass with its field defaults.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace SaveMyProject
{
    /// <summary>
    /// Handles settings saving for the application
    /// </summary>
    public class ConfigManagement
    {
        /// <summary>
        /// Saves config
        /// </summary>
        /// <param name="config">The config to save</param>
        /// <param name="fileName">The filepath where to save</param>
        public void SaveConfig(ConfigClass config, string fileName)
        {
            try
            {
                // Path.GetDirectoryName gives the folder part of fileName, so a path such as
                // C:\Data\SaveMyProject\config.xml creates C:\Data\SaveMyProject when it is
                // missing; fileName needs a folder part, since an empty folder name makes
                // CreateDirectory throw.
                if (!Directory.Exists(Path.GetDirectoryName(fileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                }
                string xml = SerializeConfig(config);
                // A null or empty string means serialization failed; the file is then left as it
                // was and the caller gets no exception.
                if (!string.IsNullOrEmpty(xml))
                {
                    // StreamWriter replaces any existing file content.
                    using (TextWriter writer = new StreamWriter(fileName))
                    {
                        writer.Write(xml);
                    }
                }
            }
            catch (System.Exception)
            {
                // Rethrows unchanged so the caller can tell the user that the settings were not
                // saved.
                throw;
            }
        }

        /// <summary>
        /// Loads config
        /// </summary>
        /// <param name="fileName">The filepath to load from</param>
        /// <returns>The loaded config</returns>
        public ConfigClass LoadConfig(string fileName)
        {
            try
            {
                // Only the first line is read, and it holds the whole document because
                // XmlTextWriter, left at its default of no formatting, writes the XML without line
                // breaks.
                StreamReader stream = File.OpenText(fileName);
                string sValue = stream.ReadLine();
                stream.Close();
                return (ConfigClass)DeserializeConfig(sValue);
            }
            catch (System.Exception)
            {
                // A missing or unreadable file, an empty file, or XML that does not deserialize
                // all end here, so the caller gets default settings rather than an error.
                return new ConfigClass();
            }
        }

        /// <summary>
        /// Serializes the config
        /// </summary>
        /// <param name="pObject">The object to be serialized</param>
        /// <returns>The serialized object</returns>
        static string SerializeConfig(object pObject)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                // XmlSerializer writes each public read/write property of ConfigClass as an
                // element named after it.
                XmlSerializer xs = new XmlSerializer(typeof(ConfigClass));
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
                xs.Serialize(xmlTextWriter, pObject);
                return UTF8ByteArrayToString(memoryStream.ToArray());
            }
            catch (System.Exception)
            {
                // SaveConfig checks for this null to skip writing.
                return null;
            }
        }

        /// <summary>
        /// Deserializes a config
        /// </summary>
        /// <param name="pXmlizedString">The serialized config</param>
        /// <returns>The deserialized config</returns>
        static object DeserializeConfig(string pXmlizedString)
        {
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(ConfigClass));
                MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
                // Malformed XML makes Deserialize throw InvalidOperationException, and a null
                // string from an empty file makes the byte conversion throw ArgumentNullException.
                return xs.Deserialize(memoryStream);
            }
            catch (System.Exception)
            {
                // Rethrown so LoadConfig's catch turns the failure into default settings.
                throw;
            }
        }

        /// <summary>
        /// Converts a byte array to a string
        /// </summary>
        /// <param name="characters">The value to convert</param>
        /// <returns>The string</returns>
        public static string UTF8ByteArrayToString(Byte[] characters)
        {
            // Decodes the bytes SerializeConfig produced; StringToUTF8ByteArray below performs the
            // reverse step for DeserializeConfig.
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(characters);
        }

        /// <summary>
        /// Converts a string to a byte array
        /// </summary>
        /// <param name="pXmlString">The XML to convert</param>
        /// <returns>A byte array of the string</returns>
        public static Byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(pXmlString);
        }
    }

    /// <summary>
    /// Configuration that is serialized/deserialized by ConfigManagement class
    /// </summary>
    [Serializable()]
    public class ConfigClass
    {
        /// <summary>
        /// Each backing field's initializer is its default: a new ConfigClass, and any property
        /// whose element is missing from a loaded file, keeps it, so strings start empty rather
        /// than null and bools without an initializer start false.
        /// </summary>
        [DataMember]
        public bool SaveVisitor3
        {
            get { return this.saveVisitor3; }
            set { this.saveVisitor3 = value; }
        }
        private bool saveVisitor3;

        [DataMember]
        public bool SaveOxygen
        {
            get { return this.saveOxygen; }
            set { this.saveOxygen = value; }
        }
        private bool saveOxygen;

        [DataMember]
        public string Visitor3Folder
        {
            get { return visitor3Folder; }
            set { visitor3Folder = value; }
        }
        private string visitor3Folder = string.Empty;

        [DataMember]
        public string Visitor3BackupFolder
        {
            get { return visitor3BackupFolder; }
            set { visitor3BackupFolder = value; }
        }
        private string visitor3BackupFolder = string.Empty;

        [DataMember]
        public string Visitor3Extensions
        {
            get { return visitor3Extensions; }
            set { visitor3Extensions = value; }
        }
        private string visitor3Extensions = string.Empty;

        [DataMember]
        public string OxygenFolder
        {
            get { return oxygenFolder; }
            set { oxygenFolder = value; }
        }
        private string oxygenFolder = string.Empty;

        [DataMember]
        public string OxygenBackupFolder
        {
            get { return oxygenBackupFolder; }
            set { oxygenBackupFolder = value; }
        }
        private string oxygenBackupFolder = string.Empty;

        [DataMember]
        public string OxygenExtensions
        {
            get { return oxygenExtensions; }
            set { oxygenExtensions = value; }
        }
        private string oxygenExtensions = string.Empty;

        [DataMember]
        public int BackupTimeHours
        {
            get { return backupTimeHours; }
            set { backupTimeHours = value; }
        }
        private int backupTimeHours = 0;

        [DataMember]
        public int BackupTimeMinutes
        {
            get { return backupTimeMinutes; }
            set { backupTimeMinutes = value; }
        }
        /// <summary>
        /// Together with BackupTimeHours this gives a default of 0 hours 10 minutes.
        /// </summary>
        private int backupTimeMinutes = 10;

        [DataMember]
        public bool Play1Minute
        {
            get { return play1Minute; }
            set { play1Minute = value; }
        }
        /// <summary>
        /// These three flags start true, so a fresh ConfigClass has every one of them switched on.
        /// </summary>
        private bool play1Minute = true;

        [DataMember]
        public bool Play15Seconds
        {
            get { return play15Seconds; }
            set { play15Seconds = value; }
        }
        private bool play15Seconds = true;

        [DataMember]
        public bool PlayWorkDone
        {
            get { return playWorkDone; }
            set { playWorkDone = value; }
        }
        private bool playWorkDone = true;
    }
}
