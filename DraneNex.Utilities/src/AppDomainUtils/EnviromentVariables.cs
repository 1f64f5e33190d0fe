/*
 * Copies the process's environment variables into a new dictionary, casting each key and value to
 * string.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace DraneNex.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables().Cast<System.Collections.DictionaryEntry>()
                 .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
