using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using CommonModels.Dto;
using Xunit;

namespace DorvoRio.Tests
{
    /// <summary>
    /// The AndroidDevice program running the WeldaRix app in a process of its own, so that each
    /// launch starts the app anew, as a new app process would; it prints each screen followed by
    /// an empty line.
    /// </summary>
    internal sealed class DeviceProcess : IDisposable
    {
        private readonly Process _process;
        private readonly List<string> _screens = new List<string>();
        private readonly StringBuilder _lines = new StringBuilder();

        /// <summary>
        /// Launches the app against the server, with the client stored in its shared preferences
        /// when one is given.
        /// </summary>
        internal DeviceProcess(string serverUrl, ClientWithPhoneNumberDto client = null)
        {
            var appData = Path.Combine(Path.GetTempPath(), "dorvorio-device-" + Guid.NewGuid());
            if (client != null)
            {
                Directory.CreateDirectory(Path.Combine(appData, "shared_prefs"));
                File.WriteAllText(Path.Combine(appData, "shared_prefs", "com.sellaTor.droid.xml"),
                    "<map><string name=\"SharedPreferencesKey.ClientNumber\">" + client.MobilePhone + "</string>"
                    + "<string name=\"SharedPreferencesKey.ClientId\">" + client.ClientId + "</string></map>");
            }

            var start = new ProcessStartInfo("dotnet", "AndroidDevice.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            start.Environment["DORVORIO_API_URL"] = serverUrl;
            start.Environment["ANDROID_APP_DATA"] = appData;
            _process = Process.Start(start);
            _process.OutputDataReceived += (sender, line) =>
            {
                lock (_screens)
                {
                    if (line.Data == "")
                    {
                        _screens.Add(_lines.ToString());
                        _lines.Clear();
                    }
                    else
                    {
                        _lines.AppendLine(line.Data);
                    }
                }
            };
            _process.BeginOutputReadLine();
        }

        internal string FirstScreen()
        {
            Wait.Until(() => { lock (_screens) return _screens.Count > 0; });
            lock (_screens)
                return _screens[0];
        }

        internal void Send(string command)
        {
            _process.StandardInput.WriteLine(command);
        }

        /// <summary>
        /// Asks for the screen until it is as awaited, and returns it.
        /// </summary>
        internal string WaitForScreen(Func<string, bool> awaited, int seconds = 30)
        {
            var clock = Stopwatch.StartNew();
            var screen = "";
            while (clock.Elapsed.TotalSeconds < seconds)
            {
                int count;
                lock (_screens)
                    count = _screens.Count;
                Send("screen");
                Wait.Until(() => { lock (_screens) return _screens.Count > count; });
                lock (_screens)
                    screen = _screens[_screens.Count - 1];
                if (awaited(screen))
                    return screen;
                Thread.Sleep(200);
            }

            Assert.Fail("Timed out; the screen was:\n" + screen);
            return screen;
        }

        public void Dispose()
        {
            Send("quit");
            if (!_process.WaitForExit(10000))
                _process.Kill();
        }
    }
}
