/*
 * Solves a linear system. The caller fills the augmented matrix with SetMassiv, putting the right
 * side in column n, calls Execute(n), then reads GetResult. Execute reduces mas in place to unit
 * upper-triangular form, with glavelem choosing each pivot, then back-substitutes and undoes the
 * column swaps recorded in otv. Because mas is overwritten, it must be refilled before each solve.
 */
using System;

namespace NumericalMethodsLibrary.SystemLinearEqualizations
{
    /// <summary>
    /// Gauss elimination with full pivoting on an n-by-(n+1) augmented matrix, with n up to 50.
    /// </summary>
    public class Gaus
    {
        const int N = 50;
        private double[] x = new double[N];
        private double[] xres = new double[N];
        int i; int j;int k;
        private int[] otv = new int[N];
        
        protected double[,] mas = new double[N, N+1];

        public void SetMassiv(int i,int j,double a)
        {
            mas[i, j] = a;
        }

        private void glavelem(int k, double[,] mas, int n,int[] otv)
        {
            int i, q, s = k;
            int w = k;
            for (i = k; i < n; i++)
                for (int j = k; j < n; j++)
                    if (Math.Abs(mas[s, w]) < Math.Abs(mas[i, j]))
                    {
                        s = i;
                        w = j;
                    }
            // Swaps only from column k on, since both rows already hold zeros to the left of it.
            for (i = k; i < n + 1; i++)
            {
                double b;
                b = mas[k, i];
                mas[k, i] = mas[s, i];
                mas[s, i] = b;
            }
            // Column swaps reorder the unknowns, so otv tracks which original variable each column
            // now holds.
            for (i = 0; i < n; i++)
            {
                double b;
                b = mas[i, k];
                mas[i, k] = mas[i, w];
                mas[i, w] = b;
            }


            q = otv[k];
            otv[k] = otv[w];
            otv[w] = q;
        }

        public virtual object Execute(int n)
        {

            for (i = 0; i < n; i++)
                otv[i] = i;

            for (k = 0; k < n; k++)
            {
                glavelem(k, mas, n, otv);

                // Runs right to left so mas[k, k] is divided last; dividing it first would make it
                // 1 and leave the rest of the row unscaled. A zero pivot, as in a singular matrix,
                // yields infinities or NaN.
                for (j = n; j >= k; j--)
                {
                    mas[k, j] = mas[k, j] / mas[k, k];
                }
                for (i = k + 1; i < n; i++)
                {
                    // Also right to left, so the multiplier mas[i, k] is still unchanged when the
                    // columns to its right use it.
                    for (j = n; j >= k; j--)
                    {
                        mas[i, j] = mas[i, j] - mas[k, j] * mas[i, k];
                    }
                }

            }

            for (i = 0; i < n; i++)
                x[i] = mas[i, n];
            // The diagonal is 1 after elimination, so no division is needed and x[n-1] is already
            // final.
            for (i = n - 2; i >= 0; i--)
            {
                for (j = i + 1; j < n; j++)
                    x[i] = x[i] - x[j] * mas[i, j];
            }

            // xres[i] takes x[j] from the column j where otv[j] == i.
            int p = 0;
            for (i = 0; i < n; i++)
            {
                for (j = 0; j < n; j++)
                    if (i == otv[j])
                    {
                        xres[p] = x[j];
                        p++; break;
                    }
            }

            return 1;
        } 
        public double[] GetResult()
        {
            return xres;
        }

    }
}
