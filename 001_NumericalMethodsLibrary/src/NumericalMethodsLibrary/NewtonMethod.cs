/*
 * Solves f(x)=0 with Newton's method, using the derivative df supplied by the caller. Execute
 * stores the last iterate for GetResult and always returns 1.
 */
using System;

namespace NumericalMethodsLibrary
{

    namespace ApproximateDecisionEqualization {

        
        public class NewtonMethod : IExecuteApproximateDecisionEqualization {
            const double m = 2.41064f; // первая производная https://www.wolframalpha.com/input?i=2.104x%5E1.1-sinx
            const double M = 20.0828f;

            private double xk;
            private double result;

            public delegate double Function(double x);

            Function funtion = null;
            Function df = null;
            public NewtonMethod(Function funtion,  Function df) {
                this.funtion = funtion;
                this.df = df;
            }

            double IExecuteApproximateDecisionEqualization.funtion(double x) {
                return funtion(x);
            }

            public object Execute(double Left, double Right, double x0, double epsilon) {
                // Seeding xk with x0 lets the loop copy it back before every step, so x0 always
                // holds the previous iterate.
                xk = x0;
                do {
                    x0 = xk;
                    // A zero df(x0) makes this step infinite or NaN.
                    xk = x0 - (funtion(x0) / df(x0));
                }
                while (Math.Abs(xk - x0) > Math.Sqrt( Math.Abs(2 * epsilon * m / M) ) );
                result = xk;
                return 1;
            }

            public double GetResult() {
                return result;
            }

        }
    }
}
