/*
 * Finds a root of the cubic a*x^3+b*x^2+c*x+d by fixed-point iteration on g, whose fixed points
 * are the cubic's roots; Execute stores the last iterate, which GetResult then returns.
 */
using System;

namespace NumericalMethods.Approximation
{
    public class MethodIteration
    {
        private double a, b, c, d;
        private double xk, result;
        public MethodIteration(double a, double b, double c, double d)
        {
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
        }

        //function that returns the result
        public double funtion(double x)
        {
            return a*x*x*x + b*x*x + c*x + d;
        }
        //iterative process
        public Object Execute(double Left, double Right, double x0, double  epsilon)
        {
            // Stops on a step shorter than epsilon, or once x0 gets within epsilon of Left or
            // Right; the last iterate is kept either way.
            do
            {
                xk = g(x0);
                if (Math.Abs(xk - x0) < epsilon)
                {
                    break;
                }
                x0 = xk;
                
            } 
            while (x0 - Left > epsilon && Right - x0 >epsilon);
            result = xk;
            return 1;
        }
        //formula for calculating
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
