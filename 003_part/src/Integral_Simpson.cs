/*
 * Integrates f(x) = exp(2x)·cos(wx+1.7) − sin(x)·cos(wx−3.2) with adaptive Simpson steps and
 * prints results for fixed inputs. Integ_Newton_Kotes and Simon_plas_Newto reach Simpson through
 * inheritance.
 */
using System;

class Integral_Simpson
{
	private double f1(double x, double w)
	{
		return Math.Exp(2 * x) * Math.Cos((w * x) + 1.7);
	}

	private double f2(double x, double w)
	{
		return Math.Sin(x) * Math.Cos((w * x) - 3.2);
	}

	private double f(double x, double w)
	{
		return f1(x, w) - f2(x, w);
	}

	public double Simpson(double left, double right, double eps, double h,
						  double minH, double w)
	{
		double a = left, b, c, d, sum = 0;
		eps /= (right - left);
		b = h * (f(a, w) + 4 * f(a + h / 2, w) + f(a + h, w)) / 6;
		while (a < right)
		{
			// c and d are Simpson rules on the two halves; after halving, the new [a, a+h] is c's
			// interval, which is why c becomes the next b.
			c = h * (f(a, w) + 4 * f(a + h / 4, w) + f(a + h / 2, w)) / 12;
			d = h * (f(a + h / 2, w) + 4 * f(a + 3 * h / 4, w) + f(a + h, w)) / 12;
			if ((Math.Abs(b - c - d) > eps * h) && (h >= minH))
			{ h /= 2; b = c; }
			else { sum += c + d; a += h; if (Math.Abs(b - c - d) < eps * h / 15) h *= 2;
				if (a + h > right) h = right - a;
				b = h * (f(a, w) + 4 * f(a + h / 2, w) + f(a + h, w)) / 6;
			}
		}
		return sum;
	}

	public void Work_Simson()
	{
		double d = 0.005;
		double eps = 1e-6;
		int i = 0;
		while (i < 6)
		{
			if (i == 3) { i++; d += 0.005; }
			Console.WriteLine("  {0}", Simpson(0, 1, eps, 0.1, 0.001, d));
			i++;
		}
	}
}
