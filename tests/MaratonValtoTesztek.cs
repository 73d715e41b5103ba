/// <summary>
/// Runs MaratonValto on maratonvalto.csv and checks both the console report and the gyorsak.txt
/// file it writes.
/// </summary>
public class MaratonValtoTesztek
{
    [Fact]
    public void AtlagGyorsakEsALegjobbCsapat()
    {
        // The named irtFajl argument skips the input parameter, so standard input stays empty.
        var (kimenet, irt) = Futtato.Futtat("MaratonValto", "maratonvalto.csv", irtFajl: "gyorsak.txt");

        Assert.Equal([
            "6.feladat:", "\tA versenyzők átlagos körideje: 1876.875 másodperc",
            "7. feladat:", "A gyorsak.txt állomány létrehozva.",
            "8. feladat: ", "A legjobb csapat száma: 2 ideje: 2:2:25",
            "\t1. Kör: 5 Farkas Attila 1985", "\t2. Kör: 6 Balogh Eszter 1993",
            "\t3. Kör: 7 Papp Dániel 1991", "\t4. Kör: 8 Lakatos Rita 1989", ""], kimenet);
        // 1850 s is just over 30 minutes and does not count.
        Assert.Equal(["5 Farkas Attila 1710", "2 Szabó Júlia 1765", "8 Lakatos Rita 1795"], irt);
    }
}
