  
/// <summary>
/// Takes one in-place fourth-order Runge–Kutta step for the coupled system Y0' = 5·Y0 − Y0·Y1, Y1'
/// = 2·Y0 + Y0·Y1, fixed at two components. system fills the slope array, and Runge_Kutt overwrites
/// y with the advanced state. Main relies on this when it restores y from its saved table before
/// each retry.
/// </summary>
class Runge_kutta_system_avto : Runge_kutta_system
{

    public void system(double[] Y, ref double[] F)
    {
        F[0] = 5*Y[0]-Y[0]*Y[1];
        F[1] = 2*Y[0]+Y[0]*Y[1];
    }

    public void Runge_Kutt(float h, double[] y)
    {
        int i;
        double[] k1 = new double[2];
        double[] k2 = new double[2];
        double[] k3 = new double[2];
        double[] k4 = new double[2];
        double[] f = new double[2];
        double[] yt = new double[2];

        // yt holds each trial state, so y stays at the start of the step until the final loop
        // combines all four increments.
        system(y, ref f);
        for (i = 0; i < 2; i++)
        {
            // The float step widens to double in each product.
            k1[i] = h * f[i];
            yt[i] = y[i] + k1[i] / 2;
        }

        system(yt, ref f);
        for (i = 0; i < 2; i++)
        {
            k2[i] = h * f[i];
            yt[i] = y[i] + k2[i] / 2;
        }

        system(yt, ref f);
        for (i = 0; i < 2; i++)
        {
            k3[i] = h * f[i];
            yt[i] = y[i] + k3[i];
        }

        system(yt, ref f);
        for (i = 0; i < 2; i++)
        {
            k4[i] = h * f[i];
        }

        for(i=0;i<2;i++)
        {
            y[i] = y[i] + (k1[i]+2*k2[i]+2*k3[i]+k4[i]) / 6;
        }

    }


}
