/*
 * Loads the peaks from a semicolon-separated text file into the shared Data.hegyek list, then
 * prints a numbered series of console reports over that list, one of which also writes a filtered
 * file. DataRead must run before any report, because the reports read only the shared list and
 * never load it themselves. Several reports share helpers such as Legmagasabb and the lab factor
 * constant. The program ends by waiting for a line of input before it closes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace HegyekMO
{
    class Program
    {
        /// <summary>
        /// Multiplier applied to Magassag wherever a height is compared or printed in the
        /// alternative unit, in Feladat7 and Feladat9.
        /// </summary>
        const double lab = 3.280839895;
        static void Main(string[] args)
        {
            // Appends to the static list, so a second call would duplicate every peak.
            DataRead();
            Feladat3();
            Feladat4();
            Feladat5();
            Feladat6();
            Feladat7();
            Feladat8();
            Feladat9();


            Console.ReadLine();
        }

        public static void Feladat3()
        {
            Console.WriteLine($"3. feladat: Hegycsúcsok száma: {Data.hegyek.Count} db");
        }

        public static void Feladat4()
        {
            double magassagOssz = Magassag_SZUM(Data.hegyek);
            double darab = Data.hegyek.Count;

            // The integer sum is widened to double before the division, so the average keeps its
            // fraction, for example 1000 + 1001 over 2 gives 1000.5. An empty list gives 0/0,
            // which is NaN rather than an exception.
            double atlagMagassag = magassagOssz / darab;
            Console.WriteLine($"4. feladat: Hegycsúcsok átlagos magassága: {atlagMagassag} m");
        }

        public static int Magassag_SZUM(List<Hegy> T)
        {
            int ossz = 0;
            foreach (Hegy item in T)
            {
                ossz += item.Magassag;
            }
            return ossz;
        }

        public static void Feladat5()
        {
            Hegy legmagasabbhegy = Legmagasabb(Data.hegyek);
            Console.WriteLine("5. feladat: A legmagasabb hegycsúcs adatai:");
            Console.WriteLine("\tNév: " + legmagasabbhegy.HegycsucsNev);
            Console.WriteLine("\tHegység: " + legmagasabbhegy.Hegyseg);
            Console.WriteLine($"\tMagasság: {legmagasabbhegy.Magassag} m");

        }

        /// <summary>
        /// Scans with a strict greater-than, so on a tie the earliest peak in list order wins. The
        /// running maximum starts at 0, so if no height is above 0, index 0 is returned. An empty
        /// list makes T[0] throw.
        /// </summary>
        public static Hegy Legmagasabb(List<Hegy> T)
        {
            Hegy legmagasabbhegy;
            int legmagasabbhegyindex = 0;

            int legmagasabbmagassag = 0;
            for (int i = 0; i < T.Count; i++)
            {
                if (T[i].Magassag > legmagasabbmagassag)
                {
                    legmagasabbmagassag = T[i].Magassag;
                    legmagasabbhegyindex = i;
                }
            }
            legmagasabbhegy = T[legmagasabbhegyindex];
            return legmagasabbhegy;
        }

        public static void Feladat6()
        {
            Console.Write("6. feladat: Add meg a magasságot:");
            string magassag = Console.ReadLine();
            Console.WriteLine();
            // int.Parse throws on empty or non-numeric input, and nothing here catches it.
            int beadottmagassag = int.Parse(magassag);

            Hegy legmagasabbhegy = Legmagasabb(Data.hegyek);

            string hegynev = "";

            // Comparing with the tallest peak first guarantees that the loop below finds a match,
            // so hegynev is never printed empty.
            if (beadottmagassag >= legmagasabbhegy.Magassag)
            {
                Console.WriteLine("\tNincs ennél magasabb hegy");
            }
            else
            {
                // Reports the first peak in file order that is taller than the input, not the
                // closest or the tallest.
                foreach (Hegy item in Data.hegyek)
                {
                    if (beadottmagassag < item.Magassag)
                    {
                        hegynev = item.HegycsucsNev;
                        break;
                    }
                }
                Console.WriteLine($"\tVan {beadottmagassag} m-nél magasabb hegycsúcs a {hegynev}");
            }
        }

        public static void Feladat7()
        {
            int darab = Magasabbak(Data.hegyek, lab);
            Console.WriteLine($"7. feladat: 3000 lábnál magasabb hegycsúcsok száma: {darab}");
        }

        public static int Magasabbak(List<Hegy> T, double mertekegyseg)
        {
            int magasabb = 0;
            foreach (Hegy item in T)
            {
                // Each height is converted before the test, and exactly 3000 is not counted; for
                // example, 915 × lab ≈ 3001.97 counts.
                if (item.Magassag * mertekegyseg > 3000)
                {
                    magasabb += 1;
                }
            }
            return magasabb;
        }

        public static void Feladat8()
        {
            Console.WriteLine("8. feladat: Hegység statisztika");
            Dictionary<string, int> darabszamok = new Dictionary<string, int>();

            // The first sighting of a range adds it with a count of 1, and each later sighting
            // increments it.
            foreach (Hegy item in Data.hegyek)
            {
                if (darabszamok.ContainsKey(item.Hegyseg) == false)
                {
                    darabszamok.Add(item.Hegyseg, 1);
                }
                else
                {
                    darabszamok[item.Hegyseg] += 1;
                }
            }

            foreach (KeyValuePair<string, int> item in darabszamok)
            {
                Console.WriteLine($"\t{item.Key}: {item.Value} db");
            }

        }

        public static void Feladat9()
        {
            string file = "bukk-videk.txt";
            Console.WriteLine("9. feladat: " + file);
            List<Hegy> hegyek = new List<Hegy>();

            foreach (Hegy item in Data.hegyek)
            {
                if (item.Hegyseg == "Bükk-vidék")
                {
                    hegyek.Add(item);
                }
            }

            // FileMode.Create truncates an existing file, so each run replaces the previous
            // output.
            FileStream fileStream = new FileStream(file, FileMode.Create, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fileStream);

            streamWriter.WriteLine("Hegycsúcs neve;Magasság lábban");

            foreach (Hegy item in hegyek)
            {
                // The local string lab hides the constant, so Program.lab is named explicitly. F1
                // rounds to one decimal using the current culture's decimal separator.
                string lab = $"{(item.Magassag * Program.lab):F1}";
                string line = item.HegycsucsNev + ";" + lab;
                Console.WriteLine("\t" + line);
                streamWriter.WriteLine(line);
            }
            // Closing the writer flushes the buffered lines; without it the file could stay empty.
            streamWriter.Close();
            fileStream.Close();
        }

        public static void DataRead()
        {
            string file = "hegyekMo.txt";
            FileStream filestream = new FileStream(file, FileMode.Open, FileAccess.Read);
            StreamReader streamreader = new StreamReader(filestream);

            // The first line is read and discarded as a header, so data starts from the second
            // line.
            string line = streamreader.ReadLine();

            line = streamreader.ReadLine();

            while (line != null)
            {
                string[] temp = line.Split(';');
                // Each line needs at least three ';'-separated fields, with an integer in the
                // third. A shorter line throws IndexOutOfRangeException, and a non-numeric height
                // throws from Convert.ToInt32.
                Hegy hegy = new Hegy(temp[0], temp[1], Convert.ToInt32(temp[2]));
                Data.hegyek.Add(hegy);
                line = streamreader.ReadLine();
            }

            streamreader.Close();
            filestream.Close();
        }
    }
}
