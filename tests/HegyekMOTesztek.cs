/// <summary>
/// Runs HegyekMO on hegyekMo.txt with two height answers: 960 checks the full report and the
/// written bukk-videk.txt, and 1014 checks the message when no peak is higher.
/// </summary>
public class HegyekMOTesztek
{
    [Fact]
    public void JelentesKeresesEsBukkVidekExport()
    {
        // The 960 answers the height prompt, and bukk-videk.txt is read back before the temporary
        // folder is deleted.
        var (kimenet, irt) = Futtato.Futtat("HegyekMO", "hegyekMo.txt", "960\n", "bukk-videk.txt");

        // Galya-tető is the first peak in the file above 960 m, though Kékes is higher.
        Assert.Equal([
            "3. feladat: Hegycsúcsok száma: 8 db",
            "4. feladat: Hegycsúcsok átlagos magassága: 911.125 m",
            "5. feladat: A legmagasabb hegycsúcs adatai:", "\tNév: Kékes", "\tHegység: Mátra", "\tMagasság: 1014 m",
            "6. feladat: Add meg a magasságot:", "\tVan 960 m-nél magasabb hegycsúcs a Galya-tető",
            "7. feladat: 3000 lábnál magasabb hegycsúcsok száma: 5",
            "8. feladat: Hegység statisztika", "\tMátra: 2 db", "\tBükk-vidék: 2 db", "\tBörzsöny: 1 db",
            "\tKőszegi-hegység: 1 db", "\tMecsek: 1 db", "\tZempléni-hegység: 1 db",
            "9. feladat: bukk-videk.txt", "\tIstállós-kő;3146.3", "\tBálvány;3136.5", ""], kimenet);
        // The written file starts with a header line that the console listing leaves out.
        Assert.Equal(["Hegycsúcs neve;Magasság lábban", "Istállós-kő;3146.3", "Bálvány;3136.5"], irt);
    }

    [Fact]
    public void NincsMagasabbALegmagasabbnal()
    {
        // Index 7 is the line after the height prompt; 1014 equals Kékes, so no peak is strictly
        // higher.
        Assert.Equal("\tNincs ennél magasabb hegy", Futtato.Futtat("HegyekMO", "hegyekMo.txt", "1014\n").Kimenet[7]);
    }
}
