using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace DorvoRio.Tests
{
    internal static class Wait
    {
        internal static void Until(Func<bool> condition, int seconds = 30)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "Timed out waiting");
                Thread.Sleep(50);
            }
        }
    }
}
