namespace com.sellaTor.droid.SharedPref
{
    /// <summary>
    /// Keys for stored preferences. Each value is prefixed with the class name so they stay
    /// distinct within a shared preferences file.
    /// </summary>
    public static class SharedPreferencesKey
    {
        public const string DisplayedFinishOrdersInfo = "SharedPreferencesKey.DisplayedFinishOrdersInfo";
        public const string ClientNumber = "SharedPreferencesKey.ClientNumber";
        public const string IsDisplayShakeMotionExample = "SharedPreferencesKey.IsDisplayShakeMotionExample";
        public const string ClientId = "SharedPreferencesKey.ClientId";
        public const string ActivationCodeRequestSent = "SharedPreferencesKey.ActivationCodeRequestSent";
        /// <summary>
        /// Renaming a value orphans anything already stored under the old key.
        /// </summary>
        public const string CurrentMapZoom = "SharedPreferencesKey.CurrentMapZoom";
    }
}
