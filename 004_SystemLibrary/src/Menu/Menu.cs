/*
 * Prints the program's text menus and returns the number typed, and holds the interval, initial
 * value and step count for the differential-equation solvers. Each menu method clears the screen,
 * prints its options and parses one line with Convert.ToInt32; range checks are left to the
 * caller's switch. Menu1DirrefentialEquations fills the four private fields and the getters return
 * them. Until that method runs the fields hold 0, and each later call overwrites them.
 * Menu2SystemLinearEqualizations is a short sub-prompt that does not clear the screen.
 */
using System;

namespace System.Library.Menu
{
	class Menu
	{
	        /// <summary>
	        /// Set only by Menu1DirrefentialEquations: a and b are the interval ends, f0 is the
	        /// starting y, and iter is the step count.
	        /// </summary>
	        private double a;
		private double b;
		/// <summary>
		/// Kept as a double even though it is read as an int, so callers can compute (b - a) / iter
		/// in floating point; an entry of 10 is stored as 10.0.
		/// </summary>
		private double iter;
		private double f0;

	    /// <summary>
	    /// Valid choices are 1 to 6; any other number is returned unchanged for the caller to
	    /// reject.
	    /// </summary>
	    public int MainMenu()   // Main menu
	    {
		   // Clearing here erases results printed by the previous run, which is why the caller
		   // pauses at its closing prompt before coming back.
		   Console.Clear();
		   Console.WriteLine();
	           Console.WriteLine("                     <-- MAIN MENU -->");
	           Console.WriteLine("      -------------------------------------------------");
	           Console.WriteLine("-> (1) <Decision of differential equalizations>");
	           Console.WriteLine("-> (2) <Decision of system linear equalizations>");
	           Console.WriteLine("-> (3) <Decision of integral>");
	           Console.WriteLine("-> (4) <Decision of nonlinear equalizations>");
			   Console.WriteLine("-> (5) <Approximate decision of equalization of f(x)=0>");
	           Console.WriteLine("-> (6) <Exit>");
	           Console.WriteLine("      --------------------------------------------------");
	           Console.WriteLine();
	           Console.WriteLine("   <-Please choose a necessary menu item->");
	           Console.Write("    \" You selection \" = ");
	           return Convert.ToInt32(Console.ReadLine());
	    }
	    /// <summary>
	    /// Options 1 to 5, where 5 means exit.
	    /// </summary>
	    public int MenuDirrefentialEquations()        //Menu j'=x^3-x*y+8
	    {
		   Console.Clear();
		   Console.WriteLine("  **************************************************");
		   Console.WriteLine("  * Program decision of differential equalizations *");
		   Console.WriteLine("  **************************************************");
		   Console.WriteLine();
		   // The equation shown matches the one the Euler classes evaluate: x cubed minus x times
		   // y, plus 8.
		   Console.WriteLine(" y'= x ^ 3 - x * y + 8");
	           Console.WriteLine();
	           Console.WriteLine("                 MENU");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine("      <1> Method of Euler is simple");
	           Console.WriteLine("      <2> Method of Euler is modified");
	           Console.WriteLine("      <3> Method of Euler is corrected");
	           Console.WriteLine("      <4> Method Runge-kutta");
	           Console.WriteLine("      <5> Exit");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine();
	           Console.WriteLine("<-Please choose a necessary menu item->");
	           Console.Write("Selection= ");
	           return Convert.ToInt32(Console.ReadLine());
	    }
	    /// <summary>
	    /// Options 1 to 3, where 3 leads out.
	    /// </summary>
	    public int MenuSystemLinearEqualizations()    // Menu system linear equalizations 
	    {
		   Console.Clear();
		   Console.WriteLine("  ***************************************************");
		   Console.WriteLine("  * Program decision of system linear equalizations *");
		   Console.WriteLine("  ***************************************************");
	           Console.WriteLine();
	           Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = b1 ");
	           Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = b2");
	           Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = b3");
	           Console.WriteLine(" ......................................");
	           Console.WriteLine(" a1*x1 + a2*x2 + a3*x3 + ... +an*xn = bn");
	           Console.WriteLine();
	           Console.WriteLine("                 MENU");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine("      <1> Method Gaus");
	           Console.WriteLine("      <2> Method Zeidel");
	           Console.WriteLine("      <3> Exit");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine();
	           Console.WriteLine("<-Please choose a necessary menu item->");
	           Console.Write("Selection= ");
	           return Convert.ToInt32(Console.ReadLine());
	    }
	    /// <summary>
	    /// Options 1 to 4, where 4 leads out.
	    /// </summary>
	    public int MenuIntegral()                      // Menu integrals
	    {
		   Console.Clear();
		   Console.WriteLine("     ************************");
		   Console.WriteLine("     * Decision of integral *");
		   Console.WriteLine("     ************************");
	           Console.WriteLine("                 MENU");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine("      <1> Method Trapezium");
	           Console.WriteLine("      <2> Method Chebishev");
	           Console.WriteLine("      <3> Method Simpson");
	           Console.WriteLine("      <4> Exit");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine();
	           Console.WriteLine("<-Please choose a necessary menu item->");
	           Console.Write("Selection= ");
	           return Convert.ToInt32(Console.ReadLine());
	    }
	    /// <summary>
	    /// Options 1 to 5, where 5 leads out.
	    /// </summary>
	    public int MenuNonlinearEqualizations()        //Menu nonlinear equalizations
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
	           Console.WriteLine();
	           Console.WriteLine("<-Please choose a necessary menu item->");
	           Console.Write("Selection= ");
	           return Convert.ToInt32(Console.ReadLine());
	    }
	    /// <summary>
	    /// Options 1 to 5, where 5 leads out.
	    /// </summary>
	    public int MenuApproximate()        // Menu of approximate decision of equalization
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
	           Console.WriteLine("      <4> Method of hord");
	           Console.WriteLine("      <5> Exit");
	           Console.WriteLine("-------------------------");
	           Console.WriteLine();
	           Console.WriteLine("<-Please choose a necessary menu item->");
	           Console.Write("Selection= ");
	           return Convert.ToInt32(Console.ReadLine());
	    }
	    /// <summary>
	    /// The bounds and the initial value are read as doubles; the step count is a whole number.
	    /// </summary>
	    public void Menu1DirrefentialEquations()   // The help menu for dirrefential equations
            {
                   // Prompts run in the order begin, end, y(0), steps, and each answer is stored
                   // in its field right away.
                   Console.WriteLine("Enter an interval");
                   Console.Write(   "begin = ");
                   a = Convert.ToDouble(Console.ReadLine());
                   Console.Write(   "end = ");
                   b = Convert.ToDouble(Console.ReadLine());
                   Console.WriteLine("Enter the initial value of function");
                   Console.Write(   " y(0)= ");
                   // Used as the value of y at x = begin, whatever begin is, because the solvers
                   // start from y0 there.
                   f0 = Convert.ToDouble(Console.ReadLine());
                   // The prompt asks for more than 5 and fewer than 30 steps, but nothing enforces
                   // it.
                   Console.WriteLine("Enter iteration of laying out. {\">5\" and \"<30\"}");
                   Console.Write(   "iteration  = ");
                   iter = Convert.ToInt32(Console.ReadLine());
            }
	    /// <summary>
	    /// Does not clear the screen, so it appears under the method title the caller just printed.
	    /// 1 means the built-in system and 2 means the user types one in.
	    /// </summary>
	    public int Menu2SystemLinearEqualizations()       // The help menu for system linear equalizations
            {
               Console.WriteLine(" -- To decide the provided system. - (1)");
	       Console.WriteLine(" -- To enter the own system.       - (2)");
	       Console.Write("  Your choice = > ");
	       return Convert.ToInt32(Console.ReadLine());
            }
	    /// <summary>
	    /// Each getter returns the last value Menu1DirrefentialEquations stored, or 0 before that
	    /// call.
	    /// </summary>
	    public double GetA()      //Getter
	    {
		    return a;
	    }
	    public double GetB()      //Getter
	    {
		    return b;
	    }
	    public double GetF0()     //Getter
	    {
		    return f0;
	    }
	    public double GetIter()   //Getter
	    {
		    return iter;
	    }
	}
}
