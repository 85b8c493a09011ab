/*
 * Execute runs five composite Simpson passes over [0, 1] on the delegate, widening the target step
 * by 0.001 each pass. It stores each integral in result and the step actually used in resh, for
 * GetResult and GetResh.
 */
using System;

namespace NumericalMethodsLibrary.Integral
{
    /// <summary>
    /// Composite Simpson rule for sqrt(x)*sin(x) on [0,1], run for five step sizes near h = 0.015
    /// to 0.019.
    /// </summary>
    public class Simpson : IExecuteIntegral
    {
        private int a = 0; private int b = 1;
        private double h; int i; double j; double fi; double I;
        private double[] result = new double[100];
        private double[] resh = new double[100];

        public delegate double Function(double x);

        Function function = null;
        public Simpson(Function function)
        {
            this.function = function;
        }

        public double f(double x)
        {
            return function(x);
        }       
        public object Execute()
        {
            h = 0.015f;
            
            for (i = 0; i < 5; i++)
            {
                // The even number of steps nearest to h that fills [a, b] exactly.
                double step = (b - a) / (2 * Math.Round((b - a) / (2 * h)));
                // Starts at the first interior node; j is that node's index, so odd nodes get
                // weight 4 and even ones get weight 2.
                fi = a + step;
                j = 1;
                // With h = 0.015, 1/0.03 rounds to 33, so step = 1/66 and the loop visits nodes
                // 1..65; node 65 is odd, as an even count of pieces requires.
                do
                {
                    if (j % 2 == 0)
                    {
                        I = I + 2 * f(fi);
                    }
                    else
                    {
                        I = I + 4 * f(fi);
                    }
                    fi = fi + step;
                    j += 1;
                } while (fi < b - step / 2);

                I = I + f(a) + f(b);
                I = I * step / 3;
                result[i] = I;
                resh[i] = step;
                I = 0;
                h = h + 0.001f;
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
