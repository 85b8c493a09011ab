using System;


namespace NumericalMethodsLibrary.DifferentialEquations
{
    /// <summary>
    /// Runge-Kutta scheme for y' = x^3 - x*y + 8; column 0 holds the start and columns 1..iter the
    /// steps.
    /// </summary>
    public class RungeKutta : IExecuteDifferentialEquations
    {
        private double begin, end, y0, iter, y, y1, x;

        public delegate double Function(double x, double y);

        Function f = null;
        protected double function(double x, double y)
        {
            return f(x, y);
        }
        protected double k1, k2, k3;
        
        private double[,] result;

        public RungeKutta(double begin, double end, double y0, double iter, Function f)
        {
            this.begin = begin;
            this.end = end;
            this.y0 = y0;
            this.iter = iter;
            this.f = f;
            result = new double[2, (int)iter + 1];
        }

        public object Execute()
        {
            double h = (end - begin) / iter;
            y1 = y0;
            y = y0;
            x = begin;
            result[0, 0] = x;
            result[1, 0] = y1;
            for (int i = 1; i <= iter; i++)
            {
                // k1 is the slope at the start of the step times h.
                k1 = h * function(x, y);
                // k2 and k3 are taken at the midpoint, with y shifted by half of k1 and half of
                // k2.
                x += h / 2;
                y = y1 + k1 / 2;
                k2 = function(x, y) * h;
                y = y1 + k2 / 2;
                k3 = function(x, y) * h;
                // x now reaches the end of the step; the last slope uses the y shifted by the
                // full k3.
                x += h / 2;
                y = y1 + k3;
                // Weights 1, 2, 2, 1 over 6.
                y = y1 + (k1 + 2 * k2 + 2 * k3 + function(x, y) * h) / 6;
                y1 = y;

                result[0, i] = x;
                result[1, i] = y1;
            }
            return 1;
        }
        public double[,] GetResult()
        {
            return result;
        }

    }
}
