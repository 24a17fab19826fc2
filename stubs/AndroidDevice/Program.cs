// Stand-in for the Android device (the host's part of the Android stand-in): launches the WeldaRix
// app on stubs/Mono.Android, prints each screen as it starts, and takes typed commands.
using System;
using Android.StandIn;
using WeldaRix.Droid;

namespace AndroidDevice
{
    public static class Program
    {
        private const string Commands = "commands: screen, tap ID, press positive|negative, network on|off, sms TEXT, home, resume, quit";

        public static void Main()
        {
            // Each screen is printed whole, followed by an empty line.
            Device.Started += activity => Console.Write(Device.Screen() + Environment.NewLine);
            Device.Launch(typeof(WeldaRixApplication).Assembly);

            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                var command = line.Trim();
                var space = command.IndexOf(' ');
                var argument = space < 0 ? "" : command.Substring(space + 1).Trim();
                try
                {
                    switch (space < 0 ? command : command.Substring(0, space))
                    {
                        case "":
                            break;
                        case "screen":
                            Console.Write(Device.Screen() + Environment.NewLine);
                            break;
                        case "tap":
                            Device.Tap(argument);
                            break;
                        case "press" when argument == "positive" || argument == "negative":
                            Device.Press(argument == "positive");
                            break;
                        case "network" when argument == "on" || argument == "off":
                            Device.SetNetwork(argument == "on");
                            break;
                        case "sms":
                            Device.ReceiveSms(argument);
                            break;
                        case "home":
                            Device.Home();
                            break;
                        case "resume":
                            Device.Resume();
                            break;
                        default:
                            Console.WriteLine(Commands);
                            break;
                    }
                }
                catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException)
                {
                    Console.WriteLine(ex.Message);
                }
            }

            // The app's service thread runs until the device is switched off.
            Environment.Exit(0);
        }
    }
}
