/// <summary>
/// Runs ConsoleApp2 on varosok.txt, expecting exactly two output lines.
/// </summary>
public class ConsoleApp2Tesztek
{
    [Fact]
    public void LegmelegebbEsLeghidegebbVaros()
    {
        Assert.Equal(["Pécs 17", "Győr -7", ""], Futtato.Futtat("ConsoleApp2", "varosok.txt").Kimenet);
    }
}
