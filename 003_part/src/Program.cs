/*
 * Keeps one shared static list of Tanulo records, each pairing a string with an int.
 */
using System.Collections.Generic;

public static class Data
{
    /// <summary>
    /// Starts null until some caller assigns a list.
    /// </summary>
    public static List<Tanulo> tanulok;
}

public class Tanulo
{
    public string Nev;
    public int Pont;
}
