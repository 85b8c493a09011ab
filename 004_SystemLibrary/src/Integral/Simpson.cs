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
                fi = a + h;
                do
                {
                    // Weights alternate 2 and 4 with the parity of j, which is never reset between
                    // passes.
                    if (j % 2 == 0)
                        I = I + 2.0 * F(fi);
                    else
                        I = I + 4.0 * F(fi);
                    fi = fi + h;
                    ++j;
                } 
                while (fi < b);

                I = I + F(a) + F(b);
                I = I*h/(3.0); 
                result[i] = I;
                resh[i] = h;
                I = 0;
                h = h + 0.001f;
            }
            return 1;
        }
    }
}
