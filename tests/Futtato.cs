using System.Diagnostics;
using System.Text;

/// <summary>
/// Starts a program as its user does: in a fresh working directory, with its data file copied
/// in, the given text on standard input; returns the printed lines and those of a written file.
/// </summary>
static class Futtato
{
    public static (string[] Kimenet, string[] Irt) Futtat(string program, string? adatfajl = null,
        string bemenet = "", string? irtFajl = null)
    {
        string mappa = Directory.CreateTempSubdirectory(program).FullName;
        try
        {
            if (adatfajl != null)
                File.Copy(Path.Combine(AppContext.BaseDirectory, adatfajl), Path.Combine(mappa, adatfajl));
            var psi = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
            {
                WorkingDirectory = mappa,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = Encoding.UTF8,
            };
            // Numbers print the same on every machine.
            psi.Environment["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
            using var p = Process.Start(psi)!;
            p.StandardInput.Write(bemenet);
            p.StandardInput.Close();
            string kimenet = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            string[] irt = irtFajl == null ? [] : File.ReadAllLines(Path.Combine(mappa, irtFajl));
            return (kimenet.Split(Environment.NewLine), irt);
        }
        finally
        {
            Directory.Delete(mappa, true);
        }
    }
}
