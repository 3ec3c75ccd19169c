/*
 * Loads an INI-style text file into memory once, at construction, and answers section and key
 * lookups. Both constructors set the file path and then call Init. Init reads every line as UTF-8,
 * tracks the current [section] header and passes each key=value pair to Add. Add and GetValue walk
 * the same nested structure, so each section and key is stored once and found by the same first
 * match. GetIniString adds a default value on top of GetValue, and nothing is written back to
 * disk.
 */
namespace Libraries
{
    using System;
    using System.Collections.Generic;
    using System.Deployment.Application;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class IniClass
    {
        /// <summary>
        /// A list of one-entry maps from section name to a list of one-pair maps. Add searches
        /// before inserting, so each section occurs in only one map and each key once per section.
        /// </summary>
        private List<Dictionary<string, List<Dictionary<string, string>>>> ini;
        private string m_strIniFileName;

        /// <summary>
        /// Under a network (ClickOnce) deployment the file sits in the deployment's data directory,
        /// named after the executable. Otherwise it sits next to the executable, so
        /// C:\App\SqlView.exe gives C:\App\SqlView.ini.
        /// </summary>
        public IniClass()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                string fileName = Path.GetFileName(Application.ExecutablePath);
                string dataPath = Path.Combine(ApplicationDeployment.CurrentDeployment.DataDirectory, fileName);
                this.m_strIniFileName = Path.ChangeExtension(dataPath, ".ini");
            }
            else
            {
                this.m_strIniFileName = Path.ChangeExtension(Application.ExecutablePath, ".ini");
            }
            this.Init();
        }

        /// <summary>
        /// Any path is accepted. If the file cannot be opened, the StreamReader exception
        /// propagates out of Init and out of this constructor.
        /// </summary>
        public IniClass(string strIniFileName)
        {
            this.m_strIniFileName = strIniFileName;
            this.Init();
        }

        /// <summary>
        /// A key already present in the section has its value replaced, so with duplicate lines in
        /// one file the last value wins. A new key is appended to the section's list, and an unseen
        /// section gets a new map at the end.
        /// </summary>
        private void Add(string section, string key, string value)
        {
            foreach (Dictionary<string, List<Dictionary<string, string>>> sectionMap in this.ini)
            {
                if (sectionMap.ContainsKey(section))
                {
                    foreach (Dictionary<string, string> keyValue in sectionMap[section])
                    {
                        if (keyValue.ContainsKey(key))
                        {
                            keyValue[key] = value;
                            return;
                        }
                    }
                    Dictionary<string, string> item = new Dictionary<string, string>();
                    item.Add(key, value);
                    sectionMap[section].Add(item);
                    return;
                }
            }
            Dictionary<string, string> firstItem = new Dictionary<string, string>();
            firstItem.Add(key, value);
            List<Dictionary<string, string>> items = new List<Dictionary<string, string>>();
            items.Add(firstItem);
            Dictionary<string, List<Dictionary<string, string>>> newSection = new Dictionary<string, List<Dictionary<string, string>>>();
            newSection.Add(section, items);
            this.ini.Add(newSection);
        }

        /// <summary>
        /// The default is returned only when the section or key is absent. A key written as "name="
        /// returns an empty string, not the default.
        /// </summary>
        public string GetIniString(string lpszSection, string lpszEntry, string lpszDefault)
        {
            string value = this.GetValue(lpszSection, lpszEntry);
            if (value == null)
            {
                return lpszDefault;
            }
            return value;
        }

        public string GetIniString(string lpszSection, string lpszEntry)
        {
            return this.GetIniString(lpszSection, lpszEntry, string.Empty);
        }

        /// <summary>
        /// Matching uses the dictionaries' default comparer, so it is case-sensitive and exact,
        /// with surrounding spaces included. It returns null when nothing matches.
        /// </summary>
        private string GetValue(string section, string ident)
        {
            foreach (Dictionary<string, List<Dictionary<string, string>>> sectionMap in this.ini)
            {
                if (sectionMap.ContainsKey(section))
                {
                    foreach (Dictionary<string, string> keyValue in sectionMap[section])
                    {
                        if (keyValue.ContainsKey(ident))
                        {
                            return keyValue[ident];
                        }
                    }
                }
            }
            return null;
        }

        private void Init()
        {
            string section = "";
            this.ini = new List<Dictionary<string, List<Dictionary<string, string>>>>();
            this.ini.Clear();
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(this.m_strIniFileName, Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!(line == ""))
                    {
                        int length = line.Length;
                        // The length check needs more than two characters, so "[]" is not taken as
                        // a header. It then falls through and is ignored because it has no '='.
                        if ((length > 2) && ((line[0] == '[') && (line[length - 1] == ']')))
                        {
                            section = line.Substring(1, length - 2);
                        }
                        else if (!(section == ""))
                        {
                            int index = line.IndexOf('=');
                            // Index 0 means the line starts with '=', and such a line is skipped.
                            // Key and value are not trimmed: "a = b=c" stores key "a " with value
                            // " b=c", since only the first '=' splits.
                            if (index > 0)
                            {
                                string key = line.Substring(0, index);
                                string value = line.Substring(index + 1, (length - index) - 1);
                                this.Add(section, key, value);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        public string IniFileName
        {
            get
            {
                return this.m_strIniFileName;
            }
        }
    }
}
