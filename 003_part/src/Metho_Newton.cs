/*
 * Finds a root of the cubic a·x³ + b·x² + c·x + d by Newton's method, starting from a value typed
 * at the console. Method_Iteration reuses its coefficients, input fields and Input.
 */
using System;

class Metho_Newton
{
	protected double a;
	protected double b;
	protected double c;
	protected double d;
	protected double x0;
	protected double xk;
	protected double Left;
	protected double Right;
	protected double epsilon;
	const double m = 2.41064f;
	const double M = 20.0828f;

	public Metho_Newton(double a, double b, double c, double d)
	{
		this.a = a;
		this.b = b;
		this.c = c;
		this.d = d;
	}

	protected double funtion(double x)
	{
		return a * x * x * x + b * x * x + c * x + d;
	}

	private double df(double x)
	{
		return 3 * a * x * x + 2 * b * x + c;
	}

	protected void Input()
	{

		Console.WriteLine("\nLeft limit of segment:");
		Console.Write("  Left= ");
		Left = Convert.ToDouble(Console.ReadLine());

		Console.WriteLine("Right limit of segment:");
		Console.Write("  Right= ");
		Right = Convert.ToDouble(Console.ReadLine());

		Console.Write("Initial approaching:");
		x0 = Convert.ToDouble(Console.ReadLine());

		Console.Write("Exactness of calculation:");
		epsilon = Convert.ToDouble(Console.ReadLine());
	}

	public void Work_Nevton()
	{

		Input();

		// The loop stops when a step is no larger than sqrt(|2·epsilon·m/M|); with epsilon = 1e-6
		// that is about 4.9e-4.
		xk = x0;
		do
		{
			x0 = xk;
			// Newton step using the exact derivative df; x0 keeps the previous iterate so the loop
			// can compare the two.
			xk = x0 - funtion(x0) / df(x0);
		}
		while (Math.Abs(xk - x0) > Math.Sqrt(Math.Abs(2 * epsilon * m / M)));

		Console.WriteLine("\n Value of root: {0}", xk);


	}
}
