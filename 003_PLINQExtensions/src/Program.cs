/*
 * Times a parallel, order-preserving pass over the integers 0 to 199 through a function that
 * sleeps one millisecond per item, printing each result and then the elapsed seconds.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;



namespace PLINQExtensions
{
    class Program
    {
        static void Main(string[] args)
        {
            var sw = new Stopwatch();
            sw.Start();
            int[] aux = Enumerable.Range(0, 200).ToArray();
            // AsOrdered keeps the output in source order even though items run on several threads;
            // the query is deferred, so work starts only when the foreach enumerates it.
            ParallelQuery<int> nums = aux.AsParallel().AsOrdered().Select(x => ExpensiveFunc(x));

            foreach (var n in nums)
            {
                Console.WriteLine(n);
            }

            sw.Stop();

            Console.WriteLine("Elapsed: " + sw.Elapsed.TotalSeconds);
            Console.ReadLine();
        }

        private static int ExpensiveFunc(int x)
        {
            Thread.Sleep(1);
            return x;
        }
    }
}
