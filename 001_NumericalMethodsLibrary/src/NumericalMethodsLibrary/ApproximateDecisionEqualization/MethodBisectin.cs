/*
 * Bisects [Left, Right] to find a zero of tan(0.9464x) - 1.3825x, which is built into f. Execute
 * keeps the last midpoint for GetResult, unless it hit an exact zero that fails the sign test.
 */
using System;

namespace NumericalMethodsLibrary.ApproximateDecisionEqualization
{
    public class MethodBisectin
    {
        private double c;
        private double result;

        public object Execute(double Left, double Right, double epsilon)
        {
            blnError = false;
            do
            {
               
                    c = (Left + Right) / 2;
                    // Keeps the half whose ends differ in sign, so the sign change stays
                    // bracketed.
                    if (f(Left) * f(c) < 0) Right = c;
                    else Left = c;
                
                // On an exact zero, checks that f changes sign across c ± epsilon/2; if not,
                // blnError is true and result keeps its previous value.
                if (f(c) == 0)
                {
                    blnError = (f(c - epsilon / 2.0) * f(c + epsilon / 2.0) < 0) ? false : true;
                    break;
                }
            } while (f(c) > epsilon || Right - Left > epsilon);

            if (!blnError)
            {
                result = c;
            }
            return 1;
        }

        private bool blnError = false;
        private double f(double x)
        {
            return Math.Tan(0.9464f * x) - 1.3825f * x;
        }
        public double GetResult()
        {
            return result;
        }
    }
}
