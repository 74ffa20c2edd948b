// Stand-in for Unity's UnityEngine.PlayerPrefs (Unity is not on this machine): integers kept in
// PlayerPrefs.txt beside the running program, so that they last from one run to the next.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static readonly Dictionary<string, int> values = File.Exists(path)
            ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void Save() => File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));

        public static void DeleteAll()
        {
            values.Clear();
            File.Delete(path);
        }
    }
}
