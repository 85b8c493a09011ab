/*
 * Solves a linear system of at most 50 equations by Gaussian elimination with full pivoting on an
 * augmented matrix. RunMetod loads a built-in 4×4 system or reads one through InputDate. For each
 * column it calls glavelem to move the largest remaining entry onto the diagonal, normalises that
 * row and clears the column below it. Back substitution follows, and the column permutation
 * recorded in otv maps the results back to the original variables. The counters i, j and n are
 * fields, so InputDate and Output_system change them as a side effect; Zeidel inherits these
 * members.
 */
using System;


public class Gaus

{  
    private const int N = 50;

       

        /// <summary>
        /// Shared loop counters and the equation count; they are protected so Zeidel can use them.
        /// </summary>
        protected int i, j, n;

        private int k;

        private double[] x = new double[N];

        /// <summary>
        /// otv[c] is the original variable index now in column c; the swaps in glavelem keep it in
        /// step with the columns.
        /// </summary>
        private int[] otv = new int[N];

        /// <summary>
        /// Augmented matrix: columns 0 to n−1 hold coefficients and column n holds the right-hand
        /// side.
        /// </summary>
        protected double[,] mas = new double[N, N + 1];

        /// <summary>
        /// Searches rows and columns k to n−1 for the entry of largest magnitude. It starts from
        /// (k, k) and replaces only on a strictly larger entry, so ties keep the earliest one in
        /// row-major order. Example on the built-in system at k = 0: 5.3 beats 4.1, then −9.1 at
        /// (3, 3) wins, so rows 0 and 3 and columns 0 and 3 swap and otv becomes {3, 1, 2, 0}.
        /// </summary>
        private void glavelem(int k, double[,] mas, int n, int[] otv)

        {

            int i = 0;
            int j;

            int ak = k, al = k;


           
                i = k;


           
                while (i < n)
                {
                    j = k;

                    while (j < n)
                    {
                   
                        // Entries are compared by their absolute values.
                        if (Math.Abs(mas[ak, al]) < Math.Abs(mas[i, j]))
                        {
                            ak = i;
                            al = j;
                        }
                        j++;
                    }
                    i++;
                }


           
                // The row swap starts at column k because, in rows k and below, earlier columns
                // are already zero from elimination; only columns k to n, including the right-hand
                // side, differ.
                j = k;

                while (j < n + 1)
                {
                    double tmp = mas[k, j];

                    mas[k, j] = mas[ak, j];

                    mas[ak, j] = tmp;
                    
                    j++;
                }


           
                // The column swap covers every row, including the already reduced rows above k,
                // because the whole column belongs to one variable.
                i = 0;

                while (i < n)
                {
                    double temps = mas[i, k]; 
                    mas[i, k] = mas[i, al];
                    
                    mas[i, al] = temps;
                  
                    i++;
                }

           
                i = otv[k];
                otv[k] = otv[al];
                otv[al] = i; 
        }


        /// <summary>
        /// Reads the equation count until it is at most N, then n rows of n + 1 values, one number
        /// per line, with the right-hand side last. Convert throws on text that is not a number.
        /// Writes through the parameter, which callers pass as the mas field, and also sets the
        /// fields n, i and j.
        /// </summary>
        protected int InputDate(ref double[,] mas)

        {
            do
            {
                Console.WriteLine("Введите число уравнений системы:");
                n = Convert.ToInt32(Console.ReadLine());
                if (N < n)
                    Console.WriteLine("Слишком большое число уравнений. Повторите ввод\n");

            } while (N < n);

           

            Console.WriteLine("Введите систему:");

            
                i = 0;

            while (i < n)
            {
                    j = 0;
                    while (j < n + 1)
                    {
                        mas[i, j] = Convert.ToDouble(Console.ReadLine());
                     
                        j++;
                    }
                   
                    i++;
            }
            return n;
        }


        /// <summary>
        /// Prints each row as a sum of terms. The first coefficient keeps its sign; later ones
        /// print as magnitudes after a " +" or " -" taken from their sign. Example: row {4.1, −0.1,
        /// 2} with n = 2 prints " 4.1*x1 - 0.1*x2 = 2;".
        /// </summary>
        protected void Output_system()

        {
           

            int k = 0;

            Console.WriteLine("Система:\n");

            
                 i = 0;

            while (i < n)
            {
                    j = 0;

                    while (j < n + 1)
                    {
                       
                        if (j != n)
                        {
                            k++;
                            Console.Write(" {0}*x{1}", j == 0 ? mas[i, j] : Math.Abs(mas[i, j]), k);

                            if (j != n - 1)
                                if (mas[i, j + 1] >= 0)
                                    Console.Write(" +");
                                else
                                    Console.Write(" -");
                       }
                        else
                            Console.Write(" = {0};", mas[i, j]);
                      
                        j++;
                    }
                
                    k = 0;
               

                Console.WriteLine("\n");
                i++;
            }

        }


        public void RunMetod(int menu)

        {

            int otvet;
            if (menu == 1)
            {

                 mas[0, 0] = 4.1;
                mas[0, 1] = 0.1;
                mas[0, 2] = 0.2;
                mas[0, 3] = 0.2;
                mas[0, 4] = 21.14;

                mas[1, 0] = 0.3;
                mas[1, 1] = 5.3;
                mas[1, 2] = 0.9;
                mas[1, 3] = -0.1;
                mas[1, 4] = -17.82;

                mas[2, 0] = 0.2;
                mas[2, 1] = 0.3;
                mas[2, 2] = 3.2;
                mas[2, 3] = 0.2;
                mas[2, 4] = 9.02;

                mas[3, 0] = 0.1;
                mas[3, 1] = 0.1;
                mas[3, 2] = 0.2;
                mas[3, 3] = -9.1;
                mas[3, 4] = 17.08;

                n = 4;
            }
            else
            {
                n = InputDate(ref mas);
                
                Output_system();
            }

          

            // Start from the identity permutation; glavelem swaps its entries as it swaps columns.
            for (i = 0; i < n; i++)
            {
                otv[i] = i;
            }
         
            for (k = 0; k < n; k++)
            {
           
                glavelem(k, mas, n, otv);
           
                // A pivot near zero means there is no single solution, and nothing more is printed.
                if (Math.Abs(mas[k, k]) < 0.0001)
                {
                    Console.WriteLine("\nСистема не имеет единственного решения");
                    return;
                }

           
                // j runs down from n so that mas[k, k] is divided last; going upward would set it
                // to 1 first and leave the rest of the row undivided.
                for (j = n; j >= k; j--)
                {
                    mas[k, j] /= mas[k, k];
                }

           
                for (i = k + 1; i < n; i++)
                {
                    // This loop also runs downward, so the multiplier mas[i, k] is overwritten (to
                    // zero) last and every other column still sees its original value.
                    for (j = n; j >= k; j--)
                    {
                        mas[i, j] -= mas[k, j] * mas[i, k];
                    }
                }
          
            }

        
            // After elimination the matrix is upper triangular with a unit diagonal, so back
            // substitution needs no division and the last x is its right-hand side directly.
            for (i = 0; i < n; i++)
            {
                x[i] = mas[i, n];

            }

        
            for (i = n - 2; i >= 0; i--)
            {
                for (j = i + 1; j < n; j++)
                {

                    x[i] -= x[j] * mas[i, j]; 
                }

            }

            Console.WriteLine("Ответ:\n");

         
            otvet = 0;

            // x is in column order. For each original variable i, this finds the column j with
            // otv[j] == i and prints x[j], numbering the output from 1.
            for (i = 0; i < n; i++)

            {
                for (j = 0; j < n; j++)

                    if (i == otv[j])
                    {
                        otvet++;
                        Console.WriteLine(" x{0:0.##}= {1}", otvet, x[j]);
                        break;
                    }

            }
        }

    }
