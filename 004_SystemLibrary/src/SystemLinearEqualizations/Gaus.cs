/*
 * Solves an n×n linear system by Gaussian elimination with full pivoting. The caller fills the
 * augmented matrix with SetMassiv, putting the right-hand side in column n, then calls Execute(n)
 * and reads the unknowns through GetResult. Each step, glavelem swaps the largest remaining entry
 * onto the diagonal. The column swaps permute the unknowns, and otv records this so the order can
 * be restored after back substitution. The matrix is overwritten in place, and n can be at most
 * 50.
 */
using System;

namespace System.Library.SystemLinearEqualizations
{
    public class Gaus
    {
        #region Globals defination
        protected double[,] mas = new double[N, N + 1];
        const int N = 50;
        double[] x = new double[N];
        double[] xres = new double[N];
        int[] otv = new int[N];
        int i;
        int j;
        int k;
        #endregion

        public void SetMassiv(int i, int j, double a)
        {
            mas[i, j] = a;
        }

        /// <summary>
        /// Searches rows and columns k…n−1 for the largest |entry|, then brings it to [k,k] by a
        /// row swap and a column swap.
        /// </summary>
        private void glavelem(int k, double[,] mas, int n, int[] otv)
        {
            int i = 0, j;
            int p = k;
            int q = k;
            i = k;
            while (i < n)
            {
                j = k;
                while (j < n)
                {
                    // Entries are compared by their absolute values.
                    if (Math.Abs(mas[p, q]) < Math.Abs(mas[i, j]))
                    {
                        p = i;
                        q = j;
                    }
                    j++;
                }
                i++;
            }
            j = k;
            while (j < n + 1)
            {
                double copy = mas[k, j];
                mas[k, j] = mas[p, j];
                mas[p, j] = copy;
                j++;
            }
            // The column swap covers all rows, including rows above k, so the rows already reduced
            // stay consistent.
            i = 0;
            while (i < n)
            {
                double copy = mas[i, k];
                mas[i, k] = mas[i, q];
                mas[i, q] = copy;
                i++;
            }
            // otv[k] now names the original unknown held in column k.
            i = otv[k]; otv[k] = otv[q]; otv[q] = i;
            return;

        }

        public virtual object Execute(int n)
        {

            for (i = 0; i < n; i++)
                otv[i] = i;

            for (k = 0; k < n; k++)
            {

                glavelem(k, mas, n, otv);
                // Runs from column n down to k so that the pivot mas[k,k] is divided last; going
                // upward would divide the rest of the row by 1.
                for (j = n; j >= k; j--)
                    mas[k, j] /= mas[k, k];

                // Also runs downward, so the multiplier mas[i,k] is still unchanged until column k
                // itself is zeroed.
                for (i = k + 1; i < n; i++)
                    for (j = n; j >= k; j--)
                        mas[i, j] -= mas[k, j] * mas[i, k];

            }

            for (i = 0; i < n; i++) x[i] = mas[i, n];

            // Back substitution needs no division because every pivot is 1.
            for (i = n - 2; i >= 0; i--)
                for (j = i + 1; j < n; j++)
                    x[i] -= x[j] * mas[i, j];

            // Undoes the column permutation: xres[i] takes x[j] where otv[j] == i; with otv =
            // {2,0,1}, xres[0] = x[1].
            int p = 0;
            i = 0;
            while (i < n)
            {
                j = 0;
                while (j < n)
                {
                    if (i == otv[j])
                    {
                        xres[p] = x[j];
                        p++;
                        break;
                    }
                    j++;
                }
                i++;
            }
            return 1;//Perfectly!
        }

        public double GetResult(int i)
        {
            return xres[i];
        }
    }
}
