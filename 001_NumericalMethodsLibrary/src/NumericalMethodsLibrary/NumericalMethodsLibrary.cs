/*
 * Declares the internal interfaces the solver classes implement: each solver runs through Execute
 * and then hands back its output through getters.
 */
namespace NumericalMethodsLibrary
{
    //Approximate decision of equations
    interface IExecuteApproximateDecisionEqualization
    {
        object Execute(double Left, double Right, double x0, double epsilon);
        double funtion(double x);
        double GetResult();
    }

    //Integral
    interface IExecuteIntegral
    {
        object Execute();
        double f(double x);
        double[] GetResult();
        /// <summary>
        /// Step sizes, paired by index with the integrals from GetResult.
        /// </summary>
        double[] GetResh();
    }

    //Non-linear equations
    interface IExecuteNonLinearEquations
    {
        object Execute();
        double[] GetResult();
        double Fr(double x);
        /// <summary>
        /// Number of entries in GetResult that hold found roots.
        /// </summary>
        int Getj();
    }

    //Differential equations

    interface IExecuteDifferentialEquations
    {
        object Execute();
        double[,] GetResult();
    }

}
