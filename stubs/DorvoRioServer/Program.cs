// Stand-in for the taxi company's dispatch server, which can't be had here: serves every route of
// DorvoRioApiCommands on the URL given as the argument, and moves orders on as the drivers would
// through the typed command "advance ORDER [KM]".
using System;
using System.Globalization;
using System.Threading;

namespace DorvoRioServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: DorvoRioServer URL   (e.g. http://127.0.0.1:5080/mobileapp/)");
                return;
            }

            var server = new TaxiServer(args[0], Console.Out);
            server.Start();
            Console.WriteLine("Listening on " + args[0]);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int orderId;
                decimal km = 0;
                if (parts.Length >= 2 && parts[0] == "advance" && int.TryParse(parts[1], out orderId)
                    && (parts.Length == 2 || decimal.TryParse(parts[2], NumberStyles.Number, CultureInfo.InvariantCulture, out km)))
                {
                    Console.WriteLine(server.Advance(orderId, km));
                }
                else if (parts.Length > 0)
                {
                    Console.WriteLine("command: advance ORDER [KM]");
                }
            }

            // Without a console to read from, the server keeps serving until it is stopped.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
