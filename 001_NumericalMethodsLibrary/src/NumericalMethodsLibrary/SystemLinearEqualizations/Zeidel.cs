/*
 * Solves a linear system by Gauss-Seidel iteration. The caller fills A and B through the setters,
 * then Execute(n) starts from the zero vector and sweeps until no unknown changes by 0.0001 or
 * more. On success it copies X into xres and returns 1; otherwise it returns 0. GetIteration gives
 * the sweep count and GetResult returns X.
 */
using System;

namespace NumericalMethodsLibrary.SystemLinearEqualizations
{
    public class Zeidel
    {
        private double[,] A = new double[50, 50];
        private double[] B=new double[50];
        private double[] X = new double[50];
        private int[] otv=new int[50];
        private int iCount = 0;
        private double[] xres = new double[50];
        public void SetMassivA(int i, int j, double mas)
        {
            A[i, j]=mas;
        }

        public void SetMassivB(int i, double mas)
        {
            B[i] = mas;        }


        public int MethodZeidel(double[,] a, double[] b, double[] x, double e, int n)
        {
            int i, j;
            double p, q, y, dmax;
            iCount = 0;
            do
            {
                dmax = 0;
                for (i = 0; i < n; i++)
                {
                    p = 0;
                    q = 0;
                    // x is updated in place, so p uses this sweep's values for j < i and q uses
                    // the previous ones for j >= i, including x[i] itself.
                    for (j = 0; j < i; j++)
                        p += a[i, j] * x[j];
                    for (j = i; j < n; j++)
                        q += a[i, j] * x[j];

                    y = x[i];
                    // Subtracting (row sum - b[i])/a[i, i] leaves (b[i] - sum over j != i)/a[i,
                    // i]. For example, rows [4, 1] and [1, 3] with b = [1, 2], starting from zero,
                    // give x0 = 0.25, then x1 = (2 - 0.25)/3 ≈ 0.583. A zero diagonal entry
                    // divides by zero.
                    x[i] -= (1 /a[i, i]) * ((p + q) -b[i]);
                   

                    dmax = Math.Max(dmax, Math.Abs(y - x[i]));
                }
                iCount++;
                // Gives up after 1000 sweeps, or when a diverging sweep has made the change NaN.
            } while (  dmax>= e && iCount < 1000);
            return dmax < e ? 1 : 0;
        }



        public int Execute(int n)
        {
            double e = 0.0001f;//можно менять точность 
            
            for (int i = 0; i < n; i++)
            {
                X[i] = 0;//x0
            }

            if (MethodZeidel(A, B, X, e, n) == 1)
            {
                for (int i = 0; i < n; i++)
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
        public double[] GetResult()
        {
            return X;
        }
    }
}
