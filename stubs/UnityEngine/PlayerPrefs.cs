// Plain stand-in for the Unity engine, not the engine itself: saved values, kept in a JSON file
// named by the environment variable PLAYERPREFS_FILE (PlayerPrefs.json in the working folder when
// it is unset). Save writes the file; the first use after a start reads it back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        class Saved
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Saved saved;

        static string path
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.json"; }
        }

        static Saved values
        {
            get
            {
                if (saved == null)
                    saved = File.Exists(path) ? JsonSerializer.Deserialize<Saved>(File.ReadAllText(path)) : new Saved();
                return saved;
            }
        }

        // Drops what was read, so the next use reads the file again.
        internal static void Forget()
        {
            saved = null;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return values.ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values.ints[key] = value;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return values.strings.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            values.strings[key] = value;
        }

        public static void Save()
        {
            File.WriteAllText(path, JsonSerializer.Serialize(values));
        }
    }
}
