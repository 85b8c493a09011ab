/*
 * For two values of w, prints the exact integral of the Simpson integrand over [0, 1] beside the
 * Simpson and Newton-Kotes results inherited through Integ_Newton_Kotes.
 */
using System;

class Simon_plas_Newto : Integ_Newton_Kotes
{
	private double integral1(double x, double w)
	{
		return Math.Exp(2 * x) * (2 * Math.Cos(w * x + 1.7) + w * Math.Sin(w * x + 1.7)) / (4 + w * w);
	}

	private double integral2(double x, double w)
	{
		// Antiderivative of sin(x)·cos(wx−3.2). Its w²−1 denominator is zero at w = ±1, which is
		// far from the 0.005 and 0.01 used here.
		return (Math.Cos(x) * Math.Cos(w * x - 3.2) + w * Math.Sin(x) * Math.Sin(w * x - 3.2)) / (w * w - 1);
	}

	private double Integral(double x, double w)
	{
		return integral1(x, w) - integral2(x, w);
	}

	public void Work_Together()
	{
		double d = 0.005;
		double eps = 1e-6;

		int i = 0;
		Console.WriteLine(" Exactly meaning    ||   Simpson    ||   Newton-Kotes\n");
		while (i < 6)
		{
			if (i == 3) { i++; d += 0.005; }
			Console.Write("   {0:0.########}", Integral(1, d) - Integral(0, d));
			Console.Write("   \t{0:0.########}", Simpson(0, 1, eps, 0.1, 0.001, d));
			Console.WriteLine("     \t{0:0.########}", NewtonKotes(0, 1, eps, 0.1, 0.01, d));
			i++;
		}
	}
}
