/*
 * Finds a root of the cubic a*x^3 + b*x^2 + c*x + d with one Newton step from x0, then secant
 * steps through the two latest iterates. It stops on the same step-size threshold as MethoNewton,
 * and GetResult returns the final iterate.
 */
using System;

namespace NumericalMethodsLibrary.ApproximateDecisionEqualization
{
    public class MethodHord: IExecuteApproximateDecisionEqualization
    {
        private double xl, a, b, c, d, xk, result;
        const double m = 2.41064f;
        const double M = 20.0828f;
        public MethodHord(double a, double b, double c, double d)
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
        double df(double x)
        {
            return 3 * a * x * x + 2 * b * x + c;
        }

        public object Execute(double Left, double Right, double x0, double epsilon)
        {
            // The Newton step supplies the second point that the secant formula needs.
            xk = x0 - funtion(x0) / df(x0);
            do
            {
                // Where the line through (x0, f(x0)) and (xk, f(xk)) crosses zero; equal function
                // values at both points would divide by zero.
                xl = xk - funtion(xk) * (xk - x0) / (funtion(xk) - funtion(x0));
                x0 = xk;
                xk = xl;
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
