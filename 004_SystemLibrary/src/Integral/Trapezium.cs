/*
 * Integrates sqrt(x)·sin(x) over [0, 1] by the composite trapezoid rule for five step counts;
 * Execute must run before GetResult and GetResh read its results by index, and subclasses reuse F,
 * she and the loop fields.
 */
using System;

namespace System.Library.Integral
{
    class Trapezium
    {
        protected int a = 0;
        protected int b = 1;

        protected double[] result = new double[100];
        protected double[] resh = new double[100];

        protected int[] she = { 4, 5, 10, 20, 30 };
        protected double h;
        protected int i;
        protected double j;
        protected double rez;

        protected double F(double x)
        {
            return Math.Sqrt(x)*Math.Sin(x);
        }

        public virtual object Execute()
        {
            for (i = 0; i <= 4; i++)
            {
                h = (b - a) / (double)she[i];
                rez = F(a) + F(b);
                // With she[0] = 4, h = 0.25 and j visits 0.25, 0.5, 0.75; the bound b - h/2 keeps
                // rounding drift from reaching b.
                for (j = a + h; j < b - h / 2; j = j + h)
                    rez = rez + 2 * F(j);
                rez = rez * h / 2;
                result[i] = rez;
                resh[i] = h;
            }
            return 1;
        }

        public double GetResult(int i)
        {
            return result[i];
        }

        public double GetResh(int i)
        {
            return resh[i];
        }
    }
}
