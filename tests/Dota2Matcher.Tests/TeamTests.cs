/*
 * Walks one Team through a duplicate add, an add past five heroes, removal and two replacements,
 * checking the members after each step.
 */
using System.Linq;
using ConsoleApplication3;
using ConsoleApplication3.model.core;
using Xunit;

namespace Dota2Matcher.Tests
{
    public class TeamTests
    {
        [Fact]
        public void TeamKeepsAtMostFiveDistinctHeroes()
        {
            HeroStats[] heroes = Enumerable.Range(0, 7).Select(i => new HeroStats { HeroName = "Hero" + i }).ToArray();
            Team team = new Team();
            team.Add(heroes[0]);
            team.Add(heroes[0]);
            // The second add of the same hero is expected to be ignored.
            Assert.Equal(1, team.count());
            foreach (HeroStats hero in heroes.Skip(1).Take(5)) { team.Add(hero); }
            // Hero 5 would be the sixth, so only heroes 0 to 4 remain, in the order added.
            Assert.Equal(heroes.Take(5), team);

            team.Remove(heroes[0]);
            team.Add(heroes[0]);
            Assert.Equal(5, team.count());
            Assert.Contains(heroes[0], team);

            team.ReplaceHero(heroes[1], heroes[6]);
            Assert.DoesNotContain(heroes[1], team);
            Assert.Contains(heroes[6], team);

            // Hero 3 is already in the team, so the expected set is unchanged; names are sorted
            // because the order after the earlier remove and add isn't pinned.
            team.ReplaceHero(heroes[2], heroes[3]);
            Assert.Equal(new[] { heroes[3], heroes[4], heroes[0], heroes[6], heroes[2] }.OrderBy(h => h.HeroName),
                team.OrderBy(h => h.HeroName));
        }
    }
}
