// Stand-in for Android (Mono.Android), which can't run here: the host that runs the app. It keeps
// the front activity, the started services, the registered receivers, the shown dialogs and the
// device's network state, builds layouts from Resources/layout and reads strings from
// Resources/values in the output folder, finding resource names from their ids through the
// Resource classes. Device (below) is the device's controls, for the host program and tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;
using Android.Widget;

namespace Android
{
    internal static class Host
    {
        internal static readonly object UiLock = new object();
        internal static volatile bool NetworkOn = true;
        internal static Activity Front;
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        private static readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service>();
        private static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> Receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();
        private static readonly XNamespace AndroidXml = "http://schemas.android.com/apk/res/android";
        private static readonly object ResourceLock = new object();
        private static List<Tuple<string, string, int>> _resources;
        private static int _lastStartId;

        internal static void StartActivity(Intent intent)
        {
            lock (UiLock)
            {
                Console.WriteLine("START " + intent.Component.FullName);
                Front?.Pause();
                Front = (Activity)Activator.CreateInstance(intent.Component);
                Front.Create();
                Front.Resume();
                Device.OnStarted(Front);
            }
        }

        internal static void StartService(Intent intent)
        {
            lock (UiLock)
            {
                Service service;
                if (!Services.TryGetValue(intent.Component, out service))
                    Services[intent.Component] = service = (Service)Activator.CreateInstance(intent.Component);
                service.OnStartCommand(intent, 0, ++_lastStartId);
            }
        }

        internal static void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (UiLock)
                Receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
        }

        internal static void Broadcast(Intent intent)
        {
            lock (UiLock)
            {
                foreach (var receiver in Receivers.Where(r => r.Value.Actions.Contains(intent.Action)).ToList())
                    receiver.Key.OnReceive(Application.Context, intent);
            }
        }

        internal static void ShowDialog(Dialog dialog)
        {
            lock (UiLock)
            {
                Dialogs.Remove(dialog);
                Dialogs.Add(dialog);
            }
        }

        internal static void HideDialog(Dialog dialog)
        {
            lock (UiLock)
                Dialogs.Remove(dialog);
        }

        internal static string GetString(int id)
        {
            var name = ResourceName("String", id);
            foreach (var file in Directory.GetFiles(ResourcePath("values"), "*.xml"))
            {
                var value = XElement.Load(file).Elements("string").FirstOrDefault(s => (string)s.Attribute("name") == name);
                if (value != null)
                    return value.Value;
            }

            throw new KeyNotFoundException("No string resource " + name);
        }

        internal static string DrawableName(int id)
        {
            var name = ResourceName("Drawable", id);
            if (!File.Exists(ResourcePath("drawable", name + ".png")))
                throw new FileNotFoundException("No drawable resource " + name);
            return name;
        }

        internal static View Inflate(int layoutId)
        {
            return Build(XElement.Load(ResourcePath("layout", ResourceName("Layout", layoutId) + ".axml")));
        }

        private static View Build(XElement element)
        {
            View view;
            switch (element.Name.LocalName)
            {
                case "LinearLayout": view = new LinearLayout(); break;
                case "ImageView": view = new ImageView(); break;
                case "TextView": view = new TextView(); break;
                case "Button": view = new Button(); break;
                default: throw new NotSupportedException("No view " + element.Name.LocalName);
            }

            var id = (string)element.Attribute(AndroidXml + "id");
            if (id != null)
            {
                view.IdName = id.Substring(id.IndexOf('/') + 1);
                view.Id = ResourceId("Id", view.IdName);
            }

            var text = (string)element.Attribute(AndroidXml + "text");
            if (text != null)
                ((TextView)view).Text = text.StartsWith("@string/") ? GetString(ResourceId("String", text.Substring("@string/".Length))) : text;

            foreach (var child in element.Elements())
                view.Children.Add(Build(child));
            return view;
        }

        private static string ResourcePath(string folder, string file = "")
        {
            return Path.Combine(AppContext.BaseDirectory, "Resources", folder, file);
        }

        private static string ResourceName(string kind, int id)
        {
            return FindResource(r => r.Item1 == kind && r.Item3 == id, kind + " 0x" + id.ToString("x8")).Item2;
        }

        private static int ResourceId(string kind, string name)
        {
            return FindResource(r => r.Item1 == kind && r.Item2 == name, kind + " " + name).Item3;
        }

        /// <summary>
        /// Looks through the Resource classes of the loaded assemblies that use Android, again when
        /// one is not found, since an assembly may have been loaded since.
        /// </summary>
        private static Tuple<string, string, int> FindResource(Func<Tuple<string, string, int>, bool> match, string what)
        {
            lock (ResourceLock)
            {
                var found = _resources?.FirstOrDefault(match);
                if (found != null)
                    return found;

                _resources = (from assembly in AppDomain.CurrentDomain.GetAssemblies()
                              where assembly.GetReferencedAssemblies().Any(a => a.Name == "Mono.Android")
                              from type in assembly.GetTypes()
                              where type.Name == "Resource"
                              from kind in type.GetNestedTypes()
                              from field in kind.GetFields(BindingFlags.Public | BindingFlags.Static)
                              where field.FieldType == typeof(int)
                              select Tuple.Create(kind.Name, field.Name, (int)field.GetValue(null))).ToList();
                found = _resources.FirstOrDefault(match);
                if (found == null)
                    throw new KeyNotFoundException("No resource " + what);
                return found;
            }
        }
    }
}

namespace Android.StandIn
{
    /// <summary>
    /// The device's controls: launching the app, reading the screen, tapping, pressing a dialog's
    /// button, the network, an incoming SMS, and sending the app home and back.
    /// </summary>
    public static class Device
    {
        /// <summary>
        /// Raised, holding the UI lock, once a started activity has been created and resumed.
        /// </summary>
        public static event Action<Activity> Started;

        public static Activity Front
        {
            get { return Host.Front; }
        }

        internal static void OnStarted(Activity activity)
        {
            Started?.Invoke(activity);
        }

        /// <summary>
        /// Creates the app's [Application] class, calls its OnCreate and starts its main launcher
        /// activity.
        /// </summary>
        public static void Launch(Assembly app)
        {
            lock (Host.UiLock)
            {
                var types = app.GetTypes();
                var application = (Application)Activator.CreateInstance(
                    types.Single(t => t.IsDefined(typeof(ApplicationAttribute), false)), IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
                Application.Context = application;
                application.OnCreate();

                var launcher = types.Single(t => !t.IsAbstract && (t.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher ?? false));
                Host.StartActivity(new Intent(application, launcher).SetFlags(ActivityFlags.NewTask));
            }
        }

        /// <summary>
        /// The front activity, its views (id, text, image, background) and the shown dialog.
        /// </summary>
        public static string Screen()
        {
            lock (Host.UiLock)
            {
                var screen = new StringBuilder("screen " + (Front == null ? "none" : Front.GetType().FullName) + Environment.NewLine);
                if (Front?.ContentView != null)
                    Describe(Front.ContentView, "  ", screen);

                var dialog = Host.Dialogs.LastOrDefault();
                if (dialog != null)
                {
                    screen.Append("dialog").Append(dialog.Title == null ? "" : " [" + dialog.Title + "]").Append(" \"" + dialog.Message + "\"");
                    var alert = dialog as AlertDialog;
                    foreach (var positive in new[] { true, false }.Where(p => alert != null && alert.Buttons.ContainsKey(p)))
                        screen.Append(positive ? " positive=" : " negative=").Append(alert.Buttons[positive].Key);
                    screen.AppendLine();
                }

                return screen.ToString();
            }
        }

        private static void Describe(View view, string indent, StringBuilder screen)
        {
            screen.Append(indent).Append(view.GetType().Name);
            if (view.IdName != null)
                screen.Append(" id=").Append(view.IdName);
            if (view.Background != null)
                screen.AppendFormat(" background=#{0:X2}{1:X2}{2:X2}", view.Background.Value.R, view.Background.Value.G, view.Background.Value.B);
            if (view is ImageView)
                screen.Append(" image=").Append(((ImageView)view).Image);
            if (view is TextView)
                screen.Append(" text=\"").Append(((TextView)view).Text).Append('"');
            screen.AppendLine();
            foreach (var child in view.Children)
                Describe(child, indent + "  ", screen);
        }

        public static void Tap(string idName)
        {
            lock (Host.UiLock)
            {
                var view = Front?.ContentView == null ? null : Flatten(Front.ContentView).FirstOrDefault(v => v.IdName == idName);
                if (view == null)
                    throw new ArgumentException("No view " + idName + " on the screen");
                view.PerformClick();
            }
        }

        private static IEnumerable<View> Flatten(View view)
        {
            return new[] { view }.Concat(view.Children.SelectMany(Flatten));
        }

        /// <summary>
        /// Presses the shown dialog's positive or negative button, which closes the dialog.
        /// </summary>
        public static void Press(bool positive)
        {
            lock (Host.UiLock)
            {
                var dialog = Host.Dialogs.LastOrDefault() as AlertDialog;
                if (dialog == null || !dialog.Buttons.ContainsKey(positive))
                    throw new InvalidOperationException("No " + (positive ? "positive" : "negative") + " button on the screen");
                dialog.Dismiss();
                dialog.Buttons[positive].Value?.Invoke(dialog, new DialogClickEventArgs());
            }
        }

        public static void SetNetwork(bool on)
        {
            Host.NetworkOn = on;
            Host.Broadcast(new Intent("android.net.conn.CONNECTIVITY_CHANGE"));
        }

        public static void ReceiveSms(string text)
        {
            var intent = new Intent("android.provider.Telephony.SMS_RECEIVED") { Extras = new Bundle() };
            intent.Extras.Put("pdus", new Java.Lang.Object(new object[] { Encoding.UTF8.GetBytes(text) }));
            Host.Broadcast(intent);
        }

        public static void Home()
        {
            lock (Host.UiLock)
                Front?.Pause();
        }

        public static void Resume()
        {
            lock (Host.UiLock)
                Front?.Resume();
        }
    }
}
