public class FizetesTesztek
{
    [Fact]
    public void JelentesEsAReszlegLegjobbanKeresoje()
    {
        // Gál Katalin and Hegedűs László earn the same; the first in the file is named.
        Assert.Equal([
            "7", "A 2020-as átlagbérek: 444 ezer Forint", "Kérem a részleg nevét: ",
            "Név: Gál Katalin", "Nem: nő", "Belépés: 2019", "Bér: 520000",
            "pénzügy - 3 Fő", "értékesítés - 3 Fő", "beszerzés - 1 Fő", ""],
            Futtato.Futtat("Fizetes", "berek2020.txt", "értékesítés\n").Kimenet);
    }

    [Fact]
    public void IsmeretlenReszleg()
    {
        Assert.Equal("A megadott részleg nem létezik a cégnél!",
            Futtato.Futtat("Fizetes", "berek2020.txt", "kutatás\n").Kimenet[3]);
    }
}
