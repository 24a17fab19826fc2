// Stand-in for Android (Mono.Android), which can't run here: Android.Runtime and Android.Util.
using System;
using System.Linq;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// The stand-in's resource ids are the values written in the Resource classes.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }

    /// <summary>
    /// Java arrays, read through their handles.
    /// </summary>
    public static class JNIEnv
    {
        public static T[] GetArray<T>(IntPtr array_ptr)
        {
            var array = (Array)Java.Lang.Object.FromHandle(array_ptr).Value;
            return array.Cast<object>().Select(item => (T)(object)(item as Java.Lang.Object ?? new Java.Lang.Object(item))).ToArray();
        }

        public static int GetArrayLength(IntPtr array_ptr)
        {
            return ((Array)Java.Lang.Object.FromHandle(array_ptr).Value).Length;
        }

        public static void CopyArray(IntPtr src, byte[] dest)
        {
            Array.Copy((byte[])Java.Lang.Object.FromHandle(src).Value, dest, dest.Length);
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Goes to the debug output, as Android's goes to logcat.
        /// </summary>
        public static int Debug(string tag, string msg)
        {
            System.Diagnostics.Debug.WriteLine("D/" + tag + ": " + msg);
            return 0;
        }
    }
}
