/// <summary>
/// Runs ConsoleApp1 with no data file or input and compares each printed line.
/// </summary>
public class ConsoleApp1Tesztek
{
    [Fact]
    public void CsoportositJoinolLapoz()
    {
        string[] join = ["11,12,11", "51,98,10", "17,18,17", "17,18,16", "14,18,17", "14,18,16", "41,16,42", "12,12,11"];
        // The list expects a leading blank line, seven pairs, then the join strings printed twice,
        // each run ending blank.
        string[] vart = [
            "", "11 12", "12 12", "51 98", "17 18", "14 18", "11 52", "41 16",
            ..join, "", ..join, "",
            "{ X = 51, Y = 98, Z = 10 }", "{ X = 17, Y = 18, Z = 17 }", ""];

        Assert.Equal(vart, Futtato.Futtat("ConsoleApp1").Kimenet);
    }
}
