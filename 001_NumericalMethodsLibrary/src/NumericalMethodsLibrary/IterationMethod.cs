/*
 * Approximates a root by fixed-point iteration on g(x)=x+0.1·f(x), whose fixed points are exactly
 * the roots of f. Execute keeps the last iterate for GetResult and always returns 1.
 */
using System;

namespace NumericalMethodsLibrary {

    namespace ApproximateDecisionEqualization {

        public class IterationMethod : IExecuteApproximateDecisionEqualization {
            private double xk;
            private double result;

            public delegate double Function(double x);

            Function funtion = null;
            public IterationMethod(Function funtion) {
                this.funtion = funtion;
            }

            double IExecuteApproximateDecisionEqualization.funtion(double x) {
                return funtion(x);
            }

            public object Execute(double Left, double Right, double x0, double epsilon) {
                // Ends when a step is shorter than epsilon, or when x0 comes within epsilon of
                // Left or Right or leaves the segment.
                do {
                    xk = g(x0);
                    if (Math.Abs(xk - x0) < epsilon) {
                        break;
                    }
                    x0 = xk;
                }
                while ((x0 - Left > epsilon) && (Right - x0 > epsilon));
                // result is the last computed step, even when the loop ends because x0 reached the
                // edge of the segment.
                result = xk;
                return 1;
            }

            /// <summary>
            /// Each step moves x by a tenth of f(x): with f(x)=1-x and x0=0 it gives 0.1, then
            /// 0.19, heading toward the root 1.
            /// </summary>
            double g(double x) {
                return 0.1 * funtion(x) + x;
            }
            public double GetResult() {
                return result;
            }

        }
    }
}
