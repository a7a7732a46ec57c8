/*
 * Clicks File and Edit menu items and grid sort items through their ToolStripItem fields, so each
 * handler sees its real sender, on a saved six-casier cellier. Choisir wraps a click in
 * Modales.Fermer and returns the titles of the modals it saw. Répondre builds a callback that
 * answers one dialog type once, queued through BeginInvoke, and Ouvrir fills the file dialog. The
 * checks read the grids' Nom column, the selected casier, the title bar, the cellier file and the
 * dated backup zip.
 */
using System.IO.Compression;
using System.Reflection;
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;

namespace DraroNo.Tests;

/// <summary>
/// Les menus Fichier et Éditer et les tris des grilles, cliqués comme l'usager les clique, sur un
/// cellier de 6 casiers : « Alpha » au casier #2, « Château Témoin » aux casiers #4 et #6.
/// </summary>
public class FichierÉditionTests : FenêtreDeTest
{
    /// <summary>
    /// A single shared Vin in #4 and #6 makes one catalogue entry found in two casiers.
    /// </summary>
    static readonly Vin témoin = new() { Nom = "Château Témoin", Millésime = 1990 };

    public FichierÉditionTests() : base(c =>
    {
        c.Insérer(new Vin { Nom = "Alpha", Millésime = 2005, Couleur = Vin.TypeCouleur.Rouge, Format = 750 }, indexDeCasier: 2);
        c.Insérer(témoin, indexDeCasier: 4);
        c.Insérer(témoin, indexDeCasier: 6);
    }) { }

    /// <summary>
    /// Found by prefix in the catalogue because one test renames it to « Alpha Bis ».
    /// </summary>
    Vin Alpha => Cellier.CatalogueDeVins.Select(c => c.GetVin()!).Single(v => v.Nom.StartsWith("Alpha"));

    /// <summary>Clique l'élément (le gestionnaire reconnaît son expéditeur) ; les modales non répondues sont fermées.</summary>
    List<string> Choisir(string élément, Func<Form, bool>? répondre = null) =>
        Modales.Fermer(() => Champ<ToolStripItem>(élément).PerformClick(), répondre);

    /// <summary>
    /// Répond une fois à chaque dialogue T, hors de la minuterie : une modale que la réponse ouvre
    /// (message d'erreur) est fermée à son tour, puis le dialogue resté ouvert.
    /// </summary>
    static Func<Form, bool> Répondre<T>(Action<T> action) where T : Form
    {
        // vus makes the answer happen once per dialog, even if the callback sees that dialog
        // again.
        var vus = new HashSet<Form>();
        return f =>
        {
            if (f is not T t || !vus.Add(f)) return false;
            // Queued so that the action runs from the message loop after the callback returns; a
            // modal the action opens can then be closed by Modales in turn.
            f.BeginInvoke(() => action(t));
            return true;
        };
    }

    /// <summary>Fichier › Ouvrir… : dans le dialogue de fichier de Mono, le chemin tapé sous « File name: », puis « Open ».</summary>
    List<string> Ouvrir(string chemin) => Choisir("fichierOuvrirToolStripMenuItem", f =>
    {
        // Only the file dialog, recognized by the title set on openFileDialog, is answered; other
        // boxes are left to Modales.
        if (f.Text != Champ<OpenFileDialog>("openFileDialog").Title) return false;
        // The name field is the ComboBox of exactly that type whose text is still empty.
        f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = chemin;
        f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        return true;
    });

    /// <summary>
    /// Casier number of the first selected row in the casier grid.
    /// </summary>
    int CasierSélectionné() => ((CarteDeCasier)Champ<DataGridView>("casiersDataGridView").SelectedRows[0].DataBoundItem).Casier;

    IEnumerable<string> Noms(string grille) =>
        Champ<DataGridView>(grille).Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "Nom").Value}");

    [Fact]
    public void Nouveau_RemplaceParUnCellierVideDeLaTailleDemandéeAprèsAvoirSauvegardéLeCourant()
    {
        // An unsaved insert, then a release of #2 that leaves an undo step.
        Cellier.Insérer(new Vin { Nom = "Ajouté" });
        Menu<FormulaireLibération>("casiersLibérerSélectionToolStripMenuItem_Click", f => Cliquer(f, "accepterButton"), 2);
        Choisir("fichierNouveauToolStripMenuItem", Répondre<FormulaireNouveauCellier>(f =>
        {
            C<NumericUpDown>(f, "tailleNumericUpDown").Value = 12;
            Cliquer(f, "accepterButton");
        }));
        // L'historique d'annulation et le titre suivent le nouveau cellier.
        Choisir("éditerAnnulerOpérationToolStripMenuItem");
        // Undo after Nouveau must not bring the release back into the new cellier, and the title
        // drops the file name because the new cellier has none.
        Assert.Equal(FormulairePropos.TitreApplication, fenêtre.Text);
        Assert.Equal(12, Cellier.Taille);
        Assert.Equal(0, Cellier.CasiersOccupés);
        Assert.Null(Cellier.NomDeFichier);
        Assert.Equal(12, Champ<DataGridView>("casiersDataGridView").Rows.Count);
        Assert.Empty(Noms("vinsDataGridView"));
        // Nouveau saved the old cellier first, so the file holds the unsaved insert.
        Assert.Contains("Ajouté", File.ReadAllText(fichier));
    }

    [Fact]
    public void Ouvrir_AfficheLeCellierDuFichierChoisi()
    {
        string autre = Path.Combine(dossier, "autre.drarono");
        var cellier = new Cellier(3);
        cellier.Insérer(new Vin { Nom = "Vin Ouvert", Millésime = 2010 });
        Assert.True(cellier.ToFile(autre, true));
        Ouvrir(autre);
        Assert.Equal(autre, Cellier.NomDeFichier);
        // The title puts the file path in brackets after the application name.
        Assert.Equal($"{FormulairePropos.TitreApplication} [{autre}]", fenêtre.Text);
        Assert.Equal(3, Cellier.Taille);
        Assert.Equal(new[] { "Vin Ouvert" }, Noms("vinsDataGridView"));
        Assert.Contains("Vin Ouvert", Noms("casiersDataGridView"));
    }

    [Fact]
    public void Ouvrir_LeFichierCourant_GardeCeQueLaSauvegardeYÉcrit()
    {
        Cellier.Insérer(new Vin { Nom = "Ajouté" });
        // Ouvrir saves the current cellier before reading, so reopening the same file shows the
        // insert.
        Ouvrir(fichier);
        Assert.Contains("Ajouté", Noms("casiersDataGridView"));
    }

    [Fact]
    public void Ouvrir_FichierIllisible_GardeLeCellierCourant()
    {
        Cellier avant = Cellier;
        string illisible = Path.Combine(dossier, "illisible.drarono");
        File.WriteAllText(illisible, "pas un cellier");
        // The titles are the file dialog, then the error; the current cellier object is kept and
        // the grid keeps its six rows.
        Assert.Equal(new[] { "Ouvrir un fichier cellier", "Erreur de fichier" }, Ouvrir(illisible));
        Assert.Same(avant, Cellier);
        Assert.Equal(6, Champ<DataGridView>("casiersDataGridView").Rows.Count);
    }

    [Fact]
    public void NouveauEtOuvrir_AnnulésGardentLeCellierCourant()
    {
        Cellier avant = Cellier;
        Choisir("fichierNouveauToolStripMenuItem", Répondre<FormulaireNouveauCellier>(f => Cliquer(f, "annulerButton")));
        // Nothing answers the open dialog, so Modales closes it as cancelled.
        Choisir("ouvrirToolStripButton");
        Assert.Same(avant, Cellier);
        Assert.Equal(fichier, Cellier.NomDeFichier);
    }

    [Fact]
    public void Sauvegarder_ÉcritLeFichierPuisLeBackupDatéQuiTientLesFichiersDuCellier()
    {
        Cellier.Insérer(new Vin { Nom = "Ajouté" });
        Assert.True(fenêtre.DépôtArchives.Ajouter("fiche archivée", out _));
        Assert.Empty(Choisir("fichierSauvegarderToolStripMenuItem"));
        Assert.Contains("Ajouté", File.ReadAllText(fichier));
        // The backup zip is named after the cellier plus today's date formatted yyyyddMM.
        string zip = Path.Combine(dossier, "cave_backup_" + DateTime.Now.ToString("yyyyddMM") + ".zip");
        using var archive = ZipFile.OpenRead(zip);
        // The zip holds exactly the files the window lists for the cellier, compared by name in
        // any order.
        Assert.Equal(fenêtre.FichiersDuCellier.Select(Path.GetFileName).OrderBy(n => n), archive.Entries.Select(e => e.Name).OrderBy(n => n));
        Assert.Contains("cave.drarono", archive.Entries.Select(e => e.Name));
        Assert.Equal(3, archive.Entries.Count); // le cellier et les deux fichiers de son dépôt d'archives
        // L'étape d'annulation ne survit pas à la sauvegarde.
        Assert.Equal(0, Champ<PileModifications>("pileModifications").Compte);
    }

    [Fact]
    public void Sauvegarder_SansModificationNeRéécritNiLeFichierNiLeBackup()
    {
        Assert.Empty(Choisir("fichierSauvegarderToolStripMenuItem"));
        string zip = Path.Combine(dossier, "cave_backup_" + DateTime.Now.ToString("yyyyddMM") + ".zip");
        DateTime ancienne = new DateTime(2000, 1, 1);
        // An old write time on both files shows whether a later save touched them.
        File.SetLastWriteTime(fichier, ancienne);
        File.SetLastWriteTime(zip, ancienne);
        // La sauvegarde non forcée, celle de Quitter, Nouveau… et Ouvrir….
        void sauvegarder() => Assert.Empty(Modales.Fermer(() => Assert.Equal(true, Appeler("sauvegarderCellier", false, null))));
        // With no change since the last save, neither file is rewritten.
        sauvegarder();
        Assert.Equal((ancienne, ancienne), (File.GetLastWriteTime(fichier), File.GetLastWriteTime(zip)));
        // One change makes the same non-forced save write both the cellier and the backup again.
        Cellier.Insérer(new Vin { Nom = "Ajouté" });
        sauvegarder();
        Assert.NotEqual(ancienne, File.GetLastWriteTime(fichier));
        Assert.NotEqual(ancienne, File.GetLastWriteTime(zip));
    }

    [Fact]
    public void Sauvegarder_CellierSansFichier_DemandeUnNomEtRefuseUnCellierExistant()
    {
        // Accepting Nouveau with its defaults gives a cellier with no file name, so saving has to
        // ask for one.
        Choisir("fichierNouveauToolStripMenuItem", Répondre<FormulaireNouveauCellier>(f => Cliquer(f, "accepterButton")));
        Action<FormulaireSauvegarderCellier> nommer(string nom) => f =>
        {
            C<TextBox>(f, "répertoireTextBox").Text = dossier;
            C<TextBox>(f, "nomTextBox").Text = nom;
            Cliquer(f, "accepterButton");
        };
        // The name « cave » matches the fixture's own file: after the naming dialog come the
        // refusal and then the failure, and the original file keeps its content.
        var titres = Choisir("fichierSauvegarderToolStripMenuItem", Répondre(nommer("cave")));
        Assert.Equal(new[] { "Cellier existant", "Échec de sauvegarde" }, titres.Skip(1));
        Assert.Null(Cellier.NomDeFichier);
        Assert.Contains("Château Témoin", File.ReadAllText(fichier));

        // A free name saves, and the cellier takes the new path.
        Choisir("fichierSauvegarderToolStripMenuItem", Répondre(nommer("neuve")));
        Assert.Equal(Path.Combine(dossier, "neuve.drarono"), Cellier.NomDeFichier);
        Assert.True(File.Exists(Cellier.NomDeFichier));
    }

    [Fact]
    public void Quitter_SauvegardeEtFerme()
    {
        Cellier.Insérer(new Vin { Nom = "Ajouté" });
        Choisir("fichierQuitterToolStripMenuItem");
        Assert.False(fenêtre.Visible);
        Assert.Contains("Ajouté", File.ReadAllText(fichier));
    }

    [Fact]
    public void Quitter_SauvegardeÉchouée_NonGardeLaFenêtreOuverte()
    {
        // A directory path makes writing the file fail.
        Cellier.NomDeFichier = Directory.CreateDirectory(Path.Combine(dossier, "répertoire")).FullName;
        var titres = Choisir("fichierQuitterToolStripMenuItem", f =>
        {
            // Answers No on the failure box, which keeps the window open; the file error before it
            // is closed by Modales.
            if (f.Text != "Échec de sauvegarde") return false;
            f.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick();
            return true;
        });
        Assert.Equal(new[] { "Erreur de fichier", "Échec de sauvegarde" }, titres);
        Assert.True(fenêtre.Visible);
        // Restores the real file name before the fixture closes the window.
        Cellier.NomDeFichier = fichier;
    }

    [Fact]
    public void ÉditerSélection_LeVinModifiéSeVoitDansLesGrilles()
    {
        // Selects Alpha in the wine grid so that Éditer opens on it.
        Appeler("sélectionnerVin", Alpha.Id);
        Choisir("éditerÉditerSélectionToolStripMenuItem", Répondre<FormulaireÉditeurInscription>(f =>
        {
            C<TextBox>(f, "nomTextBox").Text = "Alpha Bis";
            Cliquer(f, "accepterButton");
        }));
        Assert.Contains("Alpha Bis", Noms("vinsDataGridView"));
        Assert.Contains("Alpha Bis", Noms("casiersDataGridView"));
    }

    [Fact]
    public void Rechercher_ChoisirUnRésultatLeSélectionne()
    {
        Choisir("éditerRechercherToolStripMenuItem");
        var recherche = Application.OpenForms.OfType<FormulaireRecherche>().Single();
        C<TextBox>(recherche, "textBox").Text = "alpha";
        // Searching shows a summary modal, which Modales closes.
        var titres = Modales.Fermer(() => Cliquer(recherche, "rechercherButton"));
        Assert.Equal(new[] { "Sommaire de recherche" }, titres);
        var arbre = C<TreeView>(recherche, "treeView");
        // Racines : Casiers, Vins, Acquisitions.
        arbre.SelectedNode = arbre.Nodes[1].Nodes[0];
        Assert.Equal(Alpha.Id, ((CarteDeVin)Champ<DataGridView>("vinsDataGridView").SelectedRows[0].DataBoundItem).IdVin());
        arbre.SelectedNode = arbre.Nodes[0].Nodes[0];
        // Choosing a casier node also switches to the casiers tab.
        Assert.Equal(2, CasierSélectionné());
        Assert.Same(Champ<TabPage>("casiersTabPage"), Champ<TabControl>("tabControl").SelectedTab);
        recherche.Close();
    }

    [Fact]
    public void TrouverCasier_SélectionneLeCasierDuVin()
    {
        Appeler("sélectionnerVin", Alpha.Id);
        // A wine held in one casier is selected directly, with no dialog.
        Choisir("éditerTrouverCasierToolStripMenuItem");
        Assert.Same(Champ<TabPage>("casiersTabPage"), Champ<TabControl>("tabControl").SelectedTab);
        Assert.Equal(2, CasierSélectionné());
    }

    [Fact]
    public void TrouverCasier_VinEnPlusieursCasiers_LeCasierChoisi()
    {
        Appeler("sélectionnerVin", témoin.Id);
        var proposés = new List<string>();
        Choisir("éditerTrouverCasierToolStripMenuItem", Répondre<FormulaireSélectionCasiers>(f =>
        {
            var liste = C<ListBox>(f, "listBox");
            proposés.AddRange(liste.Items.Cast<string>().Select(p => p.Trim()));
            // The second of the offered casiers, #6.
            liste.SelectedIndex = 1;
            Cliquer(f, "accepterButton");
        }));
        Assert.Equal(new[] { "#4", "#6" }, proposés.Select(p => p.Split(' ')[0]));
        Assert.Equal(6, CasierSélectionné());
    }

    [Fact]
    public void AnnulerOpération_DéfaitLaDernièreModification()
    {
        Menu<FormulaireLibération>("casiersLibérerSélectionToolStripMenuItem_Click", f => Cliquer(f, "accepterButton"), 2);
        Assert.True(Cellier[2].EstLibre);
        // Undo puts Alpha back in #2, and the grid shows it again.
        Choisir("éditerAnnulerOpérationToolStripMenuItem");
        Assert.True(Cellier[2].EstOccupé);
        Assert.Contains("Alpha", Noms("casiersDataGridView"));
    }

    [Fact]
    public void TriParColonne_RéordonneLaGrille()
    {
        // Each sort item carries in its Tag the PropertyInfo it sorts by, found here by property
        // name.
        ToolStripItem élément(string menu, string propriété) => Champ<ToolStripMenuItem>(menu).DropDownItems.Cast<ToolStripItem>().Single(i => ((PropertyInfo)i.Tag).Name == propriété);
        var casiers = Champ<DataGridView>("casiersDataGridView");
        try
        {
            élément("casiersTriDescendantParToolStripMenuItem", "Casier").PerformClick();
            Assert.Equal(new[] { 6, 5, 4, 3, 2, 1 }, casiers.Rows.Cast<DataGridViewRow>().Select(r => ((CarteDeCasier)r.DataBoundItem).Casier));
            élément("casiersTriAscendantParToolStripMenuItem", "Nom").PerformClick();
            // The first three rows are the three wines in name order.
            Assert.Equal(new[] { "Alpha", "Château Témoin", "Château Témoin" }, Noms("casiersDataGridView").Take(3));
        }
        finally
        {
            // Sort settings are static, so they are reset for later tests even when an assertion
            // fails.
            CarteDeCasier.PropriétéDeTri = 0;
            CarteDeCasier.OrdreDeTriCroissant = true;
        }
    }
}
