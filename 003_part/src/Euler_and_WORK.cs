/*
 * Solves the initial value problem y' = x² − x·y on [begin, end] with three Euler-style steppers,
 * and drives them, together with the other numeric solvers, from a console menu loop. Euler_Simple
 * holds the interval, the start value and two step counts. Its virtual Work1 and Work2 each print
 * one table of x and y, using iter1 and iter2 steps respectively. Euler_modified and
 * Euler_corrected override both methods with a predictor–corrector step. Every Work method first
 * resets the shared fields x, y and y1 from begin and y0, so the two tables are independent and
 * can run in either order. Main reads a group and an item from a Menu object, builds and runs the
 * chosen solver, then asks whether to return to the menu.
 */
using System;

public class Euler_Simple
{

    /// <summary>
    /// Shared state of the steppers: begin, end and y0 define the problem, iter1 and iter2 are step
    /// counts kept as doubles, and x, y and y1 are the running point that each Work method
    /// reinitialises before its loop.
    /// </summary>
    protected double begin, end, y0, iter1, iter2, y, y1, x;

    /// <summary>
    /// Right-hand side f(x, y) = x² − x·y, evaluated by every stepper in this file and by
    /// Runge_kutta; for example f(0.1, 1) = 0.01 − 0.1 = −0.09.
    /// </summary>
    protected double function(double x, double y)
    {
        return Math.Pow(x, 2) - x * y;
    }

    /// <summary>
    /// Only stores the arguments; nothing is computed until Work1 or Work2 runs, so any begin, end
    /// or step count is accepted here.
    /// </summary>
    public Euler_Simple(double begin, double end, double y0, double iter1, double iter2)
    {
        this.begin = begin;
        this.end = end;
        this.y0 = y0;
        this.iter1 = iter1;
        this.iter2 = iter2;

    }

    /// <summary>
    /// Prints the explicit Euler table with h = (end − begin) / iter1, where each step is y ← y +
    /// h·f(x, y). Example with begin 0, end 1, iter1 10 and y0 1: h = 0.1, f(0, 1) = 0 gives y = 1
    /// at x 0.1, then f(0.1, 1) = −0.09 gives y = 0.991 at x 0.2. If iter1 is 0 the division yields
    /// infinity or NaN and the loop never runs, so only the header prints. A fractional iter1 such
    /// as 2.5 runs three steps, because i is compared with the double.
    /// </summary>
    public virtual void Work1()
    {
        double h = (end - begin) / iter1;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        // The loop runs iter1 times and prints each point after its step, so the starting value
        // y0 never appears in the table.
        for (int i = 0; i < iter1; i++)
        {
            // y and y1 are equal at this point, so the slope is taken at the start of the step and
            // added to the previous value.
            y = y1 + h * function(x, y);

           y1 = y;

            // x + h is printed because x still holds the start of the step; the formats round x to
            // two decimals and y to four.
            Console.WriteLine("{0:0.##} \t {1:0.####}", x + h, y1);

            x += h;
        }
    }



    /// <summary>
    /// Same Euler steps as Work1 but with iter2 steps; the leading newline separates its table from
    /// the one printed before it.
    /// </summary>
    public virtual void Work2()
    {
        double h = (end - begin) / iter2;
        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("\n   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        for (int i = 0; i < iter2; i++)
        {
            y = y1 + h * function(x, y);
            y1 = y;

            Console.WriteLine("{0:0.##}\t {1:0.####}", x + h, y1);

            x += h;
        }

    }
}


/// <summary>
/// Replaces the plain Euler step with Heun's predictor–corrector: an Euler prediction at the end of
/// the step, then a step along the average of the start slope and the slope at the prediction.
/// </summary>
public class Euler_modified : Euler_Simple
{
    /// <summary>
    /// Slope at the start of the current step, kept so the corrector can reuse it after y has been
    /// overwritten by the prediction.
    /// </summary>
    protected double f1;
    public Euler_modified(double begin, double end, double y0, double iter1, double iter2)
        : base(begin, end, y0, iter1, iter2)
    {
        this.begin = begin;
        this.end = end;
        this.y0 = y0;
        this.iter1 = iter1;
        this.iter2 = iter2;
    }

    /// <summary>
    /// Example with begin 0, y0 1 and h 0.1: f1 = f(0, 1) = 0, so the prediction stays 1. f(0.1, 1)
    /// = −0.09 then gives y = 1 + 0.1·(0 − 0.09)/2 = 0.9955 at x 0.1, where the simple method gives
    /// 1.
    /// </summary>
    public override void Work1()
    {
        double h = (end - begin) / iter1;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        for (int i = 0; i < iter1; i++)
        {

            f1 = function(x, y);
            // Euler prediction of y at x + h; only the next line reads it, and that line replaces
            // it with the corrected value.
            y += f1 * h;

            // The corrector averages f1 with the slope at the prediction, at the end of the step.
            y = y1 + h * (f1 + function(x + h, y)) / 2;

           // y1 is the base that the next step's corrector adds to, and y already holds the same
           // value for the next prediction.
           y1 = y;

            Console.WriteLine("{0:0.##} \t {1:0.####}", x + h, y1);

            x += h;
        }
    }

    /// <summary>
    /// The iter2 counterpart of Work1, with the same predictor–corrector step and its own freshly
    /// reset x, y and y1.
    /// </summary>
    public override void Work2()
    {
        double h = (end - begin) / iter2;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("\n   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        for (int i = 0; i < iter2; i++)
        {
            f1 = function(x, y);
            y += f1 * h;
            y = y1 + h * (f1 + function(x + h, y)) / 2;
            y1 = y;

            Console.WriteLine("{0:0.##}\t {1:0.####}", x + h, y1);

            x += h;
        }



    }
}

/// <summary>
/// Same steps as the modified method.
/// </summary>
public class Euler_corrected : Euler_modified
{
    public Euler_corrected(double begin, double end, double y0, double iter1, double iter2)
        : base(begin, end, y0, iter1, iter2)
    {
        this.begin = begin;
        this.end = end;
        this.y0 = y0;
        this.iter1 = iter1;
        this.iter2 = iter2;
    }
    public override void Work1()
    {
        double h = (end - begin) / iter1;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        // The strict < gives iter1 steps; for h = (end - begin) / iter1 the last printed x is end.
        for (int i = 0; i < iter1; i++)
        {

            // Start-of-step slope, then an Euler prediction, then the averaged-slope correction
            // from y1, in the same order as in Euler_modified.
            f1 = function(x, y);
            y += f1 * h;

            y = y1 + h * (f1 + function(x + h, y)) / 2;

           y1 = y;

            Console.WriteLine("{0:0.##} \t {1:0.####}", x + h, y1);

            x += h;
        }
    }

    /// <summary>
    /// Same loop with h taken from iter2; the two tables share nothing but begin, end and y0.
    /// </summary>
    public override void Work2()
    {
        double h = (end - begin) / iter2;

        y1 = y0;
        y = y0;
        x = begin;

        Console.WriteLine("\n   h = {0:0.##}", h);

        Console.WriteLine("x \t y ");

        Console.WriteLine("---------------");

        for (int i = 0; i < iter2; i++)
        {

            f1 = function(x, y);
            y += f1 * h;
            y = y1 + h * (f1 + function(x + h, y)) / 2;
            y1 = y;

            Console.WriteLine("{0:0.##}\t {1:0.####}", x + h, y1);

            x += h;

        }

    }



}
class WORK
{
    /// <summary>
    /// Loops until the user answers anything other than "1" at the closing prompt. Each pass reads
    /// a group number from Menu.Main_menu and a sub-item from the matching Main_menuN method, then
    /// runs the solver for it. Items outside a switch either set wrongItem or do nothing, depending
    /// on the branch.
    /// </summary>
    public static void Main()
    {

        // int.TryParse leaves ExitPos at 0 on unparsable input. A1 is a loop counter shared by two
        // branches, and point is reused for every menu choice.
        int ExitPos, A1, point;

        Menu menu = new Menu();

        bool again = true;

        while (again)
        {
        // Reset on every pass, so an earlier invalid choice does not carry into the next one.
        bool wrongItem = false;

        switch (point = menu.Main_menu())
        {
            case 1:
                {
                    // Items 1 to 4 build one of the single-equation steppers from the values
                    // gathered after Menu1 and print both tables; 5 returns silently, and any
                    // other value sets wrongItem.
                    switch (point = menu.Main_menu1())
                    {
                        case 1:
                            {
                                Console.WriteLine("\n Method of Euler is simple");

                                menu.Menu1();

                                Euler_Simple SMP = new Euler_Simple(menu.Get_a(), menu.Get_b(), menu.Get_f0(), menu.Get_iter1(), menu.Get_iter2());

                                SMP.Work1();

                                SMP.Work2();

                                break;
                            }
                        case 2:
                            {
                                Console.WriteLine("\n Method of Euler is modified");

                                menu.Menu1();

                                Euler_modified MDF = new Euler_modified(menu.Get_a(), menu.Get_b(), menu.Get_f0(), menu.Get_iter1(), menu.Get_iter2());

                                MDF.Work1();

                                MDF.Work2();

                                break;
                            }
                        case 3:
                            {
                                Console.WriteLine("\n Method of Euler is corrected");

                                menu.Menu1();

                                Euler_corrected COR = new Euler_corrected(menu.Get_a(), menu.Get_b(), menu.Get_f0(), menu.Get_iter1(), menu.Get_iter2());

                                COR.Work1();

                                COR.Work2();

                                break;
                            }
                        case 4:
                            {
                                Console.WriteLine("\n Method Runge-kutta");

                                menu.Menu1();

                                Runge_kutta RNKT = new Runge_kutta(menu.Get_a(), menu.Get_b(), menu.Get_f0(), menu.Get_iter1(), menu.Get_iter2());

                                RNKT.Work1();

                                RNKT.Work2();

                                break;
                            }
                        case 5: break;

                        default:
                            {
                                wrongItem = true;
                                break;
                            }

                    }
                }
                break;
            case 2:
                {
                    switch (point = menu.Main_menu2())
                    {
                        case 1:
                            {
                                Console.WriteLine("\n Method Runge-kutta");

                                Runge_kutta_system system = new Runge_kutta_system();
                                // Only y[0] and y[1] are read because n is 2. The array is never
                                // updated, so every row below is a single step from y = {0, 0}.
                                double[] y = new double[100];
                                y[0] = 0;
                                y[1] = 0;
                                double h = 0.01, x = 0.0, xn = 0.1;
                                // (0.1 − 0)/0.01 + 1 is close to 11 and the cast truncates toward
                                // zero, so the row count depends on how that double rounds.
                                int steps = (int)((xn - x)/h+1);
                                double y0 = 0;
                                Console.WriteLine();
                                for (A1 = 0; A1 < steps; A1++)
                                {
                                    // The columns are the row index A1, the x passed in (advanced
                                    // by h each row), and the sum of the two components after one
                                    // step from that x.
                                    Console.WriteLine("{0:0.##} \t {1:0.####} \t {2:0.####}", A1, y0, system.RungeKuttSystem(y0, y, h, 2));
                                    y0 += h;
                                }
                                break;
                            }
                        case 2:
                            {
                                Console.WriteLine("\n Method Runge-kutta automat");
                                Runge_kutta_system_avto system = new Runge_kutta_system_avto();
                                // The step starts at 0.0001 as a float and is only ever halved,
                                // never enlarged, so a small step found for one row is kept for
                                // all later rows.
                                float h = 0.0001f;
                                double[] Y = new double[2];
                                // Stores every printed state by column. Index A1 + 1 is written on
                                // each row, so the run stays within bounds only while point stays
                                // below 500.
                                double[,] Y2 = new double[2, 500];

                                double eps = 0.00001;

                                Y[0] = 1;
                                Y[1] = 1;
                                // The loop starts with 71 rows, and each halving below adds one
                                // more.
                                point = 71;

                                for (A1 = 0; A1 < point; A1++)
                                {
                                    Y2[0, A1] = Y[0];
                                    Y2[1, A1] = Y[1];
                                    Console.WriteLine("{0:0.##}   \t {1:0.#####}    \t {2:0.#####}", A1, Y2[0, A1], Y2[1, A1]);
                                    system.Runge_Kutt(h, Y);
                                    Y2[0, A1 + 1] = Y[0]; Y2[1, A1 + 1] = Y[1];
                                    // The step is halved while one step moves Y[0] by more than
                                    // eps.
                                    while (Math.Abs(Y2[0, A1 + 1] - Y2[0, A1]) > eps)
                                    {
                                        h /= 2;
                                        point += 1;
                                        // The step is redone from the saved start state in column
                                        // A1. Example at the first row: Y = {1, 1} gives slopes
                                        // {4, 3}, so Y[0] moves about 4·h = 0.0004. Six halvings
                                        // bring h to about 1.6e-6 and the move to about 6e-6,
                                        // which is below eps, and point becomes 77.
                                        Y[0] = Y2[0, A1];
                                        Y[1] = Y2[1, A1];
                                        system.Runge_Kutt(h, Y);

                                        Y2[0, A1 + 1] = Y[0];
                                        Y2[1, A1 + 1] = Y[1];
                                    }
                                }
                                break;
                            }
                        case 3: break;
                        default:
                            break;
                    }

                }
                break;

            case 3:
                {

                    // This switch has no default: an item other than 1 or 2 does nothing and
                    // leaves wrongItem false.
                    switch (point = menu.Main_menu3())
                    {
                        //Gaus
                        case 1:
                            {
                                Console.WriteLine("\n           Method Gaus");

                                Gaus Gaus = new Gaus();

                                point = menu.Menu2();

                                switch (point)
                                {
                                    case 1:
                                        // The printed system is text only; RunMetod(1) loads the
                                        // same coefficients itself.
                                        Console.WriteLine("\n 4.1*x1 + 0.1*x2 + 0.2*x3 + 0.2*x4 = 21.14 ");
                                        Console.WriteLine("\n 0.3*x1 + 5.3*x2 + 0.9*x3 -0.1*x4= -17.82 ");
                                        Console.WriteLine("\n 0.2*x1 + 0.3*x2 + 3.2*x3 + 0.2*x4= 9.02 ");
                                        Console.WriteLine("\n 0.1*x1 + 0.1*x2 + 0.2*x3 - 9.1*x4= 17.08 ");

                                        Gaus.RunMetod(1);

                                        break;
                                    case 2:

                                        Gaus.RunMetod(2);

                                        break;
                                    default:
                                        wrongItem = true;
                                        break;
                                }

                            }
                            break;

                        case 2:
                            {
                                //Zeidel
                                Console.WriteLine("\n              Method Zeidel");

                                Zeidel Zeidel = new Zeidel();

                                point = menu.Menu2();

                                switch (point)
                                {
                                    case 1:
                                        Console.WriteLine("\n 4.1*x1 + 0.1*x2 + 0.2*x3 + 0.2*x4 = 21.14 ");
                                        Console.WriteLine("\n 0.3*x1 + 5.3*x2 + 0.9*x3 -0.1*x4= -17.82 ");
                                        Console.WriteLine("\n 0.2*x1 + 0.3*x2 + 3.2*x3 + 0.2*x4= 9.02 ");
                                        Console.WriteLine("\n 0.1*x1 + 0.1*x2 + 0.2*x3 - 9.1*x4= 17.08 ");

                                        // RUN_Zeidel(1) loads this same system into its own
                                        // arrays.
                                        Zeidel.RUN_Zeidel(1);
                                        break;
                                    case 2:
                                        Zeidel.RUN_Zeidel(2);
                                        break;
                                    default:
                                        wrongItem = true;
                                        break;
                                }

                            }
                            break;
                    }

                }
                break;

            case 4:
                {
                    // Item 3 runs Simpson and Newton–Cotes together; any item outside 1 to 3 sets
                    // wrongItem.
                    switch (point = menu.Main_menu4())
                    {
                        case 1:
                            {
                                Console.WriteLine("\n    Method Simpson");

                                Integral_Simpson Simpson = new Integral_Simpson();
                                Simpson.Work_Simson();
                            }
                            break;
                        case 2:
                            {
                                Console.WriteLine("\n    Method Newton-Kotes");

                                Integ_Newton_Kotes Newton_kotes = new Integ_Newton_Kotes();
                                Newton_kotes.Work_Newto_Kotes();
                            }
                            break;
                        case 3:
                            {
                                Console.WriteLine("\n     Simpson and Newton-Kotes methods together\n");

                                Simon_plas_Newto Together = new Simon_plas_Newto();
                                Together.Work_Together();
                            }
                            break;
                        default:
                            wrongItem = true;
                            break;
                    }
                }
                break;

            case 5:
                {
                    onlinear_equalizatio online = new onlinear_equalizatio();
                    point = menu.Main_menu5();
                    switch (point)
                    {

                        case 1:
                            {
                                Console.WriteLine("\n    Method Hord");
                                double x = 0, y = 0;
                                int n = 0;
                                // Fixed arguments: tolerance 0.1 on the interval from
                                // -3 to 7.8; x, y and the iteration count n come back by
                                // reference.
                                online.metod_hord(ref x, ref y, 0.1, -3, 7.8, ref n);
                                Console.WriteLine("\n {0:0.####} === {1:0.####}\n\n kol_iter= {2}", x, y, n);

                            }
                            break;
                        case 2:
                            {
                                Console.WriteLine("\n    Method Secant");
                                online.Work_Sich();
                            }
                            break;
                        case 3:
                            {
                                Console.WriteLine("\n    Method Newton");
                                online.Dot(0, 1.5);
                                online.Dot(1, 2);
                                online.Dot(5, 6);
                            }
                            break;
                        case 4:
                            {
                                Console.WriteLine("\n    Method half-note division");
                                online.Poll(0, 1.5f, 0.001f);
                                online.Poll(0, 1, 0.001f);
                                online.Poll(-1, 1, 0.001f);
                            }
                            break;
                        // Item 5 and unknown items both end the branch without setting wrongItem,
                        // so an invalid choice here goes straight to the closing prompt.
                        case 5: break;
                        default:
                            break;
                    }


                }
                break;
            case 6:
                {
                    point = menu.Main_menu6();

                    switch (point)
                    {
                        case 1:
                            {
                                float a, b, c, d;
                                a = 2.113f;
                                b = -6.44f;
                                c = -3.19f;
                                d = 15.13f;

                                // The same four values go to the constructor and to the printout
                                // below.
                                Metho_Newton Newton = new Metho_Newton(a, b, c, d);
                                Console.WriteLine("\n    Method of Newton");
                                Console.WriteLine("\n Calculations take a place for the function such kind:");
                                Console.WriteLine("\n   f ( x ) = a * x ^ 3 + b * x ^ 2 + c * x + d");


                                Console.WriteLine("  a= {0:f4}", a);
                                Console.WriteLine("  b= {0:f4}", b);
                                Console.WriteLine("  c= {0:f4}", c);
                                Console.WriteLine("  d= {0:f4}", d);



                                Newton.Work_Nevton();
                            }
                            break;
                        case 2:
                            {
                                float a, b, c, d;
                              

                                a = 0.1697f;
                                b = -0.5693f;
                                c = -1.6f;
                                d = 3.73f;

                                Method_Iteration Iteration = new Method_Iteration(a, b, c, d);

                                Console.WriteLine("\n    Method of simple iteraciy");

                                Console.WriteLine("\n Calculations take a place for the function such kind:");

                                Console.WriteLine("\n   f ( x ) = a * x ^ 3 + b * x ^ 2 + c * x + d\n");

                                Console.WriteLine("  a= {0:f4}", a);
                                Console.WriteLine("  b= {0:f4}", b);
                                Console.WriteLine("  c= {0:f4}", c);
                                Console.WriteLine("  d= {0:f4}", d);

                               Iteration.Work_Iteration();
                            }
                            break;
                        case 3:
                            {
                                Method_Bisectin Bisection = new Method_Bisectin();

                                Console.WriteLine("\n    Method of bisekcii");

                                Console.WriteLine("\n Calculations take a place for the function such kind:");

                                Console.WriteLine("\n   f ( x ) = tan(a*x)-b*x;");


                                // These two values are printed as fixed text; Method_Bisectin
                                // takes no constructor arguments, so nothing here passes them on.
                                Console.WriteLine("  a= 0.9464");
                                Console.WriteLine("  b= 1.3825");



                                Bisection.WORK_Bisection();
                            }
                            break;

                        // Item 4 and unknown items leave wrongItem false, as in group 5.
                        case 4: break;

                        default:
                            break;
                    }
                }
                break;

            // Item 7 does nothing, so control goes straight to the closing prompt.
            case 7: break;

            default:
                wrongItem = true;
                break;
        }

        // After an unknown item, answering 1 skips the closing prompt and shows the menu again.
        // Any other answer, including unparsable input that leaves ExitPos at 0, falls through to
        // that prompt.
        if (wrongItem)
        {
            Console.WriteLine("Such menu item does not exist"); Console.WriteLine("You wish to prolong a choice <1> or finish and go out <2>");
            Console.Write("Your decision => "); int.TryParse(Console.ReadLine(), out ExitPos);

            if (ExitPos == 1) continue;
        }

        Console.WriteLine("\n\nFor exit press < ENTER > or <1> to go back into a main menu.");
        // Only the exact text "1" loops again; Enter, any other text, or end of input (null) ends
        // the program.
        again = Console.ReadLine() == "1";
        }
    }

}
