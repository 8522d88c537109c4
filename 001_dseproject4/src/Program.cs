using System;

namespace dseproject4
{
    class Program
    {
        static void Main(string[] args)
        {
            Random r1 = new Random(Environment.TickCount); //Set a unique Random seed
            Random r2 = new Random(Environment.TickCount * 5); //Do a Random * 5 for a different set of numbers for die2
            const int rolls = 36000; //declare the constant rolls and set the value to 36,000
            int rollSum; //sum of both dice, a number between 2 and 12

            int[] amountOfPossibleResults;
            // This keeps every sum, all 36,000 of them, before any counting happens.
            int[] rollSums = new int[rolls]; //stores the sum of every single roll
            int roll; //index of the current roll
            int total = 0; //the sum currently being reported

            for (roll = 0; roll < rolls; roll++) //loops 36,000 rolls EXACTLY
            {
                int die1 = 1 + r1.Next(6); //This sets the range of random rolls to 1 ~ 6 for each dice
                int die2 = 1 + r2.Next(6); //Display 1 ~ 6 instead of 0 ~ 5

                rollSum = die1 + die2; //rollSum represents the sum of both dice 
                rollSums[roll] = rollSum; //store the sum of this roll
            }

            // Thirteen slots cover the largest sum, 12, used directly as an index.
            amountOfPossibleResults = new int[13]; //declared this after the rolls have occurred. This will contain how often each sum appeared

            foreach (int rolled in rollSums) //integer to track the rolls
            {
                // Sums run from 2 to 12, so each sum is its own index in the 13-slot array, and
                // slots 0 and 1 stay at zero.
                amountOfPossibleResults[rolled]++; //count how often each sum appeared
            }

            Console.WriteLine("Sum| Number of Times Appeared  |  Percent of Total Rolls");
            Console.WriteLine("________________________________________________________");

            //Note: the percentage is shown with two decimal places followed by a percent sign

            for (total = 2; total < amountOfPossibleResults.Length; total++) //Start at 2 since that is the smallest possible sum
            {
                // The count must become a double before dividing, or integer division would give 0
                // for every sum.
                double perCent = amountOfPossibleResults[total]; //convert the count to a double to calculate the percent
                // For example, a count of 6,000 gives 6000 / 36000 * 100 = 16.67 percent.
                perCent = perCent / rolls * 100; //to find percentage, divide the count by the number of rolls

                // One-digit sums get one extra leading space so that every row lines up with the
                // two-digit rows.
                if (total < 10) //so the table doesnt look so skewed
                {
                    Console.WriteLine("  {0}|   {1,10}              |  {2,14:f2}%      |", total, amountOfPossibleResults[total], perCent);
                    Console.WriteLine("--------------------------------------------------------");
                }
                else
                {
                    Console.WriteLine(" {0}|   {1,10}              |  {2,14:f2}%      |", total, amountOfPossibleResults[total], perCent);
                    Console.WriteLine("--------------------------------------------------------");
                    //Same as before but for total values of 10, 11, 12 which would otherwise mess up the table with their size
                }

            }

            // The key press keeps the console window open until the table has been read.
            Console.ReadKey();

        }
    }
}
