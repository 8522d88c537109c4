using System;

namespace dseproject3
{
    class Program
    {
        static void Main(string[] args)
        {
            //To determine whether a number is prime, we need to decide whether it has any factors other than 1 and itself. 
            //We can do this with the help of the modulo operator % which calculates the remainder. 
            //When we check whether a number p is prime, we apply the modulo operator to p and all smaller numbers except for 1.
            //If any of these divisions yield a remainder of zero, p is not prime.
            //Otherwise p is prime.

            Boolean isPrime = false;
            Console.WriteLine("Generating a list of Prime Numbers between 2 and 100:");

            for (int i = 2; i <= 100; i++)
            {
                // Reset for every candidate, since the flag is shared across iterations; without
                // it one composite would mark every later number as not prime.
                isPrime = true;

                // The inner loop keeps testing after a divisor is found, so 100 still checks 2
                // through 99.
                for (int j = 2; j < i; j++)
                    if (i % j == 0) isPrime = false;

                // For i = 2 the inner loop never runs, so 2 stays prime.
                if (isPrime == true) Console.WriteLine(i);
            }

            Console.WriteLine("Finished");
            Console.ReadKey();

        }
    }
}
