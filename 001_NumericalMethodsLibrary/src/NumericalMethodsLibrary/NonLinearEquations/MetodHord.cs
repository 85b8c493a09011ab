/*
 * Finds roots of cos(x) - x^2 + 1 by false position. Execute tries each unit interval [i, i+1] for
 * i from 0 to 19. Every interval with a sign change adds a root to result and its iteration count
 * to resIter. Getj gives how many were stored.
 */
using System;

namespace NumericalMethodsLibrary.NonLinearEquations
{
    public class MetodHord : IExecuteNonLinearEquations
    {
        protected int t, j;
        public double Fr(double x)
        {
            return Math.Cos(x) - x * x + 1;
        }

        private int MethodChords(double xa,double xb,ref double x,ref int iter)
        {
            x = 0;
            double xr, eps = 0.0001;
   
            // Returns 0 when the ends share a sign or one of them is an exact zero, so Execute
            // skips that interval.
            if (Fr(xa) * Fr(xb) >= 0)return  (0);
            iter = 0;
            do
            {
                xr = x;
                // Where the chord through both ends crosses the axis; the end with the same sign
                // as f(x) is then replaced. The first pass compares against x = 0.
                x = xb - Fr(xb) * (xb - xa) / (Fr(xb) - Fr(xa));

                if (Fr(x) * Fr(xa) > 0)xa = x;
                else xb = x;
                iter = iter + 1;
            } while (Math.Abs(x - xr) > eps);
            return (1);
        }
        public object Execute()
        {
            double result1=0;
            int resIter1=0;
            j = 0;
            for (int i = 0; i < 20; i++)
                if (MethodChords(i , i+1, ref result1, ref resIter1) == 1)
                {
                    result[j] = result1;
                    resIter[j] = resIter1;
                    j++;
                }
        
            return 1;
        }
        public int Getj()
        {
            return j;
        }
        protected double[] result = new double[100];
        protected double[] resIter = new double[100];

        public double[] GetResult()
        {
            return result;
        }
        public double[] GetResIter()
        {
            return resIter;
        }
    }
}
