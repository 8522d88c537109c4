/*
 * Holds one team's name, wins, earned run average and runs scored, each in a private field exposed
 * through a read-write property.
 */
using System;


namespace belterel
{
    class Team
    {
        private string teamName;
        private int teamWins;
        private double teamERA;
        private int teamRuns;

        public string TeamName
        {
            get { return teamName; }
            set { teamName = value; }
        }

        public int wins
        {
            get { return teamWins; }
            set { teamWins = value; }
        }

        public double era
        {
            get { return teamERA; }
            set { teamERA = value; }
        }

        public int runs
        {
            get { return teamRuns; }
            set { teamRuns = value; }
        }

        /// <summary>
        /// Assigns through the properties, so each parameter ends up in the matching backing field.
        /// </summary>
        public Team(string t, int w, double e, int r)
        {
            TeamName = t;
            wins = w;
            era = e;
            runs = r;
        }

        public override string ToString()
        {
            // Uses the same column widths as the table rows printed in Main.
            return String.Format("{0,-20} {1,5} {2,6} {3,12}", TeamName, wins, era, runs);
        }
    }
}
