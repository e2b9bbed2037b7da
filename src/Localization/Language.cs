/*
 * Holds one language's translations as a key-to-text dictionary, with the name stored upper-cased
 * and trimmed.
 */
using System;
using System.Collections.Generic;

namespace Localization
{
    public class Language
    {
        public string name;
        public Dictionary<string, string> keyValuePair = new Dictionary<string, string>();

        public Language(string languageName) { name = languageName.ToUpper().Trim(); }
        public string ValueOfKey(string key) { if (keyValuePair.ContainsKey(key)) return keyValuePair[key]; return string.Empty; }
        /// <summary>
        /// Uses Dictionary.Add, so adding a key that is already present throws an ArgumentException
        /// instead of overwriting it.
        /// </summary>
        public void SetKeyValue(string key, string value) { keyValuePair.Add(key, value); }
    }
}
