using System;

namespace Q9000.Classes
{
    /// <summary>
    /// Least-squares fitting of the standard curve (concentration on x, absorbance on y).
    /// </summary>
    class Fitting
    {
        /// <summary>
        /// Fits the first n points with the curve of fitType (one of Global.FIT_*) and returns the
        /// number of points used. For Global.FIT_LINEAR: y = intercept + slope * x, and r is the
        /// coefficient of determination (R-squared) that the screens show.
        /// </summary>
        public int Fitting_Contents(int fitType, int n, double[] x, double[] y, ref double intercept, ref double slope, ref double r)
        {
            switch (fitType)
            {
                case Global.FIT_LINEAR:
                    double sumX = 0, sumY = 0, sumXX = 0, sumXY = 0, sumYY = 0;
                    for (int i = 0; i < n; i++)
                    {
                        sumX += x[i];
                        sumY += y[i];
                        sumXX += x[i] * x[i];
                        sumXY += x[i] * y[i];
                        sumYY += y[i] * y[i];
                    }
                    double sxx = sumXX - sumX * sumX / n;
                    double sxy = sumXY - sumX * sumY / n;
                    double syy = sumYY - sumY * sumY / n;
                    slope = sxx == 0 ? 0 : sxy / sxx;
                    intercept = (sumY - slope * sumX) / n;
                    r = (sxx == 0 || syy == 0) ? 0 : sxy * sxy / (sxx * syy);
                    return n;
                default:
                    return 0;
            }
        }
    }
}
