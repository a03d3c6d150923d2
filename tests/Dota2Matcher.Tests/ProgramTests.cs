/*
 * Runs the program's entry point with the console captured, then expects the last six nonblank
 * lines to be five distinct hero names from HeroStats.csv followed by a positive number.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using ConsoleApplication3.core;
using Xunit;

namespace Dota2Matcher.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsFiveDistinctHeroesOfTheTableAndAPositiveFitness()
        {
            // Hero names are the second field of each line after the header.
            string[] heroNames = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "HeroStats.csv"))
                .Skip(1).Select(line => line.Split(',')[1]).ToArray();
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                typeof(HeroStatsMatcher).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Restored in finally so a throw from the entry point leaves later tests writing
                // to the real console.
                Console.SetOut(console);
            }

            string[] lines = output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            string[] team = lines.Skip(lines.Length - 6).Take(5).ToArray();
            Assert.Equal(5, team.Distinct().Count());
            Assert.All(team, name => Assert.Contains(name, heroNames));
            // Parsed with the current culture, which Console uses when printing a double.
            Assert.True(double.Parse(lines.Last(), CultureInfo.CurrentCulture) > 0);
        }
    }
}
