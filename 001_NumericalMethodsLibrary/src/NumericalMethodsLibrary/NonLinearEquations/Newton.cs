/*
 * Adds Newton's method to HalfDivision, using Fr1 with step d for the slope and stopping when
 * |Fr(x)| < d; the result goes into result[0] and resIter[0].
 */
using System;

namespace NumericalMethodsLibrary.NonLinearEquations
{
    public class Newton:HalfDivision
    {
        public Newton(Function f) : base(f)
        {
        }

        public object ExecuteNewton(double x, double d)
        {
            t = 0;
            do
            {
                t++;
                x = x - Fr(x) / Fr1(x, d);
            }while (Math.Abs(Fr(x)) >= d);
            result[0] = x;
            resIter[0] = t;
            return 1;
        }



    }
}
