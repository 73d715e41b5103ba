/*
 * Holds the single shared list that the reading step fills and every report reads.
 */
using System.Collections.Generic;

namespace HegyekMO
{
    public static class Data
    {
        public static List<Hegy> hegyek = new List<Hegy>();
    }
}
