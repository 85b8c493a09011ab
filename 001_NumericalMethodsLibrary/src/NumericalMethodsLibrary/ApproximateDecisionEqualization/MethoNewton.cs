/*
 * Finds a root of the cubic a*x^3 + b*x^2 + c*x + d by Newton's method from the start x0; Execute
 * keeps the last iterate for GetResult and always returns 1.
 */
using System;

namespace NumericalMethodsLibrary.ApproximateDecisionEqualization
{
    public class MethoNewton :IExecuteApproximateDecisionEqualization
    {
        private double a, b, c, d, xk, result;
        const double m = 2.41064f;
        const double M = 20.0828f;
        public MethoNewton(double a,double b,double c, double d)
        {
            this.a = a;         
            this.b = b;         
            this.c = c;         
            this.d = d;
        }

        public double funtion(double  x)
        {
            return a * x * x * x + b * x * x + c * x + d;
        }
        /// <summary>
        /// Exact derivative of the cubic; where it is zero, the Newton step divides by zero.
        /// </summary>
        double df(double x)
        {
            return 3 * a * x * x + 2 * b * x + c;
        }


        public object Execute(double Left, double Right, double x0, double epsilon)
        {
            xk = x0;
            // Ends once one step moves less than sqrt(|2*epsilon*m/M|); with epsilon = 0.001 that
            // is about 0.0155.
            do
            {
                x0 = xk;
                xk = x0 - funtion(x0) / df(x0);
            } while (Math.Abs(xk - x0) > Math.Sqrt(Math.Abs(2 * epsilon * m / M)));
            result = xk;
            return 1;
        }

        public double GetResult()
        {
            return result;
        }
    }
}
