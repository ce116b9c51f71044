// The start: `dotnet run --project stubs/Device [--offline]` runs the app on a phone played here,
// with the plan server's stand-in on 127.0.0.1 as HTTP's proxy. Commands, one a line: tap X,
// seek ID N, select ID N, type ID TEXT, back, pick FILE, cancel, quit.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace Device
{
    static class Program
    {
        static int Main(string[] args)
        {
            using var server = new PlanServer.PlanServer();
            HttpClient.DefaultProxy = new WebProxy(server.Address);
            var phone = new Phone(args.Contains("--offline"));
            try
            {
                phone.Start();
                Console.Write(phone.Screen());
                string command;
                while (phone.IsRunning && (command = Console.ReadLine()) != null && command.Trim() != "quit")
                {
                    if (command.Trim() == "") { continue; }
                    Console.WriteLine("> " + command);
                    Console.Write(phone.Run(command));
                }
                return 0;
            }
            catch (Exception crash)
            {
                Console.WriteLine("The app crashed: " + crash);
                return 1;
            }
        }
    }
}
