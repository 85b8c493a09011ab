/*
 * Runs a console program that shows text menus from Menu and sends each chosen item to a numerical
 * solver: differential equations, linear systems, integrals, nonlinear equations and f(x)=0 root
 * finders. Control moves by labels rather than loops. MenuProcessing shows the main menu again,
 * ElseMenu handles an unknown choice at any menu level, and L asks whether to go back or quit. One
 * Menu instance carries the interval, initial value and step count from Menu1DirrefentialEquations
 * to the Euler and RungeKutta constructors through its getters, so those getters are read only
 * after that prompt. Each branch builds its solver, runs it, then reads and prints its results by
 * index.
 */
using System;
using System.Library.Menu;
using System.Library.DirrefentialEquations;
using System.Library.SystemLinearEqualizations;
using System.Library.Integral;
using System.Library.NonlinearEqualizations;
using System.Library.Approximate;
 
namespace MAINE
{
	class WORK
	{
		/// <summary>
		/// Every path ends at L, where any answer other than 1 lets execution fall off the end of
		/// Main.
		/// </summary>
		public static void Main()
		{
			// Created once, so values entered for one differential-equation run stay in its fields
			// on later passes until Menu1DirrefentialEquations overwrites them.
			Menu menus = new Menu();
			int menu = 0; 
			// Reached by goto from ElseMenu and from L; each jump clears the screen again through
			// MainMenu and reads a new choice.
			MenuProcessing:
			    menu = menus.MainMenu();           //Main menu
			    // Choices 1 to 5 open a submenu, 6 goes to L, and any other number reaches the
			    // default section that holds ElseMenu.
			    switch(menu)
			    {
				case 1:            //Decision of differential equalizations
				    // The variable menu is reused for the submenu choice; the outer case has
				    // already been picked, so overwriting it does not change which outer case
				    // runs.
				    menu = menus.MenuDirrefentialEquations();     
				    switch(menu)
				    {
				    case 1:    // Method of Euler is simple
					Console.WriteLine();
					Console.WriteLine(" Method of Euler is simple");
					// Fills Menu's a, b, f0 and iter, and every getter call below relies on this
					// call coming first.
					menus.Menu1DirrefentialEquations();
					EulerSimple eulersimple = new EulerSimple( menus.GetA(), menus.GetB(), menus.GetF0(), menus.GetIter() );
					// Uses the same formula as Execute: for begin 0, end 1 and 5 steps, h = 0.2,
					// printed as 0.20.
					Console.WriteLine("   h = {0:f2}",((menus.GetB()-menus.GetA())/menus.GetIter()));
				        Console.WriteLine("x \t y ");
					Console.WriteLine("---------------");
					eulersimple.Execute();
					// EulerSimple stores each point after its step in slots 0..iter-1, so the
					// bound is exclusive and the starting point is not printed: with begin 0, end
					// 1 and iter 5, the x column reads 0.20 to 1.00.
					for(int i = 0; i < menus.GetIter(); i++)
					    Console.WriteLine("{0:f2} \t {1:f4}",eulersimple.GetResult(0,i),eulersimple.GetResult(1,i));
				            break;

				    case 2:     // Method of Euler is modified
					Console.WriteLine();
					Console.WriteLine(" Method of Euler is modified");
					menus.Menu1DirrefentialEquations();
					EulerModified eulermodified = new EulerModified( menus.GetA(), menus.GetB(), menus.GetF0(), menus.GetIter() );
					Console.WriteLine();
					Console.WriteLine("   h = {0:f2}",((menus.GetB()-menus.GetA())/menus.GetIter()));
					Console.WriteLine("x \t y ");
					Console.WriteLine("---------------");
					eulermodified.Execute();
					// EulerModified puts begin and y0 in slot 0 and step i in slot i, so iter+1
					// rows print: with begin 0, end 1 and iter 5, the x column reads 0.00 to 1.00.
					for(int i = 0; i <= menus.GetIter(); i++)
					     Console.WriteLine("{0:f2} \t {1:f4}",eulermodified.GetResult(0,i),eulermodified.GetResult(1,i));
					break;

				    case 3:     // Method of Euler is corrected
				        Console.WriteLine();
					Console.WriteLine(" Method of Euler is corrected");
					menus.Menu1DirrefentialEquations();
					EulerCorrected eulercorrected = new EulerCorrected( menus.GetA(), menus.GetB(), menus.GetF0(), menus.GetIter() );
					Console.WriteLine("   h = {0:f2}",((menus.GetB()-menus.GetA())/menus.GetIter()));
					Console.WriteLine("x \t y ");
					Console.WriteLine("---------------");
					eulercorrected.Execute();
					// EulerCorrected fills slots 0..iter, so the bound is inclusive.
					for(int i=0; i <= menus.GetIter(); i++)
						Console.WriteLine("{0:f2} \t {1:f4}",eulercorrected.GetResult(0,i),eulercorrected.GetResult(1,i));
					break;
			  
				    case 4:       // Method Runge-kutta
				        Console.WriteLine();
					Console.WriteLine(" Method Runge-kutta");
					menus.Menu1DirrefentialEquations();
					RungeKutta rungekutta = new RungeKutta( menus.GetA(), menus.GetB(), menus.GetF0(), menus.GetIter() );
					Console.WriteLine("   h = {0:f2}",((menus.GetB()-menus.GetA())/menus.GetIter()));
					Console.WriteLine("x \t y ");
					Console.WriteLine("---------------");
					rungekutta.Execute();
					// Like the modified and corrected cases, this reads slots 0 to iter, which
					// gives iter+1 rows.
					for(int i=0; i <= menus.GetIter(); i++)
						Console.WriteLine("{0:f2} \t {1:f4}",rungekutta.GetResult(0,i),rungekutta.GetResult(1,i));
		      			break;
					
				    // Leaving from the submenu skips the main menu and goes straight to the
				    // closing prompt at L.
				    case 5:      // выход 
				        goto L;
				    default:     
				        goto ElseMenu;
				    }
				    // Reached after any of the four solver cases; it leaves the outer switch and
				    // falls through to L.
				    break;

                                
				case 2:      //Decision of system linear equalizations 
				    // Declared at this level so that both the Gaus and Zeidel branches can store
				    // the user's equation count in it.
				    int n;  
				    menu = menus.MenuSystemLinearEqualizations();
				    switch(menu)
				    {
				    case 1:    // Method Gaus 
					Console.WriteLine();
					Console.WriteLine("           Method Gaus");
					Gaus method_gaus = new Gaus();
			                // Gaus receives its system through SetMassiv as an augmented matrix:
			                // the first index is the row, the second is the column, and column n
			                // holds the right-hand side.
			                menu = menus.Menu2SystemLinearEqualizations();
			                switch(menu)
			                {
			                case 1:     // To decide the provided system.
			                    Console.WriteLine();	
			                    Console.WriteLine(" 4.1*x1 + 0.1*x2 + 0.2*x3 + 0.2*x4 = 21.14 ");
	                                    Console.WriteLine();
	                                    Console.WriteLine(" 0.3*x1 + 5.3*x2 + 0.9*x3 -0.1*x4= -17.82 ");
	                                    Console.WriteLine();
	                                    Console.WriteLine(" 0.2*x1 + 0.3*x2 + 3.2*x3 + 0.2*x4= 9.02 ");
                                            Console.WriteLine();
	                                    Console.WriteLine(" 0.1*x1 + 0.1*x2 + 0.2*x3 - 9.1*x4= 17.08 ");
	                            
			                    // Column 0 gets the x1 coefficient of each of the four printed
			                    // rows, and the groups below fill columns 1 to 3. Column 4 then
			                    // gets the right-hand sides 21.14, -17.82, 9.02 and 17.08.
			                    method_gaus.SetMassiv(0,0,4.1);
                                            method_gaus.SetMassiv(1,0,0.3);
                                            method_gaus.SetMassiv(2,0,0.2);
                                            method_gaus.SetMassiv(3,0,0.1);

                                            method_gaus.SetMassiv(0,1,0.1);
                                            method_gaus.SetMassiv(1,1,5.3);
                                            method_gaus.SetMassiv(2,1,0.3);
                                            method_gaus.SetMassiv(3,1,0.1);

                                            method_gaus.SetMassiv(0,2,0.2);
                                            method_gaus.SetMassiv(1,2,0.9);
                                            method_gaus.SetMassiv(2,2,3.2);
                                            method_gaus.SetMassiv(3,2,0.2);
			       
                                            method_gaus.SetMassiv(0,3,0.2);
                                            method_gaus.SetMassiv(1,3,-0.1);
                                            method_gaus.SetMassiv(2,3,0.2);
			                    method_gaus.SetMassiv(3,3,-9.1);
                          
                                            method_gaus.SetMassiv(0,4,21.14);
		                            method_gaus.SetMassiv(1,4,-17.82);
                                            method_gaus.SetMassiv(2,4,9.02);
                                            method_gaus.SetMassiv(3,4,17.08);
                          
	                                    // The argument 4 matches the rows and columns filled
	                                    // above; GetResult(i) then gives x(i+1).
	                                    method_gaus.Execute(4); 
			                    Console.WriteLine("Answer:");
			                    Console.WriteLine();		
	                                    // The 0.## format applied to the integer i+1 prints plain
	                                    // 1 to 4.
	                                    for(int i = 0; i < 4; i++)
	                                        Console.WriteLine(" x{0:0.##}= {1}",i+1,method_gaus.GetResult(i));
			                    break;

				        case 2:     // To enter the own system.
				            do
				            {
				                Console.WriteLine("Enter the number of equalizations of the system:");
				                n = Convert.ToInt32(Console.ReadLine());
				                if(50 < n)   { Console.WriteLine("Too large number of equalizations. You will repeat an input");
				                               Console.WriteLine();  }
				            }while(50 < n);
				            Console.WriteLine("Enter the system:");
			                    // Values are read one per line, row by row: n coefficients and
			                    // then the right-hand side. That makes n*(n+1) lines, for example
			                    // 6 lines when n = 2.
			                    for(int i =0; i < n; i++)
				                for(int j =0; j < n +1; j++)
		                                    method_gaus.SetMassiv( i , j ,Convert.ToDouble(Console.ReadLine()));
	                                    method_gaus.Execute(n);
			                    Console.WriteLine("Answer:");
			                    Console.WriteLine();
	                                    for(int i = 0; i < n; i++)
			                        Console.WriteLine(" x{0:0.##}= {1}",i+1,method_gaus.GetResult(i));
			                    break;

			                default:  goto ElseMenu;
			                }
			            break;

				    case 2:       // Method Zeidel
					Console.WriteLine();
					Console.WriteLine("              Method Zeidel");
					// Zeidel keeps coefficients and right-hand sides apart: SetMassivA takes row,
					// column and value, and SetMassivB takes row and value.
					Zeidel method_zeidel =  new Zeidel();
			                menu = menus.Menu2SystemLinearEqualizations();
			                switch(menu)
			                {
			                case 1:     // To decide the provided system.
			                    Console.WriteLine();
	                                    Console.WriteLine(" 4.1*x1 + 0.1*x2 + 0.2*x3 + 0.2*x4 = 21.14 ");
	                                    Console.WriteLine();
	                                    Console.WriteLine(" 0.3*x1 + 5.3*x2 + 0.9*x3 -0.1*x4= -17.82 ");
	                                    Console.WriteLine();
	                                    Console.WriteLine(" 0.2*x1 + 0.3*x2 + 3.2*x3 + 0.2*x4= 9.02 ");
                                            Console.WriteLine();
	                                    Console.WriteLine(" 0.1*x1 + 0.1*x2 + 0.2*x3 - 9.1*x4= 17.08 ");
	                            
                                            // Same coefficients as the Gaus branch, set in the
                                            // same column-by-column order; the right-hand sides go
                                            // in separately below.
                                            method_zeidel.SetMassivA(0,0,4.1);
                                            method_zeidel.SetMassivA(1,0,0.3);
                                            method_zeidel.SetMassivA(2,0,0.2);
                                            method_zeidel.SetMassivA(3,0,0.1);
                
                                            method_zeidel.SetMassivA(0,1,0.1);
                                            method_zeidel.SetMassivA(1,1,5.3);
                                            method_zeidel.SetMassivA(2,1,0.3);
                                            method_zeidel.SetMassivA(3,1,0.1);
                
                                            method_zeidel.SetMassivA(0,2,0.2);
                                            method_zeidel.SetMassivA(1,2,0.9);
                                            method_zeidel.SetMassivA(2,2,3.2);
                                            method_zeidel.SetMassivA(3,2,0.2);
			       
                                            method_zeidel.SetMassivA(0,3,0.2);
                                            method_zeidel.SetMassivA(1,3,-0.1);
                                            method_zeidel.SetMassivA(2,3,0.2);
                                            method_zeidel.SetMassivA(3,3,-9.1);
			  
			                    method_zeidel.SetMassivB(0,21.14);
						method_zeidel.SetMassivB(1,-17.82);
						method_zeidel.SetMassivB(2,9.02);
						method_zeidel.SetMassivB(3,17.08);
                                              
                                            // A return of 0 is reported as failure. Any other
                                            // value counts as success, and only then are the roots
                                            // and GetIteration read.
                                            if(method_zeidel.Execute(4) == 0)
					Console.WriteLine("Solution not found.");
                                            else
                                            {
                                                Console.WriteLine("Solution found.");
						for(int i=0; i < 4; i++)
							Console.WriteLine(" x{0:0.##}= {1}",i+1,method_zeidel.GetResult(i));
					        Console.WriteLine();
						Console.WriteLine(" Number of Iterations: {0}", method_zeidel.GetIteration());
					        }
					    break;

				        case 2:     // To enter the own system.
				            do
				            {
				                Console.WriteLine("Enter the number of equalizations of the system:");
				                n = Convert.ToInt32(Console.ReadLine());
				                if(50 < n){ Console.WriteLine("Too large number of equalizations. You will repeat an input");  
				                            Console.WriteLine();  }
				            }while(50 < n);
				            Console.WriteLine("Enter the system:");
  
			                    for(int i =0; i < n; i++)
				                for(int j =0; j < n +1; j++)
						{
						     // Of the n+1 values read for row i, the first n go to the matrix and
						     // the last one (j == n) goes to the right-hand side, so the typing
						     // order is the same as in the Gaus branch.
						     if(j < n)
						     method_zeidel.SetMassivA( i , j ,Convert.ToDouble(Console.ReadLine()));
						     if(j == n)
						     method_zeidel.SetMassivB( i  ,Convert.ToDouble(Console.ReadLine()));
					            }
				            if(method_zeidel.Execute(n) == 0)
					            Console.WriteLine("Solution not found.");
					        else
					        {
						        Console.WriteLine("Solution found.");
						        for(int i=0; i < n; i++)
							        Console.WriteLine(" x{0:0.##}= {1}",i+1,method_zeidel.GetResult(i));
						        Console.WriteLine();
						        Console.WriteLine(" Number of Iterations: {0}", method_zeidel.GetIteration());
					        }
					    break;
				        default: 
				            goto ElseMenu;
				        }
				    break;
				    // Leaving from this submenu goes straight to the closing prompt at L.
				    case 3:      // выход 
				        goto L;
				    default:
				        goto ElseMenu;
				    }
			        break;


                                
				case 3:      // Decision of integral 
				    menu = menus.MenuIntegral();
				    switch(menu)
				    {
				    case 1:    // Method Trapezium 
					Console.WriteLine();
					Console.WriteLine("    Method Trapezium");
					Trapezium integral_trapezium = new Trapezium();
					Console.WriteLine("Value of integral:");
					Console.WriteLine();
					// Execute takes no arguments here; the loop then reads five entries, pairing
					// the step from GetResh(i) with the value from GetResult(i).
					integral_trapezium.Execute();
				        for(int i = 0; i < 5; i++)
						Console.WriteLine(" h = {0:f2}  integral = {1:f4}",integral_trapezium.GetResh(i),integral_trapezium.GetResult(i));
					break;

				    case 2:     // Method Chebishev 
					Console.WriteLine();
					Console.WriteLine("    Method Chebishev");
					Chebishev integral_chebishev = new Chebishev();
					Console.WriteLine("Value of integral:");
					Console.WriteLine();
					integral_chebishev.Execute();
				        for(int i = 0; i < 5; i++)
						Console.WriteLine(" h = {0:f2}  integral = {1:f4}",integral_chebishev.GetResh(i),integral_chebishev.GetResult(i));
					break;

				    case 3:     // Method Simpson 
					Console.WriteLine();
					Console.WriteLine("    Method Simpson");
					Console.WriteLine("Value of integral:");
					Console.WriteLine();
					Simpson integral_simpson = new Simpson();
					integral_simpson.Execute();
				        for(int i = 0; i < 5; i++)
						Console.WriteLine(" h = {0:f2}  integral = {1:f4}",integral_simpson.GetResh(i),integral_simpson.GetResult(i));
					break;

				    case 4:     //выход 
				        goto L;
				    default: 
				        goto ElseMenu;
				    }
				break;


                                
				case 4:      //Decision of nonlinear equalizations
				    menu = menus.MenuNonlinearEqualizations();
				    switch(menu)
				    {
				    case 1:    // Method Hord 
					Console.WriteLine();
					Console.WriteLine("    Method Hord");
					Console.WriteLine();
					Console.WriteLine("RESULT: ");
					Console.WriteLine();
					MetodHord hord = new MetodHord();
					hord.Execute();
					// Getj() sets how many roots are printed after Execute, each paired with its
					// iteration count.
					for(int i = 0; i < hord.Getj(); i++)
						Console.WriteLine(" x = {0:f4}  iterations = {1}",hord.GetResult(i),hord.GetResIter(i));
					break;

				    case 2:     // Method Secant 
					Console.WriteLine();
					Console.WriteLine("    Method Secant");
					Secant secant = new Secant();
					secant.Execute();
					Console.WriteLine();
					for(int i = 0; i < secant.Getj(); i++)
						Console.WriteLine("x= {0:f4}",secant.GetResult(i));
					break;

				    case 3:     // Method Newton 
					Console.WriteLine();
					Console.WriteLine("    Method Newton");
					Newton newton = new Newton();
					// Result and count are read at index 0 after each call, so each interval's
					// root is printed before the next call runs.
					newton.ExecuteNewton(0.0 , 1.5);
					Console.WriteLine();
					Console.WriteLine("{0:f4}   => iterate {1}",newton.GetResult(0),newton.GetResIter(0));
					Console.WriteLine();
					newton.ExecuteNewton(1.0 , 1.7);
					Console.WriteLine();
					Console.WriteLine("{0:f4}   => iterate {1}",newton.GetResult(0),newton.GetResIter(0));
					Console.WriteLine();
					newton.ExecuteNewton(5.0 , 6.0);
					Console.WriteLine();
					Console.WriteLine("{0:f4}   => iterate {1}",newton.GetResult(0),newton.GetResIter(0));
					Console.WriteLine();

				   	break;

				    case 4:           // Method half-note division   
					Console.WriteLine();
					Console.WriteLine("    Method half-note division");
					HalfDivision phalf = new HalfDivision();
					// Same pattern as the Newton case over three intervals, with the tolerance
					// passed as the float 0.001f.
					phalf.Execute(0.0 , 1.5, 0.001f);
					Console.WriteLine();
					Console.WriteLine("{0:f4}   => iterate {1}",phalf.GetResult(0),phalf.GetResIter(0));
					Console.WriteLine();
					phalf.Execute(1.0 , 2.0, 0.001f);
					Console.WriteLine();
					Console.WriteLine("{0:f4}   => iterate {1}",phalf.GetResult(0),phalf.GetResIter(0));
					Console.WriteLine();
					phalf.Execute(-2.0 , -1.0, 0.001f);
					Console.WriteLine();
					Console.WriteLine("{0:f4}   => iterate {1}",phalf.GetResult(0),phalf.GetResIter(0));
					Console.WriteLine();
					break;

				    case 5:     // выход 
				        goto L;

				    default:
				        goto ElseMenu;
				    }
				break;

                                
				case 5:      // Approximate decision of equalization of f(x)=0
				    menu = menus.MenuApproximate();
				    switch(menu)
				    {
				    case 1:    // Method Newton
				        // The coefficients are float literals widened to double: 2.113F becomes
				        // 2.1129999160766602, and {0:f4} prints it back as 2.1130.
				        double aa,bb,cc,d,b1,b2,b3,b4;

				        aa = 2.113F;
				        bb = -6.44F; 
				        cc = -3.19F; 
				        d  = 15.13F;

				        // Only the coefficients are fixed when the object is built; the segment
				        // limits, starting guess and tolerance are passed later to Execute.
				        MethoNewton mn = new MethoNewton(aa,bb,cc,d);

					Console.WriteLine();
					Console.WriteLine("    Method of Newton");
					Console.WriteLine();
				        Console.WriteLine(" Calculations take a place for the function such kind:");
		                        Console.WriteLine();
		                        Console.WriteLine("   f ( x ) = a * x ^ 3 + b * x ^ 2 + c * x + d");	                  
		    
	                                Console.WriteLine("  a= {0:f4}",aa);  
				        Console.WriteLine("  b= {0:f4}",bb);  
				        Console.WriteLine("  c= {0:f4}",cc);  
				        Console.WriteLine("  d= {0:f4}",d);  

				        Console.WriteLine();
				        Console.WriteLine("Left limit of segment:");
				        Console.Write   ("  Left= ");
				        // Reads the left limit, right limit, initial guess and tolerance, in the
				        // order they are passed on.
				        b1 = Convert.ToDouble(Console.ReadLine());
				        Console.WriteLine("Right limit of segment:");
				        Console.Write   ("  Right= ");
				        b2 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Initial approaching:");
				        b3 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Exactness of calculation:");
				        b4 = Convert.ToDouble(Console.ReadLine());

				        mn.Execute(b1,b2,b3,b4);
				        Console.WriteLine();
					Console.WriteLine(" Value of root: {0:f4}",mn.GetResult());
					break;

				    case 2:     // Method chterative iterations 
				        double aa1,bb1,cc1,d1,e1,e2,e3,e4;
				        // Float literals widened to double, as in case 1; the f4 display rounds
				        // them back to the written digits, for example 0.1697.
				        aa1 = 0.1697F;
				        bb1 = -0.5693F;
				        cc1 = -1.6F;
				        d1  = 3.73F;

				        MethodIteration mi = new MethodIteration(aa1,bb1,cc1,d1);

					Console.WriteLine();
					Console.WriteLine("    Method of simple iteraciy");
					Console.WriteLine();
				        Console.WriteLine(" Calculations take a place for the function such kind:");
		                        Console.WriteLine();
		                        Console.WriteLine("   f ( x ) = a * x ^ 3 + b * x ^ 2 + c * x + d");	                  
		                        Console.WriteLine();
	                                Console.WriteLine("  a= {0:f4}",aa1);  
				        Console.WriteLine("  b= {0:f4}",bb1);  
				        Console.WriteLine("  c= {0:f4}",cc1);  
				        Console.WriteLine("  d= {0:f4}",d1);  
				       
				        Console.WriteLine();
				        Console.WriteLine("Left limit of segment:");
				        Console.Write   ("  Left= ");
				        // e1 to e4 go to Execute as left limit, right limit, initial guess and
				        // tolerance.
				        e1 = Convert.ToDouble(Console.ReadLine());
				        Console.WriteLine("Right limit of segment:");
				        Console.Write   ("  Right= ");
				        e2 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Initial approaching:");
				        e3 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Exactness of calculation:");
				        e4 = Convert.ToDouble(Console.ReadLine());

				        mi.Execute(e1,e2,e3,e4);
				        Console.WriteLine();
					Console.WriteLine(" Value of root: {0:f4}",mi.GetResult());
					break;

				    case 3:     // Method bisectin 

				        // The constructor takes no coefficients; the a and b lines printed below
				        // are fixed text, not values passed to the solver.
				        MethodBisectin mb = new MethodBisectin();

					Console.WriteLine();
					Console.WriteLine("    Method of bisekcii");
					Console.WriteLine();
				        Console.WriteLine(" Calculations take a place for the function such kind:");
		                        Console.WriteLine();
		                        Console.WriteLine("  f ( x ) = tan(a*x)-b*x;");	                  
	                                Console.WriteLine("  a= 0.9464");  
				        Console.WriteLine("  b= 1.3825");  
				       
				        Console.WriteLine();
				        Console.WriteLine("Left limit of segment:");
				        Console.Write   ("  Left= ");
				        // e1, e2 and e4 were declared in case 2; all switch sections share one
				        // scope, so this case reuses them and assigns each before use. No initial
				        // guess is read here.
				        e1 = Convert.ToDouble(Console.ReadLine());
				        Console.WriteLine("Right limit of segment:");
				        Console.Write   ("  Right= ");
				        e2 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Exactness of calculation:");
				        e4 = Convert.ToDouble(Console.ReadLine());

				        mb.Execute(e1,e2,e4);
				        Console.WriteLine();
					Console.WriteLine(" Value of root: {0:f4}",mb.GetResult());
					break;

				    case 4:     // Method hord  
				        // f1 to f4 are locals of this switch block and have nothing to do with the
				        // f1 field of the Euler classes.
				        double aa2,bb2,cc2,d2,f1,f2,f3,f4;

				        // Same coefficients as the Newton method in case 1.
				        aa2 = 2.113F;
				        bb2 = -6.44F; 
				        cc2 = -3.19F; 
				        d2  = 15.13F;

				        MethodHord mh = new MethodHord(aa2,bb2,cc2,d2);

					Console.WriteLine();
					Console.WriteLine("    Method of Hord");
					Console.WriteLine();
				        Console.WriteLine(" Calculations take a place for the function such kind:");
		                        Console.WriteLine();
		                        Console.WriteLine("   f ( x ) = a * x ^ 3 + b * x ^ 2 + c * x + d");	                  
		    
	                                Console.WriteLine("  a= {0:f4}",aa2);  
				        Console.WriteLine("  b= {0:f4}",bb2);  
				        Console.WriteLine("  c= {0:f4}",cc2);  
				        Console.WriteLine("  d= {0:f4}",d2);  

				        Console.WriteLine();
				        Console.WriteLine("Left limit of segment:");
				        Console.Write   ("  Left= ");
				        f1 = Convert.ToDouble(Console.ReadLine());
				        Console.WriteLine("Right limit of segment:");
				        Console.Write   ("  Right= ");
				        f2 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Initial approaching:");
				        f3 = Convert.ToDouble(Console.ReadLine());
				        Console.Write   ("Exactness of calculation:");
				        f4 = Convert.ToDouble(Console.ReadLine());

				        mh.Execute(f1,f2,f3,f4);
				        Console.WriteLine();
					Console.WriteLine(" Value of root: {0:f4}",mh.GetResult());
					break;

				    case 5:     
				        goto L;

				    default:
				        goto ElseMenu;
				    }
				break;
				// Exit goes through L, which still offers a way back to the main menu.
				case 6: 
				       goto L;
				default:
// The outer default and every inner default jump here, so one message serves all menu levels.
ElseMenu:
				        Console.WriteLine("Such menu item does not exist");
				        Console.WriteLine("You wish to prolong a choice <1> or finish and go out <2>");
				        Console.Write("Your decision => ");
				        // TryParse leaves r at 0 when the text is not a number, so anything but 1,
				        // such as yes or an empty line, leads to L.
				        int r; int.TryParse(Console.ReadLine(), out r);
				        if(r != 1)
					        goto L;

					        // Going back to MenuProcessing skips L's prompt.
					        goto MenuProcessing;

				}

// Every finished case breaks out of the outer switch and lands here. The pause keeps the printed
// results on screen, because MainMenu clears it.
L:				   
			Console.WriteLine();
			Console.WriteLine();
			Console.WriteLine("For exit press < ENTER > or <1> to go back into a main menu.");
			// Only the exact text 1 goes back; Enter or any other text lets Main end.
			if( Console.ReadLine() =="1")
		        goto MenuProcessing;
	}
    }
}
