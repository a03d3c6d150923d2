/*
 * Holds up to five distinct heroes in a list that keeps their order and a HashSet that answers
 * membership, and stores the fitness score the matcher assigns. Add, Remove and ReplaceHero keep
 * both collections in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ConsoleApplication3.Properties;
using ConsoleApplication3.testDataSet1TableAdapters;
namespace ConsoleApplication3.model.core
{
    class Team: IEnumerable<HeroStats>
    {

        private List<HeroStats> team;
        private HashSet<HeroStats> stats;
         
        public int count()
        {
            return team.Count;
        }
        /// <summary>
        /// Stays 0 until the matcher's fitness method sets it.
        /// </summary>
        double fit = 0;
        public Team()
        {
            team = new List<HeroStats>();
            stats = new HashSet<HeroStats>();
        }
        public void setFitness(double score)
        {
            fit = score;
        }

        public double GetFitness()
        {
            return fit;
        }

        /// <summary>
        /// Refuses silently when the team is full or already holds the hero, so callers must check
        /// the count themselves.
        /// </summary>
        public void Add(HeroStats hero)
        {
            if (team.Count < 5)
            {
                if (stats.Add(hero))
                {
                    team.Add(hero);
                }
            }
        }

        public void Remove(HeroStats hero) { team.Remove(hero); stats.Remove(hero);
        }
      

        /// <summary>
        /// A hero the team already holds is refused and the team stays as it was.
        /// </summary>
        public void ReplaceHero(HeroStats hero, HeroStats new_Hero)
        {
            if (stats.Contains(new_Hero)) { return; }
            // Removing first frees a place; Add would refuse the newcomer while the team still
            // holds five.
            Remove(hero);
            Add(new_Hero);
        }

        public HeroStats RetrieveHero(int x)
        {
            return team.ElementAt(x);
        }

        public void print()
        {
            StringBuilder sb = new StringBuilder();
            foreach (HeroStats hero in team)
            { sb.AppendLine(hero.HeroName); }
            Console.WriteLine(sb.ToString());
        }

        /// <summary>
        /// Enumerates the live list, so changing a team during a foreach over it throws.
        /// </summary>
        public IEnumerator<HeroStats> GetEnumerator()
        {
            return this.team.GetEnumerator();
        }
        public IEnumerable<HeroStats> Heros
        {
            get { return this.team; }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.team.GetEnumerator();
        }
        
        
    }
}
