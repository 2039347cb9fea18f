// Starts the station stand-in: dotnet run --project stubs/Station -- <port> <folder>
using System;
using System.Threading;

namespace Station
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 58000;
            string ordner = args.Length > 1 ? args[1] : AppContext.BaseDirectory;
            new Station(port, ordner).Start();
            Console.WriteLine("Station stand-in on 127.0.0.1:" + port + ", curves from " + ordner);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
