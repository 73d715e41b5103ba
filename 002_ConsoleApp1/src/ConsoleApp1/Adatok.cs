/*
 * Two plain record types, an employee (name, salary) and a product (name, category, price), plus a
 * static holder of two shared lists of them.
 */
using System.Collections.Generic;
using ConsoleApp1;

namespace ConsoleApp1
{
    // Adatmodell osztályok
    public class Alkalmazott
    {
        public string nev;
        public int fizetes;

        public Alkalmazott(string Nev, int Fizetes)
        {
            this.nev = Nev;
            this.fizetes = Fizetes;
        }
    }

    public class Termek
    {
        public string nev;
        public string kategoria;
        public int ar;

        public Termek(string Nev, string Kategoria, int Ar)
        {
            this.nev = Nev;
            this.kategoria = Kategoria;
            this.ar = Ar;
        }
    }

    // Mock adatok (global)
    public static class Data
    {
        /// <summary>
        /// Both lists start empty and are shared program-wide, so any code may add to or clear
        /// them.
        /// </summary>
        public static List<Alkalmazott> alkalmazottak = new List<Alkalmazott>();
        public static List<Termek> raktar = new List<Termek>();
    }
}
