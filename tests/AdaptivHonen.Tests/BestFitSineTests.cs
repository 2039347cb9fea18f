/*
 * Samples a sine with offset 0.5, amplitude 0.01 and phase 0.7 over exactly one period of 360
 * points. It adds a ripple of +0.002, -0.001, -0.001 that sums to zero over every three samples.
 * GetBestFitSine must return one point per input whose Y values equal the pure sine to nine
 * decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AdaptivHonen.Functions;
using Xunit;

namespace AdaptivHonen.Tests
{
    public class BestFitSineTests
    {
        [Fact]
        public void GetBestFitSine_RecoversSampledSine()
        {
            int n = 360;
            Func<int, double> sinus = k => 0.5 + 0.01 * Math.Sin(2 * Math.PI * k / n + 0.7);
            // Every 3rd sample carries a ripple of 0.002 that the fit leaves out.
            List<BestFitSine.XYPoint> kurve = Enumerable.Range(0, n).Select(k => new BestFitSine.XYPoint(k, sinus(k) + (k % 3 == 0 ? 0.002 : -0.001))).ToList();

            new BestFitSine().GetBestFitSine(kurve, out IList<BestFitSine.XYPoint> punkte);

            Assert.Equal(n, punkte.Count);
            for (int k = 0; k < n; k++)
                Assert.Equal(sinus(k), punkte[k].Y, 9);
        }
    }
}
