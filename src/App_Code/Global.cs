using System;
using System.Collections.Generic;
using System.IO;

namespace NorneZo.App_Code.Global
{
    /// <summary>
    /// The program's settings, kept as key=value lines in NorneZo.settings beside the exe. The
    /// file ships with the defaults; every SetValue writes it back.
    /// </summary>
    public static class Settings
    {
        private static readonly object _lock = new object();
        private static Dictionary<string, string> _values;

        public static string FilePath
        {
            get { return Path.Combine(CommonFunctions.strcurFolder, "NorneZo.settings"); }
        }

        /// <summary>
        /// Reads the settings file again, as the program does when it starts.
        /// </summary>
        public static void Load()
        {
            lock (_lock)
            {
                _values = new Dictionary<string, string>();
                if (!File.Exists(FilePath))
                    return;
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int i = line.IndexOf('=');
                    if (i > 0)
                        _values[line.Substring(0, i)] = line.Substring(i + 1);
                }
            }
        }

        public static string GetString(string key)
        {
            lock (_lock)
            {
                if (_values == null)
                    Load();
                string value;
                return _values.TryGetValue(key, out value) ? value : "";
            }
        }

        public static void SetValue(string key, object value)
        {
            lock (_lock)
            {
                if (_values == null)
                    Load();
                _values[key] = Convert.ToString(value).Replace("\r", "").Replace("\n", "");
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> pair in _values)
                    lines.Add(pair.Key + "=" + pair.Value);
                File.WriteAllLines(FilePath, lines.ToArray());
            }
        }
    }

    /// <summary>
    /// Texts of MessageDefaults.Values by key; SetValue overrides one for this run.
    /// </summary>
    public static class Messages
    {
        private static readonly Dictionary<string, string> _overrides = new Dictionary<string, string>();

        public static string GetString(string key)
        {
            string value;
            if (_overrides.TryGetValue(key, out value))
                return value;
            return Lookup(MessageDefaults.Values, key);
        }

        public static void SetValue(string key, string value)
        {
            _overrides[key] = value;
        }

        internal static string Lookup(string[,] table, string key)
        {
            for (int i = 0; i < table.GetLength(0); i++)
            {
                if (table[i, 0] == key)
                    return table[i, 1];
            }
            return "";
        }
    }

    /// <summary>
    /// Texts of the server's status codes, from StatuscodesDefaults.Values.
    /// </summary>
    public static class Statuscodes
    {
        public static string GetString(string code)
        {
            return Messages.Lookup(StatuscodesDefaults.Values, code);
        }
    }
}
