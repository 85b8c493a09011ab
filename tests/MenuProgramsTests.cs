/*
 * Drives the two menu programs as a user would, and runs each Theory once per program.
 * ProgramRunner.Run feeds the answers as typed lines and captures the printed text.
 * ProgramRunner.Rows then turns every line matching one of the patterns below into an array of its
 * captured numbers. Those numbers are checked against values worked by hand, against the Exact
 * table, or, for Newton, against the residual of F3. Answers are positional, so a new prompt in a
 * program shifts every later answer and breaks these tests.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 002_ExecuteProgram (through the 001 library) and 004_SystemLibrary have the same menus, so
    /// each job is run in both programs.
    /// </summary>
    public class MenuProgramsTests
    {
        /// <summary>
        /// Matches a solution row "x \t y" with exactly two decimals in x and four in y, so "0.20
        /// \t 2.6000" becomes {0.2, 2.6}; exact equality checks work because they compare against
        /// this parsed printed text, not the unrounded doubles.
        /// </summary>
        const string Table = @"^(\d+\.\d\d) \t (-?\d+\.\d{4})$";
        /// <summary>
        /// Captures any non-space token after "= ", so signed or exponent forms still parse; lines
        /// that do not match are skipped rather than failing.
        /// </summary>
        const string Unknowns = @"^ x[\d.]+= (\S+)$";
        /// <summary>
        /// Only the integral is captured, so each row holds one value, and h is matched but
        /// ignored.
        /// </summary>
        const string Integral = @"^ h = [\d.]+  integral = ([\d.]+)$";
        /// <summary>
        /// Captures the root printed before "=&gt; iterate"; the iteration count is matched but not
        /// captured.
        /// </summary>
        const string Iterate = @"^(-?[\d.]+)   => iterate \d+$";
        const string Root = @"^ Value of root: (-?[\d.]+)$";

        // y' = x^3 - x*y + 8, y(0) = 1: y at x = 0, 0.2, 0.4, 0.6, 0.8, 1.
        static readonly double[] Exact = { 1, 2.5594, 3.9640, 5.1292, 6.0130, 6.6178 };
        /// <summary>
        /// These are the unknowns expected when answer "1" picks the system the programs already
        /// contain.
        /// </summary>
        static readonly double[] GivenSystem = { 5.2, -4.2, 3, -1.8 };

        /// <summary>
        /// Maps each row's x to its Exact entry by rounding x / 0.2, so x = 0.6 gives index 3 and
        /// 5.1292; an x outside [0, 1] would index past the table and throw.
        /// </summary>
        static void AssertFollowsExact(List<double[]> rows, int count, double tolerance)
        {
            // The count is checked first, so missing rows fail here instead of passing an empty
            // loop.
            Assert.Equal(count, rows.Count);
            foreach (double[] row in rows)
                Assert.InRange(row[1], Exact[(int)Math.Round(row[0] / 0.2)] - tolerance, Exact[(int)Math.Round(row[0] / 0.2)] + tolerance);
        }

        /// <summary>
        /// Compares the first captured value of row i with expected[i], so the unknowns must be
        /// printed in order.
        /// </summary>
        static void AssertSolution(double[] expected, List<double[]> rows, double tolerance)
        {
            Assert.Equal(expected.Length, rows.Count);
            for (int i = 0; i < expected.Length; i++)
                Assert.InRange(rows[i][0], expected[i] - tolerance, expected[i] + tolerance);
        }

        /// <summary>
        /// Used to check Newton by its residual and to name the roots: F3 is even, and its roots
        /// are about ±1.1765, since cos(1.1765) - 1.3842 + 1 ≈ 0.
        /// </summary>
        static double F3(double x)
        {
            return Math.Cos(x) - x * x + 1;
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void EulerSimpleFollowsEulersRecurrence(string program)
        {
            // After the two menu items come start x, end x, initial y and step count, as the rows
            // bear out: 0, 1, 1 and 5 give h = 0.2.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "1", "1", "0", "1", "1", "5", ""), Table);

            // y(n+1) = y(n) + h*f(x(n), y(n)) by hand: 1 + 0.2*8 = 2.6, 2.6 + 0.2*7.488 = 4.0976, ..., 7.0615.
            Assert.Equal(5, rows.Count);
            // Euler prints no row for the starting point, so its five rows begin at x = 0.2.
            Assert.Equal(new[] { 0.2, 2.6 }, rows[0]);
            Assert.Equal(new[] { 0.4, 4.0976 }, rows[1]);
            Assert.Equal(new[] { 1.0, 7.0615 }, rows[4]);

            // From y(1) = 1 with h = 0.5: 1 + 0.5*f(1, 1) = 5, 5 + 0.5*f(1.5, 5) = 6.9375.
            rows = ProgramRunner.Rows(ProgramRunner.Run(program, "1", "1", "1", "2", "1", "2", ""), Table);
            // Comparing the whole list checks both values and the count, so an extra row would
            // fail.
            Assert.Equal(new[] { new[] { 1.5, 5.0 }, new[] { 2.0, 6.9375 } }, rows);
        }

        [Theory]
        [InlineData("ExecuteProgram", "2")]
        [InlineData("ExecuteProgram", "3")]
        [InlineData("SystemLibrary", "2")]
        [InlineData("SystemLibrary", "3")]
        public void ModifiedAndCorrectedEulerFollowHeunsRecurrence(string program, string method)
        {
            // Items 2 and 3 must print identical numbers.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "1", method, "0", "1", "1", "5", ""), Table);

            // y(n+1) = y(n) + h*(f(x, y(n)) + f(x + h, y(n) + h*f(x, y(n))))/2 by hand:
            // 1 + 0.1*(8 + f(0.2, 2.6)) = 2.5488, ..., 6.5764.
            Assert.Equal(6, rows.Count);
            // Unlike Euler, these methods print the starting point, giving six rows for five
            // steps.
            Assert.Equal(new[] { 0.0, 1.0 }, rows[0]);
            Assert.Equal(new[] { 0.2, 2.5488 }, rows[1]);
            Assert.Equal(new[] { 1.0, 6.5764 }, rows[5]);

            // From y(1) = 1 with h = 0.5: 1 + 0.25*(f(1, 1) + f(1.5, 5)) = 3.9688, then 5.9844.
            rows = ProgramRunner.Rows(ProgramRunner.Run(program, "1", method, "1", "2", "1", "2", ""), Table);
            // The printed 3.9688 is 3.96875 rounded to four decimals.
            Assert.Equal(new[] { new[] { 1.0, 1.0 }, new[] { 1.5, 3.9688 }, new[] { 2.0, 5.9844 } }, rows);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void RungeKuttaMatchesTheSolution(string program)
        {
            // Six rows are expected, so the row for x = 0 is included.
            AssertFollowsExact(ProgramRunner.Rows(ProgramRunner.Run(program, "1", "4", "0", "1", "1", "5", ""), Table), 6, 0.0002);

            // Started from the solution's own value at 0.4.
            AssertFollowsExact(ProgramRunner.Rows(ProgramRunner.Run(program, "1", "4", "0.4", "1", "3.9640", "3", ""), Table), 4, 0.0002);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void RungeKuttaTakesMoreThanAHundredSteps(string program)
        {
            // With 120 steps, h = 1/120; 121 rows include the start, and only the last row is
            // checked, against Exact[5].
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "1", "4", "0", "1", "1", "120", ""), Table);

            Assert.Equal(121, rows.Count);
            Assert.Equal(new[] { 1.0, 6.6178 }, rows[120]);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void GaussSolvesTheGivenSystem(string program)
        {
            // Answers: "2" for systems, "1" for Gauss, "1" for the given system; a direct method
            // is held to 1e-9.
            AssertSolution(GivenSystem, ProgramRunner.Rows(ProgramRunner.Run(program, "2", "1", "1", ""), Unknowns), 1e-9);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void GaussSolvesAnOwnSystem(string program)
        {
            // After the item for an own system, the answers are the equation count 2, then each
            // row's coefficients and right side: 4x1 + x2 = 5 and x1 + 3x2 = 6, so x1 = 9/11 and
            // x2 = 19/11.
            string output = ProgramRunner.Run(program, "2", "1", "2", "2", "4", "1", "5", "1", "3", "6", "");

            AssertSolution(new[] { 0.8182, 1.7273 }, ProgramRunner.Rows(output, Unknowns), 0.0001);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void GaussAsksAgainForTooManyEquationsAndPivotsPastAZeroDiagonal(string program)
        {
            // -3*x2 = -6 and -2*x1 + 0.4*x2 = -1.2: the largest entry, -3, is off the diagonal, in
            // another column.
            string output = ProgramRunner.Run(program, "2", "1", "2", "51", "2", "0", "-3", "-6", "-2", "0.4", "-1.2", "");

            Assert.Equal(1, ProgramRunner.Count(output, "Too large number of equalizations"));
            AssertSolution(new[] { 1.0, 2.0 }, ProgramRunner.Rows(output, Unknowns), 1e-9);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void GaussSolvesFiftyEquations(string program)
        {
            // Each row i reads 2i + (i + 1) = 3i + 1, so back substitution gives x(i) = i.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, ProgramRunner.FiftyEquations("2", "1", "2")), Unknowns);

            Assert.Equal(50, rows.Count);
            for (int i = 0; i < 50; i++)
                Assert.InRange(rows[i][0], i + 1 - 1e-9, i + 1 + 1e-9);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void SeidelSolvesTheGivenSystem(string program)
        {
            // Seidel iterates, so it is held only to 0.0001, not to Gauss's 1e-9.
            AssertSolution(GivenSystem, ProgramRunner.Rows(ProgramRunner.Run(program, "2", "2", "1", ""), Unknowns), 0.0001);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void SeidelSolvesAnOwnSystemEnteredAsForGauss(string program)
        {
            // The answers are the same as in the Gauss test except for "2", which picks Seidel.
            string output = ProgramRunner.Run(program, "2", "2", "2", "2", "4", "1", "5", "1", "3", "6", "");

            AssertSolution(new[] { 0.8182, 1.7273 }, ProgramRunner.Rows(output, Unknowns), 0.0001);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void TrapeziumConvergesToTheIntegral(string program)
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "3", "1", ""), Integral);

            Assert.Equal(5, rows.Count);
            // Every row must be no more than 0.005 above 0.3642, and the last row must lie within
            // 0.0003 of it.
            Assert.All(rows, row => Assert.InRange(row[0], 0.3642, 0.3692));
            Assert.InRange(rows[4][0], 0.3641, 0.3644);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void ChebyshevGivesTheIntegral(string program)
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "3", "2", ""), Integral);

            Assert.Equal(5, rows.Count);
            // All five rows must print 0.3642 to four decimals.
            Assert.All(rows, row => Assert.Equal(0.3642, row[0]));
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void SimpsonApproachesTheIntegral(string program)
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "3", "3", ""), Integral);

            Assert.Equal(5, rows.Count);
            Assert.All(rows, row => Assert.Equal(0.3642, row[0]));
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void ChordsFindTheRoot(string program)
        {
            // Exactly one line must match, and its x must be F3's positive root.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "4", "1", ""), @"^ x = ([\d.]+)  iterations = \d+$");

            Assert.Single(rows);
            Assert.Equal(1.1765, rows[0][0]);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void SecantFindsTheRoot(string program)
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "4", "2", ""), @"^x= (-?[\d.]+)$");

            Assert.Single(rows);
            Assert.Equal(1.1765, rows[0][0]);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void NewtonStopsOnceTheFunctionIsWithinItsTolerance(string program)
        {
            // The second argument of each run is the tolerance on |f(x)|: 1.5, 1.7 and 6.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "4", "3", ""), Iterate);

            // Each run's |F3(x)| must not exceed that run's tolerance, since the stopping rule is
            // on |f| and not on the distance to the root.
            Assert.Equal(3, rows.Count);
            Assert.InRange(Math.Abs(F3(rows[0][0])), 0, 1.5);
            Assert.InRange(Math.Abs(F3(rows[1][0])), 0, 1.7);
            Assert.InRange(Math.Abs(F3(rows[2][0])), 0, 6);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void HalfDivisionFindsBothRootsInTheBracketingIntervals(string program)
        {
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "4", "4", ""), Iterate);

            // The first two runs find the positive root of F3 and the third finds its mirror at
            // -1.1765.
            Assert.Equal(3, rows.Count);
            Assert.InRange(rows[0][0], 1.1755, 1.1775);
            Assert.InRange(rows[1][0], 1.1755, 1.1775);
            Assert.InRange(rows[2][0], -1.1775, -1.1755);
        }

        [Theory]
        [InlineData("ExecuteProgram", "1")]
        [InlineData("ExecuteProgram", "4")]
        [InlineData("SystemLibrary", "1")]
        [InlineData("SystemLibrary", "4")]
        public void NewtonAndChordsFindARootOfTheCubic(string program, string method)
        {
            // Answers after the menu items are -5, 5, 1.5 and 0.001; the window is 1.9719 ± 0.001.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "5", method, "-5", "5", "1.5", "0.001", ""), Root);

            Assert.Single(rows);
            Assert.InRange(rows[0][0], 1.9709, 1.9729);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void SimpleIterationFindsARootOfTheCubic(string program)
        {
            // The window is 1.7976 ± 0.005, five times wider than for Newton and Chords.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "5", "2", "-5", "5", "1.5", "0.001", ""), Root);

            Assert.Single(rows);
            Assert.InRange(rows[0][0], 1.7926, 1.8026);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void BisectionFindsTheRootOfTheTangent(string program)
        {
            // Bisection takes one answer fewer than the other methods: the interval ends and
            // 0.001.
            List<double[]> rows = ProgramRunner.Rows(ProgramRunner.Run(program, "5", "3", "0.5", "1.5", "0.001", ""), Root);

            Assert.Single(rows);
            Assert.InRange(rows[0][0], 0.9951, 0.9971);
        }

        [Theory]
        [InlineData("ExecuteProgram")]
        [InlineData("SystemLibrary")]
        public void WrongItemsOfferARetryAndOneReturnsToTheMainMenu(string program)
        {
            // Wrong main item, retry; Chebyshev; back to the main menu; wrong sub-menu item, Enter
            // goes out.
            string output = ProgramRunner.Run(program, "9", "1", "3", "2", "1", "1", "7", "", "");

            // Three main menus, two error messages, one Chebyshev run of five integral lines and
            // two exit prompts: an extra menu pass or run changes these exact counts.
            Assert.Equal(3, ProgramRunner.Count(output, "<-- MAIN MENU -->"));
            Assert.Equal(2, ProgramRunner.Count(output, "Such menu item does not exist"));
            Assert.Equal(5, ProgramRunner.Count(output, "integral = 0.3642"));
            Assert.Equal(2, ProgramRunner.Count(output, "For exit press < ENTER >"));
        }
    }
}
