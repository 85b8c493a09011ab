/*
 * Solves the cubic of Metho_Newton by the fixed-point iteration x ← x + 0.1·f(x), using the
 * inherited Input and fields.
 */
using System;
class Method_Iteration : Metho_Newton
{
	private double cc;

	public Method_Iteration(double a, double b, double c, double d) : base(a, b, c, d) 
                                                                       { this.a = a; 
                                                                        this.b = b;
                                                                        this.c = c; 
                                                                        this.d = d; }

	public void Work_Iteration()
	{
		Input();
		cc = 0.10f;

		do
		{
			xk = g(x0);
			// Stops once a step is under epsilon, or when x0 comes within epsilon of Left or Right
			// or leaves the interval.
			if (Math.Abs(xk - x0) < epsilon) { break; }
			x0 = xk;

		} while (x0 - Left > epsilon && Right - x0 > epsilon);

		Console.WriteLine("\n Value o root: {0}", xk);
	}

	private double g(double x)
	{
		return cc * funtion(x) + x;
	}
}
