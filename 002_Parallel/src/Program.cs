/*
 * Times ten one-second sleeps run in sequence, then the same ten through Parallel.For, and prints
 * each elapsed time in whole seconds.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Diagnostics;

namespace Parallel
{
    class Program
    {
        static void Main(string[] args)
        {
            Stopwatch SerialStopWatch = new Stopwatch();
            SerialStopWatch.Start();
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(1000);
            }
            SerialStopWatch.Stop();
            // Seconds is only the seconds part of the TimeSpan (0–59), not TotalSeconds; the
            // serial loop takes about 10.
            Console.WriteLine("Serial Time: " +
            SerialStopWatch.Elapsed.Seconds);

            Stopwatch ParallelStopWatch = new Stopwatch();
            ParallelStopWatch.Start();
            // Parallel.For spreads the iterations over pool threads and returns only when all
            // finish, so this time depends on how many sleeps overlap.
            System.Threading.Tasks.Parallel.For(0, 10, i =>
            {
                Thread.Sleep(1000);
            }
            );
            ParallelStopWatch.Stop();
            Console.WriteLine("Parallel Time: " +
            ParallelStopWatch.Elapsed.Seconds);
            // Keeps the console open until Enter.
            Console.ReadLine();

        }
    }
}
