/*
 * Finds a root of the cubic a*x^3 + b*x^2 + c*x + d by fixed-point iteration with x = g(x) = x +
 * 0.1*f(x), kept inside [Left, Right]; GetResult returns the last iterate.
 */
using System;

namespace NumericalMethodsLibrary.ApproximateDecisionEqualization
{
    public class MethodIteration: IExecuteApproximateDecisionEqualization
    {
        private double a, b, c, d, xk, result;
        public MethodIteration(double a, double b, double c, double d)
        {
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
        }

        public double funtion(double x)
        {
            return a * x * x * x + b * x * x + c * x + d;
        }

        public object Execute(double Left, double Right, double x0, double epsilon)
        {
            // Ends when a step moves less than epsilon or an iterate comes within epsilon of
            // either bound; for example, Left 0, Right 1, epsilon 0.01 stops once x0 reaches 0.99.
            do
            {
                xk = g(x0);
                if (Math.Abs(xk - x0) < epsilon) { break; }
                x0 = xk;
            } while (x0 - Left > epsilon && Right - x0 > epsilon);
            result = xk;
            return 1;
        }
        private double g(double x)
        {
            return 0.1 * funtion(x) + x;
        }
        public double GetResult()
        {
            return result;
        }
    }
}
