/*
 * Builds analysis and helper forms directly, without a main window: the apogée and origins charts
 * from data the test supplies, plus the help form, the search form and the modeless manager. Chart
 * tests read each form's private data list, and the fields of its items, by reflection. The static
 * constructor runs Localiser(0) once for the class, inside Modales.Fermer so that any modal it
 * raises is closed.
 */
using System.Reflection;
using DraroNo.Definitions;
using DraroNo.Formulaires;

namespace DraroNo.Tests;

public class AnalysesTests
{
    static AnalysesTests() => Modales.Fermer(() => Utilitaires.Localiser(0));

    private static object? champ(object o, string nom) =>
        o.GetType().GetField(nom, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(o);

    /// <summary>
    /// Materializes the form's private data sequence so tests can count and index it.
    /// </summary>
    private static List<object> données(Form formulaire) => ((System.Collections.IEnumerable)champ(formulaire, "data")!).Cast<object>().ToList();

    private static Vin vin(string nom, int? début, int? fin) => new() { Nom = nom, DébutApogée = début, FinApogée = fin };

    [Fact]
    public void ApogéesPlaceChaqueVinSurSesAnnées()
    {
        var cellier = new Cellier(5);
        // complet is inserted twice to show that each wine gets one row; each of the others lacks
        // one or both bounds.
        Vin complet = vin("Complet", 2020, 2024), sansFin = vin("SansFin", 2030, null), sansDébut = vin("SansDébut", null, 2028);
        foreach (var v in new[] { complet, complet, sansFin, sansDébut, vin("SansAnnées", null, null) })
            cellier.Insérer(v);
        string? rappel = null;
        using var formulaire = new FormulaireGraphiqueApogées(cellier, id => rappel = id);

        // Un vin présent dans deux casiers n'a qu'une ligne ; un vin sans années n'en a aucune.
        var fenêtres = données(formulaire).Select(d => (champ(d, "IdVin"), champ(d, "Début"), champ(d, "Fin"))).ToList();
        // Missing years are filled with the default duration n: a window with only the start 2030
        // ends at 2029 + n, and one with only the end 2028 starts at 2029 − n, so each spans n
        // years counting both ends.
        int n = Vin.DuréeParDéfautApogée;
        Assert.Equal(new (object?, object?, object?)[] { (complet.Id, 2020, 2024), (sansDébut.Id, 2029 - n, 2028), (sansFin.Id, 2030, 2029 + n) }, fenêtres);

        // Un clic sur la première ligne rappelle l'appelant avec son vin, et OK le garde en sélection.
        formulaire.GetType().GetMethod("canvasPanel_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(formulaire, [null, new MouseEventArgs(MouseButtons.Left, 1, 300, 55, 0)]);
        // OK passes the clicked wine's Id to the callback and keeps it in Sélection.
        formulaire.GetType().GetMethod("sélectionnerButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(formulaire, [null, EventArgs.Empty]);
        Assert.Equal(complet.Id, rappel);
        Assert.Equal(complet.Id, formulaire.Sélection);
    }

    [Fact]
    public void OriginesPartagentLeCercleSelonLesCasiersComptés()
    {
        // Counts of 4, 3 and 1 out of 8 give parts of 0.5, 0.375 and 0.125, listed from the
        // largest.
        using var formulaire = new FormulaireGraphiqueOrigines(new() { ["Italie"] = 1, ["France"] = 3, ["Inconnu"] = 4 });
        var parts = données(formulaire);

        Assert.Equal(["Inconnu", "France", "Italie"], parts.Select(d => (string)champ(d, "Nom")!));
        Assert.Equal(8, parts.Sum(d => (int)champ(d, "Nombre")!));
        Assert.Equal(1.0, parts.Sum(d => (double)champ(d, "Part")!), 9);
        // Chaque part commence où finit la précédente, et la dernière referme le cercle.
        float angle = -90f;
        foreach (var d in parts)
        {
            Assert.Equal(angle, (float)champ(d, "Départ")!, 3);
            angle += (float)champ(d, "Balayage")!;
        }
        Assert.Equal(270f, angle, 3);
        // An empty dictionary yields no parts.
        Assert.Empty(données(new FormulaireGraphiqueOrigines([])));
    }

    [Fact]
    public void AideFerméeParLUsagerSeRouvre()
    {
        Modales.RelancerNavigateur();
        // Closing the help form by hand must not leave Instance pointing at a disposed form; the
        // second Afficher shows a live one.
        FormulaireAide.Afficher((string?)null);
        FormulaireAide premier = FormulaireAide.Instance;
        premier.Close();
        FormulaireAide.Afficher((string?)null);

        Assert.False(FormulaireAide.Instance.IsDisposed);
        Assert.True(FormulaireAide.Instance.Visible);
        FormulaireAide.Instance.Close();
    }

    [Fact]
    public void FermerTousFermeLaRechercheQuiSeRouvreEnsuite()
    {
        FormulaireRecherche.Afficher(new Cellier(2), (type, carte) => true);
        FormulaireRecherche recherche = Application.OpenForms.OfType<FormulaireRecherche>().Single();
        // FermerTous disposes the open search form; a later Afficher must create and show a new
        // one instead of reusing it.
        GestionnaireModeless.FermerTous();
        Assert.True(recherche.IsDisposed);

        FormulaireRecherche.Afficher(new Cellier(2), (type, carte) => true);
        FormulaireRecherche rouverte = Application.OpenForms.OfType<FormulaireRecherche>().Single();
        Assert.True(rouverte.Visible);
        GestionnaireModeless.FermerTous();
    }

    [Fact]
    public void AideTrouveSaPageParDéfautEtUnavailSinon()
    {
        Modales.RelancerNavigateur();
        FormulaireAide.Afficher((string?)null);
        // With no code, the default page 00006 opens; an unknown code clears CodeFichier, and the
        // unavail.html page must exist in the fr documentation folder.
        Assert.Equal("00006", FormulaireAide.Instance.CodeFichier);
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath)!, "Web", "fr", "documentation", "unavail.html")));
        FormulaireAide.Afficher("99999");
        Assert.Null(FormulaireAide.Instance.CodeFichier);
        FormulaireAide.Instance.Close();
    }
}
