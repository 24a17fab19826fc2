// Stand-in for Android (Mono.Android), which can't run here: the Java object that every Android
// type derives from. A handle is given out when it is first asked for, and JNIEnv finds the object
// again by it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Java.Lang
{
    public class Object
    {
        private static readonly Dictionary<IntPtr, Object> ByHandle = new Dictionary<IntPtr, Object>();
        private static long _lastHandle;
        private IntPtr _handle;

        public Object()
        {
        }

        /// <summary>
        /// A Java object that holds a managed value, such as a Java array.
        /// </summary>
        internal Object(object value)
        {
            Value = value;
        }

        internal object Value { get; }

        public IntPtr Handle
        {
            get
            {
                lock (ByHandle)
                {
                    if (_handle == IntPtr.Zero)
                    {
                        _handle = new IntPtr(Interlocked.Increment(ref _lastHandle));
                        ByHandle[_handle] = this;
                    }

                    return _handle;
                }
            }
        }

        internal static Object FromHandle(IntPtr handle)
        {
            lock (ByHandle)
                return ByHandle[handle];
        }
    }
}
