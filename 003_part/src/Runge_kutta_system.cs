/// <summary>
/// Takes one fourth-order Runge–Kutta step for the pair y0' = 5x − x·y0 and y1' = 2x + x·y1, where
/// each component depends only on x and itself. RungeKuttSystem leaves the passed array unchanged
/// and returns the sum of the two advanced components.
/// </summary>
class Runge_kutta_system
{
    protected double fun1(double x, double y)
    {
        return 5 *x  - x*y;
    }
 
    protected double fun2(double x, double y)
    {
        return 2 * x + x * y;
    }

    public double RungeKuttSystem(double x, double[] y, double h, int n)
    {
        double[] f = new double[n];
        double s = 0;

        int i;
        double[] k1 = new double[n], k2 = new double[n], k3 = new double[n], k4 = new double[n], k6 = new double[n];

        // Only f[0] and f[1] are filled, so n must be at least 2 for these writes; any entries
        // beyond index 1 keep zero slopes.
        f[0] = fun1(x, y[0]);
        f[1] = fun2(x, y[1]);

        for (i = 0; i < n; i++)
        {
            k1[i] = h * f[i];
            k6[i] = y[i] + k1[i] / 2;
        }

            // The mid-step x is shared by the k2 and k3 evaluations; the second half step moves it
            // to the end for k4.
            x = x + 0.5 * h;

         f[0] = fun1(x, k6[0]);
         f[1] = fun2(x, k6[1]); 

        for (i = 0; i < n; i++)
        {
            k2[i] = h * f[i];
            k6[i] = y[i] + k2[i] / 2;

        }

            f[0] = fun1(x, k6[0]);
            f[1] = fun2(x, k6[1]);           

        for (i = 0; i < n; i++)
        {
            k3[i] = h * f[i];
            k6[i] = y[i] + k3[i];

        }

            x = x + 0.5 * h;
 
            f[0] = fun1(x, k6[0]);
            f[1] = fun2(x, k6[1]);

        for (i = 0; i < n; i++)
        {
            k4[i] = h * f[i];

        }


        for (i = 0; i < n; i++)
        {
            k6[i] = y[i] + (k1[i] + 2 * k2[i] + 2 * k3[i] + k4[i]) / 6;
            s += k6[i];
        }
        return s;
    }
}
