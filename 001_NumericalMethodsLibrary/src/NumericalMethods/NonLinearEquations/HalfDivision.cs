/*
 * Holds iteration counters and 100-slot result buffers for subclasses; Fr1 estimates Fr's slope by
 * a forward difference with step d.
 */
namespace NumericalMethods.NonLinearEquations
{
    public partial class HalfDivision
    {
        protected int t, j;
        protected double[] result = new double[100];
        protected double[] resIter = new double[100];

        public double Fr1(double x0, double d)
        {
            return (Fr(x0 + d) - Fr(x0)) / d;
        }

    }
}
