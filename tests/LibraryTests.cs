/*
 * Calls the root-finding classes of two library namespaces directly, without a menu program. Each
 * test builds a solver, calls Execute with the numbers a caller would pass, and checks GetResult
 * against a narrow window around the expected root. The MethodIteration pair use the same
 * arguments and window, so the two classes must agree. The MetodHord pair differ only in how wide
 * their window is.
 */
using Xunit;
using ApproximateDecisionEqualization = NumericalMethodsLibrary.ApproximateDecisionEqualization;

namespace Tests
{
    /// <summary>
    /// The 001 library classes that no program calls, used as a caller would.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void MethoNewtonFindsARootOfTheCubic()
        {
            ApproximateDecisionEqualization.MethoNewton newton = new ApproximateDecisionEqualization.MethoNewton(2.113, -6.44, -3.19, 15.13);

            newton.Execute(-5, 5, -3, 0.001);

            // The window is -1.4421 ± 0.001, so the result must be accurate to about the 0.001
            // passed as the last argument.
            Assert.InRange(newton.GetResult(), -1.4431, -1.4411);
        }

        [Fact]
        public void MethodHordFindsARootOfTheCubic()
        {
            ApproximateDecisionEqualization.MethodHord hord = new ApproximateDecisionEqualization.MethodHord(2.113, -6.44, -3.19, 15.13);

            hord.Execute(-5, 5, 3, 0.001);

            Assert.InRange(hord.GetResult(), 2.5170, 2.5190);
        }

        [Fact]
        public void MethodIterationFindsARootOfTheCubic()
        {
            ApproximateDecisionEqualization.MethodIteration iteration = new ApproximateDecisionEqualization.MethodIteration(0.1697, -0.5693, -1.6, 3.73);

            iteration.Execute(-5, 5, 1.5, 0.001);

            Assert.InRange(iteration.GetResult(), 1.7926, 1.8026);
        }

        [Fact]
        public void OlderMethodIterationFindsARootOfTheCubic()
        {
            // Uses the same coefficients, arguments and window as the test above, so this class
            // and the NumericalMethodsLibrary one must give the same root.
            NumericalMethods.Approximation.MethodIteration iteration = new NumericalMethods.Approximation.MethodIteration(0.1697, -0.5693, -1.6, 3.73);

            iteration.Execute(-5, 5, 1.5, 0.001);

            Assert.InRange(iteration.GetResult(), 1.7926, 1.8026);
        }

        [Fact]
        public void MethodBisectinFindsBothRootsOfTheTangent()
        {
            ApproximateDecisionEqualization.MethodBisectin bisection = new ApproximateDecisionEqualization.MethodBisectin();

            bisection.Execute(0.5, 1.5, 0.001);
            // The window is 0.9961 ± 0.001; the same instance is then run again, so the second
            // assertion expects GetResult to reflect only the latest Execute.
            Assert.InRange(bisection.GetResult(), 0.9951, 0.9971);

            // The first midpoint of [-1, 1] is the root 0 itself, where f changes sign.
            bisection.Execute(-1, 1, 0.001);
            Assert.Equal(0, bisection.GetResult());
        }

        [Fact]
        public void MetodHordFindsTheOneRootOnTheUnitIntervals()
        {
            NumericalMethodsLibrary.NonLinearEquations.MetodHord hord = new NumericalMethodsLibrary.NonLinearEquations.MetodHord();

            hord.Execute();

            // Getj is expected to return 1, and only the first element of GetResult() is checked.
            Assert.Equal(1, hord.Getj());
            Assert.InRange(hord.GetResult()[0], 1.1764, 1.1766);
        }

        [Fact]
        public void OlderMetodHordFindsTheOneRootOnTheUnitIntervals()
        {
            NumericalMethods.NonLinearEquations.MetodHord hord = new NumericalMethods.NonLinearEquations.MetodHord();

            hord.Execute();

            Assert.Equal(1, hord.Getj());
            // The window is 1.1765 ± 0.01, a hundred times wider than the ± 0.0001 used for the
            // NumericalMethodsLibrary class above.
            Assert.InRange(hord.GetResult()[0], 1.1665, 1.1865);
        }
    }
}
