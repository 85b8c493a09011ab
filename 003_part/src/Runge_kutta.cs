/*
 * Applies the classical fourth-order Runge–Kutta method to the same equation and table layout as
 * the Euler steppers, overriding both Work methods of Euler_corrected. Each step computes four
 * slope increments and advances y by their weighted average (k1 + 2k2 + 2k3 + k4)/6.
 */
using System;

class Runge_kutta : Euler_corrected
{

    /// <summary>
    /// Increments of the current step; the fourth one is computed inline in the final update rather
    /// than stored.
    /// </summary>
    protected double k1, k2, k3;

    public Runge_kutta(double begin, double end, double y0, double iter1, double iter2)
        : base(begin, end, y0, iter1, iter2)
    {
        this.begin = begin;
        this.end = end;
        this.y0 = y0;
        this.iter1 = iter1;
        this.iter2 = iter2;


    }

    public override void Work1()
    {
        double h = (end - begin) / iter1;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        for (int i = 0; i < iter1; i++)
        {

            k1 = h * function(x, y);
            x += h / 2;

            y = y1 + k1 / 2;
            k2 = function(x, y) * h;
            y = y1 + k2 / 2;

            k3 = function(x, y) * h;
            // x advances by h/2 twice per step, so after this line it is the end of the step,
            // which is why the print uses x rather than x + h.
            x += h / 2;
            y = y1 + k3;

            // Example from x 0, y 1 and h 0.1: k1 = 0, k2 ≈ −0.00475, k3 ≈ −0.004738 and the
            // fourth increment ≈ −0.008953, so y ≈ 0.995345 at x 0.1.
            y = y1 + (k1 + 2 * k2 + 2 * k3 + function(x, y) * h) / 6;

            y1 = y;





            Console.WriteLine("{0:0.##} \t {1:0.####}", x, y1);
        }


    }

    public override void Work2()
    {
        double h = (end - begin) / iter2;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("\n   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        for (int i = 0; i < iter2; i++)
        {
            k1 = h * function(x, y);
            x += h / 2;

            y = y1 + k1 / 2;
            k2 = function(x, y) * h;
            y = y1 + k2 / 2;

            k3 = function(x, y) * h;
            x += h / 2;
            y = y1 + k3;

            y = y1 + (k1 + 2 * k2 + 2 * k3 + function(x, y) * h) / 6;

            y1 = y;

            Console.WriteLine("{0:0.##}\t {1:0.####}", x, y1);

        }
    }


}
