/*
 * Parses an ini file once, in the constructor, into per-section key lists and value maps, then
 * answers every lookup from memory. Sections and keys keep first-seen order: a repeated [Section]
 * reuses its existing entry, and a repeated key overwrites the value but stays at its first
 * position. The getters index the dictionaries directly, so an unknown section or key throws
 * KeyNotFoundException.
 */
#region Namespaces
using System.Collections.Generic;
using System.IO;
#endregion

namespace RevitDeploymentUtility
{
    ///
    /// Reads the sections, keys and values of an ini file
    ///
    public class IniFile
    {
        // section and key names in file order
        private List<string> sections = new List<string>();
        private Dictionary<string, List<string>> sectionKeys
          = new Dictionary<string, List<string>>();
        private Dictionary<string, Dictionary<string, string>> values
          = new Dictionary<string, Dictionary<string, string>>();

        public IniFile(string strPath)
        {
            // Stays null until the first header, so key=value lines above any section are dropped.
            string strSection = null;

            // ReadAllLines detects a UTF-16 or UTF-8 byte order mark
            foreach (string strRawLine in File.ReadAllLines(strPath))
            {
                string strLine = strRawLine.Trim();

                // skip blank lines and comments
                if (strLine.Length == 0 || strLine.StartsWith(";"))
                {
                    continue;
                }

                // [Section]
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    // Example: "  [ Paths ]  " was already trimmed to "[ Paths ]", then the
                    // brackets are cut and " Paths " trims to "Paths"; later lookups by name are
                    // case-sensitive.
                    strSection = strLine.Substring(1, strLine.Length - 2).Trim();
                    if (!values.ContainsKey(strSection))
                    {
                        sections.Add(strSection);
                        sectionKeys[strSection] = new List<string>();
                        values[strSection] = new Dictionary<string, string>();
                    }
                    continue;
                }

                // key=value, the value is all after the first =
                int equals = strLine.IndexOf('=');
                if (strSection == null || equals < 0)
                {
                    continue;
                }

                string strKey = strLine.Substring(0, equals).Trim();
                if (!values[strSection].ContainsKey(strKey))
                {
                    sectionKeys[strSection].Add(strKey);
                }
                // Example: "Url=a=b" splits at index 3, giving key "Url" and value "a=b".
                values[strSection][strKey] = strLine.Substring(equals + 1).Trim();
            }
        }

        public string[] getSections()
        {
            return sections.ToArray();
        }

        public string[] getSectionKeys(string strSection)
        {
            return sectionKeys[strSection].ToArray();
        }

        public string getString(string strSection, string strKey)
        {
            return values[strSection][strKey];
        }
    }
}
