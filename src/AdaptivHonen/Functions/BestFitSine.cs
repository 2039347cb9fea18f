using System;
using System.Collections.Generic;

namespace AdaptivHonen.Functions
{
    /// <summary>
    /// Least-squares sine over one period: the points given are taken as one revolution, and
    /// offset + a·sin + b·cos of 2πk/N is fitted to their Y values.
    /// </summary>
    public class BestFitSine
    {
        public class XYPoint
        {
            public double X { get; }
            public double Y { get; }

            public XYPoint(double x, double y)
            {
                X = x;
                Y = y;
            }
        }

        /// <summary>
        /// Returns the fitted curve point for point, in the order of the input. Over whole periods
        /// of equally spaced angles the sine, cosine and constant are orthogonal, so the fit is the
        /// mean and twice the mean of y·sin and y·cos.
        /// </summary>
        public void GetBestFitSine(List<XYPoint> kurve, out IList<XYPoint> sinus)
        {
            int n = kurve.Count;
            double offset = 0, a = 0, b = 0;
            for (int k = 0; k < n; k++)
            {
                double winkel = 2 * Math.PI * k / n;
                offset += kurve[k].Y;
                a += kurve[k].Y * Math.Sin(winkel);
                b += kurve[k].Y * Math.Cos(winkel);
            }
            offset /= n;
            a *= 2.0 / n;
            b *= 2.0 / n;

            sinus = new List<XYPoint>();
            for (int k = 0; k < n; k++)
            {
                double winkel = 2 * Math.PI * k / n;
                sinus.Add(new XYPoint(kurve[k].X, offset + a * Math.Sin(winkel) + b * Math.Cos(winkel)));
            }
        }
    }
}
