/*
 * Holds the seven capture settings as unsigned fields with defaults and persists them in an XML
 * file. load reads every /configuration/property element and copies recognised names into the
 * matching fields. save writes all seven fields back in the same name/value form and replaces the
 * file, so a saved file loads back to the same values. Both methods return 0 on success and -1
 * when the file cannot be read or written; the properties let the caller change the fields between
 * the two calls.
 */
namespace gui
{
    using System;
    using System.Xml;
    using System.IO;
    using System.Windows.Forms;

    internal class CConfigFile
    {
        #region global constants

        /// <summary>
        /// This is a relative name, so load and save use the file in the process's current
        /// directory.
        /// </summary>
        private const string defFileName  = "defConfig.xml";

        #endregion global constants

        #region member variables

        private UInt32 fileVersion;
        private UInt32 dev;
        private UInt32 nodeNo;
        private UInt32 bufSize;
        private UInt32 options;
        private UInt32 posttrigTime;
        private UInt32 trigger;

        #endregion member variables

        #region public properties
        	
        public UInt32 FileVersion
        {
            get {return fileVersion;}
            set { fileVersion = value;}
        }
        public UInt32 Dev
        {
            get { return dev; }
            set { dev = value; }
        }

        public UInt32 NodeNo
        {
            get { return nodeNo; }
            set { nodeNo = value; }
        }

        public UInt32 BufSize
        {
            get { return bufSize; }
            set { bufSize = value; }
        }

        public UInt32 Options
        {
            get { return options; }
            set { options = value; }
        }

        public UInt32 PosttrigTime
        {
            get { return posttrigTime; }
            set { posttrigTime = value; }
        }

        public UInt32 Trigger
        {
            get { return trigger; }
            set { trigger = value; }
        }


        #endregion public properties

        #region public methods

        // constructor: set some default parameters (post trigger time must not be zero)
        public CConfigFile()
        {
            fileVersion = 0;
            dev = 0;
            nodeNo = 0;
            // The default buffer size is 256 × 1024 = 262144.
            bufSize = 256 * 1024;
            options = 0;
            posttrigTime = 200;
            trigger = 0;
        }

        // destructor
        ~CConfigFile()
        {
            GC.Collect();
        }

        /// <summary>
        /// Settings missing from the file keep their current values, and names not listed in the
        /// switch are ignored. When a name occurs twice, the later element wins.
        /// </summary>
        public int load()
        {
            XmlDocument xmlFile;
            int ret = 0;

            // read the global application setting file (xml) from the standard location
            try
            {
                xmlFile = new XmlDocument();
                xmlFile.Load(defFileName);
            }
            catch
            {
                // A missing or malformed file returns -1 before any field is changed.
                ret = -1;
                return ret;
            }

            // get all nodes with properties definitions
            foreach (XmlNode propertyNode in xmlFile.SelectNodes("/configuration/property"))
            {
                // get name and value of a property
                String name = propertyNode.Attributes["name"].InnerText;
                // An element without a name or value attribute, or a value that is not a decimal
                // number in 0..4294967295, throws and is not caught here; fields read before it
                // stay updated. A value of "524288" for bufSize stores 524288.
                UInt32 val = Convert.ToUInt32(propertyNode.Attributes["value"].InnerText);

                // store the properties
                switch (name)
                {
                    case "fileVersion": fileVersion = val; break;
                    case "dev": dev = val; break;
                    case "nodeNo": nodeNo = val;  break;
                    case "bufSize": bufSize = val;  break;
                    case "options": options = val; break;
                    case "posttrigTime": posttrigTime = val; break;
                    case "trigger": trigger = val; break;
                }
            }  // end for each

            xmlFile = null;


            return ret;
        }

        /// <summary>
        /// The guiAppInfo text and the current local time are written as XML comments ahead of the
        /// root element; load ignores them because it selects only property elements.
        /// </summary>
        public int save(String guiAppInfo)
        {
            // create the xml doc
            XmlDocument xmlFile;
            DateTime dtNow = DateTime.Now;
            int ret = 0;

            try
            {
                xmlFile = new XmlDocument();
            }
            catch
            {
                ret = -1;
                return ret;
            }

            // appnend head
            XmlDeclaration xmlDeclaration = xmlFile.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlFile.AppendChild(xmlDeclaration);
            XmlComment xmlComment = xmlFile.CreateComment(guiAppInfo);
            xmlFile.AppendChild(xmlComment);
            xmlComment = xmlFile.CreateComment("File creation date: " + dtNow.ToShortDateString() + " " + dtNow.ToLongTimeString());
            xmlFile.AppendChild(xmlComment);

            // append a configuration node as root
            XmlNode rootNode = xmlFile.AppendChild(xmlFile.CreateElement("configuration"));
            // Values are written with ToString in decimal, the form that Convert.ToUInt32 in load
            // parses back.
            propertyNodeSet(xmlFile, rootNode, "fileVersion", fileVersion.ToString());
            propertyNodeSet(xmlFile, rootNode, "dev", dev.ToString());
            propertyNodeSet(xmlFile, rootNode, "nodeNo", nodeNo.ToString());
            propertyNodeSet(xmlFile, rootNode, "bufSize", bufSize.ToString());
            propertyNodeSet(xmlFile, rootNode, "options", options.ToString());
            propertyNodeSet(xmlFile, rootNode, "posttrigTime", posttrigTime.ToString());
            propertyNodeSet(xmlFile, rootNode, "trigger", trigger.ToString());

            // save the XmlDocument to disk; -1 when the file cannot be written
            try
            {
                // This overwrites any existing file of that name.
                xmlFile.Save(defFileName);
            }
            catch
            {
                ret = -1;
            }

            xmlFile = null;

            return ret;
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Attributes.Append returns the attribute it added, so its Value can be set in the same
        /// statement; each call adds one property element, for example with name dev and value 0.
        /// </summary>
        private void propertyNodeSet(XmlDocument doc, XmlNode root, string name, string val)
        {
            XmlNode propertyNode = root.AppendChild(doc.CreateElement("property"));
            propertyNode.Attributes.Append(doc.CreateAttribute("name")).Value = name;
            propertyNode.Attributes.Append(doc.CreateAttribute("value")).Value = val;
        }

        #endregion private methods
    }
}
