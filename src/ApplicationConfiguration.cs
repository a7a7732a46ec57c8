namespace DraroNo;

// Ce que le SDK génère pour .NET 6 et plus ; sur net48 le programme le tient lui-même.
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
