/*
 * Reads a semicolon-separated file into a list of Eredmeny objects, one per row, each holding a
 * new Futo built from the same row. Main loads the list once and passes that same list to three
 * reports in order: the average lap time, a gyorsak.txt file of laps of at most 30 minutes, and
 * the team with the smallest summed time together with its laps. Team totals are kept in two lists
 * indexed in step. Times stay in whole seconds until they are printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace MaratonValto
{
    class Program
    {
        static void Main(string[] args)
        {
            string filename = "maratonvalto.csv";
            List<Eredmeny> eredmenyek = LoadFromCsv(filename);
            Feladat6(eredmenyek);
            Feladat7(eredmenyek);
            Feladat8(eredmenyek);
            // Blocks until a line is entered on the console, then the program ends.
            Console.ReadLine();
        }
        public static void Feladat8(List<Eredmeny> eredmenyek)
        {
            // csapatok and csapatokIdeje are parallel: the total of csapatok[i] is stored at
            // csapatokIdeje[i], so both must always grow together.
            List<int> csapatok=new List<int>();
            List<int> csapatokIdeje = new List<int>();
            //végigmegyünk a versenyzőkön
            foreach (Eredmeny eredmeny in eredmenyek)
            {
                //ha még nem szerepel a csapat, akkor felvesszük, és elmentjük az idejét
                if (!csapatok.Contains(eredmeny.Versenyzo.Csapat))
                {
                    csapatok.Add(eredmeny.Versenyzo.Csapat);
                    csapatokIdeje.Add(eredmeny.Ido);
                }
                //ha már szerepel akkor hozzáadjuk az idejét a már tárolthoz
                else
                {
                    int index = 0;
                    // This scan always stops inside the list, because Contains just found the
                    // team, and it reaches the index that the first Add for this team created.
                    while (!(eredmeny.Versenyzo.Csapat == csapatok[index]))
                    {
                        index++;
                    }
                    csapatokIdeje[index] += eredmeny.Ido;
                }
            }
            //végigmegyünk a csapatokon és megkeressük, melyik csapat halmozta el legkevesebb idővel a távolságot
            int min = csapatokIdeje[0];
            int minIndex = 0;
            for (int i = 1; i < csapatok.Count; i++)
            {
                // The strict comparison keeps the earliest-seen team when two totals tie.
                if (csapatokIdeje[i] < min)
                {
                    min = csapatokIdeje[i];
                    minIndex = i;
                }
            }
            //az időből kiszámolom, hogy hány óra, perc és másodperc
            int ora = csapatokIdeje[minIndex] / 3600;
            int perc = csapatokIdeje[minIndex] / 60 - ora * 60;
            int masodperc = csapatokIdeje[minIndex] - perc * 60 - ora * 3600;
            //kiiratjuk a kérdezett adatsorokat
            Console.WriteLine("8. feladat: ");
            // The parts are printed without zero padding, so 7384 seconds shows as 2:3:4.
            Console.WriteLine(string.Format("A legjobb csapat száma: {0} ideje: {1}:{2}:{3}", csapatok[minIndex], ora, perc, masodperc));
            // Prints that team's laps in file order.
            foreach (Eredmeny eredmeny in eredmenyek)
            {
                if (eredmeny.Versenyzo.Csapat == csapatok[minIndex])
                {
                    Console.WriteLine(string.Format("\t{0}. Kör: {1} {2} {3}", eredmeny.Kor, eredmeny.Versenyzo.Fid, eredmeny.Versenyzo.Fnev, eredmeny.Versenyzo.Szulev));
                }
            }
        }
        public static void Feladat7(List<Eredmeny> eredmenyek)
        {
            Console.WriteLine("7. feladat:");
            //LINQ-val kiválogatjuk azokat a köröket, amelyek ideje percben legfeljebb 30
            IEnumerable<Eredmeny> gyorsak = from eredmeny in eredmenyek
                                     where eredmeny.Ido/60.0 <= 30
                                     select eredmeny;
            // The query is lazy and is only filtered while GyorsakCreate enumerates it. Ido/60.0
            // <= 30 keeps times up to 1800 seconds inclusive, so 1800 is written and 1801 is not.
            GyorsakCreate(gyorsak);
            Console.WriteLine("A gyorsak.txt állomány létrehozva.");
        }
        public static void GyorsakCreate(IEnumerable<Eredmeny> gyorsak)
        {
            // FileMode.Create replaces any existing gyorsak.txt, so the file holds only this run's
            // laps.
            FileStream fs = new FileStream("gyorsak.txt", FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            foreach (Eredmeny gyors in gyorsak)
            {
                string gyorsString = string.Format("{0} {1} {2}", gyors.Versenyzo.Fid, gyors.Versenyzo.Fnev, gyors.Ido);
                sw.WriteLine(gyorsString);
            }
            // Closing the writer flushes its buffered lines before the underlying stream is
            // closed.
            sw.Close();
            fs.Close();
        }
        public static void Feladat6(List<Eredmeny> eredmenyek)
        {
            //kiszámoljuk az összes versenyző körének átlagos idejét
            double atlag = AtlagosKorIdo(eredmenyek);
            Console.WriteLine("6.feladat:");
            Console.WriteLine(string.Format("\tA versenyzők átlagos körideje: {0} másodperc", atlag));
        }
        //bejárjuk az eredmények listáját és kiszámoljuk az összes versenyző körének átlagos idejét
        public static double AtlagosKorIdo(List<Eredmeny>eredmenyek)
        {
            double osszes = 0;
            foreach (Eredmeny eredmeny in eredmenyek)
            {
                osszes += eredmeny.Ido;
            }
            // With an empty list this divides 0 by 0 as doubles and returns NaN instead of
            // throwing.
            return osszes / eredmenyek.Count;
        }
        //betöltjük az adatokat és Eredmeny objektumok listájaként visszaadjuk
        public static List<Eredmeny> LoadFromCsv(string filename)
        {
            List<Eredmeny> eredmenyek = new List<Eredmeny>();
            // FileMode.Open throws if the file does not exist.
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            // This read returns the header row, which the next assignment overwrites unused; on an
            // empty file both reads return null and the loop is skipped.
            string beolvasott = sr.ReadLine();
            //fejlécsor eldobása
            beolvasott = sr.ReadLine();
            while(beolvasott != null)
            {
                //a ;-vel elválasztott értékeket pozícional eltároljuk, mivel mindig ugyanolyan sorrendben jönninek
                string[] felvétel = beolvasott.Split(';');
                // int.Parse throws FormatException on a non-numeric field, and a row with fewer
                // than eight fields throws IndexOutOfRangeException.
                int id = int.Parse(felvétel[0]);
                string nev = felvétel[1];
                int szulev = int.Parse(felvétel[2]);
                int szulho = int.Parse(felvétel[3]);
                int csapat = int.Parse(felvétel[4]);
                int ffi = int.Parse(felvétel[5]);
                int kor = int.Parse(felvétel[6]);
                int ido = int.Parse(felvétel[7]);
                // A new Futo is built for every row, so a runner with several laps becomes
                // separate Futo objects that share only their values.
                Futo versenyzo = new Futo(id, nev, szulev, szulho, csapat, ffi);
                Eredmeny eredmeny = new Eredmeny(versenyzo, kor, ido);
                eredmenyek.Add(eredmeny);
                beolvasott = sr.ReadLine();
            }
            sr.Close();
            fs.Close();
            return eredmenyek;
        }
    }
    /// <summary>
    /// Holds one runner's columns from a row; Csapat is the value Feladat8 groups by.
    /// </summary>
    public class Futo
    {
        public int Fid;
        public string Fnev;
        public int Szulev;
        public int Szulho;
        public int Csapat;
        public int Ffi;

        public Futo(int fid, string fnev, int szulev,int szulho,int csapat,int ffi)
        {
            this.Fid = fid;
            this.Fnev = fnev;
            this.Szulev = szulev;
            this.Szulho = szulho;
            this.Csapat = csapat;
            this.Ffi = ffi;
        }
    }
    /// <summary>
    /// Pairs a runner with a lap number Kor and that lap's time Ido in seconds.
    /// </summary>
    public class Eredmeny
    {
        public Futo Versenyzo;
        public int Kor;
        public int Ido;

        public Eredmeny(Futo versenyzo, int kor, int ido)
        {
            this.Versenyzo = versenyzo;
            this.Kor = kor;
            this.Ido = ido;
        }
    }
}
