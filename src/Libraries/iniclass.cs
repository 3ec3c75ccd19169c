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
        private List<Dictionary<string, List<Dictionary<string, string>>>> ini;
        private string m_strIniFileName;

        public IniClass()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                string fileName = Path.GetFileName(Application.ExecutablePath);
                string str2 = Path.Combine(ApplicationDeployment.CurrentDeployment.DataDirectory, fileName);
                this.m_strIniFileName = Path.ChangeExtension(str2, ".ini");
            }
            else
            {
                this.m_strIniFileName = Path.ChangeExtension(Application.ExecutablePath, ".ini");
            }
            this.Init();
        }

        public IniClass(string strIniFileName)
        {
            this.m_strIniFileName = strIniFileName;
            this.Init();
        }

        private void Add(string section, string key, string value)
        {
            foreach (Dictionary<string, List<Dictionary<string, string>>> dictionary in this.ini)
            {
                if (dictionary.ContainsKey(section))
                {
                    foreach (Dictionary<string, string> dictionary2 in dictionary[section])
                    {
                        if (dictionary2.ContainsKey(key))
                        {
                            dictionary2[key] = value;
                            return;
                        }
                    }
                    Dictionary<string, string> item = new Dictionary<string, string>();
                    item.Add(key, value);
                    dictionary[section].Add(item);
                    return;
                }
            }
            Dictionary<string, string> dictionary4 = new Dictionary<string, string>();
            dictionary4.Add(key, value);
            List<Dictionary<string, string>> list2 = new List<Dictionary<string, string>>();
            list2.Add(dictionary4);
            Dictionary<string, List<Dictionary<string, string>>> dictionary5 = new Dictionary<string, List<Dictionary<string, string>>>();
            dictionary5.Add(section, list2);
            this.ini.Add(dictionary5);
        }

        public string GetIniString(string lpszSection, string lpszEntry, string lpszDefault)
        {
            string str = this.GetValue(lpszSection, lpszEntry);
            if (str == null)
            {
                return lpszDefault;
            }
            return str;
        }

        public string GetIniString(string lpszSection, string lpszEntry)
        {
            string empty = string.Empty;
            return this.GetIniString(lpszSection, lpszEntry, empty);
        }

        private string GetValue(string section, string ident)
        {
            foreach (Dictionary<string, List<Dictionary<string, string>>> dictionary in this.ini)
            {
                if (dictionary.ContainsKey(section))
                {
                    foreach (Dictionary<string, string> dictionary2 in dictionary[section])
                    {
                        if (dictionary2.ContainsKey(ident))
                        {
                            return dictionary2[ident];
                        }
                    }
                }
            }
            return null;
        }

        private void Init()
        {
            string str = "";
            this.ini = new List<Dictionary<string, List<Dictionary<string, string>>>>();
            this.ini.Clear();
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(this.m_strIniFileName, Encoding.UTF8);
                string str2;
                while ((str2 = reader.ReadLine()) != null)
                {
                    if (!(str2 == ""))
                    {
                        int length = str2.Length;
                        if ((length > 2) && ((str2[0] == '[') && (str2[length - 1] == ']')))
                        {
                            str = str2.Substring(1, length - 2);
                        }
                        else if (!(str == ""))
                        {
                            int index = str2.IndexOf('=');
                            if (index > 0)
                            {
                                string key = str2.Substring(0, index);
                                int startIndex = index + 1;
                                string value = str2.Substring(startIndex, (length - index) - 1);
                                this.Add(str, key, value);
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
