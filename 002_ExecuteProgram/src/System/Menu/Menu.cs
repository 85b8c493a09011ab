/*
 * Console menus for a numerical-methods program. Each menu method clears the screen, prints a
 * heading and numbered choices, then reads one line and returns it converted to an int, which the
 * caller uses to pick a branch. Menu1DirrefentialEquations stores an interval, an initial value
 * and an iteration count in private fields. GetA, GetB, GetF0 and GetIter only read those fields,
 * so they return 0 until that method has run on the same instance.
 */
namespace System.Menu
{
   /// <summary>
   /// Holds the input for the differential-equation case between Menu1DirrefentialEquations and the
   /// getters, so both must be called on one instance.
   /// </summary>
   class Menu
   {
      /// <summary>
      /// Start of the interval entered as "begin"; 0.0 until Menu1DirrefentialEquations runs.
      /// </summary>
      private double a;
      /// <summary>
      /// End of the interval entered as "end".
      /// </summary>
      private double b;
      /// <summary>
      /// Stored as double, but filled from Convert.ToInt32, so only whole numbers are accepted:
      /// "12" becomes 12.0, while "7.5" throws FormatException.
      /// </summary>
      private double iter;
      /// <summary>
      /// Initial value y(0) entered by the user.
      /// </summary>
      private double f0;
      /// <summary>
      /// Returns the typed number as is, so a value outside 1 to 6 still reaches the caller, which
      /// has to handle it.
      /// </summary>
      public int MainMenu()
      {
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
       // Convert.ToInt32 returns 0 for null (end of input), throws FormatException for empty or
       // non-numeric text, and throws OverflowException beyond the int range. The same applies to
       // every menu below.
       return Convert.ToInt32(Console.ReadLine());
      }

      /// <summary>
      /// Lists four solvers for y' = x^3 - x*y + 8; choice 5 is labelled Exit.
      /// </summary>
      public int MenuDirrefentialEquations()
      {
         Console.Clear();
         Console.WriteLine("  **************************************************");
         Console.WriteLine("  * Program decision of differential equalizations *");
         Console.WriteLine("  **************************************************");
         Console.WriteLine();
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
       /// Shows the general n-by-n system form; choice 3 is labelled Exit.
       /// </summary>
       public int MenuSystemLinearEqualizations()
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
       /// Offers three quadrature methods; choice 4 is labelled Exit.
       /// </summary>
       public int MenuIntegral()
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
      /// Offers four root-finding methods; choice 5 is labelled Exit.
      /// </summary>
      public int MenuNonlinearEqualizations()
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
       /// Same layout as the nonlinear menu, with a different set of four methods; choice 5 is
       /// labelled Exit.
       /// </summary>
       public int MenuApproximate()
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
       /// Fills a, b, f0 and iter in that order and returns nothing, so callers read the values
       /// through the getters afterwards. A bad entry throws partway, leaving the earlier fields
       /// already overwritten.
       /// </summary>
       public void Menu1DirrefentialEquations()
      {
           Console.WriteLine("Enter an interval");
           Console.Write("begin = ");
           a = Convert.ToDouble(Console.ReadLine());
           Console.Write("end = ");
           b=Convert.ToDouble(Console.ReadLine());
           Console.WriteLine("Enter the initial value of function");
           Console.Write(" y(0)= ");
           f0 = Convert.ToDouble(Console.ReadLine());
           // The range 5 to 30 appears only in the prompt; the value read below is stored without
           // any check.
           Console.WriteLine("Enter iteration of laying out. {\">5\" and \"<30\"}");
           Console.Write("iteration  = ");
           iter = Convert.ToInt32(Console.ReadLine());
      }
      /// <summary>
      /// Returns 1 for the built-in system or 2 for entering one's own, though any integer typed is
      /// passed back unchanged.
      /// </summary>
      public int Menu2SystemLinearEqualizations()
      {
           Console.WriteLine(" -- To decide the provided system. - (1)");
           Console.WriteLine(" -- To enter the own system.       - (2)");
           Console.Write("  Your choice = > ");
           return Convert.ToInt32(Console.ReadLine());
      }
      /// <summary>
      /// Returns the stored interval start; 0.0 if Menu1DirrefentialEquations has not run yet.
      /// </summary>
      public double GetA()
      {
        return a;
      }
      public double GetB()
      {
        return b;
      }
      public double GetF0()
      {
        return f0;
      }
      /// <summary>
      /// Returns a double that always holds a whole number, because it was read as an int.
      /// </summary>
      public double GetIter()
      {
        return iter;
      }
    }
}
