/*
 * Solves f(x)=0 with a secant (chord) iteration that starts from one Newton step. Execute stores
 * the final iterate for GetResult and always returns 1.
 */
using System;

namespace NumericalMethodsLibrary {

    namespace ApproximateDecisionEqualization {

        public class HordMethod : IExecuteApproximateDecisionEqualization {
            const double m = 2.41064f; // первая производная https://www.wolframalpha.com/input?i=2.104x%5E1.1-sinx
            const double M = 20.0828f;


            private double xl;
            private double xk;
            private double result;

            public delegate double Function(double x);

            Function funtion = null;
            Function df = null;
            public HordMethod(Function funtion, Function df) {
                this.funtion = funtion;
                this.df = df;
            }

            double IExecuteApproximateDecisionEqualization.funtion(double x) {
                return funtion(x);
            }

            public object Execute(double Left, double Right, double x0, double epsilon) {
                // One Newton step from x0 gives the second point that the secant formula needs.
                xk = x0 - (funtion(x0) / df(x0));
                do {
                    // This is the secant through (x0, f(x0)) and (xk, f(xk)); equal function
                    // values at the two points give a zero denominator.
                    xl = xk - funtion(xk) * (xk - x0) / (funtion(xk) - funtion(x0));
                    x0 = xk;
                    xk = xl;
                }
                while (Math.Abs(xk - x0) > Math.Sqrt(Math.Abs(2 * epsilon * m / M)));
                result = xk;
                return 1;
            }

            public double GetResult() {
                return result;
            }

        }
    }
}
