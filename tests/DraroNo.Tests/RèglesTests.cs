/*
 * Unit checks of the Vin, Évaluation, Tâches and search rules, with no window involved apart from
 * Modales.Fermer catching any message box a parse raises. Complet builds a wine with every field
 * set, so the formatting and parsing round trips cover each field. Tests that change the culture
 * or the static task cap restore them in finally.
 */
using System.Globalization;
using DraroNo.Definitions;

namespace DraroNo.Tests;

/// <summary>
/// Les règles des vins, des notes de dégustation, des tâches et de la recherche sur lesquelles
/// reposent les analyses, les notifications, les accords et les options.
/// </summary>
public class RèglesTests
{
    static Vin Complet() => new()
    {
        Nom = "Château Témoin", Millésime = 2015, Pays = 67, Région = "bordeaux", Vignoble = "Clos", Appellation = "Pauillac",
        Classification = "Grand cru", Cépages = "Merlot", Producteur = "Jean", Particularités = "boisé\nlong", Température = "18 °C",
        DegréAlcool = 13.5, TauxSucre = 2.25, Format = 750, DébutApogée = 2020, FinApogée = 2030,
        Couleur = Vin.TypeCouleur.Rouge, Catégorie = Vin.TypeCatégorie.Tranquille, IdÉvaluation = "E-1"
    };

    [Fact]
    public void Vin_EstValideExigeNomCouleurFormatEtUneApogéeOrdonnée()
    {
        // The pre-existing entry shows that errors accumulate in the list: a blank name then
        // yields 4 entries, that one plus three.
        List<string> erreurs = ["déjà là"];
        Assert.False(new Vin { Nom = " \n " }.estValide(ref erreurs));
        Assert.Equal(4, erreurs.Count);

        erreurs.Clear();
        var vin = Complet();
        (vin.DébutApogée, vin.FinApogée) = (2014, 2013);
        Assert.False(vin.estValide(ref erreurs));
        // The misordered apogée yields two errors here.
        Assert.Equal(2, erreurs.Count);

        // Une apogée d'une seule année, celle du millésime, est valide ; les erreurs déjà là ne comptent pas.
        (vin.DébutApogée, vin.FinApogée) = (2015, 2015);
        Assert.True(vin.estValide(ref erreurs));
    }

    [Theory]
    [InlineData(-2, 2, 0.5)]
    [InlineData(-2, null, 0.5)]
    [InlineData(null, 2, 0.5)]
    [InlineData(-2, 0, 1.0)]
    [InlineData(-8, -3, 1.6)]
    [InlineData(null, null, null)]
    public void Vin_FacteurÉvolutionSitueCetteAnnéeDansLApogée(int? début, int? fin, double? facteur)
    {
        // Bounds are offsets from the current year: (-2, 2) puts this year 2 years into a 4-year
        // span, giving 0.5; (-8, -3) gives 8 over a span of 5, so 1.6, past the end.
        int année = DateTime.Now.Year;
        var vin = new Vin { DébutApogée = année + début, FinApogée = année + fin };
        Assert.Equal(facteur, vin.FacteurÉvolution);
    }

    [Fact]
    public void Vin_RelitCeQuIlÉcritMêmeÀLAncienFormatEtSousUneAutreCulture()
    {
        CultureInfo avant = CultureInfo.CurrentCulture;
        // German culture writes 13.5 as 13,5, so the round trip fails if formatting follows the
        // current culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Vin? illisible = null;
        // Une fiche illisible avertit par une boîte de message ; les autres n'en montrent aucune.
        List<string> titres;
        try
        {
            titres = Modales.Fermer(() =>
            {
                var vin = Complet();
                // Passing true writes the identifiers too, and parsing that text must give back
                // identical text.
                string texte = vin.ToString(true);
                Assert.Equal(texte, Vin.Parse(texte, true)!.ToString(true));

                // Sans identifiants, le vin lu garde le sien.
                var copie = Vin.Parse(vin.ToString())!;
                Assert.NotEqual(vin.Id, copie.Id);
                Assert.Equal(vin.ToString(), copie.ToString());

                // La version 1.2 n'écrivait pas l'identifiant de la région : il est retrouvé par son nom.
                var jetons = texte.Split('\u001e').ToList();
                jetons.RemoveAt(6);
                Assert.Equal(texte, Vin.Parse(string.Join("\u001e", jetons), true)!.ToString(true));

                // A non-numeric value at this position makes Parse return null and show the
                // "Erreur fatale" box, the only modal expected.
                jetons[14] = "beaucoup";
                illisible = Vin.Parse(string.Join("\u001e", jetons), true);
            });
        }
        finally { CultureInfo.CurrentCulture = avant; }
        Assert.Equal(["Erreur fatale"], titres);
        Assert.Null(illisible);
    }

    [Fact]
    public void Évaluation_PlatsNormalisésSansDoublons()
    {
        // In this input empty items are dropped, œ becomes oe, first letters are capitalised, and
        // the exact duplicate Boeuf is dropped while BOEUF, which differs in case, is kept.
        Assert.Equal(["Boeuf", "Poisson", "Fromage!", "BOEUF", "X"], new Évaluation { Accords = "bœuf, poisson., , !, fromage!!, Boeuf, BOEUF, x" }.Plats);
        Assert.Null(new Évaluation().Plats);
    }

    [Fact]
    public void Tâches_PlafonnéesEnPerdantLesPlusAnciennes()
    {
        int avant = Tâches.NombreMaximumDeTâches;
        try
        {
            Tâches.NombreMaximumDeTâches = 3;
            var tâches = new Tâches();
            // Four tasks numbered 1 to 4, oldest first; with a cap of 3, loading keeps tasks 2 to
            // 4 and shows no box.
            string fichier = string.Join("\u001e", Enumerable.Range(1, 4).Select(i => $"01/0{i}/2024 10:00:00\u001b0\u001b0\u001b{i}\u001bVin {i}"));
            Assert.Empty(Modales.Fermer(() => Assert.True(tâches.FromString(fichier))));
            Assert.Equal(3, tâches.Count);
            Assert.Equal("2024-01-02 10:00  Caser une bouteille de Vin 2 dans le casier #2.", tâches[0]);

            // Adding a fifth task still returns 3, because the oldest is dropped and the new one
            // goes last.
            Assert.Equal(3, tâches.Ajouter(Tâches.TypeOpération.Libérer, ["5", "Vin 5"]));
            Assert.StartsWith("2024-01-03", tâches[0]);
            Assert.EndsWith("Sortir la bouteille de Vin 5 du casier #5.", tâches[2]);
        }
        finally
        {
            Tâches.NombreMaximumDeTâches = avant;
        }
    }

    [Theory]
    [InlineData("ROUGE", true)]
    [InlineData("rouge & bordeaux", true)]
    [InlineData("rouge & loire", false)]
    [InlineData("loire | bordeaux", true)]
    [InlineData("!blanc & rouge", true)]
    [InlineData("!rouge", false)]
    [InlineData("rouge & ", true)]
    [InlineData("", true)]
    public void RechercheLogique_EtOuNonSansCasse(string recherche, bool trouvé)
    {
        // The search ignores case; & needs every term, | needs any term, ! negates a term, and an
        // empty term or an empty search matches.
        Assert.Equal(trouvé, Utilitaires.RechercheLogique(recherche, "Château Témoin\u001erouge\u001eBordeaux"));
    }
}
