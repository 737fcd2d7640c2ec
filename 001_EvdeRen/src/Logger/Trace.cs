using System;

namespace EvdeRen.Logger
{
    public static class Trace
    {
        public static void Print(Exception e)
        {
            // Writes the exception's ToString, which carries its type, message and stack trace, to
            // the console.
            Console.WriteLine(e);
        }
    }
}
