/*
 * Builds, but never runs, a parallel character query per string.
 */
using System.Linq;
using System.Collections.Generic;



namespace Temp
{
    class Program
    {
        static void Main(string[] args)
        {
            List<string> strings = new List<string>();
            // Deferred: nothing executes until enumerated.
            var queries = strings.Select(l => l.AsParallel());

        }
    }
}
