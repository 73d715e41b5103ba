/*
 * An immutable record of one peak: its name, its range and an integer height, set only through the
 * constructor.
 */
namespace HegyekMO
{
    public class Hegy
    {
        public string HegycsucsNev { get; private set; }
        public string Hegyseg { get; private set; }
        public int Magassag { get; private set; }

        public Hegy(string hegycsucsnev, string hegyseg, int magassag)
        {
            HegycsucsNev = hegycsucsnev;
            Hegyseg = hegyseg;
            Magassag = magassag;
        }
    }
}
