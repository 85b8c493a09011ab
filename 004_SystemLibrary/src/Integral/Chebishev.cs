/*
 * Integrates F with five-node Chebyshev quadrature on subintervals of [a, b], reusing Trapezium's
 * step counts and storage so the inherited GetResult and GetResh return these sums.
 */
namespace System.Library.Integral
{
    class Chebishev :Trapezium
    {

        private double[] t = {0, -0.832498, -0.374513f, 0, 0.374513, 0.832498};

        private double MethodChebushev(double A, double B)
        {
            int i;
            double x;
            double rez = 0;

            for (i = 1; i <= 5; i++)
            {
                // Maps each node t[i] from [-1, 1] onto [A, B]; all five nodes share the weight (B
                // - A)/5 applied below.
                x = (A + B) / 2 + (B - A) * t[i] / 2;
                rez = rez + F(x);
            }

            rez = rez * (B - A) / 5;

            return rez;
        }

        public override object Execute()
        {
            for (i = 0; i <= 4; i++)
            {
                h = (double)(b-a)/ she[i];
                rez = 0;
                for (j = a; j < b - h / 2; j += h)
                {
                    rez = rez + MethodChebushev(j, j + h);
                }
                result[i] = rez;
                resh[i] = h;
            }

            return 1;
        }
    }
}
