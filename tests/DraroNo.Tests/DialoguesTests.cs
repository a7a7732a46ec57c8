using System.Reflection;
using DraroNo.Definitions;
using DraroNo.Formulaires;

namespace DraroNo.Tests;

/// <summary>
/// Les dialogues des casiers et des fichiers, ouverts par les menus de la fenêtre principale sur un
/// cellier de 6 casiers dont le casier #4 tient le seul vin.
/// </summary>
public class DialoguesTests : IDisposable
{
    readonly string dossier = Path.Combine(Path.GetTempPath(), "drarono-" + Guid.NewGuid().ToString("N"));
    readonly FormulairePrincipal fenêtre;
    Cellier Cellier => fenêtre.Cellier;

    public DialoguesTests()
    {
        Directory.CreateDirectory(dossier);
        var cellier = new Cellier(6);
        cellier.Insérer(new Vin { Nom = "Château Témoin", Millésime = 1990 }, indexDeCasier: 4);
        string fichier = Path.Combine(dossier, "cave.drarono");
        Assert.True(cellier.ToFile(fichier, true));
        Properties.Settings.Default.FormulairePrincipalNomDeFichier = fichier;
        fenêtre = new FormulairePrincipal();
        Modales.Fermer(() => { fenêtre.Show(); Application.DoEvents(); });
    }

    public void Dispose()
    {
        Modales.Fermer(fenêtre.Close);
        Directory.Delete(dossier, true);
    }

    object? Appeler(string méthode, params object[] arguments) =>
        typeof(FormulairePrincipal).GetMethod(méthode, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(fenêtre, arguments);

    /// <summary>
    /// Lance la commande du menu (sur le casier sélectionné s'il y a lieu) et passe une fois son
    /// dialogue T à répondre, qui le ferme ; toute autre fenêtre modale est fermée comme annulée.
    /// </summary>
    void Menu<T>(string commande, Action<Form> répondre, int? casier = null) where T : Form
    {
        if (casier != null)
            Appeler("sélectionnerCasier", casier.Value);
        var vus = new HashSet<Form>();
        Modales.Fermer(() => Appeler(commande, fenêtre, EventArgs.Empty), f =>
        {
            if (f is not T || !vus.Add(f)) return false;
            répondre(f);
            return true;
        });
        Assert.Single(vus);
    }

    static T C<T>(Form f, string nom) where T : Control => (T)f.Controls.Find(nom, true)[0];

    static void Cliquer(Form f, string bouton) => C<Button>(f, bouton).PerformClick();

    [Fact]
    public void Libérer_SortLaBouteilleÀLaDateConfirmée()
    {
        var date = new DateTime(2020, 5, 17, 18, 30, 0);
        Menu<FormulaireLibération>("casiersLibérerSélectionToolStripMenuItem_Click", f =>
        {
            C<DateTimePicker>(f, "dateHeureDateTimePicker").Value = date;
            Cliquer(f, "accepterButton");
        }, 4);
        Assert.True(Cellier[4].EstLibre);
        Assert.Equal(date, OpérationsCasier.ExtraireDate(Cellier[4].Opérations.Last()));
    }

    [Fact]
    public void Libérer_AnnuléNeChangeRien()
    {
        Menu<FormulaireLibération>("casiersLibérerSélectionToolStripMenuItem_Click", f => Cliquer(f, "annulerButton"), 4);
        Assert.True(Cellier[4].EstOccupé);
    }

    [Fact]
    public void Déplacer_ProposeLesCasiersLibresEtTransfèreAuCasierChoisi()
    {
        var proposés = new List<string>();
        Menu<FormulaireSélectionCasiers>("casiersDéplacerSélectionToolStripMenuItem_Click", f =>
        {
            var liste = C<ListBox>(f, "listBox");
            proposés.AddRange(liste.Items.Cast<string>());
            liste.SelectedIndex = proposés.FindIndex(p => p.StartsWith("#2 "));
            Cliquer(f, "accepterButton");
        }, 4);
        Assert.Equal(new[] { "#1", "#2", "#3", "#5", "#6" }, proposés.Select(p => p.Trim()));
        Assert.True(Cellier[4].EstLibre);
        Assert.True(Cellier[2].EstOccupé);
    }

    [Fact]
    public void Redimensionner_NeDescendPasSousLeDernierCasierOccupé()
    {
        decimal proposée = 0;
        Menu<FormulaireDimensionCellier>("outilsRedimensionnerCellierToolStripMenuItem_Click", f =>
        {
            var taille = C<NumericUpDown>(f, "tailleNumericUpDown");
            proposée = taille.Value;
            taille.Text = "1";
            Cliquer(f, "accepterButton");
        });
        Assert.Equal(6, proposée);
        Assert.Equal(4, Cellier.Taille);
    }

    [Fact]
    public void Tâches_CocherMarqueLaTâcheFaiteEtGardeLÉtapeDAnnulation()
    {
        var pile = (PileModifications)typeof(FormulairePrincipal).GetField("pileModifications", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(fenêtre)!;
        int étapes = pile.Compte;
        int restantes = -1;
        var liste = (CheckedListBox)typeof(FormulairePrincipal).GetField("tâchesCheckedListBox", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(fenêtre)!;
        Appeler("rafraîchirListeTâches");
        Menu<FormulaireTâches>("casiersTâchesToolStripMenuItem_Click", f =>
        {
            C<CheckedListBox>(f, "tâchesCheckedListBox").SetItemChecked(0, true);
            restantes = liste.Items.Count;
            Cliquer(f, "fermerButton");
        });
        Assert.True(Cellier.Tâches.GetComplétée(0));
        Assert.Equal(0, restantes);
        Assert.Equal(étapes + 1, pile.Compte);
    }

    [Fact]
    public void SauvegarderSous_ÉcritLeCellierSousLeNomEtDansLeRépertoireChoisis()
    {
        string? proposé = null;
        Menu<FormulaireSauvegarderCellier>("fichierSauvegarderSousToolStripMenuItem_Click", f =>
        {
            proposé = C<TextBox>(f, "répertoireTextBox").Text;
            C<TextBox>(f, "répertoireTextBox").Text = dossier;
            C<TextBox>(f, "nomTextBox").Text = "copie";
            Cliquer(f, "accepterButton");
        });
        string copie = Path.Combine(dossier, "copie.drarono");
        Assert.Equal(Path.GetDirectoryName(dossier), proposé);
        Assert.Equal(copie, Cellier.NomDeFichier);
        Assert.Contains("Château Témoin", File.ReadAllText(copie));
    }

    [Fact]
    public void Exporter_TranscritChaqueCasierOccupéAvecSonVinDansLePressePapiers()
    {
        string texte = "";
        Menu<FormulaireExportation>("exporterToolStripMenuItem_Click", f =>
        {
            texte = C<TextBox>(f, "textBox").Text;
            f.Close();
        });
        Assert.Contains(texte.Split('\n'), ligne => ligne.StartsWith("4\tChâteau Témoin 1990\t"));
        Assert.Equal(texte, Clipboard.GetText());
    }
}
