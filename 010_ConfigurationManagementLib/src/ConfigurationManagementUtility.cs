/*
 * Converts a registry subtree to and from a nested XML layout and supplies the checks the
 * comparison uses. WriteXML walks subkeys recursively and writes Keys/Key/Values/Value elements.
 * Each Value carries its name, its kind name and its data as text or Base64. ReadXML streams the
 * same layout back, tracking the current key path on a stack and creating keys only where a value
 * is written. ExportRegistryKey and ImportRegistryKey wrap that conversion around a file for a key
 * under HKEY_CURRENT_USER.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Xml;
using System.IO;
using System.Linq;
using System.Text;

namespace ConfigurationManagementLib
{
    public class ConfigurationManagementUtility
    {
        /// <summary>
        /// Writes a whole XML document to s, indented with tabs and with each attribute on its own
        /// line; s itself is left open for the caller to close.
        /// </summary>
        public static void WriteXML(RegistryKey key, Stream s)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";
            settings.NewLineOnAttributes = true;
            settings.Encoding = Encoding.UTF8;

            XmlWriter xmlWriter = XmlWriter.Create(s, settings);
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("Registry");

            // true marks the top level, the only place where a Running subkey is skipped.
            WriteXML(key, xmlWriter, true);

            // Close ends the still-open Registry element and flushes the output to s.
            xmlWriter.Close();
        }

        //need to exclude the "Running" one
        private static void WriteXML(RegistryKey key, XmlWriter xmlWriter, bool bInRoot)
        {
            // A key without subkeys produces no Keys element. The values of each key are written
            // by its parent's loop, so values on the key passed to the public WriteXML are never
            // written.
            if (key.GetSubKeyNames().Length == 0) return;

            xmlWriter.WriteStartElement("Keys");
            foreach (String subKeyName in key.GetSubKeyNames())
            {
                // Skipped only directly under the exported key; a Running key deeper down is
                // written like any other.
                if (bInRoot && string.Equals(subKeyName, "Running", StringComparison.OrdinalIgnoreCase)) continue;

                xmlWriter.WriteStartElement("Key");
                xmlWriter.WriteAttributeString("name", subKeyName);
                // When OpenSubKey returns null, the Key element is closed empty, and ReadXML and
                // Compare then pass over it.
                RegistryKey ski = key.OpenSubKey(subKeyName);
                if (ski != null)
                {
                    // Child keys are written before this key's values, so inside a Key the Keys
                    // element comes before Values.
                    WriteXML(ski, xmlWriter, false);
                    if (ski.GetValueNames().Length > 0)
                    {
                        xmlWriter.WriteStartElement("Values");
                        foreach (String valueName in ski.GetValueNames())
                        {
                            object val = ski.GetValue(valueName);
                            RegistryValueKind kind = ski.GetValueKind(valueName);
                            xmlWriter.WriteStartElement("Value");
                            xmlWriter.WriteAttributeString("name", valueName);
                            xmlWriter.WriteAttributeString("kind", kind.ToString());
                            // Binary data is stored as Base64, and every other kind uses ToString,
                            // so a DWord 10 becomes "10".
                            if (kind == RegistryValueKind.Binary)
                            {
                                string res = Convert.ToBase64String((byte[])val);
                                xmlWriter.WriteAttributeString("value", res);
                            }
                            else
                            {
                                xmlWriter.WriteAttributeString("value", val.ToString());
                            }

                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Applies the XML to key, which must be writable because values are set through
        /// CreateSubKey under it. Keys are created only when a Value lies under them, so keys that
        /// had no values are not recreated. A null key makes the call do nothing.
        /// </summary>
        public static void ReadXML(Stream s, RegistryKey key)
        {
            if (key == null)
                return;

            XmlReader xmlReader = XmlReader.Create(s);

            //The data for the registry
            Stack<String> scopeStack = new Stack<string>();

            while (xmlReader.Read())
            {
                // Values are skipped outside any Key, and anywhere inside a key named Running at
                // any depth, matched without regard to case.
                bool bExpandScope = scopeStack.Count == 0 || scopeStack.Contains("Running", StringComparer.OrdinalIgnoreCase);
                switch (xmlReader.NodeType)
                {
                    case XmlNodeType.Element:
                        //get attrib
                        string name = xmlReader.GetAttribute("name");
                        if (xmlReader.Name == "Key")
                        {
                            // Don't push empty elements, since they have no EndElement node
                            if (!xmlReader.IsEmptyElement)
                            {
                                scopeStack.Push(name);
                            }
                        }
                        else if (!bExpandScope && xmlReader.Name == "Value")
                        {
                            //Compute full key path
                            string sKeyPath = "";
                            // Builds the path outer-first, as in Compare: a stack holding A, B, C
                            // gives A\B\C\.
                            foreach (String k in scopeStack)
                            {
                                sKeyPath = k + "\\" + sKeyPath;
                            }

                            string kind = xmlReader.GetAttribute("kind");
                            string xml_value = xmlReader.GetAttribute("value");
                            //open (or create if missing ) subkey
                            RegistryKey sk = key.CreateSubKey(sKeyPath);
                            // Kinds other than String, DWord and Binary set nothing, although the
                            // subkey has already been created.
                            switch (kind)
                            {
                                case "String":
                                    sk.SetValue(name, xml_value, RegistryValueKind.String);
                                    break;
                                case "DWord":
                                    // The decimal text from WriteXML is passed as is, and SetValue
                                    // converts it to a 32-bit number for the DWord kind.
                                    sk.SetValue(name, xml_value, RegistryValueKind.DWord);
                                    break;
                                case "Binary":
                                    object arr = Convert.FromBase64String(xml_value);
                                    sk.SetValue(name, arr, RegistryValueKind.Binary);
                                    break;
                            }
                            sk.Close();
                        }

                        break;

                    case XmlNodeType.EndElement:
                        if (xmlReader.Name == "Key")
                        {
                            // Pops the name pushed by the matching non-empty Key start tag.
                            scopeStack.Pop();
                        }
                        break;

                    case XmlNodeType.Text:
                        break;
                }
            }

            xmlReader.Close();
        }

        /// <summary>
        /// Lists registry values whose content changes during normal use of toolbars and docking
        /// windows, so Compare skips them. keyPath is matched by its ending or last segment, ignoring
        /// case like the registry does, so a full key name such as the result of RegistryKey.ToString works.
        /// </summary>
        public static bool ExcludeRegistryEntry(String keyPath, String name)
        {
            keyPath = keyPath.TrimEnd('\\'); // Mono keeps the trailing separator of the opened path
            if (keyPath.EndsWith(@"\BCGToolbarParameters", StringComparison.OrdinalIgnoreCase))
            {
                if (name == "CommandsUsage") return true;
            }

            if (keyPath.EndsWith(@"\BCGRibbonBar-59398", StringComparison.OrdinalIgnoreCase))
            {
                if (name == "CustomizationData") return true;
            }

            // The last path segment is matched by prefix, so any suffix after the dash matches.
            // Value names are compared case-sensitively.
            if (keyPath.Split('\\').Last().StartsWith("BCGPControlBar-", StringComparison.OrdinalIgnoreCase))
            {
                if (name == "RectRecentFloat" || name == "RectRecentDocked") return true;
            }

            if (keyPath.Split('\\').Last().StartsWith("BCGPDockManager-", StringComparison.OrdinalIgnoreCase))
            {
                if (name == "DockingCBAndSliders") return true;
            }

            return false;
        }

        /// <summary>
        /// Compares two streams byte by byte from their current positions; both reach -1 together
        /// only when they are equal in length and content. With contents 1,2 and 1,2,3, the third
        /// read gives -1 and 3, the loop stops, and -1-3 is not zero, so the result is false.
        /// Neither stream is rewound or closed.
        /// </summary>
        public static bool FileCompare(System.IO.Stream fs1, System.IO.Stream fs2)
        {
            int file1byte;
            int file2byte;

            do
            {
                file1byte = fs1.ReadByte();
                file2byte = fs2.ReadByte();
            }
            while ((file1byte == file2byte) && (file1byte != -1));

            return ((file1byte - file2byte) == 0);
        }

        /// <summary>
        /// Save a registry key and all its subkeys/values to an XML file
        /// </summary>
        /// <param name="regKeyName">Reg key.</param>
        /// <param name="xmlFilePath">XML file path.</param>
        public static bool ExportRegistryKey(string regKeyName, string xmlFilePath)
        {
            // Opened read-only; a missing key returns false without creating a file.
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regKeyName);
            if (rk != null)
            {
                try
                {
                    // Only the underlying FileStream is used, so the encoding set by WriteXML
                    // applies. Any I/O or registry error is swallowed and returns false.
                    using (StreamWriter sw = new StreamWriter(xmlFilePath))
                    {
                        WriteXML(rk, sw.BaseStream);
                        sw.Close();
                        return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>
        /// Loads an xml file representing a saved registry key subtree into a registry tree.
        /// If the subtree exists, all its subkeys are deleted first; otherwise it is created.
        /// Missing keys are created.
        /// </summary>
        /// <param name="regKeyName">Reg key.</param>
        /// <param name="xmlFilePath">XML file path.</param>
        public static bool ImportRegistryKey(string regKeyName, string xmlFilePath )
        {
            // Opened writable before the try, so an exception from this call reaches the caller
            // instead of returning false.
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regKeyName, true);
            try
            {
                // The file is opened before anything is deleted, so a file that cannot be opened
                // returns false with the registry unchanged.
                using (StreamReader sr = new StreamReader(xmlFilePath))
                {
                    if (rk != null)
                    {
                        // Delete all subkeys
                        foreach (string subKeyName in rk.GetSubKeyNames())
                        {
                            // Only subkeys are removed: values directly on the key stay, and
                            // ReadXML never writes values at that level.
                            rk.DeleteSubKeyTree(subKeyName);
                        }
                    }
                    else
                    {
                        // Create subkey for all subsequent operations
                        rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(regKeyName);
                    }

                    ReadXML(sr.BaseStream, rk);

                    sr.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
