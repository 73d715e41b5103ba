/*
 * Loads city records from a comma-separated file into the shared list, then prints the warmest and
 * coldest city. FajlBeolvas must run first, since both queries call First, which throws on an
 * empty list.
 */
using ConsoleApp2;

class Program
{

    static void Main(string[] args)
    {
        FajlBeolvas();


        Varos melegebb = LegMelegebb();
        Console.WriteLine($"{melegebb.Nev} {melegebb.Homerseklet}");

        Varos hidegebb = LegHidegebb();
        Console.WriteLine($"{hidegebb.Nev} {hidegebb.Homerseklet}");


    }

    static Varos LegHidegebb()
    {
        var query = (from varos in Data.varosok
                     orderby varos.Homerseklet ascending
                     select varos)
                     .Take(1);
        // On equal temperatures the stable sort keeps file order, so the earliest tied city is
        // returned.
        Varos hidegebb = query.First();

        return hidegebb;
    }
    
    static Varos LegMelegebb()
    {
        var query = (from varos in Data.varosok
                     orderby varos.Homerseklet descending
                     select varos)
                     .Take(1);

        return query.First();
    }




    static void FajlBeolvas()
    {
        string fajlnev = "varosok.txt";

        using (StreamReader sr = new StreamReader(fajlnev))
        {
            string line = sr.ReadLine();
            // The second read discards the first line as a header.
            line = sr.ReadLine();
            
            while (line != null)
            {
                string[] tagok = line.Split(',');

                // Each line must be name,temperature; a missing field or non-numeric temperature
                // throws.
                Varos v = new Varos(tagok[0], Convert.ToInt32(tagok[1]));
                Data.varosok.Add(v);

                line = sr.ReadLine();

            }

        }
    }
}
