/*
 * Bisects [x0, x1] on the delegate f until the bracket is no wider than d. It leaves the end x1 in
 * result[0] and the halving count in resIter[0]. Fr1 gives a forward-difference slope that Newton
 * uses.
 */
using System;

namespace NumericalMethodsLibrary.NonLinearEquations
{
    public  class HalfDivision
    {
        public int t;
        public double Fr1(double x, double d)
        {
            return (Fr(x + d) - Fr(x)) / d;
        }

        public delegate double Function(double x);

        Function f = null;
        public HalfDivision(Function f)
        {
            this.f = f;
        }

        public double Fr(double x)
        {
            return f(x);
        }


        public object Execute(double x0, double x1, double d)
        {
            t = 0;
            double x;
            while (Math.Abs(x0 - x1) > d)
            {
                t++;
                x = (x0 + x1) / 2;
                // Moves whichever end keeps the sign change inside; for example, x0 0, x1 1, d 0.1
                // halves four times, down to width 0.0625.
                if (Fr(x0) * Fr(x) > 0) x0 = x;
                else x1 = x;
            }
            result[0] = x1;
            resIter[0] = t;
            return 1;
        }


        public double[] result = new double[100];
        public double[] resIter = new double[100];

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
