/*
 * Finds roots of cos x - x^2 + 1 by the method of chords: Execute tries each unit interval from
 * [0,1] to [19,20] and records each root and its iteration count in result and resIter, with Getj
 * giving how many.
 */
using System;

namespace NumericalMethods.NonLinearEquations
{
    public class MetodHord
    {
        protected int t, j;
        protected double[] result = new double[100];
        protected double[] resIter = new double[100];
        //function declaration
        public double Fr(double x)
        {
            return Math.Cos(x) - x * x +1;
        }
        //method of searching for a chord
        private int MethodChords(double xa, double xb, ref double x, ref int iter)
        {
            x = 0;
            double k1;
            double eps = 0.0001;

            // Needs a strict sign change, so an endpoint where Fr is exactly zero also returns 0
            // and is skipped.
            if (Fr(xa) * Fr(xb) >= 0) return 0;
            iter = 0;
            do
            {
                // k1 keeps the previous x, and the loop ends once x moves by less than eps.
                k1 = x;
                x = xb - Fr(xb) * (xb - xa) / (Fr(xb) - Fr(xa));
                if (Fr(x) * Fr(xa) > 0) xa = x;
                else xb = x;
                iter++;
            } while (Math.Abs (x-k1) > eps);
            return 1;

        }
        //Run method of chords
        public Object Execute()
        {
            double xa = 0;
            int iter = 0;
            j = 0;

            // Only [1,2] passes, since Fr(1)=cos 1>0 and Fr(2)=cos 2-3<0, so j ends at 1.
            for (int i = 0; i < 20; i++)
                if (MethodChords(i, i + 1, ref xa, ref iter) == 1)
                {
                    result[j] = xa;
                    resIter[j] = iter;
                    j++;

                }
            return 1;
        }
        //Get result
        public int Getj()
        {
            return j;
        }
        public double[] GetResult()
        {
            return result;

        }
        
        public double[] GetResIter()
        {
            return resIter;
        }

    }
}
