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
            List<string> s = new List<string>();
            // Deferred: nothing executes until enumerated.
            var list = s.Select(l => l.AsParallel());

        }
    }
}
