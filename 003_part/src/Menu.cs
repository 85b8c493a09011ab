/*
 * Console front end for a numerical-methods program. Each Main_menu method clears the screen,
 * prints one menu and returns the number typed, which callers must range-check because nothing is
 * validated here. The equations shown are display text only. Menu1 reads an interval, a starting
 * value and two step counts into fields that the Get_ accessors return afterwards, so Menu1 must
 * run before the getters give entered values.
 */
using System;

class Menu
{
	/// <summary>
	/// Interval bounds entered in Menu1, a the start and b the end, with no check that a &lt; b.
	/// </summary>
	private double a;
	private double b;
	/// <summary>
	/// Step counts are parsed with ToInt32 but kept as double, so input such as 2.5 throws rather
	/// than being stored.
	/// </summary>
	private double iter1;
	private double iter2;
	/// <summary>
	/// Initial value y(0) from Menu1.
	/// </summary>
	private double f0;

	public int Main_menu()
	{
		// Console.Clear throws IOException when output is redirected, so these menus need a real
		// console window.
		Console.Clear();
		Console.WriteLine();
		Console.WriteLine("                     <-- MAIN MENU -->");
		Console.WriteLine("      -------------------------------------------------");
		Console.WriteLine("-> (1) <Decision of differential equalizations>");
		Console.WriteLine("-> (2) <Decision of system differential equalizations>");
		Console.WriteLine("-> (3) <Decision of system linear equalizations>");
		Console.WriteLine("-> (4) <Decision of integral>");
		Console.WriteLine("-> (5) <Decision of nonlinear equalizations>");
		Console.WriteLine("-> (6) <Approximatee decision of equalization of f(x)=0>");
		Console.WriteLine("-> (7) <Exit>");
		Console.WriteLine("      --------------------------------------------------");
		Console.WriteLine("\n    <-Please choose a necessary menu item->");
		Console.Write("    \" You selection \" = ");
		// Convert.ToInt32 throws FormatException for non-numeric text and returns 0 when ReadLine
		// gives null at end of input. Any other number, even outside 1–7, is returned unchanged.
		return Convert.ToInt32(Console.ReadLine());
	}

	public int Main_menu1()
	{
		Console.Clear();
		Console.WriteLine("  **************************************************");
		Console.WriteLine("  * Program decision of differential equalizations *");
		Console.WriteLine("  **************************************************");
		// Shown to the user only; this class does not evaluate the equation.
		Console.WriteLine("\n y'= x ^ 2 - x * y \n");
		Console.WriteLine("                 MENU");
		Console.WriteLine("-------------------------");
		Console.WriteLine("      <1> Method of Euler is simple");
		Console.WriteLine("      <2> Method of Euler is modified");
		Console.WriteLine("      <3> Method of Euler is corrected");
		Console.WriteLine("      <4> Method Runge-kutta");
		Console.WriteLine("      <5> Exit");
		Console.WriteLine("-------------------------");
		Console.WriteLine("\n<-Please choose a necessary menu item->");
		Console.Write("Selection= ");
		// Returns the raw choice; 5 is labelled Exit, but acting on it is left to the caller.
		return Convert.ToInt32(Console.ReadLine());
	}

	public int Main_menu2()
	{
		Console.Clear();
		Console.WriteLine("  *********************************************************");
		Console.WriteLine("  * Program decision of system differential equalizations *");
		Console.WriteLine("  *********************************************************");
		// Both right-hand sides are displayed, not used here.
		Console.WriteLine("\n y'= 5*x - x * y ");
		Console.WriteLine(" y'= 2*x + x * y\n");
		Console.WriteLine("                 MENU");
		Console.WriteLine("-------------------------");
		Console.WriteLine("      <1> Method Runge-kutta");
		Console.WriteLine("      <2> Method Runge-kutta automat");
		Console.WriteLine("      <3> Exit");
		Console.WriteLine("-------------------------");
		Console.WriteLine("\n<-Please choose a necessary menu item->");
		Console.Write("Selection= ");
		return Convert.ToInt32(Console.ReadLine());
	}

	public int Main_menu3()
	{
		Console.Clear();
		Console.WriteLine("  ***************************************************");
		Console.WriteLine("  * Program decision of system linear equalizations *");
		Console.WriteLine("  ***************************************************");
		// The generic n-by-n form is shown only; no size or coefficients are read by this method.
		Console.WriteLine("\n a1*x1 + a2*x2 + a3*x3 + ... +an*xn = b1 ");
		Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = b2");
		Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = b3");
		Console.WriteLine(" ......................................");
		Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = bn\n");
		Console.WriteLine("                 MENU");
		Console.WriteLine("-------------------------");
		Console.WriteLine("      <1> Method Gaus");
		Console.WriteLine("      <2> Method Zeidel");
		Console.WriteLine("      <3> Exit");
		Console.WriteLine("-------------------------");
		Console.WriteLine("\n<-Please choose a necessary menu item->");
		Console.Write("Selection= ");
		return Convert.ToInt32(Console.ReadLine());
	}

	public int Main_menu4()
	{
		Console.Clear();
		Console.WriteLine("     ************************");
		Console.WriteLine("     * Decision of integral *");
		Console.WriteLine("     ************************");
		Console.WriteLine("                 MENU");
		Console.WriteLine("-------------------------");
		Console.WriteLine("      <1> Method Simpson");
		Console.WriteLine("      <2> Method Newton-Kotes");
		Console.WriteLine("      <3> Two methods together");
		Console.WriteLine("      <4> Exit");
		Console.WriteLine("-------------------------");
		Console.WriteLine("\n<-Please choose a necessary menu item->");
		Console.Write("Selection= ");
		// Choice 3 is labelled as running both integration methods; it is returned like the
		// others.
		return Convert.ToInt32(Console.ReadLine());
	}

	public int Main_menu5()
	{
		Console.Clear();
		Console.WriteLine("     ***************************************");
		Console.WriteLine("     * Decision of nonlinear equalizations *");
		Console.WriteLine("     ***************************************");
		Console.WriteLine("                 MENU");
		Console.WriteLine("-------------------------");
		Console.WriteLine("      <1> Method of hord");
		Console.WriteLine("      <2> Method of secant.");
		Console.WriteLine("      <3> Method of Newton");
		Console.WriteLine("      <4> Method of half-note division");
		Console.WriteLine("      <5> Exit");
		Console.WriteLine("-------------------------");
		Console.WriteLine("\n<-Please choose a necessary menu item->");
		Console.Write("Selection= ");
		// Returned unchecked; the caller maps 1–4 to methods and 5 to exit.
		return Convert.ToInt32(Console.ReadLine());
	}

	public int Main_menu6()
	{
		Console.Clear();
		Console.WriteLine("     ***************************************************");
		Console.WriteLine("     * Approximatee decision of equalization of f(x)=0 *");
		Console.WriteLine("     ***************************************************");
		Console.WriteLine("                 MENU");
		Console.WriteLine("-------------------------");
		Console.WriteLine("      <1> Method of Newton");
		Console.WriteLine("      <2> Method of simple iteration");
		Console.WriteLine("      <3> Method of bisekcii");
		Console.WriteLine("      <4> Exit");
		Console.WriteLine("-------------------------");
		Console.WriteLine("\n<-Please choose a necessary menu item->");
		Console.Write("Selection= ");
		return Convert.ToInt32(Console.ReadLine());
	}

	/// <summary>
	/// The bounds and the initial value are read as doubles, the step counts as integers.
	/// </summary>
	public void Menu1()       
	{
		Console.WriteLine("Enter an interval");
		Console.Write("begin = ");
		// Prompts are read in this order. A parse failure throws and leaves the later fields
		// holding their previous values.
		a = Convert.ToDouble(Console.ReadLine());
		Console.Write("end = ");
		b = Convert.ToDouble(Console.ReadLine());
		Console.WriteLine("Enter the initial value of function");
		Console.Write(" y(0)= ");
		f0 = Convert.ToDouble(Console.ReadLine());
		Console.WriteLine("Enter iteration of laying out");
		Console.Write("iteration 1 = ");
		// The int result is widened to double on assignment.
		iter1 = Convert.ToInt32(Console.ReadLine());
		Console.Write("iteration 2 = ");
		iter2 = Convert.ToInt32(Console.ReadLine());
	}

	public int Menu2()
	{
		Console.WriteLine(" -- To decide the provided system. - (1)");
		Console.WriteLine(" -- To enter the own system.       - (2)");
		Console.Write("  Your choice = > ");
		// Returns 1 or 2 as typed, for the caller to choose the built-in or a user system; other
		// numbers pass through.
		return Convert.ToInt32(Console.ReadLine());
	}

	/// <summary>
	/// Accessors return whatever the last Menu1 call stored, and 0 before any call.
	/// </summary>
	public double Get_a() { return a; }
	public double Get_b() { return b; }
	public double Get_f0() { return f0; }
	public double Get_iter1() { return iter1; }
	public double Get_iter2() { return iter2; }
}
