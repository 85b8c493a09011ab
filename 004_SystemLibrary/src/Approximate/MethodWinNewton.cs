/*
 * Finds a root of the cubic a·x³ + b·x² + c·x + d by Newton's method, by fixed-point iteration and
 * by chords, and a root of tan(0.9464x) − 1.3825x by bisection. The caller builds an object (with
 * the four coefficients for the cubic solvers), calls Execute, then reads GetResult, which returns
 * the result field set by the last run. Every Execute returns 1 whatever happens. Newton and
 * chords share one stopping rule: consecutive iterates must differ by at most
 * sqrt(|2·epsilon·m/M|).
 */
using System;

namespace System.Library.Approximate
{
    internal class MethoNewton
    {
        #region Globals defination
        /// <summary>
        /// m and M enter only that threshold; for example epsilon = 0.001 gives
        /// sqrt(2·0.001·2.41064/20.0828) ≈ 0.0155.
        /// </summary>
        protected const double m = 2.41064f;
        protected const double M = 20.0828f;
        protected double a;
        protected double b;
        protected double c;
        protected double d;
        protected double xk;
        protected double result;
        #endregion

        public MethoNewton(double a, double b, double c, double d)
        {
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
        }

        protected double funtion(double x)
        {

            return a * x * x * x + b * x * x + c * x + d;
        }

        /// <summary>
        /// Derivative 3a·x² + 2b·x + c, used as the Newton slope and as the slope for the first
        /// chord step.
        /// </summary>
        protected double df(double x)
        {
            return 3.0f * a * x * x + 2.0f * b * x + c;
        }

        public virtual object Execute(double Left, double Right, double x0, double epsilon)
        {

            // Each pass moves the last iterate into x0 and takes one Newton step; for x³ − 8 from
            // x0 = 3: f = 19, f' = 27, so xk ≈ 2.296.
            xk = x0;
            do
            {
                x0 = xk;
                xk = x0 - funtion(x0) / df(x0);

            } while (Math.Abs(xk - x0) > Math.Sqrt(Math.Abs(2.0 * epsilon * m / M)));

            result = xk;
            return 1;//Perfectly!
        }

        public double GetResult()
        {
            return result;
        }
    }

    class MethodIteration : MethoNewton
    {
        public MethodIteration(double a, double b, double c, double d)
            : base(a, b, c, d)
        {
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
        }

        /// <summary>
        /// Iterates x = g(x) until a step is shorter than epsilon, or until x0 comes within epsilon
        /// of Left or Right; the body runs at least once.
        /// </summary>
        public override object Execute(double Left, double Right, double x0, double epsilon)
        {

            do
            {
                xk = g(x0);
                if (Math.Abs(xk - x0) < epsilon) break;
                x0 = xk;

            } while (x0 - Left > epsilon && Right - x0 > epsilon);

            result = xk;
            return 1;
        }

        private double g(double x)
        {
            // Any fixed point of g is a root of the cubic, because g(x) = x exactly when 0.1·f(x)
            // = 0.
            return 0.1 * funtion(x) + x;
        }
    }

    class MethodBisectin
    {
        #region Globals defination
        double c;
        public double result = 0.0f;
        bool blnError = false;
        #endregion

        public object Execute(double Left, double Right, double epsilon)
        {
            blnError = false;

            do
            {
                // Keeps the half whose ends differ in sign: a negative product means the root lies
                // in [Left, c].
                c = (Left + Right) / 2.0f;
                if (f(Left) * f(c) < 0.0f)
                    Right = c;
                else
                    Left = c;

                // On an exact zero, checks for a sign change across c ± epsilon/2; if there is
                // none, blnError stays true and result keeps its previous value, which starts at
                // 0.
                if (f(c) == 0.0f)
                {
                    blnError = f(c - epsilon / 2) * f(c + epsilon / 2) < 0 ? false : true;
                    break;
                }

            } while (f(c) > epsilon || Right - Left > epsilon);

            if (!blnError)
            {
                result = c;
            }
            return 1;
        }

        private double f(double x)
        {
            return Math.Tan(0.9464f * x) - 1.3825f * x;
        }

        public double GetResult()
        {
            return result;
        }
    }

    class MethodHord : MethoNewton
    {
        #region Globals defination
        private double xl;

        #endregion

        public MethodHord(double a, double b, double c, double d)
            : base(a, b, c, d)
        {
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
        }

        public override object Execute(double Left, double Right, double x0, double epsilon)
        {


            // A single Newton step supplies the second point that the chord formula needs.
            xk = x0 - funtion(x0) / df(x0);

            do
            {
                // Secant through the last two iterates (x0, f(x0)) and (xk, f(xk)); the iterates
                // move on by one place each pass.
                xl = xk - funtion(xk) * (xk - x0) / (funtion(xk) - funtion(x0));
                x0 = xk;
                xk = xl;


            } while (Math.Abs(xk - x0) > Math.Sqrt(Math.Abs(2.0 * epsilon * m / M)));

            result = xk;
            return 1;//Perfectly!
        }
    }
}
