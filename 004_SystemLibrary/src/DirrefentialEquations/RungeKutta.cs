/*
 * Solves y' = function(x, y) by the classical fourth-order Runge-Kutta method over iter equal
 * steps from begin to end, storing each x in row 0 and each y in row 1 of result, with column 0
 * holding the start point.
 */
namespace System.Library.DirrefentialEquations
{
    class RungeKutta:EulerCorrected 
    {
        protected double k1;
        protected double k2;
        protected double k3;

        public RungeKutta(double begin, double end, double y0, double iter) : base(begin, end, y0, iter)
        {

            this.begin = begin;
            this.end = end;
            this.y0 = y0;
            this.iter = iter;
        }

        public override object Execute()
        {
            double h = (end - begin) / iter;
            y1 = y0;
            y = 0;
            x = begin;

            result[0, 0] = x;
            result[1, 0] = y1;

            for (int i = 1; i <= iter; i++)
            {
                k1 = h * function(x, y1);
                x = x + h / 2;
                y = y1 + k1 / 2;
                k2 = function(x, y) * h;
                y = y1 + k2 / 2;
                k3 = function(x, y) * h;
                x = x + h / 2;
                y = y1 + k3;
                // The fourth slope is evaluated inline at x + h with y1 + k3, then the four slopes
                // are combined with weights 1, 2, 2, 1 over 6.
                y = y1 + (k1 + 2 * k2 + 2 * k3 + function(x, y) * h) / 6;
                y1 = y;
                result[0, i] = x;
                result[1, i] = y1;
            }

            return 1;
        }


    }
}
