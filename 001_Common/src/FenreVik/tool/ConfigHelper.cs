/*
 * Reads, writes and removes key/value settings stored as item elements, each with key and value
 * attributes, under an hpconfig root in hpconfig.xml in the application base directory. Every call
 * loads the file fresh through loadConfigDocument, which creates a default file when none exists.
 * Writes and removals save the whole document back immediately. A key that is not present reads as
 * an empty string.
 */
using System;
using System.Xml;

namespace FenreVik.tool
{
    public static class ConfigHelper
    {
        static String path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        static String XmlFileName = "hpconfig.xml";
        /// <summary>
        /// 获取key对应的value
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string ReadSetting(string key)
        {

            var xDoc = loadConfigDocument();
            XmlNode node = xDoc.SelectSingleNode("//hpconfig");
            if (node == null)
                throw new InvalidOperationException("hpconfig section not found in config file.");

            try
            {
                // The //item path matches from the document root, not only under the hpconfig
                // node.
                XmlElement element = (XmlElement)node.SelectSingleNode(string.Format("//item[@key='{0}']", key));
                if (element != null)
                {
                    string value = element.GetAttribute("value");
                    return value;
                }
                else
                {
                    // A missing key gives an empty string rather than null, so callers cannot tell
                    // it apart from a key whose value is empty.
                    return "";
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 更新key对应的val
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void WriteSetting(string key, string value)
        {
            var xDoc = loadConfigDocument();
            XmlNode node = xDoc.SelectSingleNode("//hpconfig");

            if (node == null)
                throw new InvalidOperationException("hpconfig section not found in config file.");

            try
            {
                XmlElement element = (XmlElement)node.SelectSingleNode(string.Format("//item[@key='{0}']", key));
                if (element != null)
                {
                    element.SetAttribute("value", value);
                }
                else
                {
                    // A key that is not present is appended as a new item under hpconfig, so
                    // writing also creates settings.
                    element = xDoc.CreateElement("item");

                    element.SetAttribute("key", key);
                    element.SetAttribute("value", value);

                    node.AppendChild(element);
                }
                xDoc.Save(getConfigFilePath());
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 删除key
        /// </summary>
        /// <param name="key"></param>
        public static void RemoveSetting(string key)
        {

            var xDoc = loadConfigDocument();
            XmlNode node = xDoc.SelectSingleNode("//hpconfig");
            try
            {
                if (node == null)
                    throw new InvalidOperationException("hpconfig section not found in config file.");

                // When no item matches, RemoveChild gets null, and the NullReferenceException that
                // follows is rethrown below with the key in its message.
                node.RemoveChild(node.SelectSingleNode(string.Format("//item[@key='{0}']", key)));
                xDoc.Save(getConfigFilePath());
            }
            catch (NullReferenceException e)
            {
                throw new Exception(string.Format("The key {0} does not exist.", key), e);
            }
        }


        #region Privaye Methods

        private static XmlDocument loadConfigDocument()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Setting XmlResolver to null stops external DTDs and entities from being fetched
                // during loading.
                doc.XmlResolver = null;
                doc.Load(getConfigFilePath()); ;
                return doc;
            }
            catch (System.IO.FileNotFoundException e)
            {
                // A missing file is replaced by the default one from CreateConfigFile, and loading
                // then runs again through recursion.
                CreateConfigFile();
                return loadConfigDocument();
            }
        }


        private static string getConfigFilePath()
        {
            // This is plain string concatenation, so the path is only correct if ApplicationBase
            // ends with a directory separator.
            return path + XmlFileName;
        }

        /// <summary>
        /// Writes a new document whose hpconfig root holds modelId and sersorTypeId, both set to
        /// -1.
        /// </summary>
        private static void CreateConfigFile()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmldecl);
            XmlElement configRoot = doc.CreateElement("hpconfig");
            doc.AppendChild(configRoot);

            XmlElement element = doc.CreateElement("item");

            element.SetAttribute("key", "modelId");
            element.SetAttribute("value", "-1");
            configRoot.AppendChild(element);

            XmlElement element1 = doc.CreateElement("item");

            element1.SetAttribute("key", "sersorTypeId");
            element1.SetAttribute("value", "-1");
            configRoot.AppendChild(element1);
            doc.Save(path + XmlFileName);
        }
        #endregion
    }
}
