using System;

namespace NumericalMethodsLibrary.DifferentialEquations
{
    /// <summary>
    /// Improved Euler variant that stores the point before stepping, so column i holds x = begin +
    /// i*h and the y reached after i steps.
    /// </summary>
    public class EulerCorrected : IExecuteDifferentialEquations
    {
        private double begin, end, y0, iter, y, y1, x, f1;

        public delegate double Function(double x, double y);

        Function f = null;
        protected double function(double x, double y)
        {
            return f(x, y);
        }
        private double[,] result;

        public EulerCorrected(double begin, double end, double y0, double iter, Function f)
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
            for (int i = 0; i <= iter; i++)
            {
                f1 = function(x, y);
                // The bracket averages the slope at x with the slope at an Euler predictor at x +
                // h.
                y = y1 + h / 2 * (function(x, y) + function(x + h, y + h * f1));

                // The loop runs to i == iter, writing iter+1 columns.
                result[0, i] = x;
                result[1, i] = y1;

                y1 = y;
                x += h;
            }
            return 1;
        }
        public double[,] GetResult()
        {
            return result;
        }

    }
}
