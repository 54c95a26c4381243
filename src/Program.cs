/*
 * Fills an array of random length with random values, prints them, then reads a menu choice and
 * prints either their sum or whether a typed number occurs in the array.
 */
using System;

namespace órai5
{
    class Program
    {
        static void Main(string[] args)
        {
            Random gen = new Random();
            // The upper bound of Next is exclusive, so the size is 100 to 1000 and each value is 1
            // to 1000.
            int meret = gen.Next(100, 1001);
            int[] tomb = new int[meret];

            for(int i = 0; i < tomb.Length; i++)
            {
                tomb[i] = gen.Next(1, 1001);
                Console.WriteLine(tomb[i]);
            }

            Console.WriteLine("Milyen műveletet szeretne elvégezni? 1.összeg 2.tartalmazza-e. Üsse le a megfelelő számot!");
            // Input that does not parse leaves valasz at 0, which falls through to the error
            // message.
            int.TryParse(Console.ReadLine(), out int valasz);

            if(valasz == 1)
            {
                int osszesit = 0;
                for(int i = 0; i < tomb.Length; i++)
                {
                    // The largest possible sum is 1000 × 1000 = 1,000,000, well within int.
                    osszesit = osszesit + tomb[i];
                }
                Console.WriteLine(osszesit);
            }
            else if (valasz == 2)
            {
                Console.WriteLine("Adja meg a számot: ");
                // Unparsable input gives 0, which never matches because stored values start at 1.
                int.TryParse(Console.ReadLine(), out int szam);
                int i = 0;
                // The length test comes first, so tomb[i] is never read past the end; stopping at
                // i == Length means no match.
                while(i < tomb.Length && tomb[i] != szam)
                {
                    i++;
                }
                if(i < tomb.Length)
                {
                    Console.WriteLine("Tartalmazza");
                }
                else
                {
                    Console.WriteLine("Nem tartalmazza");
                }
            }
            else
            {
                Console.WriteLine("téves kód");
            }

            Console.ReadLine();
        }
    }
}
