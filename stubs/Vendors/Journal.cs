// Not a stand-in: the journal of the vendor stand-ins, one line per call they are given, also printed.
using System;
using System.Collections.Generic;

namespace Vendors
{
    public static class Journal
    {
        static readonly List<string> lines = new List<string>();

        public static string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        internal static void Add(string line)
        {
            lock (lines)
                lines.Add(line);
            Console.WriteLine(line);
        }
    }
}
