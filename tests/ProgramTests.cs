/*
 * Tests several console programs by running each one's entry point inside the test process and
 * checking the text it prints. Run captures standard output by swapping in a StringWriter, and
 * RunDseproject6 adds a temporary working folder around Run. Each test then finds marker headings
 * in the captured lines and compares the lines around them. All of this relies on the process-wide
 * Console.Out and current directory, which is why tests must not run in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Console and the working folder are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class ProgramTests
    {
        // Runs a program's Main and returns its output lines.
        static string[] Run(string assemblyName)
        {
            // The real writer is kept so that the finally block can restore it even when an
            // assertion fails; otherwise later tests would write into this dead StringWriter.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Invoke wraps anything Main throws in a TargetInvocationException, so the
                // expected error is checked on InnerException; a normal return gives a null ex and
                // fails the assertion.
                MethodInfo main = Assembly.Load(assemblyName).EntryPoint;
                Exception ex = Record.Exception(() => main.Invoke(null, new object[] { new string[0] }));
                // The closing ReadKey fails on redirected input once all output is written.
                Assert.IsType<InvalidOperationException>(ex?.InnerException);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Output that ends with a newline leaves one empty last element, which several tests
            // include in their expected arrays.
            return output.ToString().Split(Environment.NewLine);
        }

        // Runs dseproject6 in a fresh folder, with the data file when lines is not null.
        static string[] RunDseproject6(string[] lines)
        {
            // Each run gets a new empty folder, so relative paths used by the program resolve
            // inside it.
            string folder = Directory.CreateTempSubdirectory().FullName;
            string working = Directory.GetCurrentDirectory();
            try
            {
                if (lines != null)
                {
                    File.WriteAllLines(Path.Combine(folder, @"C:\Projects\data.txt"), lines);
                }
                // The directory is switched only after the file is written, and it is restored in
                // finally before the folder is deleted.
                Directory.SetCurrentDirectory(folder);
                return Run("dseproject6");
            }
            finally
            {
                Directory.SetCurrentDirectory(working);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Dseproject3PrintsThePrimesTo100()
        {
            string[] lines = Run("dseproject3");
            // Adding 1 skips the heading, and the range stops just before "Finished", so only the
            // printed numbers are compared.
            int first = Array.IndexOf(lines, "Generating a list of Prime Numbers between 2 and 100:") + 1;
            int finished = Array.IndexOf(lines, "Finished");
            string[] primes = { "2", "3", "5", "7", "11", "13", "17", "19", "23", "29", "31", "37", "41",
                "43", "47", "53", "59", "61", "67", "71", "73", "79", "83", "89", "97" };
            Assert.Equal(primes, lines[first..finished]);
        }

        [Fact]
        public void BelterelSortsTheTeamsAndKeepsNineRunsPerWin()
        {
            string[] lines = Run("belterel");
            int wins = Array.IndexOf(lines, "Sorted By Number of Wins Ascending");
            // Each heading follows the ten rows it titles, so wins - 10 is the first row and wins
            // - 1 the last.
            Assert.Equal("Baltimore               63   4.67          687", lines[wins - 10]);
            Assert.Equal("Oakland                102   3.59          884", lines[wins - 1]);
            int runs = Array.IndexOf(lines, "Sorted by Number of Runs Scored Ascending");
            Assert.Equal("Baltimore               63   4.67          687", lines[runs - 10]);
            Assert.Equal("Cleveland               91   4.64          897", lines[runs - 1]);
            int era = Array.IndexOf(lines, "Sorted By E.R.A Ascending");
            Assert.Equal("Oakland               3.59", lines[era - 10]);
            Assert.Equal("Detroit               5.01", lines[era - 1]);

            // Adding 2 skips the header and the line below it; the range ends before the next
            // heading, giving the eight rows listed.
            int first = Array.IndexOf(lines, "Team                 Runs per Win") + 2;
            int last = Array.IndexOf(lines, "Sorted by Runs Per Win Ascending");
            string[] perWin =
            {
                "Anaheim                  9",
                "Boston                   9",
                "Chicago White Sox        9",
                "Cleveland                9",
                "Minnesota                9",
                "Baltimore               10",
                "Detroit                 10",
                "Kansas City             11",
            };
            Assert.Equal(perWin, lines[first..last]);
        }

        [Fact]
        public void Dseproject4CountsEverySumOfTheRolls()
        {
            string[] lines = Run("dseproject4");
            int[] counts = new int[13];
            for (int sum = 2; sum <= 12; sum++)
            {
                string row = lines[2 + 2 * (sum - 2)];
                // The label is right-aligned in three characters, for example "  7|" and " 10|".
                Assert.StartsWith((sum < 10 ? "  " : " ") + sum + "|", row);
                string[] cells = row.Split('|');
                counts[sum] = int.Parse(cells[1]);
                // The percentage is the count out of 36000 rolls to two decimals, so a count of
                // 6000 must show 16.67%.
                string percent = (counts[sum] / 36000.0 * 100).ToString("f2") + "%";
                Assert.Equal(percent, cells[2].Trim());
            }
            Assert.Equal(36000, counts.Sum());
            // Both extreme sums must occur at least once.
            Assert.True(counts[2] > 0 && counts[12] > 0);
        }

        [Fact]
        public void Dseproject6PrintsEachFieldOnItsOwnLine()
        {
            string[] lines = RunDseproject6(new[] { "a,b,c", "", "d,e" });
            // The empty input line gives an empty output line, and the last "" comes from the
            // closing newline.
            Assert.Equal(new[] { "a", "b", "c", "", "d", "e", "" }, lines);
        }

        [Fact]
        public void Dseproject6PrintsTheReadErrorAlone()
        {
            // No data file is written, so the program's read fails and only its error message is
            // printed.
            string[] lines = RunDseproject6(null);
            Assert.StartsWith("Could not find file", lines[0]);
            Assert.Equal(new[] { "" }, lines[1..]);
        }
    }
}
