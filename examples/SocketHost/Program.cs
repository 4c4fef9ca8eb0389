// Stands in for the socket host, which is not to be had: it creates the push callback service with
// the settings file beside it and, for each line of standard input, "<callback name> <request JSON>",
// calls that callback of ITakeAwayOrderPushCallServices and prints the answer on its own line.
using System;
using System.IO;

using EvmeTor.TakeAwayMiddleWare.SocketInterface;

namespace SocketHost
{
    internal static class Program
    {
        private static void Main()
        {
            ITakeAwayOrderPushCallServices service =
                new TakeAwayOrderPushCallServices(Path.Combine(AppContext.BaseDirectory, "PushRedis.config"));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(' ', 2);
                var callback = typeof(ITakeAwayOrderPushCallServices).GetMethod(parts[0]);
                Console.WriteLine(callback == null || parts.Length < 2
                    ? "unknown callback: " + parts[0]
                    : callback.Invoke(service, new object[] { parts[1] }));
            }
        }
    }
}
