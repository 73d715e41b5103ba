/*
 * Builds two fixed lists of value pairs, groups the first by Y and prints every item group by
 * group, then inner-joins both lists on Y. The join is written once in query syntax and once as a
 * Join method chain, and both results are printed so they can be compared line by line. Finally
 * the method-chain result is paged with Skip and Take.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ConsoleApp1
{
    class Program
    {
        private struct Pelda
        {
            public int X { get; set; }
            public int Y { get; set; }
        }

        private struct Pelda2
        {
            public int Y { get; set; }
            public int Z { get; set; }
        }

        static void Main(string[] args)
        {
            var egyikLista = new List<Pelda>()
            {
                new Pelda(){X=11,Y=12},
                new Pelda(){X=51,Y=98},
                new Pelda(){X=17,Y=18},
                new Pelda(){X=11,Y=52},
                new Pelda(){X=14,Y=18},
                new Pelda(){X=41,Y=16},
                new Pelda(){X=12,Y=12}
            };

            var masikLista = new List<Pelda2>()
            {
                new Pelda2(){Z=11,Y=12},
                new Pelda2(){Z=10,Y=98},
                new Pelda2(){Z=17,Y=18},
                new Pelda2(){Z=11,Y=55},
                new Pelda2(){Z=16,Y=18},
                new Pelda2(){Z=42,Y=16},
                new Pelda2(){Z=12,Y=13}
            };

            // GroupBy keeps keys in first-seen order and items in list order, so the loop prints
            // 11 12, 12 12, 51 98, 17 18, 14 18, 11 52, 41 16.
            var csoport = egyikLista.GroupBy(elem => elem.Y).Select(csoport => csoport);
            var csoport2 = egyikLista.GroupBy(elem => elem.Y);

            
            Console.WriteLine();

            foreach (var i in csoport)
            {
                foreach (var j in i)
                {
                    Console.WriteLine($"{j.X} {j.Y}");
                }
            }
            //innentől elfasztítom a rendszert LINQ szintaktikával
            var lekerdezo = from elem in egyikLista
                            join elem2 in masikLista on elem.Y equals elem2.Y
                            select new { elem.X, elem.Y, elem2.Z };

            //itt ugyanazt érem el, mint a felette lévővel. Akkor miért muszály nekem koplkicált metódusláncot írni?
            //Mert vannak olyan dolgok, amiket csak metódusláncként lehet megírni. Ilyen például a First(),a Last(), Take() Skip()

            var lekerdezo2 = egyikLista.Join(masikLista, //Hova rakjam be
                                             i=>i.Y,     //Milyen oszlop
                                             j=>j.Y,
                                             (i, j) => new { i.X, i.Y, j.Z } //Ezzel a 2 paraméterrel hozunk létre egy új típusú adatteplet
                                             );
            
            // Only rows with a matching Y survive: X=11,Y=52 is dropped, while each Y=18 row pairs
            // with both Z=17 and Z=16, giving 8 rows.
            foreach (var item in lekerdezo)
            {
                Console.WriteLine($"{item.X},{item.Y},{item.Z}");
            }
            Console.WriteLine();
            foreach (var item in lekerdezo2)
            {
                Console.WriteLine($"{item.X},{item.Y},{item.Z}");
            }
            Console.WriteLine();

            // Queries are lazy, so the join runs again here; skipping 1 and taking 2 of the 8 rows
            // yields 51,98,10 and 17,18,17.
            var lapoz = lekerdezo2.Skip(1).Take(2);

            foreach (var item in lapoz)
            {
                Console.WriteLine(item);
            }

        }
    }
}
