/*
 * Loads every hero row through the generated table adapter and copies each row's ID, name, role
 * scores and Range flag into a HeroStats. It hands these to a HeroStatsMatcher and runs Evolve,
 * which prints the best team and its fitness to the console. Progress notes go to Debug output
 * only.
 */
using System.Diagnostics;

using ConsoleApplication3.Properties;
using ConsoleApplication3.core;
using System;

using System.Data;
using ConsoleApplication3;
using ConsoleApplication3.testDataSet1TableAdapters;

namespace Dota2Matcher
{
    class Test
    {
        static void Main()
            
        {
            Debug.WriteLine("Main Start");

            HeroStatsTableAdapter tAdapter = new HeroStatsTableAdapter();
            tAdapter.ClearBeforeFill = true;
            testDataSet1.HeroStatsDataTable heroTable = tAdapter.GetData();

            heroTable.BeginInit();
            heroTable.BeginLoadData();
           
            Debug.WriteLine("Found " + heroTable.Count + " rows in database ");

            System.Data.DataTableReader dataTableReader = heroTable.CreateDataReader();

            HeroStatsMatcher Matcher = new HeroStatsMatcher();

            while (dataTableReader.Read())
            {
                HeroStats h = new HeroStats();
                // Numeric columns are read as double and cast to int, which truncates toward zero,
                // so a stored 2.9 becomes 2. GetDouble throws InvalidCastException if a column's
                // stored type is not double.
                h.ID = (int)dataTableReader.GetDouble(heroTable.IDColumn.Ordinal);
                h.HeroName = dataTableReader.GetString(heroTable.HeroNameColumn.Ordinal);
                h.Carry = (int)dataTableReader.GetDouble(heroTable.CarryColumn.Ordinal);
                h.Disabler = (int)dataTableReader.GetDouble(heroTable.DisablerColumn.Ordinal);
                h.Durable = (int)dataTableReader.GetDouble(heroTable.DurableColumn.Ordinal);
                h.Escape = (int)dataTableReader.GetDouble(heroTable.EscapeColumn.Ordinal);
                h.Initiator = (int)dataTableReader.GetDouble(heroTable.InitiatorColumn.Ordinal);
                h.Jungler = (int)dataTableReader.GetDouble(heroTable.JunglerColumn.Ordinal);
                h.LaneSupport = (int)dataTableReader.GetDouble(heroTable.Lane_SupportColumn.Ordinal);
                h.Nuker = (int)dataTableReader.GetDouble(heroTable.NukerColumn.Ordinal);
                h.Pusher = (int)dataTableReader.GetDouble(heroTable.PusherColumn.Ordinal);
                h.Support = (int)dataTableReader.GetDouble(heroTable.SupportColumn.Ordinal);
                // Range must hold a boolean; a null cell makes GetBoolean throw.
                h.Range = dataTableReader.GetBoolean(heroTable.RangeColumn.Ordinal);
                Matcher.AddHero(h);
            
            }

            dataTableReader.Close();
            heroTable.EndLoadData();

            // Evolve needs at least five distinct heroes loaded, or building a team never
            // finishes.
            Matcher.Evolve();
            Debug.WriteLine("Main End");

        }

    }
}
