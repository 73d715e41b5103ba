/*
 * Reads employee records from a semicolon-separated text file into one shared static list, then
 * prints answers computed from that list: the record count, the average salary in thousands, the
 * highest-paid employee of a department the user types in, and the head count of each department.
 * Main's call order matters: DataRead must fill Data.munkasok first, because every other method
 * reads only that list. Feladat5 only prints the prompt, and Feladat6 reads the reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Fizetes
{
    class Program
    {
         
        static void Main(string[] args)
        {
            DataRead();
            Feladat3();
            Feladat4();
            Feladat5();
            Feladat6();
            Feladat7();
            Console.ReadLine();


        }

        public static void Feladat3()
        {
            Console.WriteLine(Data.munkasok.Count);
        }

        public static void Feladat4()
        {
            int atlagber = AtlagBer();
            Console.WriteLine("A 2020-as átlagbérek: {0} ezer Forint", atlagber);
        }

        public static int AtlagBer()
        {
            int fdb = Data.munkasok.Count;
            int ossz = DolgozokBerSZUM();
            // Both divisions are integer divisions and truncate. For example, a total of 1,250,000
            // over 3 workers gives 416,666 and then 416. An empty list makes fdb zero, and the
            // division throws.
            return ossz / fdb / 1000;
        }

        public static int DolgozokBerSZUM()
        {
            int sum = 0;
            foreach (Munkas m in Data.munkasok)
            {
                sum += m.Ber;
            }
            return sum;
        }

        public static void Feladat5()
        {
            Console.WriteLine("Kérem a részleg nevét: ");
           
        }

        
        public static void Feladat6()
        {    
            string bekertreszleg = Console.ReadLine();
            int index = LegjobbanKereso_index(bekertreszleg);

            if (index == -1)
            {
                Console.WriteLine("A megadott részleg nem létezik a cégnél!");
            }
            else
            {
                Console.WriteLine("Név: " + Data.munkasok[index].Nev);
                Console.WriteLine("Nem: " + Data.munkasok[index].Nem);
                Console.WriteLine("Belépés: {0}", Data.munkasok[index].Belepes);
                Console.WriteLine("Bér: {0}", Data.munkasok[index].Ber);
            }
        }

        public static int LegjobbanKereso_index(string reszleg)
        {
            int maxber = 0;
            int index = -1;
            for (int i = 0; i < Data.munkasok.Count; i++)
            {
                // Because the comparison is strict, a tie keeps the earlier worker. Since maxber
                // starts at 0, a worker whose salary is 0 or less never matches, so a department
                // made only of such workers also yields -1. The department name must match
                // exactly, including letter case.
                if (Data.munkasok[i].Ber > maxber && Data.munkasok[i].Reszleg == reszleg)
                {
                    maxber = Data.munkasok[i].Ber;
                    index = i;
                }
            }
            return index;
        }

        public static void Feladat7()
        {
            // Department names are collected in the order they first appear, so the printed list
            // follows the file order.
            List<string> reszlegek = new List<string>();
            foreach (Munkas m in Data.munkasok)
            {
                if (!reszlegek.Contains(m.Reszleg))
                {
                    reszlegek.Add(m.Reszleg);
                }
            }
            int[] letszamok = new int[reszlegek.Count];

            // Each department is counted with a full pass over all workers, so letszamok[i] lines
            // up with reszlegek[i].
            for (int i = 0; i < reszlegek.Count; i++)
            {
                for(int j = 0; j < Data.munkasok.Count; j++)
                {
                    if (reszlegek[i] == Data.munkasok[j].Reszleg)
                    {
                        letszamok[i]++;
                    }
                }
            }

            for (int i = 0; i < reszlegek.Count; i++)
            {
                Console.WriteLine("{0} - {1} Fő",reszlegek[i],letszamok[i]);
            }
        }


        public static void DataRead()
        {
            string path = "berek2020.txt";
            FileStream fs = new FileStream(path,FileMode.Open,FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            // The first line is read and discarded as a header. The second read fetches the first
            // data line, and an empty file leaves sor null, so the loop never runs.
            string sor = sr.ReadLine();
            sor = sr.ReadLine();
            while (sor != null)
            {
                // The fields are expected in the order name, sex, department, then two integers. A
                // line with fewer than five fields throws IndexOutOfRangeException, and a
                // non-numeric integer field makes Convert.ToInt32 throw.
                string[] adatok = sor.Split(';');
                string nev = adatok[0];
                string nem = adatok[1];
                string reszleg = adatok[2];
                int belepes = Convert.ToInt32(adatok[3]);
                int ber = Convert.ToInt32(adatok[4]);
                Munkas m = new Munkas(nev, nem, reszleg, belepes, ber);
                Data.munkasok.Add(m);
                sor = sr.ReadLine();

            }
            sr.Close();
            fs.Close();

        }       
   }

    public static class Data
    {
        /// <summary>
        /// Shared by every method in Program. DataRead only appends to it, so calling DataRead
        /// twice would duplicate every record.
        /// </summary>
        public static List<Munkas> munkasok = new List<Munkas>();
    }

    /// <summary>
    /// Holds one record, and its properties can be set only inside the class, here by the
    /// constructor.
    /// </summary>
    public class Munkas
    {
        public string Nev { get;  private set; }
        public string Nem { get;  private set; }
        public string Reszleg { get;  private set; }
        public int Belepes { get;  private set; }
        public int Ber { get;  private set; }
        public Munkas(string nev, string nem, string reszleg, int belepes, int ber)
        {
            this.Nev = nev;
            this.Nem = nem;
            this.Reszleg = reszleg;
            this.Belepes = belepes;
            this.Ber = ber;
        }
    }
}
