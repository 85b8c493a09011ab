/*
 * Solves a linear system by Gauss–Seidel iteration, reusing Gaus for keyboard input, printing and
 * the shared n, j and mas fields. RUN_Zeidel either loads a built-in 4×4 system or copies a typed
 * one out of mas. Method_Zeidel then refines x in place and reports whether the largest change
 * fell below the tolerance.
 */
using System;

   
class Zeidel:Gaus
{   
   
    /// <summary>
    /// Each sweep updates x[k] in index order, using the values already updated in that sweep for
    /// earlier indices; d is the largest change across the sweep. Example on the built-in system
    /// from zeros: x1 becomes 21.14/4.1 ≈ 5.156, and x2 then uses it: (−17.82 − 0.3·5.156)/5.3 ≈
    /// −3.654.
    /// </summary>
    public int Method_Zeidel(double [,] a, double[] b, double[] x, double e, int n)
    {

        int k, i;
        double S, t, R, d;
       
       
        int nIter = 0;

       
        do
        {
            d = 0;
            for (k = 0; k < n; k++)
            {
                S = 0; t = 0;

              
                for (i = 0; i < k; i++)
                {
                    S += a[k, i] * x[i];
                }
                
                // t includes the diagonal term a[k,k]·x[k], so subtracting (S + t − b[k])/a[k,k]
                // from x[k] sets it to (b[k] − the off-diagonal sum)/a[k,k]. A zero diagonal entry
                // makes this division infinite.
                for (i = k; i < n; i++)
                {
                    t += a[k, i] * x[i];
                }

                R = x[k];
              
                x[k] -= (1 / a[k,k]) * (S + t - b[k]);

                d = Math.Max(d, Math.Abs(R - x[k]));

            }

    
            nIter++;
        }
        // Gives up after 1000 sweeps, or when a diverging sweep has made the change NaN.
        while (d >= e && nIter < 1000);


   
        Console.WriteLine("\n Number of Iterations: {0}", nIter);

      
        return d < e ? 1 : 0;
    }

        public void RUN_Zeidel(int menu)
        {
          
            // The float literal widens to a double slightly different from 0.0001.
            double eps = 0.0001f;

           
            int k;


           
            double[,] m = new double[50, 50];
            double[] b = new double[50];
            double[] x = new double[50];


            if (menu == 1)
            {
               
                m[0, 0] = 4.1;//идем по строке
                m[0, 1] = 0.1;
                m[0, 2] = 0.2;
                m[0, 3] = 0.2;

                m[1, 0] = 0.3;
                m[1, 1] = 5.3;
                m[1, 2] = 0.9;
                m[1, 3] = -0.1;

                m[2, 0] = 0.2;
                m[2, 1] = 0.3;
                m[2, 2] = 3.2;
                m[2, 3] = 0.2;

                m[3, 0] = 0.1;
                m[3, 1] = 0.1;
                m[3, 2] = 0.2;
                m[3, 3] = -9.1;

                b[0] = 21.14;
                b[1] = -17.82;
                b[2] = 9.02;
                b[3] = 17.08;

                n = 4;
            }
            else
            {
                // InputDate stores the typed augmented matrix in the inherited mas; its column n
                // holds the right-hand sides, which are copied into b below.
                n = InputDate(ref mas);
                Output_system();

                for (k = 0; k < n; k++)
                {
                    for (j = 0; j < n; j++)
                    {
                        m[k, j] = mas[k, j];
                        Console.Write(" {0}", m[k, j]);
                    }
                    Console.WriteLine();
                }
            

                Console.WriteLine();


                for (j = 0; j < n; j++)
                {
                    b[j] = mas[j, n];
                    Console.Write(" {0}", b[j]);

                }

            
                // x is the starting guess and is zero in both branches, since a new array starts
                // zeroed.
                for (k = 0; k < n; k++)
                    x[k] = 0;
            }

          
            int number = 0;

            // x holds the last iterate even when convergence fails, but it is printed only on
            // success.
            if (Method_Zeidel(m, b, x, eps, n) == 1)
            {

                Console.WriteLine("Solution found.");
                for (k = 0; k < n; k++)
                {
                    number++;
                    Console.WriteLine(" X{0}= {1:0.###}", number, x[k]);
                }
                
            }
            else
            {
                Console.WriteLine("Solution not found.");
            }

        }

    }
