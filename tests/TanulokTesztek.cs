/// <summary>
/// Runs Tanulok on tanulok.txt with no input and compares the whole printed output, including the
/// final empty entry.
/// </summary>
public class TanulokTesztek
{
    [Fact]
    public void OtvenFelettiekAtlagEsAzElsoHarom()
    {
        // Szabó Dóra's 50 points are not above 50.
        Assert.Equal([
            "Ötven pontnál többet elérők száma: 3", "A pontok átlaga: 58.17",
            "Tóth Csaba, 88", "Kiss Anna, 72", "Horváth Emese, 63", ""],
            Futtato.Futtat("Tanulok", "tanulok.txt").Kimenet);
    }
}
