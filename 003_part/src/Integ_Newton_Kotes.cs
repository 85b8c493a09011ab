/*
 * Integrates over [left, right] in two passes. The exp(2x) part is weighted by po1, built from
 * sines and cosines of w·x+1.7, and the −sin(x) part by po2, built from w·x−3.2. Each pass walks
 * from left to right with the same adaptive step control as Integral_Simpson and adds accepted
 * pieces into one shared sum, so the result is the total of both passes. Work_Newto_Kotes prints
 * results for fixed inputs.
 */
using System;

class Integ_Newton_Kotes: Integral_Simpson
{
	private double po1(double a, double b, double w, double d1, double d2)
	{
		double o1 = (a * w) + 1.7;
		double o2 = (b * w) + 1.7;
		b -= a;
		// The width is floored at 0.001 because, once the last step has clipped h to zero at the
		// right end, a width of 0 would divide by zero below.
		if (b < 0.001) b = 0.001;
		// Callers pass (d1, d2) = (1, −1) for the left-node term and (−1, 1) for the right-node
		// term, so d2−d1 is ±2 and one sine drops out: d1 = 1 zeroes the sin(o2) factor.
		return (2 / (w * b * (d2 - d1))) * ((1 - d1) * Math.Sin(o2) + (1 + d1) * Math.Sin(o1)) + 
			          (4 / (w * w * b * b * (d2 - d1))) * (Math.Cos(o2) - Math.Cos(o1));
	}

	private double po2(double a, double b, double w, double d1, double d2)
	{
		// Same shape as po1 with phase −3.2, pairing with the sin(x) factor of the second pass.
		double o1 = (a * w) - 3.2;
		double o2 = (b * w) - 3.2;
		b -= a;
		if (b < 0.001) b = 0.001;
		return (2 / (w * b * (d2 - d1))) * ((1 - d1) * Math.Sin(o2) + (1 + d1) * Math.Sin(o1)) + 
			         (4 / (w * w * b * b * (d2 - d1))) * (Math.Cos(o2) - Math.Cos(o1));
	}

	protected double NewtonKotes(double left, double right, double eps, double h, double minH, double w)
	{
		double a = left, b, c, d, sum = 0, H = h;
		// Tolerance is made per unit length, so that eps·h per accepted step adds up to about eps
		// over the whole interval; for [0, 1] it is unchanged.
		eps /= (right - left);
		// b is the one-panel estimate over [a, a+h]; c and d below cover its two halves, and their
		// gap from b is the error measure.
		b = h * (Math.Exp(2 * a) * po1(a, a + h, w, 1, -1) + 
			               Math.Exp(2 * (a + h)) * po1(a, a + h, w, -1, 1)) / 2;
		while (a < right)
		{
			c = h * (Math.Exp(2 * a) * po1(a, a + h / 2, w, 1, -1) + 
				                  Math.Exp(2 * (a + h / 2)) * po1(a, a + h / 2, w, -1, 1)) / 4;
			d = h * (Math.Exp(2 * (a + h / 2)) * po1(a + h / 2, a + h, w, 1, -1) + 
				                  Math.Exp(2 * (a + h)) * po1(a + h / 2, a + h, w, -1, 1)) / 4;
			// If the gap is too large and h is still at least minH, halve h and reuse c, which
			// already covers the new [a, a+h], as the next b. Below minH a step is accepted
			// whatever its error.
			if ((Math.Abs(b - c - d) > eps * h) && (h >= minH))
			{ h /= 2; b = c; }
			else { sum += c + d; a += h; if (Math.Abs(b - c - d) < eps * h / 15) h *= 2;
				if (a + h > right) h = right - a;
				b = h * (Math.Exp(2 * a) * po1(a, a + h, w, 1, -1) + 
						Math.Exp(2 * (a + h)) * po1(a, a + h, w, -1, 1)) / 2;
			}
		}
		// The second pass restarts from left with the original step, keeps the already scaled eps,
		// and adds into the same sum.
		a = left; h = H;
		b = h * (-Math.Sin(a) * po2(a, a + h, w, 1, -1) - 
			              Math.Sin(a + h) * po2(a, a + h, w, -1, 1)) / 2;
		while (a < right)
		{
			c = h * (-Math.Sin(a) * po2(a, a + h / 2, w, 1, -1) - 
				                  Math.Sin(a + h / 2) * po2(a, a + h / 2, w, -1, 1)) / 4;
			d = h * (-Math.Sin(a + h / 2) * po2(a + h / 2, a + h, w, 1, -1) - 
				                  Math.Sin(a + h) * po2(a + h / 2, a + h, w, -1, 1)) / 4;
			if ((Math.Abs(b - c - d) > eps * h) && (h >= minH))
			{ h /= 2; b = c; }
			else { sum += c + d; a += h; if (Math.Abs(b - c - d) < eps * h / 15) h *= 2;
				if (a + h > right) h = right - a;
				b = h * (-Math.Sin(a) * po2(a, a + h, w, 1, -1) - 
						       Math.Sin(a + h) * po2(a, a + h, w, -1, 1)) / 2;
			}
		}
		return sum;
	}

	public void Work_Newto_Kotes()
	{
		double d = 0.005;
		double eps = 1e-6;
		int i = 0;
		while (i < 6)
		{
			// At i == 3 the counter skips one and w rises from 0.005 to 0.01, so five lines print:
			// three for w = 0.005 and two for w = 0.01.
			if (i == 3) { i++; d += 0.005; }
			Console.WriteLine("  {0}", NewtonKotes(0, 1, eps, 0.1, 0.01, d));
			i++;
		}
	}
}
