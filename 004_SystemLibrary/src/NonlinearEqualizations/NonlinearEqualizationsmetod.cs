/*
 * Finds roots of cos(x) − x² + 1. Chords scan the unit intervals [i, i+1] for i = 0…19, and
 * secants scan [0, 10] in steps of 0.05. Both append each root to result, and Getj returns the
 * count. HalfDivision (bisection on a given interval) and Newton (finite-difference slope) write
 * slot 0 of result and resIter, together with the iteration count t. All solvers share the
 * 100-slot arrays through the base class.
 */
using System;

namespace System.Library.NonlinearEqualizations
{
    class MetodHord
    {
        #region Globals defination
        protected double[] result = new double[100];
        protected double[] resIter = new double[100];
        protected int t = 0;
        protected int j = 0;
        #endregion

        protected double Fr(double x)
        {

            return Math.Cos(x) - x * x + 1;
        }

        /// <summary>
        /// Regula falsi: it keeps a sign-changing bracket and replaces the end whose value has the
        /// same sign as the new point.
        /// </summary>
        int MethodChords(double xa, double xb, ref double x, ref int iter)
        {
            x = 0;
            double x0;
            // The loop stops once consecutive approximations differ by at most e.
            double e = 0.0001f;
            // Returns 0 unless the ends differ in sign; Fr(1) ≈ 0.540 and Fr(2) ≈ −3.416, and Fr <
            // 0 for every x ≥ 2, so of [0,1]…[19,20] only [1,2] qualifies.
            if (Fr(xa) * Fr(xb) >= 0) return 0;
            iter = 0;
            do
            {
                x0 = x;
                // Chord crossing; from [1,2] the first point is 2 − (−3.416)·1/(−3.956) ≈ 1.137.
                x = xb - Fr(xb) * (xb - xa) / (Fr(xb) - Fr(xa));

                if ((Fr(x) * Fr(xa)) > 0) xa = x;
                else xb = x;
                iter++;

            } while (Math.Abs(x - x0) > e);

            return 1;
        }

        public virtual object Execute()
        {
            double c = 0;
            int ch = 0;
            j = 0;
            for (int i = 0; i < 20; i++)
                if (MethodChords(i, i + 1, ref c, ref ch) == 1)
                {
                    result[j] = c;
                    // The iteration count is stored as a double, next to the root at the same
                    // index j.
                    resIter[j] = ch;
                    j++;
                }
            return 1;
        }

        public int Getj()
        {
            return j;
        }
        public double GetResult(int i)
        {
            return result[i];
        }
        public double GetResIter(int i)
        {
            return resIter[i];
        }
    }

    class Secant : MetodHord
    {
        /// <summary>
        /// dl is the scan step, delta is the secant stopping tolerance and shag is the
        /// finite-difference step.
        /// </summary>
        private const double dl = 0.05f;
        private const double delta = 0.0001f;
        private const double shag = 0.01f;

        private double fsh(double x)
        {
            // Forward-difference slope over shag.
            return (Fr(x + shag) - Fr(x)) / shag;
        }

        private void MethodSecant(double x0)
        {
            double x1 = x0 - Fr(x0) / fsh(x0);
            // Steps on until a step is within delta.
            while (Math.Abs(x1 - x0) > delta)
            {
                x0 = x1;
                x1 = x0 - Fr(x0) / fsh(x0);
            }
            // Appends at j, which Execute resets to 0.
            result[j] = x1;
            j++;
        }

        public override object Execute()
        {
            j = 0;
            for (double i = 0; i <= 10; i += dl)
            {
                // A sign change inside [i, i+dl] starts a secant run from its right end; for
                // example [1.15, 1.20] gives Fr ≈ 0.086 and −0.078, so the run starts near 1.2.
                if (Fr(i) * Fr(i + dl) < 0)
                {
                    MethodSecant(i + dl);
                }
            }
            return 1;
        }
    }

    class HalfDivision : MetodHord
    {
        internal double Fr1(double x, double d)
        {
            return ((Fr(x + d) - Fr(x)) / d);
        }

        public object Execute(double x0, double x1, double d)
        {
            t = 0;
            double x;
            // Halves until the bracket is at most d wide; width 1 with d = 0.001 takes 10 halvings
            // (1/1024 < 0.001).
            while (Math.Abs(x0 - x1) > d)
            {
                t++;
                x = (x0 + x1) / 2;
                // The same sign at x0 and x means the root lies in [x, x1].
                if (Fr(x0) * Fr(x) > 0) x0 = x;
                else x1 = x;
            }
            result[0] = x1;
            resIter[0] = t;
            return 1;
        }
    }

    class Newton : HalfDivision
    {
        /// <summary>
        /// Newton steps with a slope from Fr1; d is both the difference step and the tolerance on
        /// |Fr(x)|, and at least one step is taken.
        /// </summary>
        public object ExecuteNewton(double x, double d)
        {
            t = 0;
            do
            {
                t++;
                x = x - Fr(x) / Fr1(x, d);

            } while (Math.Abs(Fr(x)) >= d);
            result[0] = x;
            resIter[0] = t;
            return 1;
        }
    }
}
