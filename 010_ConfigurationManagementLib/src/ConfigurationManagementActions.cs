/*
 * Backs up, restores and compares an application's settings stored under HKEY_CURRENT_USER, along
 * with chosen files from a settings folder and an application-data folder, using a single zip
 * archive. Store writes the registry subtree as a registry.xml entry through
 * ConfigurationManagementUtility.WriteXML and adds the files under Settings\ and AppData\ entry
 * prefixes. Load extracts those prefixes back into the two folders and then rebuilds the registry
 * subtree with ReadXML. Compare reads the same layout and returns the differences as text. Every
 * registry access goes through OpenCurrentUserSubKey, and the other public methods catch errors,
 * show them in a dialog and return false or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Microsoft.Win32;

using System.IO.Compression;
using System.Xml;
using System.Windows.Forms;

namespace ConfigurationManagementLib
{
    /// <summary>
    /// Stateless: every member is static, so calls share nothing but the registry and the file
    /// system.
    /// </summary>
    public class ConfigurationManagementActions
    {
        /// <summary>
        /// Resolves appRoot under HKEY_CURRENT_USER and accepts it with or without the hive prefix,
        /// so HKEY_CURRENT_USER\Software\App becomes Software\App. With bClean false it returns a
        /// read-only key, or null when the key is missing. With bClean true the key is opened
        /// writable and is either created or stripped of all its values and subkeys, so the caller
        /// gets an empty writable key. The caller owns the returned key.
        /// </summary>
        public static RegistryKey OpenCurrentUserSubKey(string appRoot, bool bClean)
        {
            if (appRoot.StartsWith(@"HKEY_CURRENT_USER\"))
            {
                appRoot = appRoot.Replace(@"HKEY_CURRENT_USER\", "");
            }
            //Need to write to the HKEY_CURRENT_USER, because
            //the group policy has settings for this type of key
            RegistryKey key = Registry.CurrentUser.OpenSubKey(appRoot, bClean);
            if (bClean)
            {
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(appRoot);
                }
                else
                {
                    //Remove the contents of the key, including values and all subkeys,
                    //so that only the settings loaded afterwards remain
                    foreach (string valueName in key.GetValueNames())
                    {
                        key.DeleteValue(valueName);
                    }
                    foreach (string subKeyName in key.GetSubKeyNames())
                    {
                        key.DeleteSubKeyTree(subKeyName);
                    }
                }
            }
            return key;
        }

        /// <summary>
        /// Delete all registry settings of the application
        /// </summary>
        /// <param name="appRoot"></param>
        /// <returns>true if the execution is successful or false if something goes wrong</returns>
        public static bool CleanUp(string appRoot)
        {
            try
            {
                // Clean mode does all the work: the key is emptied or created empty, and the
                // returned key is not used further.
                OpenCurrentUserSubKey(appRoot, true);
            }
            catch (Exception exc)
            {
                // Failures become a dialog plus false, so callers never see an exception from
                // here.
                MessageBox.Show("Error: " + exc.Message, "ConfigurationManagement");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copy registry settings and related xml files into a compressed file.
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="appRoot"></param>
        /// <param name="pathSettings"></param>
        /// <param name="pathAppData"></param>
        /// <returns>true if the execution is successful or false if something goes wrong</returns>
        public static bool Store(string filePath, string appRoot, string pathSettings, string pathAppData)
        {
            //only if registry values are available, files are exist anywas
            try
            {
                // Opened read-only; null when the key does not exist, and then the whole backup is
                // skipped.
                RegistryKey key = OpenCurrentUserSubKey(appRoot, false);

                // A key with at least one subkey is required, because WriteXML writes nothing for
                // a key without subkeys and never stores values placed directly on appRoot.
                // Otherwise no archive is written, and the result below only reports whether a
                // file already exists at filePath.
                if (key != null && key.GetSubKeyNames().Length > 0)
                {
                    // ZipArchiveMode.Create fails on an existing file, so any previous archive is
                    // removed first; File.Delete does nothing when the file is missing.
                    File.Delete(filePath);
                    ZipArchive archive = ZipFile.Open(filePath, ZipArchiveMode.Create);

                    //write registry data
                    using (Stream entryStream = (archive.CreateEntry("registry.xml")).Open())
                    {
                        // The entry name registry.xml is looked up by this exact name in Load and
                        // Compare, and a top-level Running subkey is left out of it.
                        ConfigurationManagementUtility.WriteXML(key, entryStream);
                        entryStream.Close();
                    }


                    //write some files from the settings path
                    String[] lFiles = { "licenseConfig.xml", "messageSettings.xml", "favorites.xml", "animationDefaults.xml", "modelDefaults.isx", "*.rsx", "ODClasses.xml" };
                    // Each filter is a Directory.GetFiles search pattern: an exact name matches at
                    // most one file, and *.rsx matches every file with that extension. Files are
                    // stored flat under the Settings\ prefix, which Load and Compare match
                    // literally. A missing pathSettings makes GetFiles throw, and Store then
                    // returns false.
                    foreach (String sFilter in lFiles)
                    {
                        String[] lFilesPath = System.IO.Directory.GetFiles(pathSettings, sFilter);
                        foreach (String sPath in lFilesPath)
                        {
                            if (File.Exists(sPath))
                            {
                                archive.CreateEntryFromFile(sPath, @"Settings\" + Path.GetFileName(sPath));
                            }
                        }                        
                    }

                    // Application-data files are looked up by exact name and skipped silently when
                    // absent.
                    String[] lFilesAppData = { "userSettings.mo" };
                    foreach (String sFilter in lFilesAppData)
                    {
                        String sPath = pathAppData + "\\" + sFilter;
                        if (File.Exists(sPath))
                        {
                            archive.CreateEntryFromFile(sPath, @"AppData\" + Path.GetFileName(sPath));
                        }
                    }                    

                    // Disposing the archive writes the zip central directory, which the file needs
                    // before it can be read as an archive.
                    archive.Dispose();
                    key.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message, "ConfigurationManagement"); 
                return false;
            }
            // True only if an archive exists at filePath at this point.
            return File.Exists(filePath);
        }


        /// <summary>
        /// Copy settings from a compressed source into the registry and the xml settings path
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="appRoot"></param>
        /// <param name="pathSettings"></param>
        /// <param name="pathAppData"></param>
        /// <returns>true if the execution is successful or false if something goes wrong</returns>
        public static bool Load(string filePath, string appRoot, string pathSettings, string pathAppData)
        {
            //possible overwritting file settings  
            try
            {
                // Read mode throws on a missing or invalid file, which is caught before any folder
                // or registry change is made.
                ZipArchive archive = ZipFile.Open(filePath, ZipArchiveMode.Read);
                //create missing setting and appdata path, not necessary for the registry
                if (!Directory.Exists(pathSettings))
                {
                    Directory.CreateDirectory(pathSettings);
                }
                if (!Directory.Exists(pathAppData))
                {
                    Directory.CreateDirectory(pathAppData);
                }


                // Entries are routed by the literal prefix Store writes, entry.Name is the file
                // name without that prefix, and existing files are overwritten. Entries with other
                // names, including registry.xml, are ignored in this loop.
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    if (entry.FullName.StartsWith("Settings\\"))
                    {                        
                        entry.ExtractToFile(pathSettings + "\\" + entry.Name, true);
                    }

                    if (entry.FullName.StartsWith("AppData\\"))
                    {
                        entry.ExtractToFile(pathAppData + "\\" + entry.Name, true);
                    }
                    
                }

                {
                    //read the registry data
                    ZipArchiveEntry entry = archive.GetEntry("registry.xml");

                    //open (or create if missing ) subkey
                    RegistryKey key = OpenCurrentUserSubKey(appRoot, true);
                    // By this point the key has already been emptied, so if registry.xml is
                    // missing or unreadable the caught exception leaves the subtree cleared or
                    // partly rebuilt, the extracted files stay in place, and false is returned.
                    using (Stream entryStream = entry.Open())
                    {
                        // Values inside a Running key are skipped by ReadXML, so that part of the
                        // subtree stays empty after a load.
                        ConfigurationManagementUtility.ReadXML(entryStream, key);
                    }
                    archive.Dispose();
                    key.Close();
                }


            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message, "ConfigurationManagement");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compare registry and files settings in a compressed source with the current settings of an application
        /// </summary>
        /// <remarks>
        /// Certain registry entries are skipped because they cannot be directly compared.
        /// </remarks>
        /// <param name="filePath"></param>
        /// <param name="appRoot"></param>
        /// <param name="pathSettings"></param>
        /// <param name="pathAppData"></param>
        /// <returns>a description of the differences found, or an empty string if something goes wrong</returns>
        public static String Compare(string filePath, string appRoot, string pathSettings, string pathAppData)
        {
            try
            {
                // Each difference becomes its own line (registry changes span several). An empty
                // result means either that nothing differs or that an error was shown in a dialog.
                StringBuilder sb = new StringBuilder();


                RegistryKey key = OpenCurrentUserSubKey(appRoot, false);
                // A missing key is recorded, but the file checks still run; only the registry
                // comparison is skipped.
                if (key == null)
                {
                    sb.AppendLine("Registry key does not exist: " + appRoot);
                }

                // A missing or invalid archive throws here, and the caller then gets an empty
                // string after the error dialog.
                ZipArchive archive = ZipFile.Open(filePath, ZipArchiveMode.Read);
                foreach (ZipArchiveEntry entry in archive.Entries)
                {


                    // Each Settings\ entry goes through three checks in order: the folder exists,
                    // the file exists, and the contents match byte for byte.
                    if (entry.FullName.StartsWith("Settings\\"))
                    {
                        if (!Directory.Exists(pathSettings))
                        {
                            sb.AppendLine("Directory does not exist: " + pathSettings);
                        } else if (!File.Exists(pathSettings + "\\" + entry.Name))
                        {
                            sb.AppendLine("File does not exist: " + pathSettings + "\\" + entry.Name);
                        }
                        else
                        {
                            FileStream fsExisting = new FileStream(pathSettings + "\\" + entry.Name, FileMode.Open);

                            using (Stream fsBackup = entry.Open())
                            {
                                // Both streams are read from their start, and the result is false
                                // at the first differing byte or when one stream is longer.
                                if (!ConfigurationManagementUtility.FileCompare(fsBackup, fsExisting))
                                {
                                    sb.AppendLine("Files are different: " + pathSettings + "\\" + entry.Name);
                                }
                                fsBackup.Close();
                            }

                            fsExisting.Close();
                        }
                    }

                    // AppData entries get the same three checks against pathAppData.
                    if (entry.FullName.StartsWith("AppData\\"))
                    {
                        if (!Directory.Exists(pathAppData))
                        {
                            sb.AppendLine("Directory does not exist: " + pathAppData);
                        }
                        else if (!File.Exists(pathAppData + "\\" + entry.Name))
                        {
                            sb.AppendLine("File does not exist: " + pathAppData + "\\" + entry.Name);
                        }
                        else
                        {
                            FileStream fsExisting = new FileStream(pathAppData + "\\" + entry.Name, FileMode.Open);

                            using (Stream fsBackup = entry.Open())
                            {
                                if (!ConfigurationManagementUtility.FileCompare(fsBackup, fsExisting))
                                {
                                    sb.AppendLine("Files are different: " + pathAppData);
                                }
                                fsBackup.Close();
                            }

                            fsExisting.Close();
                        }
                    }

                }

                //read registry data, do sth similar to the Store function in order to verify the data
                if (key != null)
                {
                    // Whenever the key exists, registry.xml is required: a missing entry makes
                    // GetEntry return null and Open throw, which ends in the error dialog and an
                    // empty result.
                    ZipArchiveEntry entry = archive.GetEntry("registry.xml");
                    using (Stream entryStream = entry.Open())
                    {
                        // A null XmlResolver keeps the reader from resolving external resources
                        // referenced by the document.
                        System.Xml.XmlReader xmlReader = new XmlTextReader(entryStream) { XmlResolver = null };

                        //Track the state
                        Stack<Object> scopeStack = new Stack<object>();

                        while (xmlReader.Read())
                        {
                            switch (xmlReader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    //get attrib
                                    if (xmlReader.Name == "Key")
                                    {
                                        // A self-closing Key has no EndElement, so pushing it
                                        // would leave a name that is never popped and would
                                        // corrupt every later path.
                                        if (!xmlReader.IsEmptyElement)
                                        {
                                            scopeStack.Push(xmlReader.GetAttribute("name"));
                                        }
                                    }
                                    else if (xmlReader.Name == "Value")
                                    {
                                        //Compute full key path
                                        string sKeyPath = "";
                                        // The stack enumerates from innermost to outermost, and
                                        // prepending builds the path outer-first with a trailing
                                        // backslash. With A, B, C pushed in that order, the loop
                                        // yields C\, then B\C\, then A\B\C\.
                                        foreach (Object k in scopeStack)
                                        {
                                            sKeyPath = k + "\\" + sKeyPath;
                                        }

                                        string name = xmlReader.GetAttribute("name");
                                        string kind = xmlReader.GetAttribute("kind");
                                        string xml_value = xmlReader.GetAttribute("value");
                                        object oValue = "";
                                        // The path is relative to appRoot. When the live key is
                                        // missing, nothing is reported and its values are passed
                                        // over.
                                        RegistryKey sk = key.OpenSubKey(sKeyPath);

                                        if (sk != null)
                                        {
                                            // sk.ToString() gives the full key name including the
                                            // hive, the form ExcludeRegistryEntry matches against;
                                            // continue moves on to the next XML node.
                                            if (ConfigurationManagementUtility.ExcludeRegistryEntry(sk.ToString(), name))
                                            {
                                                continue;
                                            }
                                            // Only String, DWord and Binary are compared; other
                                            // kinds in the XML produce no output.
                                            switch (kind)
                                            {
                                                case "String":
                                                case "DWord":
                                                    // A missing value reads as empty text. DWord values
                                                    // are compared as decimal text, the same form
                                                    // WriteXML stored them in, so 10 compares as "10".
                                                    oValue = sk.GetValue(name, "");
                                                    if (xml_value != oValue.ToString())
                                                    {
                                                        sb.AppendLine("Changed value in Registry: " + sk.ToString() + "\\" + name 
                                                            + ":\n\t" + xml_value + "\n\t" + oValue.ToString() +"\n\n");                                                        
                                                    }
                                                    break;

                                                case "Binary":
                                                    // The as cast gives null both for a missing value
                                                    // and for a value of another kind, and either case
                                                    // is reported as changed.
                                                    byte[] arr = sk.GetValue(name) as byte[];
                                                    if (arr == null || xml_value != Convert.ToBase64String(arr))
                                                    {
                                                        sb.AppendLine("Changed value in Registry: " + sk.ToString() + "\\" + name + " (Binary)");
                                                    }
                                                    break;
                                            }
                                            sk.Close();
                                        }
                                    }

                                    break;

                                case XmlNodeType.EndElement:
                                    if (xmlReader.Name == "Key")
                                    {
                                        // Only Key end tags pop, mirroring the push for non-empty
                                        // Key elements.
                                        scopeStack.Pop();
                                    }
                                    break;

                                case XmlNodeType.Text:
                                    break;
                            }
                        }
                        xmlReader.Close();
                    }

                    key.Close();
                }
                archive.Dispose();

                return sb.ToString();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message,"ConfiguartionManagement");
                return "";
            }
        }
    }
}
