using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 003_part, run through WORK.Main.
    /// </summary>
    public class PartTests
    {
        const string Program = "Part";
        const string Table = @"^(\d+(?:\.\d+)?) ?\t (-?\d+(?:\.\d+)?)$";
        const string Iterate = @"^(-?[\d.]+)   => iterate \d+$";

        // y' = x^2 - x*y, y(0) = 1: y at x = 0, 0.25, 0.5, 0.75, 1.
        static readonly double[] Exact = { 1, 0.9744, 0.9222, 0.8808, 0.8818 };

        /// <summary>
        /// Runs a differential-equation item on [begin, end], by default with 4 and 5 steps, and
        /// returns the rows of its two tables.
        /// </summary>
        static List<double[]>[] Tables(string method, string begin = "0", string end = "1", string y0 = "1", string iter1 = "4")
        {
            string[] parts = ProgramRunner.Run(Program, "1", method, begin, end, y0, iter1, "5", "").Split("   h = ");
            return new[] { ProgramRunner.Rows(parts[1], Table), ProgramRunner.Rows(parts[2], Table) };
        }

        static void AssertFollowsExact(List<double[]> rows, double tolerance)
        {
            foreach (double[] row in rows)
                Assert.InRange(row[1], Exact[(int)Math.Round(row[0] / 0.25)] - tolerance, Exact[(int)Math.Round(row[0] / 0.25)] + tolerance);
        }

        static double Cubic(double x)
        {
            return x * x * x + 20 * x - 10;
        }

        // Each table's first row by hand, after one step from y(0) = 1 (h = 0.25, then 0.2) and from
        // y(1) = 1 (h = 0.25): Euler y + h*f(x, y); Heun y + h*(f(x, y) + f(x + h, y + h*f(x, y)))/2.
        [Theory]
        [InlineData("1", 1, 1, 1)]
        [InlineData("2", 0.9766, 0.984, 1.0391)]
        [InlineData("3", 0.9766, 0.984, 1.0391)]
        public void EulerMethodsFollowTheSolution(string method, double first1, double first2, double fromOne)
        {
            List<double[]>[] tables = Tables(method);

            Assert.Equal(4, tables[0].Count);
            Assert.Equal(5, tables[1].Count);
            Assert.Equal(new[] { 0.25, first1 }, tables[0][0]);
            Assert.Equal(new[] { 0.2, first2 }, tables[1][0]);
            Assert.Equal(1, tables[1][4][0]);
            AssertFollowsExact(tables[0], 0.04);

            tables = Tables(method, "1", "2");
            Assert.Equal(new[] { 1.25, fromOne }, tables[0][0]);
            Assert.Equal(2, tables[0][3][0]);
            Assert.Equal(1.2, tables[1][0][0]);
        }

        [Fact]
        public void RungeKuttaMatchesTheSolution()
        {
            List<double[]>[] tables = Tables("4");

            Assert.Equal(4, tables[0].Count);
            Assert.Equal(5, tables[1].Count);
            AssertFollowsExact(tables[0], 0.0002);
            Assert.Equal(1, tables[1][4][0]);
            Assert.InRange(tables[1][4][1], 0.8816, 0.8820);

            // Started from the solution's own value at 0.5.
            tables = Tables("4", "0.5", "1", "0.9222", "2");
            Assert.Equal(new[] { 0.75, 1.0 }, tables[0].Select(row => row[0]));
            AssertFollowsExact(tables[0], 0.0002);
        }

        [Fact]
        public void RungeKuttaForTheSystemSolvesBothEquations()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "2", "1", ""), @"^(\d+) \t ([\d.]+) \t ([\d.]+)$");

            // Each row is one step of 0.01 from y1 = y2 = 0 at x, summed. Solved exactly, with
            // u = ((x + 0.01)^2 - x^2) / 2: y1' = 5x - x*y1 gives 5(1 - e^-u), y2' = 2x + x*y2 gives 2(e^u - 1).
            Assert.Equal(11, rows.Count);
            foreach (double[] row in rows)
            {
                double u = (Math.Pow(row[1] + 0.01, 2) - row[1] * row[1]) / 2;
                Assert.InRange(row[2], 5 * (1 - Math.Exp(-u)) + 2 * (Math.Exp(u) - 1) - 0.00006, 5 * (1 - Math.Exp(-u)) + 2 * (Math.Exp(u) - 1) + 0.00006);
            }
        }

        [Fact]
        public void RungeKuttaWithAutomaticStepFollowsTheSystem()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "2", "2", ""), @"^(\d+)   \t ([\d.]+)    \t ([\d.]+)$");

            // From (1, 1), where y1' = 4, the step 0.0001 is halved until a step moves y1 by no
            // more than 0.00001: six times, to 0.0001/64, which adds six rows to the 71. Row 70 is
            // t = 70*0.0001/64. By Taylor's formula, with y1'' = 5*4 - 4 - 3 = 13 and
            // y2'' = 2*4 + 4 + 3 = 15 at t = 0: y1 = 1 + 4t + 13t^2/2 and y2 = 1 + 3t + 15t^2/2.
            double t = 70 * 0.0001 / 64;
            Assert.Equal(77, rows.Count);
            Assert.Equal(new double[] { 0, 1, 1 }, rows[0]);
            Assert.Equal(70, rows[70][0]);
            Assert.InRange(rows[70][1], 1 + 4 * t + 6.5 * t * t - 0.000006, 1 + 4 * t + 6.5 * t * t + 0.000006);
            Assert.InRange(rows[70][2], 1 + 3 * t + 7.5 * t * t - 0.000006, 1 + 3 * t + 7.5 * t * t + 0.000006);
        }

        [Fact]
        public void GaussSolvesTheGivenSystem()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "3", "1", "1", ""), @"^ x\d= (\S+)$");

            Assert.Equal(new[] { 5.2, -4.2, 3, -1.8 }, rows.Select(row => Math.Round(row[0], 9)));
        }

        [Fact]
        public void GaussAsksAgainForTooManyEquationsAndPivotsPastAZeroDiagonal()
        {
            // -3*x2 = -6 and -2*x1 + 0.4*x2 = -1.2: the largest entry, -3, is off the diagonal, in
            // another column.
            string output = ProgramRunner.Run(Program, "3", "1", "2", "51", "2", "0", "-3", "-6", "-2", "0.4", "-1.2", "");

            Assert.Equal(1, ProgramRunner.Count(output, "Слишком большое число уравнений"));
            Assert.Contains(" 0*x1 - 3*x2 = -6;\n\n -2*x1 + 0.4*x2 = -1.2;", output);
            Assert.Equal(new[] { 1.0, 2.0 }, ProgramRunner.Rows(output, @"^ x\d= (\S+)$").Select(row => Math.Round(row[0], 9)));
        }

        [Fact]
        public void GaussSolvesFiftyEquations()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, ProgramRunner.FiftyEquations("3", "1", "2")), @"^ x\d+= (\S+)$");

            Assert.Equal(Enumerable.Range(1, 50).Select(i => (double)i), rows.Select(row => Math.Round(row[0], 9)));
        }

        [Fact]
        public void SeidelSolvesTheGivenSystem()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "3", "2", "1", ""), @"^ X\d= (\S+)$");

            Assert.Equal(new[] { 5.2, -4.2, 3, -1.8 }, rows.Select(row => row[0]));
        }

        [Fact]
        public void SeidelShowsAndSolvesAnOwnSystem()
        {
            string output = ProgramRunner.Run(Program, "3", "2", "2", "2", "4", "1", "5", "1", "3", "6", "");

            Assert.Contains("Система:\n\n 4*x1 + 1*x2 = 5;\n\n 1*x1 + 3*x2 = 6;", output);
            Assert.Equal(new[] { 0.818, 1.727 }, ProgramRunner.Rows(output, @"^ X\d= (\S+)$").Select(row => row[0]));
        }

        [Fact]
        public void SeidelReportsASystemOnWhichItDiverges()
        {
            // x1 + 2*x2 = 3 and 2*x1 + x2 = 3: each sweep multiplies the error by 4.
            string output = ProgramRunner.Run(Program, "3", "2", "2", "2", "1", "2", "3", "2", "1", "3", "");

            Assert.Contains("Solution not found.", output);
            Assert.DoesNotContain("Solution found.", output);
        }

        [Theory]
        [InlineData("1", 0.000001)]
        [InlineData("2", 0.00001)]
        public void SimpsonAndNewtonCotesGiveTheIntegralForBothW(string method, double tolerance)
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "4", method, ""), @"^  ([\d.]+)$");

            // Simpson is asked for 1e-6.
            Assert.Equal(5, rows.Count);
            Assert.All(rows.Take(3), row => Assert.InRange(row[0], 0.0370053 - tolerance, 0.0370053 + tolerance));
            Assert.All(rows.Skip(3), row => Assert.InRange(row[0], 0.0266938 - tolerance, 0.0266938 + tolerance));
        }

        [Fact]
        public void BothMethodsStandBesideTheExactValue()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "4", "3", ""), @"^   ([\d.]+)   \t([\d.]+)     \t([\d.]+)$");

            Assert.Equal(5, rows.Count);
            Assert.All(rows.Take(3), row => Assert.All(row, value => Assert.InRange(value, 0.0369953, 0.0370153)));
            Assert.All(rows.Skip(3), row => Assert.All(row, value => Assert.InRange(value, 0.0266838, 0.0267038)));
        }

        [Fact]
        public void ChordsCloseInOnTheRootFromTheLeftUntilTwoEstimatesAreWithinTheTolerance()
        {
            string output = ProgramRunner.Run(Program, "5", "1", "");
            List<double[]> steps = ProgramRunner.Rows(output, @"^ xsr= (\S+)$");
            List<double[]> last = ProgramRunner.Rows(output, @"^ (-?[\d.]+) === (-?[\d.]+)$");

            // f(-3) < 0 < f(7.8) and f is convex there, so the right end stays and each estimate
            // lies between the last one and the root 0.4940.
            Assert.NotEmpty(steps);
            for (int i = 1; i < steps.Count; i++)
                Assert.InRange(steps[i][0], steps[i - 1][0], 0.4940);
            Assert.Single(last);
            Assert.InRange(last[0][1] - last[0][0], 0, 0.1);
            Assert.InRange(last[0][1], last[0][0], 0.4940);
        }

        [Fact]
        public void SecantFindsTheRoot()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "5", "2", ""), @"^x= (-?[\d.]+)$");

            Assert.Single(rows);
            Assert.Equal(0.4940, rows[0][0]);
        }

        [Fact]
        public void NewtonStopsOnceTheFunctionIsWithinItsTolerance()
        {
            // The second argument of each run is the tolerance on |f(x)|: 1.5, 2 and 6.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "5", "3", ""), Iterate);

            Assert.Equal(3, rows.Count);
            Assert.InRange(Math.Abs(Cubic(rows[0][0])), 0, 1.5);
            Assert.InRange(Math.Abs(Cubic(rows[1][0])), 0, 2);
            Assert.InRange(Math.Abs(Cubic(rows[2][0])), 0, 6);
        }

        [Fact]
        public void HalfDivisionFindsTheRootInEachInterval()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "5", "4", ""), Iterate);

            Assert.Equal(3, rows.Count);
            Assert.All(rows, row => Assert.InRange(row[0], 0.4930, 0.4950));
        }

        [Fact]
        public void NewtonFindsARootOfTheCubic()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "6", "1", "-5", "5", "1.5", "0.001", ""), @"^ Value of root: (\S+)$");

            Assert.Single(rows);
            Assert.InRange(rows[0][0], 1.9519, 1.9919);
        }

        [Fact]
        public void SimpleIterationFindsARootOfTheCubic()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "6", "2", "-5", "5", "1.5", "0.001", ""), @"^ Value o root: (\S+)$");

            Assert.Single(rows);
            Assert.InRange(rows[0][0], 1.7926, 1.8026);
        }

        [Fact]
        public void BisectionFindsTheRootOfTheTangent()
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(Program, "6", "3", "0.5", "1.5", "0.001", ""), @"^ Value of root: (\S+)$");

            Assert.Single(rows);
            Assert.InRange(rows[0][0], 0.9951, 0.9971);
        }

        [Fact]
        public void WrongItemsOfferARetryAndOneReturnsToTheMainMenu()
        {
            // Wrong main item, retry; Simpson; back to the main menu; wrong sub-menu item, Enter goes
            // out.
            string output = ProgramRunner.Run(Program, "9", "1", "4", "1", "1", "1", "9", "", "");

            Assert.Equal(3, ProgramRunner.Count(output, "<-- MAIN MENU -->"));
            Assert.Equal(2, ProgramRunner.Count(output, "Such menu item does not exist"));
            Assert.Equal(3, ProgramRunner.Count(output, "  0.03700524"));
            Assert.Equal(2, ProgramRunner.Count(output, "For exit press < ENTER >"));
        }
    }
}
