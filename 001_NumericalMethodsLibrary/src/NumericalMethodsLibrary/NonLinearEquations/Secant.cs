/*
 * Scans [0, 10] in steps of dl for sign changes of the delegate. Each one is refined by Newton
 * steps whose slope is a forward difference with step shag, and every root is appended to result.
 * Getj gives how many were stored.
 */
using System;

namespace NumericalMethodsLibrary.NonLinearEquations
{
    public class Secant:IExecuteNonLinearEquations
    {
        const double dl = 0.05f, delta = 0.0001f, shag = 0.01f;
        protected double[] result = new double[100];
        protected int j, t;
        public delegate double Function(double x);

        Function f = null;
        public Secant(Function f)
        {
            this.f = f;
        }

        public double Fr(double x)
        {
            return f(x);
        }

        double fsh(double x)
        {
            return (Fr(x + shag) - Fr(x)) / shag;
        }
        private void MethodSecant(double x0)
        {            
            double xw = x0 - Fr(x0) / fsh(x0);
            // Stops once successive iterates differ by no more than delta; the root may land
            // outside the bracket it started from.
            while (Math.Abs(xw - x0) > delta)
            {
                x0 = xw;
                xw = x0 - Fr(x0) / fsh(x0);
            }
            result[j] = xw;
            j++;
        }

        public object Execute()
        {
            j = 0;

            for (double i = 0; i <= 10; i = i + dl)
            {
                // A value of exactly zero at a grid point gives a product of 0, so it does not
                // count as a sign change.
                if (Fr(i) * Fr(i + dl) < 0)
                {
                    // Starts at i + dl, the right end of the bracket.
                    MethodSecant(i + dl);
                }
            }

            return 1;
        }

        public double[] GetResult()
        {
            return result;
        }
        public int Getj()
        {
            return j;
        }

    }
}
