using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

// The programs read Console.In and write Console.Out, which are process-wide.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class ProgramRunner
    {
        /// <summary>
        /// Starts a program's Main as a user does: each line is one answer typed at a prompt.
        /// Returns everything the program printed.
        /// </summary>
        public static string Run(string assembly, params string[] lines)
        {
            MethodInfo main = Assembly.Load(assembly).EntryPoint;
            TextReader keyboard = Console.In;
            TextWriter screen = Console.Out;
            StringWriter output = new StringWriter();
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
            Console.SetOut(output);
            try
            {
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(keyboard);
                Console.SetOut(screen);
            }
            return output.ToString();
        }

        /// <summary>
        /// The numbers captured by the groups of pattern, one array for each printed line it matches.
        /// </summary>
        public static List<double[]> Rows(string output, string pattern)
        {
            return Regex.Matches(output, pattern, RegexOptions.Multiline)
                .Select(m => m.Groups.Cast<Group>().Skip(1)
                    .Select(g => double.Parse(g.Value, CultureInfo.InvariantCulture)).ToArray())
                .ToList();
        }

        /// <summary>
        /// The given menu answers, then 50 equations whose solution is x(i) = i: row i reads
        /// 2*x(i) + x(i+1) = 3i + 1, and the last row 2*x50 = 100.
        /// </summary>
        public static string[] FiftyEquations(params string[] items)
        {
            List<string> lines = new List<string>(items) { "50" };
            for (int i = 1; i <= 50; i++)
                for (int j = 1; j <= 51; j++)
                    lines.Add(j == i ? "2" : j == i + 1 && i < 50 ? "1" : j == 51 ? (i < 50 ? 3 * i + 1 : 100).ToString() : "0");
            lines.Add("");
            return lines.ToArray();
        }

        public static int Count(string output, string text)
        {
            return Regex.Matches(output, Regex.Escape(text)).Count;
        }
    }
}
