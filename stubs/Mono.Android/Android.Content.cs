// Stand-in of the Android host (Mono.Android): contexts, intents and shared preferences. Resources are read
// from the app's own files, packed into its assembly, by the names in its Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public string GetString(int resId)
        {
            var app = GetType().Assembly;
            var name = AppResources.Name(app, "String", resId);
            // Reads one Strings.xml with no locale variants and throws InvalidOperationException
            // on a missing name, where Android throws Resources.NotFoundException.
            return AppResources.Open(app, ".values.Strings.xml").Root.Elements("string")
                .FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value
                ?? throw new InvalidOperationException("String resource not found: " + name);
        }

        public void StartActivity(Type type)
        {
            // Creates and resumes the new activity before returning, where Android only schedules
            // the start.
            StandIn.Phone.Current.Start(type);
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    public class Intent : Java.Lang.Object
    {
        internal readonly Type type;

        public Intent(Context packageContext, Type type)
        {
            this.type = type;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            // The flags are ignored, where Android adds them to the intent.
            return this;
        }
    }

    public interface ISharedPreferences
    {
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
    }

    // One preferences file, in Android's format: <map><int name="k" value="1" /><boolean ... /></map>
    internal class SharedPreferences : ISharedPreferences
    {
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal SharedPreferences(string file)
        {
            this.file = file;
            if (File.Exists(file))
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    var value = (string)e.Attribute("value");
                    values[(string)e.Attribute("name")] = e.Name == "boolean" ? bool.Parse(value) : int.Parse(value);
                }
            }
        }

        public bool GetBoolean(string key, bool defValue)
        {
            return values.TryGetValue(key, out var value) ? (bool)value : defValue;
        }

        public int GetInt(string key, int defValue)
        {
            return values.TryGetValue(key, out var value) ? (int)value : defValue;
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            internal Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutInt(string key, int value)
            {
                changes[key] = value;
                return this;
            }

            public bool Commit()
            {
                foreach (var change in changes)
                {
                    prefs.values[change.Key] = change.Value;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
                new XElement("map", prefs.values.Select(v => new XElement(v.Value is bool ? "boolean" : "int",
                    new XAttribute("name", v.Key), new XAttribute("value", v.Value.ToString().ToLowerInvariant())))).Save(prefs.file);
                // Always reports success, and write errors propagate as exceptions.
                return true;
            }
        }
    }

    // The app's resources: names and numbers from the class that its ResourceDesignerAttribute names,
    // files from Resources/ packed into its assembly.
    internal static class AppResources
    {
        static Type Index(Assembly app)
        {
            return app.GetType(app.GetCustomAttribute<ResourceDesignerAttribute>().FullName, true);
        }

        internal static string Name(Assembly app, string kind, int id)
        {
            return Index(app).GetNestedType(kind).GetFields().FirstOrDefault(f => (int)f.GetRawConstantValue() == id)?.Name
                ?? throw new InvalidOperationException(kind + " resource not found: " + id);
        }

        internal static int Id(Assembly app, string name)
        {
            return (int?)Index(app).GetNestedType("Id").GetField(name)?.GetRawConstantValue() ?? 0;
        }

        internal static XDocument Open(Assembly app, string path)
        {
            var name = app.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(path))
                ?? throw new InvalidOperationException("Resource file not found: " + path);
            using (var stream = app.GetManifestResourceStream(name))
            {
                return XDocument.Load(stream);
            }
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        // Kept in $ANDROID_DATA where it is set, else in a folder in the temp directory, so that they survive a restart.
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            var data = Environment.GetEnvironmentVariable("ANDROID_DATA") ?? Path.Combine(Path.GetTempPath(), "android-data");
            // Each call reads the file into a new object, where Android keeps one shared instance
            // per file, so edits committed through one object are not seen by another made
            // earlier.
            return new SharedPreferences(Path.Combine(data, context.GetType().Assembly.GetName().Name + "_preferences.xml"));
        }
    }
}
