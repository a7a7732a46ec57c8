/*
 * Opens the casier and file dialogs through the main window's private menu handlers, answers each
 * one with control values and button clicks, and then checks the cellier, the grids or the files.
 * Menu selects the given casier first, then passes the dialog to the callback, while Modales
 * closes anything else. The only wine sits in #4, which sets both the free casiers and the
 * smallest size allowed.
 */
using DraroNo.Definitions;
using DraroNo.Formulaires;

namespace DraroNo.Tests;

/// <summary>
/// Les dialogues des casiers et des fichiers, ouverts par les menus de la fenêtre principale sur un
/// cellier de 6 casiers dont le casier #4 tient le seul vin.
/// </summary>
public class DialoguesTests : FenêtreDeTest
{
    /// <summary>
    /// Places the only wine in #4.
    /// </summary>
    public DialoguesTests() : base(c => c.Insérer(new Vin { Nom = "Château Témoin", Millésime = 1990 }, indexDeCasier: 4)) { }

    [Fact]
    public void Libérer_SortLaBouteilleÀLaDateConfirmée()
    {
        var date = new DateTime(2020, 5, 17, 18, 30, 0);
        Menu<FormulaireLibération>("casiersLibérerSélectionToolStripMenuItem_Click", f =>
        {
            // The confirmed date becomes the date stored on the casier's last operation, read back
            // with ExtraireDate.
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
            // Entries carry text after the number, so the casier is found by its « #2 » prefix.
            liste.SelectedIndex = proposés.FindIndex(p => p.StartsWith("#2 "));
            Cliquer(f, "accepterButton");
        }, 4);
        // Every free casier is offered; #4 itself is excluded.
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
            // Typing 1, below the last occupied casier #4, ends with a size of 4; the dialog had
            // first proposed the current 6.
            taille.Text = "1";
            Cliquer(f, "accepterButton");
        });
        Assert.Equal(6, proposée);
        Assert.Equal(4, Cellier.Taille);
    }

    [Fact]
    public void Aide_SélectionneLaPageDuDialogueEtLeDialogueDeDémarrageLOffre()
    {
        Modales.RelancerNavigateur();
        string? code = null, entrée = null;
        Menu<FormulaireDimensionCellier>("outilsRedimensionnerCellierToolStripMenuItem_Click", f =>
        {
            // The help button opens the help form on this dialog's page 00009 and selects its tree
            // entry.
            Cliquer(f, "aideButton");
            code = FormulaireAide.Instance.CodeFichier;
            entrée = FormulaireAide.Instance.Controls.Find("treeView", true).OfType<TreeView>().Single().SelectedNode?.Text;
            Cliquer(f, "annulerButton");
        });
        FormulaireAide.Instance.Close();
        Assert.Equal("00009", code);
        Assert.StartsWith("Redimensionner le cellier", entrée);
        // The startup dialog, shown before any cellier exists, must also enable its help button.
        using var démarrage = new FormulaireChoisirCellier();
        Assert.True(C<Button>(démarrage, "aideButton").Enabled);
    }

    [Fact]
    public void Démarrage_UnFichierIllisibleNOuvreAucunCellier()
    {
        string abîmé = Path.Combine(dossier, "abîmé.drarono");
        File.WriteAllText(abîmé, "pas un cellier");
        using var démarrage = new FormulaireChoisirCellier();
        var titres = Modales.Fermer(() =>
        {
            démarrage.Show();
            // Opening an unreadable file shows an error titled « Cellier invalide » last and
            // leaves Cellier null.
            C<RadioButton>(démarrage, "ouvrirCellierRadioButton").Checked = true;
            C<TextBox>(démarrage, "fichierTextBox").Text = abîmé;
            Cliquer(démarrage, "accepterButton");
        });
        Assert.Null(démarrage.Cellier);
        Assert.Equal("Cellier invalide", titres.Last());
    }

    [Fact]
    public void Tâches_CocherMarqueLaTâcheFaiteEtGardeLÉtapeDAnnulation()
    {
        var pile = Champ<PileModifications>("pileModifications");
        // Counted before, so the check can confirm that marking a task adds exactly one undo step.
        int étapes = pile.Compte;
        int restantes = -1;
        var liste = Champ<CheckedListBox>("tâchesCheckedListBox");
        // The cellier starts with one pending task, listed in the main window.
        Assert.Equal(1, liste.Items.Count);
        Menu<FormulaireTâches>("casiersTâchesToolStripMenuItem_Click", f =>
        {
            C<CheckedListBox>(f, "tâchesCheckedListBox").SetItemChecked(0, true);
            // Read while the dialog is still open: the checked task has already left the main
            // window's list.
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
            // Records the directory the dialog proposes, which is expected to be the parent of the
            // test folder, before changing it.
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
        // The text has one line per occupied casier, tab-separated, starting with the casier
        // number and then the wine's name and vintage.
        Assert.Contains(texte.Split('\n'), ligne => ligne.StartsWith("4\tChâteau Témoin 1990\t"));
        // Opening the export also puts the same text on the clipboard.
        Assert.Equal(texte, Clipboard.GetText());
    }
}
