// Stand-in for Android (Mono.Android), which can't run here: Android.Content and Android.OS.
// Shared preferences are one XML file a name under $ANDROID_APP_DATA/shared_prefs (default
// ./app_data), in Android's format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";

        public void StartActivity(Intent intent)
        {
            Host.StartActivity(intent);
        }

        public void StartService(Intent service)
        {
            Host.StartService(service);
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            Host.RegisterReceiver(receiver, filter);
        }

        public string GetString(int resId)
        {
            return Host.GetString(resId);
        }

        public Drawable GetDrawable(int id)
        {
            return new Drawable(Host.DrawableName(id));
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new SharedPreferences(name);
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            return name == ConnectivityService ? new ConnectivityManager() : null;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    public enum FileCreationMode
    {
        Private = 0
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public string Action { get; }
        public Bundle Extras { get; internal set; }
        public ActivityFlags Flags { get; private set; }
        internal Type Component { get; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> Actions = new List<string>();

        public void AddAction(string action)
        {
            Actions.Add(action);
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        void Apply();
    }

    internal class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly object FileLock = new object();
        private readonly string _path;

        internal SharedPreferences(string name)
        {
            var folder = Environment.GetEnvironmentVariable("ANDROID_APP_DATA");
            _path = Path.Combine(string.IsNullOrEmpty(folder) ? "app_data" : folder, "shared_prefs", name + ".xml");
        }

        public string GetString(string key, string defValue)
        {
            var value = Find("string", key);
            return value == null ? defValue : value.Value;
        }

        public ICollection<string> GetStringSet(string key, ICollection<string> defValues)
        {
            var value = Find("set", key);
            return value == null ? defValues : value.Elements("string").Select(item => item.Value).ToList();
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        private XElement Find(string kind, string key)
        {
            lock (FileLock)
                return Load().Elements(kind).FirstOrDefault(item => (string)item.Attribute("name") == key);
        }

        private XElement Load()
        {
            return File.Exists(_path) ? XElement.Load(_path) : new XElement("map");
        }

        private class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences _preferences;
            private readonly List<XElement> _changes = new List<XElement>();

            internal Editor(SharedPreferences preferences)
            {
                _preferences = preferences;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                _changes.Add(new XElement("string", new XAttribute("name", key), value));
                return this;
            }

            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values)
            {
                _changes.Add(new XElement("set", new XAttribute("name", key), values.Select(value => new XElement("string", value))));
                return this;
            }

            public void Apply()
            {
                lock (FileLock)
                {
                    var map = _preferences.Load();
                    foreach (var change in _changes)
                    {
                        map.Elements().Where(item => (string)item.Attribute("name") == (string)change.Attribute("name")).Remove();
                        map.Add(change);
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_preferences._path)));
                    File.WriteAllText(_preferences._path, "<?xml version='1.0' encoding='utf-8' standalone='yes' ?>\n" + map);
                }
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1
    }
}

namespace Android.OS
{
    public interface IBinder
    {
    }

    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, Java.Lang.Object> _values = new Dictionary<string, Java.Lang.Object>();

        public Java.Lang.Object Get(string key)
        {
            Java.Lang.Object value;
            return _values.TryGetValue(key, out value) ? value : null;
        }

        internal void Put(string key, Java.Lang.Object value)
        {
            _values[key] = value;
        }
    }
}
