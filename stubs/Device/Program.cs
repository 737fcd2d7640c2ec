// The device console: starts the app, then runs one command a line from stdin and prints the screen after each.
using System;

namespace EvdeRen.Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var phone = new Phone();
            Console.WriteLine(Guard(phone.Start));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var output = Guard(() => phone.Execute(line));
                if (output == null)
                {
                    break;
                }
                Console.WriteLine(output);
            }
            return 0;
        }

        static string Guard(Func<string> command)
        {
            try
            {
                return command();
            }
            catch (Exception e)
            {
                return "error: " + e.Message + (e.InnerException != null ? "\n" + e.InnerException : "");
            }
        }
    }
}
