using System;

namespace System.Library.DirrefentialEquations
{
		//Method of Euler is simple
	public class EulerSimple
	{
		protected double begin;
		protected double end;    //begin and end = interval
		protected double y0;
		protected double iter;
		/// <summary>
		/// x, y and y1 are fields, so they start at 0 on a new object and keep their values between
		/// Execute calls on the same object.
		/// </summary>
		protected double y,y1,x;

		protected double function(double x, double y) // y'=x^3-x*y+8
		{
			return( Math.Pow(x,3) - x*y + 8 );
		}

		/// <summary>
		/// Row 0 holds x and row 1 holds y, in iter+1 columns.
		/// </summary>
		protected double [,] result;

		public EulerSimple(double begin,double end,double y0,double iter)   // Konstruktor param
		{
			this.begin=begin; 
			this.end=end;  
			this.y0=y0;
			this.iter=iter;
			result = new double [2,(int)iter+1];
		}
		public virtual object Execute()  // Virtue
		{
			// For example, end - begin = 2 and iter = 10 give h = 0.2.
			double h=(end-begin)/iter;  // h = ((end-begin)/iter)
			y1=y0;
			x=begin;
			// Each stored point is taken after its step, so slot 0 holds x = begin + h.
			for(int i=0; i < iter; i++)
			{
				y=y1+h*function(x,y1);
				y1=y;
				x+=h;
				result[0,i] = x;
				result[1,i] = y;
			}
                    return 1;
		}
		public double GetResult(int i, int j)  // return Result of differential equalizations
		{ return result[i,j]; }
	} //End of Euler simple
		
		// Method of Euler is modified
	public class EulerModified: EulerSimple
	{
		protected double f1;
		public EulerModified(double begin,double end,double y0,double iter) : base(begin,end,y0,iter)
		{
			this.begin=begin; 
			this.end=end;  
			this.y0=y0;
			this.iter=iter;
		}
		public override object Execute()   // Realization virtue
		{
			double h=(end-begin)/iter;
			y1=y0;
			x= begin;
			result[0,0] = x;
			result[1,0] = y1;
			// Slot 0 already holds the start point, so steps fill slots 1..iter, which is iter+1
			// points in total.
			for(int i=1; i <= iter ; i++)
			{
				f1=function(x,y1);
				x=x+h;
				// Predictor: a full Euler step using the slope at the start of the step.
				y=y1+f1*h;
				// Corrector: averages the start slope and the slope at the predicted point, then
				// advances from y1.
				y=y1+h*(f1+function(x,y))/2;
				y1=y;
				result[0,i] = x;
				result[1,i] = y1;
			}
                    return 1;
		}
	}//End of Euler modified

		// Method of Euler is corrected
	public class EulerCorrected: EulerModified
	{
		public EulerCorrected(double begin,double end,double y0,double iter) : base(begin,end,y0,iter)
		{
			this.begin=begin; 
			this.end=end;  
			this.y0=y0;
			this.iter=iter;
		}
		public override object Execute()  // Realization virtue
		{
			double h=(end-begin)/iter;

			y1 = y0;
			x = begin;
			// The loop runs iter+1 times, and each slot records the point before that step is
			// taken.
			for(int i = 0; i <= iter;++i)
			{
				f1 = function(x,y1);
				// Trapezoid-style average of the slope at x and the slope at an Euler-predicted
				// point at x+h.
				y = y1+h/2*(function(x,y1) + function(x+h,y1+h*f1));
                                result[0,i] = x;
				result[1,i] = y1;
                                y1 = y;
				x+=h;
			}
                    return 1;
		}
	}//End of Euler corrected
}
