/*
 * Root finders for x³ + 20x − 10: chord in metod_hord, bisection in Poll, and Newton with
 * forward-difference slopes in Dot and Kas. Work_Sich scans [0, 10] in Dl steps and runs Kas from
 * each bracket with a sign change.
 */
using System;

class onlinear_equalizatio
{
	private double Fr(double x)
	{
		return Math.Pow(x, 3) + 20 * x - 10;
	}

	public int metod_hord(ref double a, ref double b, double e, double xl, double xr, ref int kol_iter)
	{
		double xsr;
		double xold = xl;
		while (true)
		{
			kol_iter = kol_iter + 1;
			// Each end is weighted by the other end's |Fr|, so the new point lies nearer the end
			// where Fr is smaller.
			xsr = (Math.Abs(Fr(xr)) * xl + Math.Abs(Fr(xl)) * xr) / (Math.Abs(Fr(xr)) + Math.Abs(Fr(xl)));
			if (Math.Abs(xold - xsr) <= e)
			{
				// The last two estimates are handed back through a and b, with 1 returned;
				// kol_iter adds passes to the caller's value.
				a = xold;
				b = xsr;
				return 1;
			}

			if (Fr(xsr) * Fr(xr) > 0) xr = xsr;
			else xl = xsr;
			xold = xsr;
			Console.WriteLine("\n xsr= {0}", xsr);
		}
	}

	const double Dl = 0.05f;

	private int t;
	private double Fr1(double x, double d)
	{
		return (Fr(x + d) - Fr(x)) / d;
	}
	public void Poll(double x0, double x1, double d)
	{
		t = 0;
		double x_2;
		while (Math.Abs(x0 - x1) > d)
		{
			t++;
			x_2 = (x0 + x1) / 2;
			if (Fr(x0) * Fr(x_2) > 0) x0 = x_2; else x1 = x_2;
		}

		Console.WriteLine("\n{0:f4}   => iterate {1}\n", x1, t);
	}

	public void Dot(double x, double d)
	{
		t = 0;
		do
		{
			t++;
			x = x - Fr(x) / Fr1(x, d);
		}
		while (Math.Abs(Fr(x)) >= d);
		Console.WriteLine("\n{0:f4}   => iterate {1}\n", x, t);
	}

	const double Shag = 0.01f;
	const double Delta = 0.0001f;

	private double Fsh(double x)
	{
		return (Fr(x + Shag) - Fr(x)) / Shag;
	}

	/// <summary>
	/// Steps on from x0 until successive estimates are within Delta.
	/// </summary>
	public void Kas(double x0)
	{
		var x_1 = x0 - Fr(x0) / Fsh(x0);
		while (Math.Abs(x_1 - x0) > Delta)
		{
			x0 = x_1;
			x_1 = x0 - Fr(x0) / Fsh(x0);
		}

		Console.WriteLine("\nx= {0:f4}", x_1);
	}

	public void Work_Sich()
	{
		double Xl = 0;
		while (Xl <= 10)
		{
			// Fr(0.45) ≈ −0.91 and Fr(0.5) ≈ 0.125, so the bracket starting near 0.45 starts Kas
			// from about 0.5.
			if (Fr(Xl) * Fr(Xl + Dl) < 0)
			{
				Kas(Xl + Dl);
			}

			Xl += Dl;
		}

	}
}
