/*
 * Checks the fitness scores the matcher gives hand-built teams and that replacing the population
 * keeps the first 400 of 2000 teams while the other 1600 become new objects. TeamOfFive gives
 * every hero the same rating in all ten roles, so each expected score can be worked out by hand.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ConsoleApplication3;
using ConsoleApplication3.core;
using ConsoleApplication3.model.core;
using Xunit;

namespace Dota2Matcher.Tests
{
    public class HeroStatsMatcherTests
    {
        /// <summary>
        /// With mixedRange only hero 0 is ranged; otherwise all five are melee.
        /// </summary>
        private static Team TeamOfFive(int rating, bool mixedRange)
        {
            Team team = new Team();
            for (int i = 0; i < 5; i++)
            {
                team.Add(new HeroStats
                {
                    HeroName = "Hero" + i, Carry = rating, Disabler = rating, Durable = rating, Escape = rating,
                    Initiator = rating, Jungler = rating, LaneSupport = rating, Nuker = rating, Pusher = rating,
                    Support = rating, Range = mixedRange && i == 0
                });
            }
            return team;
        }

        [Fact]
        public void FitnessFollowsTheRoleCoverageRules()
        {
            HeroStatsMatcher matcher = new HeroStatsMatcher();

            Team uncovered = TeamOfFive(3, true);
            foreach (HeroStats hero in uncovered.Heros) { hero.Jungler = 0; }
            // Jungler now sums to 2 across the team, and the test expects a score of 0 for that.
            uncovered.Heros.First().Jungler = 2;
            Assert.Equal(0, matcher.fitness(uncovered));
            uncovered.Heros.First().Jungler = 3;
            // Nine roles at 3 over five heroes give 135, plus Jungler 3 makes 138, out of 150 (ten
            // roles × five heroes × 3); the extra 0.1 goes with the mixed range; compared to 10
            // decimals.
            Assert.Equal(138 / 150d + 0.1, matcher.fitness(uncovered), 10);

            Team covered = TeamOfFive(1, false);
            // All ratings 1 sum to 50, so 50/150; GetFitness is expected to report the same value
            // afterwards.
            Assert.Equal(50 / 150d, matcher.fitness(covered));
            Assert.Equal(50 / 150d, covered.GetFitness());

            // 150/150 with no ranged hero, so no 0.1 is added.
            Assert.Equal(1, matcher.fitness(TeamOfFive(3, false)));
        }

        [Fact]
        public void ReplacePopulationKeepsTheEliteAndReplacesEveryOtherTeam()
        {
            HeroStatsMatcher matcher = new HeroStatsMatcher();
            foreach (HeroStats hero in TeamOfFive(1, false)) { matcher.AddHero(hero); }
            Team[] old = Enumerable.Range(0, 2000).Select(i => new Team()).ToArray();
            foreach (Team team in old) { matcher.AddTeam(team); }

            matcher.replacePopulation();

            // Reads the private team list by reflection.
            List<Team> teams = (List<Team>)typeof(HeroStatsMatcher)
                .GetField("allTeams", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(matcher);
            Assert.Equal(2000, teams.Count);
            // Intersect keeps the list's order, so the first 400 must be the original first 400
            // and none of the rest may be old teams.
            Assert.Equal(old.Take(400), teams.Intersect(old));
        }
    }
}
