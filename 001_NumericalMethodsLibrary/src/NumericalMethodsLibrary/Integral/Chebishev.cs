/*
 * Approximates the integral of the delegate over [0, 1]. It splits the interval into 4, 5, 10, 20
 * and 30 equal pieces and applies a five-node rule with equal weights on each piece. Execute fills
 * result[i] and resh[i] for i = 0..4, which GetResult and GetResh read back.
 */
using System;

namespace NumericalMethodsLibrary.Integral
{
    public class Chebishev : IExecuteIntegral {
         private int a = 0; private int b = 1;
        private double h; int i; double j; double rez;
        private double[] result = new double[100];
        /// <summary>
        /// Index 0 is a placeholder; MethodChebushev reads only t[1]..t[5], ascending nodes on [-1,
        /// 1].
        /// </summary>
        private double[] t ={0, -0.832498 , -0.374513f , 0 , 0.374513 , 0.832498};
        private int[] she = { 4, 5, 10, 20, 30 };
        private double[] resh = new double[100];

        public delegate double Function(double x);

        Function function = null;
        public Chebishev(Function function)
        {
            this.function = function;
        }

        public double f(double x)
        {
            return function(x);
        }

        private double MethodChebushev(double A, double B)
        {
            int i; double ti; double x = 0;
            for (i = 1; i <= 5; i++)
            {
                // Maps node t[i] from [-1, 1] onto [A, B]; summing f at these points and scaling
                // by (B - A)/5 gives every node the same weight.
                ti = (A + B) / 2 + (B - A) * t[i] / 2;
                x = x + f(ti);
            }
            x = x * (B - A) / 5;
            return x;
        }

        public object Execute()
        {             
            for (i = 0; i <= 4; i++)
            {
                h = (double)(b - a) / she[i];
                rez = 0;
                // The bound b - h/2 ends the loop after the last full piece even if repeated
                // addition drifts j slightly below b; for 4 pieces, j runs 0, 0.25, 0.5, 0.75.
                for (j = a; j < b - h / 2;  j += h)
                {
                    rez += MethodChebushev(j, j + h);
                }
                result[i] = rez;
                resh[i] = h;
            }
            return 1;
        }

        public double[] GetResult()
        {
            return result;
        }
        public double[] GetResh()
        {
            return resh;
        }
    }
}
