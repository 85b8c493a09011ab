/*
 * Finds a root of a caller-supplied function by halving [Left, Right] until it is narrow enough.
 * Execute stores the last midpoint, which GetResult returns; result keeps its earlier value when
 * the exact-zero check fails.
 */
namespace NumericalMethodsLibrary
{
    namespace ApproximateDecisionEqualization
    {
        public class BisectinMethod
        {
            bool blnError = false;
            private double c;
            private double result;

            public delegate double Function(double x);

            Function f = null;
            public BisectinMethod(Function f) {
                this.f = f;
            }

            public void Execute(double Left, double Right, double epsilon) {
                blnError = false;
                do {
                    c = ((Left + Right) / 2);
                    // Keeps the half whose ends give f values of opposite sign: with Left=0,
                    // Right=2, c=1, a sign change between f(0) and f(1) makes Right 1.
                    if (f(Left) * f(c) < 0)
                    Right = c;
                    else
                    Left = c;
                    if (f(c) == 0) {
                        // An exact zero is accepted only if f changes sign between c-epsilon/2 and
                        // c+epsilon/2; otherwise blnError is set and result is not updated.
                        blnError = false == (f(c - epsilon / 2) * f(c + epsilon / 2) < 0) ? true : false;
                        break;
                    }

                } while (f(c) > epsilon || Right - Left > epsilon);
                if (!blnError) {
                    result = c;
                }
            }

            public double GetResult() {
                return result;
            }
        }
    }
}
