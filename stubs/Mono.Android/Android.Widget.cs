// Stand-in for Android (Mono.Android), which can't run here: the views that layouts are built
// from, colours and drawables, connectivity, SMS and map types.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        internal string IdName;
        internal Color? Background;
        internal readonly List<View> Children = new List<View>();

        public int Id { get; internal set; }

        public event EventHandler Click;

        public void SetBackgroundColor(Color color)
        {
            Background = color;
        }

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal View Find(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in Children)
            {
                var found = child.Find(id);
                if (found != null)
                    return found;
            }

            return null;
        }
    }
}

namespace Android.Widget
{
    public class LinearLayout : Android.Views.View
    {
    }

    public class TextView : Android.Views.View
    {
        public string Text { get; set; }
    }

    public class Button : TextView
    {
    }

    public class ImageView : Android.Views.View
    {
        internal string Image;

        public void SetImageResource(int resId)
        {
            Image = Host.DrawableName(resId);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Image = drawable?.Name;
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal readonly string Name;

        internal Drawable(string name)
        {
            Name = name;
        }
    }
}

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Null while the device's network is off.
        /// </summary>
        public NetworkInfo ActiveNetworkInfo
        {
            get { return Host.NetworkOn ? new NetworkInfo() : null; }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected
        {
            get { return Host.NetworkOn; }
        }
    }
}

namespace Android.Telephony
{
    public class SmsMessage : Java.Lang.Object
    {
        public string MessageBody { get; private set; }

        /// <summary>
        /// In this stand-in a pdu is the message text in UTF-8.
        /// </summary>
        public static SmsMessage CreateFromPdu(byte[] pdu)
        {
            return new SmsMessage { MessageBody = System.Text.Encoding.UTF8.GetString(pdu) };
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object
    {
    }
}
