/*
 * Searches for a good five-hero team with a genetic algorithm over the heroes added through
 * AddHero. Evolve builds 2000 random teams, then in each of 500 generations scores and sorts them,
 * crosses them over, rescores and sorts, mutates, rescores and sorts, and finally keeps the top
 * 400 while refilling the rest with random teams. Crossover, mutation and replacement all treat
 * indices below the elite count as protected, so each needs allTeams freshly sorted best-first.
 * All of them share one Random and change allTeams in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ConsoleApplication3.model.core;
using System.Data;
using ConsoleApplication3;

namespace ConsoleApplication3.core{
    class HeroStatsMatcher
    {
        /// <summary>
        /// With 2000 teams and 20 percent, the elite count used everywhere is 2000 * 20 / 100 =
        /// 400.
        /// </summary>
        private int IniParams_ElitismPercent = 20;
        private int IniParams_NoOfIterations = 500;
        private int IniParams_PopulationSize = 2000;
        private int IniParams_ProbCrossover = 30;
        private int IniParams_ProbMutation = 10;

        Random rand = new Random();

        List<HeroStats> allHeroes = new List<HeroStats>();
        List<Team> allTeams = new List<Team>();
        List<Team> newTeams = new List<Team>();
        public void AddHero(HeroStats aHero)
        {
            allHeroes.Add(aHero);
        }
        
        public void AddTeam(Team aTeam)
        {
            allTeams.Add(aTeam);
        }

        /// <summary>
        /// Keeps drawing random heroes until the team holds five, because Team.Add silently ignores
        /// a hero it already holds. With fewer than five distinct heroes in the pool the loop never
        /// ends, and an empty pool makes ElementAt throw.
        /// </summary>
        public Team createTeam()
        {
            int index = 0;
            
            Team rTeam = new Team();
            int maxheroes = allHeroes.Count;

            while(rTeam.Count() < 5)
            {
                index = rand.Next(0, maxheroes);
                rTeam.Add(allHeroes.ElementAt(index));
            }
            return rTeam;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (HeroStats hero in allHeroes) 
                { sb.AppendLine(hero.HeroName + "||" + hero.Range); }

            HeroStats t1 = allHeroes.First();
            return sb.ToString();

        }
        /// <summary>
        /// Sums each role over the team, zeroes role totals below 3, and returns 0 if any role is
        /// then 0. Otherwise it returns the sum of the ten totals divided by 150. For example,
        /// every role totalling 10 gives 100 / 150 ≈ 0.667, plus 0.1 for mixed Range values, ≈
        /// 0.767. The result is also stored on the team, which sorting reads.
        /// </summary>
        public double fitness(Team t)
        {
            int[] aps = new int [10];
            for(int j = 0; j < 10; j++)
            {
                aps[j] = 0;
            }
            
            double fit = 0;
            int apstotal = 0;
            long apsmined = 1;
            bool melee = false;
            bool range = false; 

            foreach (var hero in t.Heros)
            { 
                aps[0] += hero.Carry;
                aps[1] += hero.Support;
                aps[2] += hero.Durable;
                aps[3] += hero.Disabler;
                aps[4] += hero.Pusher;
                aps[5] += hero.Escape;
                aps[6] += hero.Initiator;
                aps[7] += hero.Jungler;
                aps[8] += hero.Nuker;
                aps[9] += hero.LaneSupport;

                if (hero.Range) { melee = true; } else { range = true; }  
            }
           
            for (int j = 0; j < 10; j++)
            {
                if (aps[j] < 3) { aps[j] = 0; }
                
            }

            for(int j = 0; j<10; j++)
            {
                apstotal += aps[j];
                apsmined = apsmined * aps[j];
            }
           
           // compute the fitness value
            if (apsmined == 0) { fit = 0; }
            else if (apstotal == 150) { fit = 1; }  else { fit = apstotal / 150d; }
            if (melee && range && apsmined > 0) { fit += 0.1; }
            
            t.setFitness(fit);
  
            return fit;
        }

        /// <summary>
        /// Builds the sorted copy before emptying the old list, so only the discarded list is
        /// emptied. Teams with equal fitness keep their order because OrderByDescending is stable.
        /// </summary>
        public void SortByFitness()
        {
            List<Team> temporary = allTeams.OrderByDescending(o => o.GetFitness()).ToList();
            allTeams.RemoveRange(0, allTeams.Count);
            allTeams = temporary;
        }

        /// <summary>
        /// Each pass removes the team at index 400 and appends a new random one, so the next old
        /// team slides into index 400. With 2000 sorted teams, after 1600 passes every team past
        /// the elite 400 is new.
        /// </summary>
        public void replacePopulation()
        {
            int elitism = (IniParams_PopulationSize * IniParams_ElitismPercent)/100;

            for (int i = elitism; i < IniParams_PopulationSize; i++)
            {
                allTeams.Remove(allTeams.ElementAt(elitism));
                allTeams.Add(createTeam());
            }
        }

        /// <summary>
        /// For each of the 1600 non-elite slots, with a 30 percent chance, picks two teams from
        /// indices 400 to 1999 and swaps their first one to four heroes in place.
        /// </summary>
        public void Crossover()
        {
            int elitism = (IniParams_PopulationSize * IniParams_ElitismPercent)/100;
            Team p1;
            Team p2;
            int swap_range;

            bool all = true;
            
            for (int i = elitism; i < IniParams_PopulationSize; i++)
            {
                if (rand.Next(0, 100) < IniParams_ProbCrossover)
                {
                    p1 = allTeams.ElementAt(rand.Next(elitism, IniParams_PopulationSize));
                    p2 = allTeams.ElementAt(rand.Next(elitism, IniParams_PopulationSize));
                    all = true;
                    
                    // The swap runs only when the teams share no hero name, so each keeps five
                    // distinct heroes. Drawing the same team twice always fails this test.
                    foreach(HeroStats h1 in p1)
                    {
                        foreach(HeroStats h2 in p2)
                        {
                            if(h1.HeroName == h2.HeroName)
                            { all = false; }
                        }
                    }
                    if (all)
                    {
                        swap_range = rand.Next(0, 4);
                        // The leading heroes are copied into lists first, because removing from a
                        // Team while enumerating it would throw. Removed heroes are appended to
                        // the other team, so swapped heroes move to its tail.
                        List<HeroStats> s1 = p1.Take(swap_range + 1).ToList();
                        List<HeroStats> s2 = p2.Take(swap_range + 1).ToList();
                        foreach (HeroStats hero in s1)
                        {
                            p1.Remove(hero);
                        }
                        foreach (HeroStats hero in s2)
                        {
                            p2.Remove(hero);
                        }
                        foreach (HeroStats hero in s2)
                        {
                            p1.Add(hero);
                        }
                        foreach (HeroStats hero in s1)
                        {
                            p2.Add(hero);
                        }
                       
                   }
                }
            }
        }

        /// <summary>
        /// Only slots 0-3 can be picked; the replacement is any hero in the pool, and a hero the
        /// team already holds leaves it unchanged.
        /// </summary>
        public void Mutation()
        {
            int elitism = (IniParams_PopulationSize * IniParams_ElitismPercent)/100;
            int mutation_range;
            HeroStats x, y;
            Team t;
            
            // Every team from index 400 to the end gets a 10 percent chance. The newcomer is
            // appended, so team order shifts.
            for (int i = elitism; i < allTeams.Count(); i++)
            {
                if (rand.Next(0, 100) < IniParams_ProbMutation)
                {
                    mutation_range = rand.Next(0, 4);
                    t = allTeams.ElementAt(i);
                    x = t.RetrieveHero(mutation_range);
                    y = allHeroes.ElementAt(rand.Next(0, allHeroes.Count()));
                    t.ReplaceHero(x,y);
                }
            }            
        }

        /// <summary>
        /// Assumes allTeams is sorted. After Evolve's last replacement the kept elite still leads
        /// the list, so this prints the top team and its stored fitness.
        /// </summary>
        public void ShowBest()
        {
            allTeams.First().print();
            Console.WriteLine(allTeams.First().GetFitness());
        }

        public void ReplaceIncompleteTeams()
        {
            foreach (Team team in allTeams.ToList())
            {
                if (team.Count() < 5 || team.Count() > 5)
                {
                    allTeams.Remove(team); 
                    allTeams.Add(createTeam());
                }
            }
        }

        public void CreatePopulation()
        {
            for (int ittr = 0; ittr < IniParams_PopulationSize; ++ittr)
            {
                allTeams.Add(createTeam());
            }
        }

        public void ComputeFitness()
        {
         foreach(Team t in allTeams)
            {
                fitness(t);
            }   
        }

        public void Evolve()
        {
            int generation = 0;

            double fit = 0;
            double best = 0;
            
           
            CreatePopulation();
 
            // Each scoring round must come before its sort, since sorting reads stored fitness and
            // crossover and mutation change teams without rescoring them.
            for (int i = 0; i < IniParams_NoOfIterations; i++)
            {
                foreach (Team t in allTeams)
                {
                    fitness(t);
                }

                SortByFitness();
                fit = allTeams[0].GetFitness();

                if (fit > best) { best = fit; }

                Crossover();

                foreach (Team t in allTeams)
                {
                    fitness(t);
                }

                SortByFitness();
                fit = allTeams[0].GetFitness();

                if (fit > best) { best = fit; }

                Mutation();

                foreach (Team t in allTeams)
                {
                    fitness(t);
                }

                SortByFitness();
                fit = allTeams[0].GetFitness();

                if (fit > best) { best = fit; }

                replacePopulation();
                generation++;

                
            }
            ShowBest();
            // If the top team still scores 0 after all generations, the whole run is repeated
            // from a new population.
            if(fitness(allTeams.First()) == 0){
                allTeams.Clear();
                Evolve();
            }
        }

    }


}
