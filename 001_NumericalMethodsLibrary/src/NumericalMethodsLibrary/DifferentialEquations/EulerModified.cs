/*
 * Integrates the ODE given by the delegate f from begin to end in iter equal steps, starting from
 * y0. Execute writes x values into row 0 and y values into row 1 of the array that GetResult
 * returns.
 */
using System;


namespace NumericalMethodsLibrary.DifferentialEquations
{
    /// <summary>
    /// Heun (predictor-corrector) solver for y' = x^3 - x*y + 8 with a fixed step; results go into
    /// a table of iter+1 columns.
    /// </summary>
    public class EulerModified : IExecuteDifferentialEquations
    {
        private double begin, end, y0, iter, y, y1, x, f1;

        public delegate double Function(double x, double y);

        Function f = null;
        protected double function(double x, double y)
        {
            return f(x, y);
        }
        private double[,] result;

        public EulerModified(double begin, double end, double y0, double iter, Function f)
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
            x = begin;
            // Column 0 holds the starting point, so column i holds the value after i steps; for
            // example, begin 0, end 1, iter 10 gives h = 0.1 and puts column 3 at x near 0.3.
            result[0, 0] = x;
            result[1, 0] = y1;
            for (int i = 1; i <= iter; i++)
            {
                // Slope at the start of the step, taken before x advances; the predictor and the
                // average both reuse it.
                f1 = function(x, y1);
                x += h;
                y = y1 + f1 * h;
                // Averages the start slope with the slope at the predicted end point.
                y = y1 + h * (f1 + function(x, y)) / 2;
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
