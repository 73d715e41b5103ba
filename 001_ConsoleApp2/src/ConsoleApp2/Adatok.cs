/*
 * City records pairing a name with an integer temperature, kept in one shared static list that the
 * program fills and queries.
 */
using System.Collections.Generic;

namespace ConsoleApp2
{
    public class Varos
    {
         public string Nev;
        public int Homerseklet;

        public Varos(string nev, int homerseklet)
        {
            Nev = nev;
            Homerseklet = homerseklet;
        }

    }


    public static class Data
    {

        public static List<Varos> varosok = new List<Varos>();


    }

}
