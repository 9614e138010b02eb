// Stand-in for Unity's PlayerPrefs: not Unity. The values are kept in a plain text file, one
// key=value a line, so that a saved game survives a restart. The file's path is the environment
// variable PLAYERPREFS_FILE, by default playerprefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";

        static Dictionary<string, int> Read() => !File.Exists(Path) ? new Dictionary<string, int>()
            : File.ReadAllLines(Path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));

        public static int GetInt(string key) => GetInt(key, 0);

        public static int GetInt(string key, int defaultValue) => Read().TryGetValue(key, out var v) ? v : defaultValue;

        public static void SetInt(string key, int value)
        {
            var values = Read();
            values[key] = value;
            File.WriteAllLines(Path, values.Select(p => p.Key + "=" + p.Value));
        }
    }
}
