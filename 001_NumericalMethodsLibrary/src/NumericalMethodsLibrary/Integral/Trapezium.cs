/*
 * Approximates the integral of the delegate over [0, 1] with the composite trapezoid rule for 4,
 * 5, 10, 20 and 30 pieces, storing each sum in result[i] and its step in resh[i].
 */
using System;

namespace NumericalMethodsLibrary.Integral
{
    public class Trapezium : IExecuteIntegral
    {
        private int a = 0; private int b = 1;
        private double h; int i; double j; double rez;
        private double[] result = new double[100];
        private int[] she = {4, 5, 10, 20, 30};
        private double[] resh = new double[100];

        public delegate double Function(double x);

        Function function = null;
        public Trapezium(Function function)
        {
            this.function = function;
        }

        public double f(double x)
        {
            return function(x);
        }
        public virtual object Execute()
        { 
            for (i = 0; i <= 4; i++)
            {
                h = (double)(b - a) / she[i];
                // Endpoints count once and interior nodes twice before scaling by h/2; for 4
                // pieces the interior nodes are 0.25, 0.5 and 0.75, and the bound b - h/2 keeps
                // drift from adding b again.
                rez = f(a) + f(b);
                for (j = a + h; j < b - h / 2; j += h)
                {
                    rez = rez + 2 * f(j);
                }
                rez = rez * h / 2;
                result[i] = rez;
                resh[i] = h;
            }

            return 1;
        }

        public double[] GetResult()
        {
            return result;
        }
        public double[] GetResh()
        {
            return resh;
        }
    }
}
