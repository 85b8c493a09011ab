/*
 * Integrates the ODE given by the delegate f from begin to end with iter forward Euler steps from
 * y0, writing each new x into row 0 and each new y into row 1 of the array that GetResult returns.
 */
using System;


namespace NumericalMethodsLibrary.DifferentialEquations
{
    public  class EulerSimple:IExecuteDifferentialEquations
    {
        protected double begin, end, y0, iter, y, y1, x;
        
        public delegate double Function(double x, double y);

        Function f = null;
        protected double function(double x, double y)
        {
            return f(x, y);
        }
        protected double[,] result;

        public EulerSimple(double begin, double end, double y0, double iter, Function f)
        { 
            this.begin = begin;
            this.end = end;
            this.y0 = y0;
            this.iter = iter;
            this.f = f;
            result = new double[2, (int)iter + 1];
        }

        public  object Execute()
        { 
            double h = (end - begin) / iter;
            y1 = y0;
            y = y0; 
            x = begin;
            // Stores the point after each step, so column i holds x = begin + (i+1)*h; with begin
            // 0, end 1, iter 4, column 0 is x = 0.25.
            for (int i = 0; i < iter; i++)
            {               
                // y and y1 both hold the previous value here, so this is one explicit step using
                // the slope at the left end.
                y = y1 + h * function(x, y); 
                y1 = y;
                x += h;
                result[0, i] = x;
                result[1, i] = y; 
            }
            return 1;
        }
        public  double[,] GetResult()
        {
            return result;
        }

    }
}
