/*
 * Solves A·x = B by Gauss–Seidel iteration, starting from zero. The caller sets A and B, and
 * Execute(n) returns 1 when the largest change in one sweep drops below 1e-4 within 1000 sweeps,
 * and 0 otherwise. GetIteration reports the sweep count, and GetResult reads X, so it returns the
 * last iterate even after a failed run.
 */
using System;

namespace System.Library.SystemLinearEqualizations
{
    class Zeidel
    {
        #region Globals defination
        double[,] A = new double[50, 50];
        double[] B = new double[50];
        double[] X = new double[50];
        int[] otv = new int[50];
        int iCount = 0;
        double[] xres = new double[50];
        #endregion

        public void SetMassivA(int i, int j, double mas)
        {
            A[i, j] = mas;
        }
        public void SetMassivB(int i, double mas)
        {
            B[i] = mas;
        }

        /// <summary>
        /// Updates x in place, so each row already uses the new values of the earlier components in
        /// the same sweep.
        /// </summary>
        public int MethodZeidel(double[,] a, double[] b, double[] x, double e, int n)
        {
            int i, j;
            double v1, v2, s, d;
            iCount = 0;
            do
            {
                d = 0;
                for (i = 0; i < n; i++)
                {
                    v1 = 0;
                    v2 = 0;
                    for (j = 0; j < i; j++)
                        v1 = v1 + a[i, j] * x[j];
                    // v2 includes the diagonal term, so x[i] − (v1 + v2 − b[i])/a[i,i] equals
                    // (b[i] − off-diagonal sum)/a[i,i]; for 4x + y = 5 with x = y = 0 this gives x
                    // = 1.25.
                    for (j = i; j < n; j++)
                        v2 = v2 + a[i, j] * x[j];
                    s = x[i]; x[i] = x[i] - (1 / a[i, i]) * (v1 + v2 - b[i]);
                    // d records the largest change in the sweep, which the loop compares with e.
                    d = Math.Max(d, Math.Abs(s - x[i]));
                }
                iCount++;
                // Gives up after 1000 sweeps, or when a diverging sweep has made the change NaN.
            } while (d >= e && iCount < 1000);

            return d < e ? 1 : 0;
        }

        public int Execute(int n)
        {
            double e = 1.0e-4f;
            int i = 0;
            for (; i < n; i++)
            {
                // Only the first n entries are reset, giving a zero starting vector for each run.
                X[i] = 0;
            }
            if (MethodZeidel(A, B, X, e, n) == 1)
            {
                i = 0;
                for (; i < n; i++)
                {
                    xres[i] = X[i];
                }
                return 1;
            }
            else
            {
                return 0;
            }
        }

        public int GetIteration()
        {
            return iCount;
        }

        public double GetResult(int i)
        {
            return X[i];
        }
    }
}
