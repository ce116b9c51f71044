// Stand-in of Android.Preferences: the app's default shared preferences, kept in one file,
// shared_prefs.xml, under the folder that SpecialFolder.ApplicationData names, so that they last
// from run to run as on a phone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        static readonly SharedPreferences preferences = new SharedPreferences();

        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => preferences;

        internal static void Reload() => preferences.Load();

        sealed class SharedPreferences : ISharedPreferences
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();

            public SharedPreferences() => Load();

            static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "shared_prefs.xml");

            public void Load()
            {
                values.Clear();
                if (!File.Exists(FilePath)) { return; }
                foreach (var entry in XDocument.Load(FilePath, LoadOptions.PreserveWhitespace).Root.Elements())
                {
                    // This stub stores only int and string entries and reads any other element's
                    // text as a string, while Android also keeps boolean, long, float and
                    // string-set values with their own types.
                    values[(string)entry.Attribute("name")] = entry.Name == "int" ? (object)(int)entry.Attribute("value") : entry.Value;
                }
            }

            void Save()
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                new XDocument(new XElement("map", values.Select(pair => pair.Value is int number
                    ? new XElement("int", new XAttribute("name", pair.Key), new XAttribute("value", number))
                    : new XElement("string", new XAttribute("name", pair.Key), pair.Value)))).Save(FilePath);
            }

            public IDictionary<string, object> All => new Dictionary<string, object>(values);

            public bool Contains(string key) => values.ContainsKey(key);

            public string GetString(string key, string defValue) => values.TryGetValue(key, out var value) ? (string)value : defValue;

            public int GetInt(string key, int defValue) => values.TryGetValue(key, out var value) ? (int)value : defValue;

            public ISharedPreferencesEditor Edit() => new Editor(this);

            sealed class Editor : ISharedPreferencesEditor
            {
                readonly SharedPreferences owner;
                readonly Dictionary<string, object> changes = new Dictionary<string, object>();

                public Editor(SharedPreferences owner) { this.owner = owner; }

                public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }

                public ISharedPreferencesEditor PutInt(string key, int value) { changes[key] = value; return this; }

                public bool Commit()
                {
                    // This always returns true, and a failed write throws, while Android's Commit
                    // returns false when the write fails.
                    foreach (var change in changes) { owner.values[change.Key] = change.Value; }
                    owner.Save();
                    return true;
                }
            }
        }
    }
}
