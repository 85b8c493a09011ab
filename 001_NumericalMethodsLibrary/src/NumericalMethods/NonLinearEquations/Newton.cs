/*
 * Refines x by Newton's method using Fr1's difference slope, stopping once |Fr(x)| < d, so d is
 * both step and tolerance; the root and step count go to slot 0.
 */
using System;

namespace NumericalMethods.NonLinearEquations
{
    public class Newton : HalfDivision
    {
        // Newton's method
        public Object ExecuteNewton (double x, double d)
        {
            t = 0;
            double s, fin = 0;
            do
            {
                t++;
                s = x - Fr(x) / Fr1(x, d);
                x = s;
                fin = Fr(x);

            } while (Math.Abs(fin) >= d);
            result[0] = x;
            resIter[0] = t;
            return 1;

        }

    }
}
