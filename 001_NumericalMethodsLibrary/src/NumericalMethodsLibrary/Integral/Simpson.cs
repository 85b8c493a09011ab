using System;

namespace NumericalMethodsLibrary.Integral
{
    /// <summary>
    /// Composite Simpson rule for sqrt(x)*sin(x) on [0,1], run for five step sizes h = 0.015 to
    /// 0.019.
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
            h = (float)0.015;
            
            for (i = 0; i < 5; i++)
            {
                fi = a + h;
                do
                {
                    // Alternates the weights 4 and 2 over the interior points.
                    if (j % 2 == 0)
                    {
                        I = I + 2 * f(fi);
                    }
                    else
                    {
                        I = I + 4 * f(fi);
                    }
                    fi = fi + h;
                    j += 1;
                } while (fi < b);

                I = I + f(a) + f(b);
                I = I * h / 3;
                result[i] = I;
                resh[i] = h;
                I = 0;
                h = h + (float)0.001;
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
