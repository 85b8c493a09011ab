/*
 * Looks for a root of tan(0.9464x) − 1.3825x by halving an interval typed at the console. It then
 * prints the root, or a warning when an exact zero hit is not a sign change.
 */
using System;
class Method_Bisectin
{
	private bool blnError = false;
	protected double Left;
	protected double Right;
	protected double epsilon;
	protected double c;

	private void Input()
	{
		Console.WriteLine("\nLeft limit of segment:");
		Console.Write("  Left= ");
		Left = Convert.ToDouble(Console.ReadLine());

		Console.WriteLine("Right limit of segment:");
		Console.Write("  Right= ");
		Right = Convert.ToDouble(Console.ReadLine());

		Console.Write("Exactness of calculation:");
		epsilon = Convert.ToDouble(Console.ReadLine());
	}

	public void WORK_Bisection()
	{
		Input();

		// Repeats while f(c) is above epsilon or the interval is still wider than epsilon.
		do
		{
			c = (Left + Right) / 2;
			// Keeps the half whose end differs in sign from Left, which presumes f(Left) and
			// f(Right) start with opposite signs.
			if (f(c) * f(Left) < 0) Right = c; else Left = c;
			if (f(c) == 0)
			{
				Console.WriteLine(" \nThe value of function in a point{0} is equal to the zero", c);
				// On an exact zero, the signs at c ± epsilon/2 are checked; if they do not differ,
				// blnError is set and the warning replaces the root.
				blnError = ((f(c - epsilon / 2) * f(c + epsilon / 2)) < 0) ? false : true;
				break;
			}
		} while ((f(c) > epsilon) || ((Right - Left) > epsilon));

		if (blnError == true)
		{
			Console.WriteLine("\n However, on the ends of cutting-off\u00A0 " +
					   "[{0}-{1},{2}+{3}] \n a function does not take on a value of " +
					   "different signs\n", c, epsilon, c, epsilon);
		}

		else
		{
			Console.WriteLine("\n Value of root: {0}", c);
		}
	}

	private double f(double x)
	{
		return Math.Tan(0.9464f * x) - 1.3825f * x;
	}

	
}
