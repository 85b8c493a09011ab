/*
 * Runs a console menu loop that lets the user pick a numerical method from the referenced library.
 * Each method is fed one of the functions defined here, or coefficients that are hard-coded or
 * typed in, and its table or root is printed. Main asks Menu for a section and then for a method
 * within it. Each branch builds a solver object, calls its Execute method, and only then reads
 * results through the solver's getters, so that order of calls matters. The static functions are
 * passed as delegates: f1 to the ODE solvers, f2 to the integrators, f3 to the first root-finding
 * group, and f4 with df, f5 and f6 to the approximate-solution group. After each choice a shared
 * prompt decides whether to go back to the main menu; an unknown item first leads to a retry
 * question.
 */
using NumericalMethodsLibrary.ApproximateDecisionEqualization;
using NumericalMethodsLibrary.DifferentialEquations;
using NumericalMethodsLibrary.Integral;
using NumericalMethodsLibrary.NonLinearEquations;
using NumericalMethodsLibrary.SystemLinearEqualizations;
using System;
using System.Menu;

namespace ExecuteProgram
{
    /// <summary>
    /// Holds only static members, so the locals of Main are the only state that survives from one
    /// menu pass to the next.
    /// </summary>
    class Program
    {
        //f1
        public static double f1(double x, double y)
        {
            // Two-argument function handed to all four ODE solvers. At x = 2 and y = 1 it gives 8
            // - 2 + 8 = 14.
            return Math.Pow(x, 3) - x * y + 8;
        }
        //f2
        public static double f2(double x)
        {
            // Integrand for the three integration methods. Math.Sqrt returns NaN for negative x,
            // so this gives a number only for x >= 0; at x = 0 the result is 0.
            return Math.Sqrt(x) * Math.Sin(x);
        }
        //f3
        public static double f3(double x)
        {
            // Even function: f3(-x) equals f3(x), so every positive root has a negative mirror.
            // For example f3(0) = 2, f3(1) ≈ 0.54, f3(1.5) ≈ -1.18 and f3(2) ≈ -3.42.
            return Math.Cos(x) - x * x + 1;
        }
        //f4
        public static double f4(double x)
        {
            // The coefficients are float literals, so each one is stored with float precision
            // (about seven significant digits) before being promoted to double for the arithmetic
            // with x.
            return 2.113f * x * x * x - 6.44f * x * x - 3.19f * x + 15.13f;
        }
        /// <summary>
        /// Term-by-term derivative of f4: 3 * 2.113 = 6.339, 2 * 6.44 = 12.88, and the linear term
        /// gives -3.19. Any change to f4's coefficients has to be carried over here, because both
        /// NewtonMethod and HordMethod receive the two functions as a pair.
        /// </summary>
        public static double df(double x)
        {
            // df is zero near x ≈ 2.26, between two close roots of f4: f4(1.9) ≈ 0.31, f4(2) ≈
            // -0.11 and f4(2.6) ≈ 0.44. Another root lies between -1.5 and -1, where f4 goes from
            // about -1.71 to 9.77.
            return 6.339f * x * x - 12.88f * x - 3.19f;
        }
        //f5
        public static double f5(double x)
        {
            // Function for IterationMethod. f5(1) ≈ 1.73 and f5(2) ≈ -0.39, so it changes sign on
            // [1, 2]; at x = 0 it equals 3.73.
            return ((0.1697f * x * x * x) + (-0.5693f * x * x) + (-1.6f * x) + 3.73f);
        }
        //f6
        public static double f6(double x)
        {
            // f6(0) = 0, so the origin is always a root. tan has a pole where 0.9464 * x = π/2,
            // that is near x ≈ 1.66, so on a segment that spans that point f6 can change sign
            // without crossing zero.
            return (Math.Tan(0.9464f * x) - 1.3825f * x);
        }
        /// <summary>
        /// Each pass of the do-while shows the main menu, runs at most one method, and ends either
        /// with the retry question or with the shared prompt. The loop repeats only while again is
        /// true.
        /// </summary>
        static void Main(string[] args)
        {
            // One Menu instance serves the whole run. Values entered through
            // Menu1DirrefentialEquations are read back through GetA, GetB, GetF0 and GetIter
            // straight after that call.
            Menu menu = new Menu();
            // Shared loop counter reused by every printing loop below.
            int i;
            bool again;
            do
            {
                // Reset at the start of every pass, because the retry path sets again to true
                // before jumping back to the loop condition.
                again = false;
                bool wrongItem = false;
                // passnumber is overwritten by each submenu choice and later by the retry answer;
                // only its latest value is ever tested.
                int passnumber = menu.MainMenu();

                // Cases 1 to 5 open a section submenu; case 6 runs nothing, and any other number
                // is treated as an unknown item.
                switch (passnumber)
                {
                    case 1:
                        // Items 1 to 4 pick a solver, 5 goes back without running one, and
                        // anything else is flagged as an unknown item.
                        passnumber = menu.MenuDirrefentialEquations();
                        switch (passnumber)
                        {
                            //Метод Эйлера.
                            case 1:
                                Console.WriteLine();
                                Console.WriteLine(" Method of Euler is simple");
                                menu.Menu1DirrefentialEquations();
                                // The solver receives the interval ends, the initial value, the
                                // step count and f1. GetResult is read only after Execute, because
                                // it holds the table that Execute fills.
                                EulerSimple eulerSimple = new EulerSimple(menu.GetA(), menu.GetB(), menu.GetF0(), menu.GetIter(), f1);
                                // The step shown in the header is worked out here from the same
                                // menu values (interval width divided by step count), not read
                                // from the solver.
                                Console.WriteLine("   h = {0:f2}", ((menu.GetB() - menu.GetA()) / menu.GetIter()));
                                Console.WriteLine("x \t y ");
                                Console.WriteLine("---------------");
                                eulerSimple.Execute();
                                // GetResult is indexed as [row, point], with row 0 holding x and
                                // row 1 holding y. This loop prints GetIter rows, indices 0 to
                                // GetIter - 1.
                                for (i = 0; i < menu.GetIter(); i++)
                                {
                                    // Format f2 rounds x to two decimals and f4 rounds y to four;
                                    // the stored values are not changed.
                                    Console.WriteLine("{0:f2} \t {1:f4}", eulerSimple.GetResult()[0, i], eulerSimple.GetResult()[1, i]);
                                }
                                break;
                            //Метод  Эйлера модифицированый.
                            case 2:
                                Console.WriteLine();
                                Console.WriteLine(" Method of Euler is modified");
                                menu.Menu1DirrefentialEquations();
                                EulerModified eulerModified = new EulerModified(menu.GetA(), menu.GetB(), menu.GetF0(), menu.GetIter(), f1);
                                Console.WriteLine();
                                Console.WriteLine("   h = {0:f2}", ((menu.GetB() - menu.GetA()) / menu.GetIter()));
                                Console.WriteLine("x \t y ");
                                Console.WriteLine("---------------");
                                eulerModified.Execute();
                                // The bound includes GetIter, so this table has one more row than
                                // the step count; the same holds for the corrected Euler and
                                // Runge-Kutta branches.
                                for (i = 0; i <= menu.GetIter(); i++)
                                {
                                    Console.WriteLine("{0:f2} \t {1:f4}", eulerModified.GetResult()[0, i], eulerModified.GetResult()[1, i]);
                                }
                                break;
                            //Метод Эйлера - Коши (исправленый)
                            case 3:
                                Console.WriteLine();
                                Console.WriteLine(" Method of Euler is corrected");
                                menu.Menu1DirrefentialEquations();
                                EulerCorrected eulerCorrected = new EulerCorrected(menu.GetA(), menu.GetB(), menu.GetF0(), menu.GetIter(), f1);
                                Console.WriteLine("   h = {0:f2}", ((menu.GetB() - menu.GetA()) / menu.GetIter()));
                                Console.WriteLine("x \t y ");
                                Console.WriteLine("---------------");
                                eulerCorrected.Execute();
                                for (i = 0; i <= menu.GetIter(); i++)
                                {
                                    Console.WriteLine("{0:f2} \t {1:f4}", eulerCorrected.GetResult()[0, i], eulerCorrected.GetResult()[1, i]);
                                }
                                break;
                            //Метод Рунге-Кутта.
                            case 4:
                                Console.WriteLine();
                                Console.WriteLine(" Method Runge-kutta");
                                menu.Menu1DirrefentialEquations();
                                RungeKutta runge = new RungeKutta(menu.GetA(), menu.GetB(), menu.GetF0(), menu.GetIter(), f1);
                                Console.WriteLine("   h = {0:f2}", ((menu.GetB() - menu.GetA()) / menu.GetIter()));
                                Console.WriteLine("x \t y ");
                                Console.WriteLine("---------------");
                                runge.Execute();
                                for (i = 0; i <= menu.GetIter(); i++)
                                {
                                    Console.WriteLine("{0:f2} \t {1:f4}", runge.GetResult()[0, i], runge.GetResult()[1, i]);
                                }
                                break;
                            // The back item runs nothing and falls through to the shared prompt at
                            // the end of the pass.
                            case 5: break;
                            default:
                                // Only this flag is set here; the message and the retry question
                                // come after the outer switch.
                                wrongItem = true;
                                break;
                        }
                        // Leaves the outer switch; without it, control would reach the next
                        // section's case label, which C# rejects at compile time.
                        break;

                    case 2:
                        // Items 1 and 2 pick Gaus or Zeidel, 3 goes back, and anything else counts
                        // as an unknown item.
                        passnumber = menu.MenuSystemLinearEqualizations();
                        switch (passnumber)
                        {
                            //Метод Гауса (GAUS)
                            case 1:
                                Console.WriteLine();
                                Console.WriteLine("           Method Gaus");
                                // A new solver is created on every visit, so coefficients from an
                                // earlier pass never carry over.
                                Gaus gaus = new Gaus();

                                // Item 1 solves the built-in 4x4 system printed below, item 2
                                // reads a system from the keyboard, and anything else counts as an
                                // unknown item.
                                passnumber = menu.Menu2SystemLinearEqualizations();

                                switch (passnumber)
                                {
                                    case 1:
                                        Console.WriteLine();
                                        Console.WriteLine(" 4.1*x1 + 0.1*x2 + 0.2*x3 + 0.2*x4 = 21.14 ");
                                        Console.WriteLine();
                                        Console.WriteLine(" 0.3*x1 + 5.3*x2 + 0.9*x3 -0.1*x4= -17.82 ");
                                        Console.WriteLine();
                                        Console.WriteLine(" 0.2*x1 + 0.3*x2 + 3.2*x3 + 0.2*x4= 9.02 ");
                                        Console.WriteLine();
                                        Console.WriteLine(" 0.1*x1 + 0.1*x2 + 0.2*x3 - 9.1*x4= 17.08 ");

                                        // SetMassiv takes row, column and value. Columns 0 to 3
                                        // hold the coefficients and column 4 holds the right-hand
                                        // side. For example row 1 is 0.3, 5.3, 0.9, -0.1 with
                                        // -17.82, matching the second printed equation.
                                        gaus.SetMassiv(0, 0, 4.1);
                                        gaus.SetMassiv(1, 0, 0.3);
                                        gaus.SetMassiv(2, 0, 0.2);
                                        gaus.SetMassiv(3, 0, 0.1);
                                        gaus.SetMassiv(0, 1, 0.1);
                                        gaus.SetMassiv(1, 1, 5.3);
                                        gaus.SetMassiv(2, 1, 0.3);
                                        gaus.SetMassiv(3, 1, 0.1);
                                        gaus.SetMassiv(0, 2, 0.2);
                                        gaus.SetMassiv(1, 2, 0.9);
                                        gaus.SetMassiv(2, 2, 3.2);
                                        gaus.SetMassiv(3, 2, 0.2);
                                        gaus.SetMassiv(0, 3, 0.2);
                                        gaus.SetMassiv(1, 3, -0.1);
                                        gaus.SetMassiv(2, 3, 0.2);
                                        gaus.SetMassiv(3, 3, -9.1);
                                        gaus.SetMassiv(0, 4, 21.14);
                                        gaus.SetMassiv(1, 4, -17.82);
                                        gaus.SetMassiv(2, 4, 9.02);
                                        gaus.SetMassiv(3, 4, 17.08);
                                        // The argument is the system size, so only rows and
                                        // columns 0 to 3 (plus right-hand side column 4) take
                                        // part.
                                        gaus.Execute(4);
                                        Console.WriteLine("Answer:");
                                        Console.WriteLine();
                                        for (i = 0; i < 4; i++)
                                        {
                                            // Numbered from 1, as in the printed equations.
                                            Console.WriteLine(" x{0:0.##}= {1}", i + 1, gaus.GetResult()[i]);
                                        }
                                        break;
                                    case 2:
                                        // A variable declared in a switch section is scoped to the
                                        // whole enclosing switch block; the Zeidel branch declares
                                        // its own n in a separate inner switch.
                                        int n;
                                        do
                                        {
                                            Console.WriteLine("Enter the number of equalizations of the system:");
                                            // Convert.ToInt32 throws FormatException on text that
                                            // is not an integer, and nothing here catches it.
                                            n = Convert.ToInt32(Console.ReadLine());
                                            // Only counts above 50 are rejected and asked for
                                            // again; any count up to 50 is passed on.
                                            if (50 < n)
                                            {
                                                Console.WriteLine("Too large number of equalizations. You will repeat an input");
                                                Console.WriteLine();
                                            }
                                        }
                                        while (50 < n);
                                        Console.WriteLine("Enter the system:");
                                        // Values are read one per line, row by row, with n + 1
                                        // values per row and the right-hand side last. For n = 2
                                        // the order is a00, a01, b0, a10, a11, b1.
                                        for (i = 0; i < n; i++)
                                        {
                                            for (int j = 0; j < n + 1; j++)
                                            {
                                                gaus.SetMassiv(i, j, Convert.ToDouble(Console.ReadLine()));
                                            }
                                        }
                                        // The size passed here limits the solver to the n rows and
                                        // n + 1 columns just filled.
                                        gaus.Execute(n);
                                        Console.WriteLine("Answer:");
                                        Console.WriteLine();
                                        for (i = 0; i < n; i++)
                                        {
                                            Console.WriteLine(" x{0:0.##}= {1}", i + 1, gaus.GetResult()[i]);
                                        }
                                        break;
                                    default:
                                        wrongItem = true;
                                        break;
                                }
                                break;
                            //Метод  Зейделя(Seidel)
                            case 2:
                                Console.WriteLine();
                                Console.WriteLine("              Method Zeidel");
                                // Unlike Gaus, Zeidel keeps the coefficient matrix and the
                                // right-hand side apart, filled through SetMassivA and SetMassivB.
                                Zeidel zeidel = new Zeidel();
                                passnumber = menu.Menu2SystemLinearEqualizations();

                                switch (passnumber)
                                {
                                    case 1:
                                        Console.WriteLine();
                                        Console.WriteLine(" 4.1*x1 + 0.1*x2 + 0.2*x3 + 0.2*x4 = 21.14 ");
                                        Console.WriteLine();
                                        Console.WriteLine(" 0.3*x1 + 5.3*x2 + 0.9*x3 -0.1*x4= -17.82 ");
                                        Console.WriteLine();
                                        Console.WriteLine(" 0.2*x1 + 0.3*x2 + 3.2*x3 + 0.2*x4= 9.02 ");
                                        Console.WriteLine();
                                        Console.WriteLine(" 0.1*x1 + 0.1*x2 + 0.2*x3 - 9.1*x4= 17.08 ");

                                        // Same matrix as the Gaus branch, with the same
                                        // row-then-column order; the last column goes through
                                        // SetMassivB instead.
                                        zeidel.SetMassivA(0, 0, 4.1);
                                        zeidel.SetMassivA(1, 0, 0.3);
                                        zeidel.SetMassivA(2, 0, 0.2);
                                        zeidel.SetMassivA(3, 0, 0.1);
                                        zeidel.SetMassivA(0, 1, 0.1);
                                        zeidel.SetMassivA(1, 1, 5.3);
                                        zeidel.SetMassivA(2, 1, 0.3);
                                        zeidel.SetMassivA(3, 1, 0.1);
                                        zeidel.SetMassivA(0, 2, 0.2);
                                        zeidel.SetMassivA(1, 2, 0.9);
                                        zeidel.SetMassivA(2, 2, 3.2);
                                        zeidel.SetMassivA(3, 2, 0.2);
                                        zeidel.SetMassivA(0, 3, 0.2);
                                        zeidel.SetMassivA(1, 3, -0.1);
                                        zeidel.SetMassivA(2, 3, 0.2);
                                        zeidel.SetMassivA(3, 3, -9.1);
                                        zeidel.SetMassivB(0, 21.14);
                                        zeidel.SetMassivB(1, -17.82);
                                        zeidel.SetMassivB(2, 9.02);
                                        zeidel.SetMassivB(3, 17.08);

                                        // A return value of 0 is taken as failure. Any other value
                                        // leads to printing the results and the iteration count,
                                        // which are read only in that branch.
                                        if (zeidel.Execute(4) == 0)
                                            Console.WriteLine("Solution not found.");

                                        else
                                        {
                                            Console.WriteLine("Solution found.");
                                            for (i = 0; i < 4; i++)
                                            {
                                                Console.WriteLine(" x{0:0.##}= {1}", i + 1, zeidel.GetResult()[i]);
                                            }
                                            Console.WriteLine();
                                            // GetIteration is read after Execute and reports the
                                            // count from that run.
                                            Console.WriteLine(" Number of Iterations: {0}", zeidel.GetIteration());
                                        }

                                        break;

                                    case 2:
                                        int n;
                                        do
                                        {
                                            Console.WriteLine("Enter the number of equalizations of the system:");
                                            n = Convert.ToInt32(Console.ReadLine());
                                            if (50 < n)
                                            {
                                                Console.WriteLine("Too large number of equalizations. You will repeat an input");
                                                Console.WriteLine();
                                            }
                                        }
                                        while (50 < n);

                                        Console.WriteLine("Enter the system:");
                                        for (i = 0; i < n; i++)
                                        {
                                            // j runs one past the last coefficient column so that
                                            // the right-hand side is read in the same pass over
                                            // the row.
                                            for (int j = 0; j < n + 1; j++)
                                            {
                                                // The first n values in a row go into matrix A; the
                                                // value at column n is that row's right-hand side.
                                                if (j < n)
                                                    zeidel.SetMassivA(i, j, Convert.ToDouble(Console.ReadLine()));
                                                if (j == n)
                                                    zeidel.SetMassivB(i, Convert.ToDouble(Console.ReadLine()));
                                            }
                                        }
                                        // The same success test as for the built-in system,
                                        // applied with the size the user entered.
                                        if (zeidel.Execute(n) == 0)
                                            Console.WriteLine("Solution not found.");

                                        else
                                        {
                                            Console.WriteLine("Solution found.");
                                            for (i = 0; i < n; i++)
                                            {
                                                Console.WriteLine(" x{0:0.##}= {1}", i + 1, zeidel.GetResult()[i]);
                                            }
                                            Console.WriteLine();
                                            Console.WriteLine(" Number of Iterations: {0}", zeidel.GetIteration());
                                        }

                                        break;
                                    default:
                                        wrongItem = true;
                                        break;
                                }
                                break;
                            // The back item of this submenu runs nothing.
                            case 3: break;
                            default:
                                wrongItem = true;
                                break;
                        }
                        break;

                    case 3:
                        passnumber = menu.MenuIntegral();
                        switch (passnumber)
                        {
                            //Метод трапеций.
                            case 1:
                                Console.WriteLine();
                                Console.WriteLine("    Method Trapezium");
                                // Only the integrand is passed; no bounds or step values are given
                                // here.
                                Trapezium trapezium = new Trapezium(f2);
                                Console.WriteLine("Value of integral:");
                                Console.WriteLine();
                                trapezium.Execute();
                                // Prints five rows, indices 0 to 4, pairing each step from GetResh
                                // with the integral from GetResult. Both arrays are read only
                                // after Execute has filled them.
                                for (i = 0; i <= 4; i++)
                                {
                                    Console.WriteLine(" h = {0:f3}  integral = {1:f4}", trapezium.GetResh()[i], trapezium.GetResult()[i]);
                                }
                                break;
                            //Метод Чебышева.
                            case 2:
                                Console.WriteLine();
                                Console.WriteLine("    Method Chebishev");
                                // Built the same way as Trapezium, and printed with the same
                                // five-row loop.
                                Chebishev chebishev = new Chebishev(f2);
                                Console.WriteLine("Value of integral:");
                                Console.WriteLine();
                                chebishev.Execute();
                                for (i = 0; i <= 4; i++)
                                {
                                    Console.WriteLine(" h = {0:f3}  integral = {1:f4}", chebishev.GetResh()[i], chebishev.GetResult()[i]);
                                }
                                break;
                            //Метод Симпсона.
                            case 3:
                                Console.WriteLine();
                                Console.WriteLine("    Method Simpson");
                                Console.WriteLine("Value of integral:");
                                Console.WriteLine();
                                // Here the object is created after the headings are printed; this
                                // order does not change the output.
                                Simpson simpson = new Simpson(f2);
                                simpson.Execute();
                                for (i = 0; i <= 4; i++)
                                {
                                    Console.WriteLine(" h = {0:f3}  integral = {1:f4}", simpson.GetResh()[i], simpson.GetResult()[i]);
                                }
                                break;
                            case 4: break;
                            default:
                                wrongItem = true;
                                break;
                        }
                        break;

                    case 4:
                        passnumber = menu.MenuNonlinearEqualizations();

                        switch (passnumber)
                        {
                            case 1:
                                Console.WriteLine();
                                Console.WriteLine("    Method Hord");
                                Console.WriteLine();
                                Console.WriteLine("RESULT: ");
                                Console.WriteLine();
                                // Receives only f3; no starting values are passed from this
                                // branch.
                                HordMetod hord = new HordMetod(f3);
                                hord.Execute();
                                // Getj gives how many entries Execute stored, so it has to be read
                                // after Execute; the two arrays are walked in parallel up to that
                                // count.
                                for (i = 0; i < hord.Getj(); i++)
                                {
                                    Console.WriteLine(" x = {0:f4}  iterations = {1}", hord.GetResult()[i], hord.GetResIter()[i]);
                                }
                                break;
                            //Метод Секущих
                            case 2:
                                Console.WriteLine();
                                Console.WriteLine("    Method Secant");
                                // Like the chord branch, the number of printed roots comes from
                                // Getj after Execute.
                                Secant secant = new Secant(f3);
                                secant.Execute();
                                Console.WriteLine();
                                // Only the roots are printed here, not iteration counts.
                                for (i = 0; i < secant.Getj(); i++)
                                {
                                    Console.WriteLine("x= {0:f4}", secant.GetResult()[i]);
                                }
                                break;
                            //Метод Нютона
                            case 3:
                                Console.WriteLine();
                                Console.WriteLine("    Method Newton");
                                // One Newton object is reused for three runs with different
                                // arguments; each result is printed before the next call.
                                Newton newton = new Newton(f3);
                                // The first argument is the starting point; the second is both the
                                // bound on |f(x)| that ends the loop and the difference step of Fr1.
                                newton.ExecuteNewton(0, 1.5);
                                Console.WriteLine();
                                // Only element 0 is printed after each call; every call leaves its
                                // own root in slot 0.
                                Console.WriteLine("{0:f4}   => iterate {1}", newton.GetResult()[0], newton.GetResIter()[0]);
                                Console.WriteLine();
                                // f3(1) ≈ 0.54 and f3(5) ≈ -23.7, so the three starting points lie
                                // in quite different parts of the curve.
                                newton.ExecuteNewton(1, 1.7);
                                Console.WriteLine();
                                Console.WriteLine("{0:f4}   => iterate {1}", newton.GetResult()[0], newton.GetResIter()[0]);
                                Console.WriteLine();
                                newton.ExecuteNewton(5, 6);
                                Console.WriteLine();
                                Console.WriteLine("{0:f4}   => iterate {1}", newton.GetResult()[0], newton.GetResIter()[0]);
                                Console.WriteLine();
                                break;
                            //Метод половинного деления
                            case 4:
                                Console.WriteLine();
                                Console.WriteLine("    Method half-note division");
                                // f3 changes sign on each of the three segments used below: f3(0)
                                // = 2 and f3(1.5) ≈ -1.18. The first two segments share the
                                // positive root near 1.18 (f3(1.1) ≈ 0.24, f3(1.2) ≈ -0.08).
                                // Because f3 is even, the last segment holds the mirrored root.
                                HalfDivision halfdivision = new HalfDivision(f3);
                                // The float literal 0.001f is converted to the parameter type,
                                // carrying float rounding of 0.001.
                                halfdivision.Execute(0, 1.5, 0.001f);
                                Console.WriteLine();
                                Console.WriteLine("{0:f4}   => iterate {1}", halfdivision.GetResult()[0], halfdivision.GetResIter()[0]);
                                Console.WriteLine();
                                // Each call replaces slot 0, so the print has to come before the
                                // next Execute.
                                halfdivision.Execute(1, 2, 0.001f);
                                Console.WriteLine();
                                Console.WriteLine("{0:f4}   => iterate {1}", halfdivision.GetResult()[0], halfdivision.GetResIter()[0]);
                                Console.WriteLine();
                                halfdivision.Execute(-2, -1, 0.001f);
                                Console.WriteLine();
                                Console.WriteLine("{0:f4}   => iterate {1}", halfdivision.GetResult()[0], halfdivision.GetResIter()[0]);
                                Console.WriteLine();
                                break;

                            case 5: break;
                            default:
                                wrongItem = true;
                                break;
                        }
                        break;

                    case 5:
                        passnumber = menu.MenuApproximate();

                        switch (passnumber)
                        {
                            //Метод Ньютона.
                            case 1:
                                // The function and its derivative travel as a pair; df has to stay
                                // the true derivative of f4 whenever either of them changes.
                                NewtonMethod newtonmethod = new NewtonMethod(f4, df);
                                Console.WriteLine();
                                Console.WriteLine("    Method of Newton");
                                Console.WriteLine();
                                Console.WriteLine(" Calculations take a place for the function such kind:");
                                Console.WriteLine();
                                // The printed formula is a fixed string and is not built from f4,
                                // so both have to be edited together.
                                Console.WriteLine("   f ( x ) = 2.113 * x^3 - 6.44 * x^2 - 3.19 * x + 15.13");
                                Console.WriteLine();
                                Console.WriteLine("Left limit of segment:");
                                Console.Write("  Left= ");
                                // These reads throw FormatException on text that is not a number
                                // in the current culture, which ends the program.
                                double left = Convert.ToDouble(Console.ReadLine());
                                Console.WriteLine("Right limit of segment:");
                                Console.Write("  Right= ");
                                double right = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Initial approaching:");
                                double ndx = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Exactness of calculation:");
                                double t = Convert.ToDouble(Console.ReadLine());

                                // Arguments are the left end, the right end, the initial
                                // approximation and the accuracy, all in the order they were read.
                                // GetResult returns a single value here rather than an array.
                                newtonmethod.Execute(left, right, ndx, t);

                                Console.WriteLine();
                                Console.WriteLine(" Value of root: {0:f4}", newtonmethod.GetResult());
                                break;

                            //Метод простых иттераций.
                            case 2:
                                // Only f5 is passed, with no derivative, unlike the Newton and
                                // chord branches of this submenu.
                                IterationMethod iteration = new IterationMethod(f5);
                                Console.WriteLine();
                                Console.WriteLine("    Method of simple iteraciy");
                                Console.WriteLine();
                                Console.WriteLine(" Calculations take a place for the function such kind:");
                                Console.WriteLine();
                                // Fixed text, separate from the code of f5.
                                Console.WriteLine("   f ( x ) = 0.169f * x^3 + -0.5693 * x^2+ -1.6 * x + 3.73");
                                Console.WriteLine();
                                Console.WriteLine();
                                Console.WriteLine("Left limit of segment:");
                                Console.Write("  Left= ");
                                double lefti = Convert.ToDouble(Console.ReadLine());
                                Console.WriteLine("Right limit of segment:");
                                Console.Write("  Right= ");
                                double righti = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Initial approaching:");
                                double ndxi = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Exactness of calculation:");
                                double ti = Convert.ToDouble(Console.ReadLine());

                                // Same four-argument order as the Newton branch: left end, right
                                // end, initial approximation, accuracy.
                                iteration.Execute(lefti, righti, ndxi, ti);

                                Console.WriteLine();
                                Console.WriteLine(" Value of root: {0:f4}", iteration.GetResult());
                                break;

                            //Метод половинного деления (Основная сложность в выборе отрезка).
                            case 3:
                                // Receives f6, whose root at 0 and pole near 1.66 make the entered
                                // segment decide what is found.
                                BisectinMethod bisectinmethod = new BisectinMethod(f6);
                                Console.WriteLine();
                                Console.WriteLine("    Method of bisekcii");
                                Console.WriteLine();
                                Console.WriteLine(" Calculations take a place for the function such kind:");
                                Console.WriteLine();
                                Console.WriteLine("  f ( x ) = tan(0.9464*x)-1.3825*x;");
                                Console.WriteLine();
                                Console.WriteLine("Left limit of segment:");
                                Console.Write("  Left= ");
                                double leftb = Convert.ToDouble(Console.ReadLine());
                                Console.WriteLine("Right limit of segment:");
                                Console.Write("  Right= ");
                                double rightb = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Exactness of calculation:");
                                double tb = Convert.ToDouble(Console.ReadLine());

                                // Takes no initial approximation: only the two segment ends and
                                // the accuracy.
                                bisectinmethod.Execute(leftb, rightb, tb);

                                Console.WriteLine();
                                Console.WriteLine(" Value of root: {0:f4}", bisectinmethod.GetResult());

                                break;

                            //Метод Хорд.
                            case 4:
                                // HordMethod is a different class from HordMetod used under the
                                // nonlinear-equation section; this one takes f4 together with df.
                                HordMethod hord1 = new HordMethod(f4, df);
                                Console.WriteLine();
                                Console.WriteLine("    Method of Hord");
                                Console.WriteLine();
                                Console.WriteLine(" Calculations take a place for the function such kind:");
                                Console.WriteLine();
                                Console.WriteLine("   f ( x ) = 2.113 * x^3 - 6.44 * x^2 - 3.19 * x + 15.13");
                                Console.WriteLine();
                                Console.WriteLine("Left limit of segment:");
                                Console.Write("  Left= ");
                                double lefth = Convert.ToDouble(Console.ReadLine());
                                Console.WriteLine("Right limit of segment:");
                                Console.Write("  Right= ");
                                double righth = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Initial approaching:");
                                double ndxh = Convert.ToDouble(Console.ReadLine());
                                Console.Write("Exactness of calculation:");
                                double th = Convert.ToDouble(Console.ReadLine());
                                // Same argument order as the Newton branch above.
                                hord1.Execute(lefth, righth, ndxh, th);
                                Console.WriteLine();
                                Console.WriteLine(" Value of root: {0:f4}", hord1.GetResult());
                                break;

                            case 5: break;
                            default:
                                wrongItem = true;
                                break;
                        }
                        break;

                    // Runs no method but still reaches the final prompt, where only typing 1 goes
                    // back to the main menu.
                    case 6: break;
                    default:
                        wrongItem = true;
                        break;
                }
                // Reached once the outer switch has finished. An unknown item at any menu level
                // ends up here through the shared flag.
                if (wrongItem)
                {
                    Console.WriteLine("Such menu item does not exist");
                    Console.WriteLine("You wish to prolong a choice <1> or finish and go out <2>");
                    Console.Write("Your decision => ");
                    // If TryParse fails, passnumber is left at 0, which is handled like any answer
                    // other than 1.
                    int.TryParse(Console.ReadLine(), out passnumber);
                    if (passnumber == 1)
                    {
                        again = true;
                        // In a do-while, continue jumps straight to the loop condition; again is
                        // true, so a new pass starts and the final prompt is skipped. Any other
                        // answer falls through to that prompt.
                        continue;
                    }
                }
                Console.WriteLine();
                Console.WriteLine();
                Console.WriteLine("For exit press < ENTER > or <1> to go back into a main menu.");
                // Only the exact text 1 repeats the loop; an empty line or any other text ends the
                // program.
                again = Console.ReadLine() == "1";
            }
            while (again);
        }
    }
}
