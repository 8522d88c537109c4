/*
 * Prints four console tables built from ten fixed team records: all teams ordered by wins, then by
 * runs scored, then by E.R.A., and last a filtered list ordered by runs per win. Each ordering is
 * a deferred LINQ query over the same list, so it is evaluated only when its foreach loop reads
 * it, and it sees the list as it is then.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace belterel
{
    class Program
    {
        static void Main(string[] args)
        {
            List<Team> teams = new List<Team>();
            Team anaheim = new Team("Anaheim", 75, 4.2, 691);
            Team baltimore = new Team("Baltimore", 63, 4.67, 687);
            Team boston = new Team("Boston", 82, 4.15, 772);
            Team chicagoWhite = new Team("Chicago White Sox", 83, 4.50, 798);
            Team cleveland = new Team("Cleveland", 91, 4.64, 897);
            Team detroit = new Team("Detroit", 66, 5.01, 724);
            Team kansasCity = new Team("Kansas City", 65, 4.87, 729);
            Team minnesota = new Team("Minnesota", 85, 4.51, 771);
            Team newYork = new Team("New York Yankees", 95, 4.02, 804);
            Team oakland = new Team("Oakland", 102, 3.59, 884);

            teams.Add(anaheim);
            teams.Add(baltimore);
            teams.Add(boston);
            teams.Add(chicagoWhite);
            teams.Add(cleveland);
            teams.Add(detroit);
            teams.Add(kansasCity);
            teams.Add(minnesota);
            teams.Add(newYork);
            teams.Add(oakland);


            // OrderBy is a stable sort, so teams with equal keys keep the order in which they were
            // added to the list.
            var sortByWins = teams.OrderBy(team => team.wins);
            var sortByRun = teams.OrderBy(team => team.runs);
            var sortByERA = teams.OrderBy(team => team.era);
            // Both runs and wins are int, so rpw uses integer division and is truncated: Oakland
            // gets 884 / 102 = 8 and is dropped by the filter, while Cleveland gets 897 / 91 = 9
            // and is kept. A team with zero wins would raise DivideByZeroException once the query
            // is enumerated.
            var sortByRPW = (from team in teams
                             let rpw = team.runs / team.wins

                             where rpw >= 9

                             orderby rpw
                             select new
                             {
                                 // The team is carried along with its computed rpw so the final
                                 // Select can print the name next to the value.
                                 team,
                                 rpw
                             }).Select(e => string.Format("{0,-20} {1,5}", e.team.TeamName, e.rpw));


            // Alignment widths pad the columns: a negative width such as -20 left-aligns the
            // value, and a positive width right-aligns it.
            Console.WriteLine("{0,-20} {1, 5} {2, 5} {3, 15}", "Team", "Wins", "  E.R.A", "Runs Scored");
            Console.WriteLine("{0,-20} {1, 5} {2, 5} {3, 11}", "------", "------", "-------", "   ------------");
            foreach (Team team in sortByWins)
            {
                Console.WriteLine("{0,-20} {1,5} {2,6} {3,12}", team.TeamName, team.wins, team.era, team.runs);
            }
            Console.WriteLine("Sorted By Number of Wins Ascending\n\n");

            //------------------------------------
            Console.WriteLine("{0,-20} {1, 5} {2, 5} {3, 15}", "Team", "Wins", "  E.R.A", "Runs Scored");
            Console.WriteLine("{0,-20} {1, 5} {2, 5} {3, 11}", "------", "------", "-------", "   ------------");
            foreach (Team team in sortByRun)
            {
                Console.WriteLine("{0,-20} {1,5} {2,6} {3,12}", team.TeamName, team.wins, team.era, team.runs);
            }
            Console.WriteLine("Sorted by Number of Runs Scored Ascending\n\n");

            //-----------------------------------------
            Console.WriteLine("{0,-20} {1, 5}", "Team", "  E.R.A");
            Console.WriteLine("{0,-20} {1, 5}", "------", "-------");
            foreach (Team team in sortByERA)
            {
                Console.WriteLine("{0,-20} {1,5}", team.TeamName, team.era);
            }
            Console.WriteLine("Sorted By E.R.A Ascending\n\n");

            //-------------------------
            Console.WriteLine("{0,-20} {1, 5}", "Team", "Runs per Win");
            Console.WriteLine("{0,-20} {1, 5}", "------", "-----------");
            // This loop runs the query. Anaheim, Boston, Chicago White Sox, Cleveland and
            // Minnesota all truncate to 9 and stay in list order, followed by Baltimore at 10,
            // Detroit at 10 and Kansas City at 11.
            foreach (string sText in sortByRPW)
            {
                Console.WriteLine(sText);
            }
            Console.WriteLine("Sorted by Runs Per Win Ascending");
            // Waits for a key press, which keeps the console window open until the user has read
            // the output.
            Console.ReadKey();
        }

    }
}
