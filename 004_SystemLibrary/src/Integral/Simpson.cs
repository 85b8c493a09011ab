namespace System.Library.Integral
{
    class Simpson:Trapezium
    {
        private double fi;
        private double I;

        public override object Execute()
        {
            // Step starts at 0.015 and grows by 0.001 per pass, giving five results.
            h = 0.015f;
            for (i = 0; i < 5; i++)
            {
                // The even number of steps nearest to h that fills [a, b] exactly.
                double step = (b - a) / (2 * Math.Round((b - a) / (2 * h)));
                fi = a + step;
                j = 1;
                do
                {
                    // Weights alternate 4 and 2 with the parity of j.
                    if (j % 2 == 0)
                        I = I + 2.0 * F(fi);
                    else
                        I = I + 4.0 * F(fi);
                    fi = fi + step;
                    ++j;
                } 
                while (fi < b - step / 2);

                I = I + F(a) + F(b);
                I = I*step/(3.0); 
                result[i] = I;
                resh[i] = step;
                I = 0;
                h = h + 0.001f;
            }
            return 1;
        }
    }
}
