using System.Reflection;
using DraroNo.Definitions;
using DraroNo.Formulaires;
using DraroNo.Localisation;
using static DraroNo.Definitions.Millésime;
using static DraroNo.Definitions.Vin;

namespace DraroNo.Tests;

/// <summary>
/// Le catalogue de localisation livré, les données de millésimes et les dialogues des vins.
/// </summary>
public class VinsTests
{
    const int France = 67;

    static T Champ<T>(object o, string nom) => (T)o.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(o)!;

    static Vin Bordeaux(int année) => new Vin { Nom = "Château Témoin", Pays = France, Région = "bordeaux", Couleur = TypeCouleur.Rouge, Catégorie = TypeCatégorie.Tranquille, Millésime = année };

    [Fact]
    public void Catalogue_PaysDeLaLangueDeDéveloppementAvecLeursRégions()
    {
        Assert.Equal(216, Traduction.PaysDuMonde!.Count);
        Assert.Equal("France", Traduction.PaysDuMonde[France].Nom);
        Assert.Equal("Zimbabwe", Traduction.PaysDuMonde[216].Nom);
        Assert.Equal(11, Traduction.RégionDePays(France, "rhône"));
        Assert.Equal("Rhône", Traduction.RégionDePays(France, 11));
        Assert.Null(Traduction.RégionDePays(France, "Atlantide"));
        Assert.Null(Traduction.RégionsDePays(1));
    }

    [Fact]
    public void Cote_DonneLaCoteDuFichier()
    {
        Assert.Equal(TypeCote.Exceptionnel, Cote(France, 3, TypeCouleur.Rouge, TypeCatégorie.Tranquille, 2015));
        Assert.Equal(TypeCote.Médiocre, Cote(France, 3, TypeCouleur.Rouge, TypeCatégorie.Tranquille, 2013));
        Assert.Equal(TypeCote.Aucun, Cote(France, 3, TypeCouleur.Blanc, TypeCatégorie.Tranquille, 2015));
    }

    [Fact]
    public void ÉvaluationMillésimique_DonneLaCoteDuFichierPourLaRégionEtLAnnée()
    {
        Assert.Equal(TypeCote.Exceptionnel, ÉvaluationMillésimique(Bordeaux(2015), out string texte));
        Assert.Equal("Les vins rouges tranquilles de la région Bordeaux produits en 2015 sont d'un millésime exceptionnel.", texte);
    }

    [Fact]
    public void ÉvaluationMillésimique_DitCeQuiManque()
    {
        Assert.Equal(TypeCote.Aucun, ÉvaluationMillésimique(Bordeaux(1990), out string texte));
        Assert.Contains("1990", texte);
        var jura = Bordeaux(2015);
        jura.Région = "Jura";
        Assert.Null(ÉvaluationMillésimique(jura, out texte));
        Assert.Null(ÉvaluationMillésimique(new Vin { Nom = "Sans pays", Millésime = 2015 }, out texte));
    }

    [Fact]
    public void ChoisirRégion_ListeLesRégionsDuPaysEtReprendLaPrécédente()
    {
        using var formulaire = new FormulaireChoisirRégion(France, "bourgogne");
        Assert.Equal(13, Champ<ListBox>(formulaire, "listBox").Items.Count);
        Assert.Equal("Bourgogne", formulaire.Sélection);
    }

    [Fact]
    public void VisualiserÉtiquette_MontreLImageSousLeTitreDeLAppelant()
    {
        using var image = new Bitmap(20, 30);
        using var formulaire = new FormulaireVisualiserÉtiquette(image) { Text = "Étiquette de Château Témoin" };
        formulaire.Show();
        Assert.Equal("Étiquette de Château Témoin", formulaire.Text);
        Assert.Same(image, Champ<PictureBox>(formulaire, "pictureBox").Image);
        formulaire.Close();
    }

    [Fact]
    public void Millésimes_PartDuPaysDuVinEtMarqueSaCellule()
    {
        using var formulaire = new FormulaireMillésimes(Bordeaux(2015));
        Assert.Equal("France", Champ<ComboBox>(formulaire, "paysComboBox").Text);
        var cellule = Champ<DataGridView>(formulaire, "dataGridView").CurrentCell;
        Assert.Equal("Exceptionnel", cellule.Value);
        Assert.Equal("2015", cellule.OwningColumn.HeaderText);
        Assert.Equal("Bordeaux", cellule.OwningRow.Cells[0].Value);
    }

    [Fact]
    public void RequêteIA_SurLeVin_LAdressePorteLeVin()
    {
        using var formulaire = new FormulaireRequêteIA(Bordeaux(2015));
        Uri url = formulaire.ChatBotUrl!;
        Assert.Equal("https", url.Scheme);
        Assert.Contains("Château Témoin 2015 (Bordeaux, France, rouge, tranquille)", Uri.UnescapeDataString(url.Query));
    }

    [Fact]
    public void RequêteIA_Accords_LAdressePorteLePlatEtLesVins()
    {
        var autre = new Vin { Nom = "Riesling Témoin", Pays = 5, Région = "Moselle", Millésime = 2019 };
        using var formulaire = new FormulaireRequêteIA(new List<Vin> { Bordeaux(2015), autre }, "magret de canard");
        string question = Uri.UnescapeDataString(formulaire.ChatBotUrl!.Query);
        Assert.Contains("magret de canard", question);
        Assert.Contains("Château Témoin 2015", question);
        Assert.Contains("Riesling Témoin 2019 (Moselle, Allemagne)", question);
        // Sans plat donné (menu Outils), le plat saisi recompose la question.
        using var sansPlat = new FormulaireRequêteIA(new List<Vin> { autre }, null);
        Champ<TextBox>(sansPlat, "platTextBox").Text = "truite meunière";
        Assert.Contains("truite meunière", Uri.UnescapeDataString(sansPlat.ChatBotUrl!.Query));
    }
}
