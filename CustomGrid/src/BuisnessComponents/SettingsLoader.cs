using System;
using System.IO;
using System.Xml;
using System.Threading;
using System.Reflection;
using C1.Win.C1FlexGrid;

namespace CustomGrid.BuisnessComponents
{
    /// <summary>
    /// load xml user settings from specific xml file in working directory
    /// in accessor technique of singleton pattern.
    /// </summary>
    internal class SettingsLoader
    {
        static SettingsLoader instance = null;
        static readonly object syncInstance = new object();

        /// <summary>
        /// return instance of SettingsLoader class inside 
        /// "Instance" read-only property as accessor of Singleton pattern
        /// </summary>
        internal static SettingsLoader Instance
        {
            get
            {
                lock (syncInstance)
                {
                    // Creation happens inside the lock, so two threads reading Instance for the
                    // first time at once still get the same single object.
                    return (instance == null) ? (instance = new SettingsLoader()) : instance;
                }
            }
        }

        /// <summary>
        /// save user setting into xml file in working directory
        /// </summary>
        /// <param name="gridName">name of grid</param>
        /// <param name="columns">columns for saving settings of visible property only in this instance</param>
        public void saveSettings(string gridName, ColumnCollection columns)
        {
            XmlTextWriter textWriter = null;

            #region XML CREATION
            // create the XmlTextWriter object for the settings file
            textWriter = new XmlTextWriter(GetAppPath() + @"\" + gridName + ".xml", null);

            try
            {
                // set up the writer
                textWriter.Formatting = Formatting.Indented;
                textWriter.Indentation = 6;
                textWriter.Namespaces = false;
                textWriter.WriteStartDocument();

                // start document
                textWriter.WriteStartElement("", "Settings", "");

                // save columns visibility
                foreach (Column col in columns)
                {
                    // Element names are "column" plus the column index, e.g. column0 and column3;
                    // loadSettings looks them up by the same name, so a saved value belongs to a
                    // position, not to a column's name.
                    textWriter.WriteStartElement("", "column" + col.Index, "");
                    // Convert.ToString of a bool gives "True" or "False", which Convert.ToBoolean
                    // in loadSettings reads back.
                    textWriter.WriteString(Convert.ToString(col.Visible));
                    textWriter.WriteEndElement();
                }

                // end document
                textWriter.WriteEndElement();

                // flush the information to the file
                textWriter.Flush();
            }
            catch (Exception) 
            {
            }
            finally
            {
                textWriter.Close();
            }
            #endregion
        }

        /// <summary>
        /// load user setting from xml file on working directory
        /// </summary>
        /// <param name="gridName">name of grid, when not exist basic file will be generated (first run of the app)</param>
        /// <param name="columns">columns for loading settings of visible property only in this instance</param>
        public void loadSettings(string gridName, ColumnCollection columns)
        {
            // Each grid has its own file named after gridName, so gridName must be usable as a
            // file name.
            FileInfo settingsFile = new FileInfo(GetAppPath() + @"\" + gridName + ".xml");
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading never fetches external DTDs or entities referenced by the
            // file.
            xmlDoc.XmlResolver = null;
            
            if (!settingsFile.Exists)
            {
                // On first run the file is written from the columns' current Visible values, so
                // loading it right after leaves the grid unchanged.
                createSettingsXML(gridName, columns);
            }

            try
            {
                xmlDoc.Load(GetAppPath() + @"\" + gridName + ".xml");
                XmlNode node = null;

                foreach(Column col in columns)
                {
                    // The "//" path matches the element at any depth and takes the first match; a
                    // column with no element keeps its current visibility.
                    node = xmlDoc.SelectSingleNode("//column" + col.Index);

                    if (node != null)
                    {
                        // Text other than True or False, in any letter case, throws here and sends
                        // control to the catch below.
                        col.Visible = Convert.ToBoolean(node.InnerText);
                    }
                }
            }
            catch (Exception)
            {
                // Any read or parse failure replaces the file with the current column state;
                // columns already changed before the failure keep their new values.
                File.Delete(GetAppPath() + @"\" + gridName + ".xml");
                Thread.Sleep(1000);
                createSettingsXML(gridName, columns);
            }
        }

        /// <summary>
        /// default creation of settings xml with all columns availability
        /// </summary>
        private void createSettingsXML(string gridName, ColumnCollection columns)
        {
            #region CREATE DEFAULT CONFIG FILE XML
            XmlTextWriter textWriter = null;

            // create the XmlTextWriter object for the settings file
            textWriter = new XmlTextWriter(GetAppPath() + @"\" + gridName + ".xml", null);

            try
            {
                // set up the writer
                textWriter.Formatting = Formatting.Indented;
                textWriter.Indentation = 6;
                textWriter.Namespaces = false;
                textWriter.WriteStartDocument();

                // start document
                textWriter.WriteStartElement("", "Settings", "");

                // save columns visibility
                foreach (Column col in columns)
                {
                    textWriter.WriteStartElement("", "column" + col.Index, "");
                    textWriter.WriteString(Convert.ToString(col.Visible));
                    textWriter.WriteEndElement();
                }

                // end document
                textWriter.WriteEndElement();

                // flush the information to the file
                textWriter.Flush();
            }
            catch (Exception)
            {
            }
            finally
            {
                textWriter.Close();
            }
            #endregion
        }

        /// <summary>
        /// get working directory for read file operation (local or other)
        /// </summary>
        /// <returns>working directory</returns>
        private string GetAppPath()
        {
            // This is the folder of this library's module, which need not be the process's current
            // directory.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        }
    }
}
