using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace com.sellaTor.droid.SharedPref
{
    /// <summary>
    /// Reads and writes the app's values in its shared preferences.
    /// </summary>
    public static class SharedPreferencesWorker
    {
        private const string PreferencesName = "com.sellaTor.droid";

        private static ISharedPreferences Preferences
        {
            get { return Application.Context.GetSharedPreferences(PreferencesName, FileCreationMode.Private); }
        }

        public static string GetString(string key, string defaultValue)
        {
            return Preferences.GetString(key, defaultValue);
        }

        public static void PutString(string key, string value)
        {
            Preferences.Edit().PutString(key, value).Apply();
        }

        /// <summary>
        /// Gives an empty list when nothing is stored under the key and the default is null.
        /// </summary>
        public static List<string> GetStringArray(string key, List<string> defaultValue)
        {
            var values = Preferences.GetStringSet(key, null);
            return values != null ? new List<string>(values) : defaultValue ?? new List<string>();
        }

        public static void PutStringArray(string key, List<string> values)
        {
            Preferences.Edit().PutStringSet(key, values).Apply();
        }
    }
}
