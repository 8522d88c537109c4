/*
 * Reads a fixed text file line by line, splits each line on commas, then prints every field on its
 * own line and waits for a key. Both passes share one list of string arrays.
 */
using System;
using System.Collections;
using System.IO;

namespace dseproject6
{
    class Program
    {
        static void Main(string[] args)
        {
          string filepath = @"C:\Projects\data.txt";
            string readtext;
            bool endOfFile = false;
            string[] arr;
            ArrayList list = new ArrayList();
            try
            {
               StreamReader streamreader = new StreamReader(filepath);
                    while (!endOfFile)
                    {
                        // ReadLine returns null only at end of stream, which ends the loop.
                        readtext = streamreader.ReadLine();
                        if (readtext != null)
                        {
                             // Empty fields are kept, so "a,,b" yields three entries and prints a
                             // blank line.
                             arr = readtext.Split(',');
                            list.Add(arr);
                        }
                        else
                        {
                            endOfFile = true;
                        }
                    }
                    streamreader.Close();
         }
            catch(Exception ex)
            {
                // After a read error, lines read before it are still printed below.
                Console.WriteLine(ex.Message);
            }
            foreach(string[] elements in list)
            {
                for(int i=0;  i < elements.Length; i++)
                {
                    Console.WriteLine(elements[i]);
                }
            }
              Console.ReadKey();
        }
    }
}
