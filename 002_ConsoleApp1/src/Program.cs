/*
 * Reads name,score records from tanulok.txt into the shared Data.tanulok list, then prints how
 * many scored over fifty, the average to two decimals and the top three by score. Beolvas must run
 * first, since each statistic reads that list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal class Program
{
    static void Main(string[] args) => Futtat();

    internal static void Futtat()
    {
        Beolvas();

        Console.WriteLine($"Ötven pontnál többet elérők száma: {Ötven(Data.tanulok)}");
        Console.WriteLine($"A pontok átlaga: {Átlag(Data.tanulok):F2}");

        List<Tanulo> rendezettLista = Rendez(Data.tanulok);

        for (int i = 0; i < Math.Min(3, rendezettLista.Count); i++)
        {
            Console.WriteLine($"{rendezettLista[i].Nev}, {rendezettLista[i].Pont}");
        }
    }

    internal static int Ötven(List<Tanulo> list)
    {
        // The comparison is strict, so a score of exactly 50 is not counted.
        int ötvenPont = list.Where(x => x.Pont > 50).Count();
        return ötvenPont;
    }
    internal static double Átlag(List<Tanulo> list)
    {
        // Throws on an empty list, for example a file holding only the header.
        double átlag = list.Average(x => x.Pont);
        return átlag;
    }
    internal static List<Tanulo> Rendez(List<Tanulo> list)
    {
        List<Tanulo> rendezettLista = list.OrderByDescending(tanulo => tanulo.Pont).ToList();
        return rendezettLista;
    }
    internal static void Beolvas()
    {
        string path = "tanulok.txt";
        using (StreamReader sr = new StreamReader(path))
        {
            string? line = sr.ReadLine();
            // Discards the first line as a header; records start on the second line.
            line = sr.ReadLine();

            while (line != null)
            {
                var segments = line.Split(',');
                // A line without a comma or with a non-integer second field throws here.
                Tanulo tanulo = new Tanulo(segments[0], Convert.ToInt32(segments[1]));
                Data.tanulok.Add(tanulo);
                line = sr.ReadLine();
            }
        }
    }
}

public class Tanulo
{
    public string Nev;
    public int Pont;
    public Tanulo(string nev, int pont)
    {
        Nev = nev;
        Pont = pont;
    }

}

public static class Data
{
    /// <summary>
    /// Beolvas appends without clearing, so a second call duplicates every record.
    /// </summary>
    public static List<Tanulo> tanulok = new List<Tanulo>();
}
