/*
 * Drives the main window's menu handlers against a small fixture cellar and checks the resulting
 * cellar state, the titles of the dialogs that open and the addresses handed to the browser. Each
 * test relies on FenêtreDeTest for the window, the Cellier and the helpers Appeler, Menu, Champ
 * and Cliquer, and on Modales.Fermer to answer or close every modal dialog opened during an
 * action. Editors are filled through their named controls and then validated with Accepter, so the
 * form's own validation and notifications run as in real use. New purchases land in casiers 1 and
 * 2 because the fixture occupies only casier 4.
 */
using DraroNo.Definitions;
using DraroNo.Formulaires;

namespace DraroNo.Tests;

/// <summary>
/// Inscriptions, acquisitions, archives et backups par les menus de la fenêtre principale, sur un
/// cellier de 6 casiers : Château Témoin (acheté chez un caviste, dont la page est donnée) au casier
/// #4, Clos Témoin inscrit sans bouteille avec son évaluation.
/// </summary>
public class InscriptionsTests : FenêtreDeTest
{
    /// <summary>
    /// The fixture's purchase page; tests compare it with what the acquisition editor shows and
    /// with what the source button opens.
    /// </summary>
    const string Source = "https://caviste.example/temoin";

    /// <summary>
    /// xUnit builds a new instance for each test, so the base receives this fixture again for every
    /// test.
    /// </summary>
    public InscriptionsTests() : base(c =>
    {
        var témoin = new Vin { Nom = "Château Témoin", Millésime = 1990, Producteur = "Témoin", Pays = 67, Région = "bordeaux" };
        // Inserted with its purchase straight into casier 4, which leaves casiers 1 to 3 and 5 to
        // 6 free.
        c.Insérer(témoin, new Acquisition { Commerçant = "Caviste", Prix = 20, Quantité = 1, UrlSource = new Uri(Source) }, null, 4);
        // Registered with an evaluation but with no purchase and no casier, so it sits in the
        // catalogue without any bottle.
        c.Enregistrer(new Vin { Nom = "Clos Témoin", Millésime = 2001 }, null, new Évaluation { Arômes = "cassis" });
    }) { }

    /// <summary>
    /// Looks a wine up by exact name in the catalogue and returns null when it is absent, which is
    /// how the tests detect an archived wine; SingleOrDefault throws if two wines share the name.
    /// </summary>
    Vin Vin(string nom) => Cellier.CatalogueDeVins.Select(c => c.GetVin()).SingleOrDefault(v => v.Nom == nom);

    /// <summary>
    /// Reaches the purchase through the acquisition id stored in the given casier, so that casier
    /// must hold a bottle.
    /// </summary>
    Acquisition Achat(int casier) => Cellier.GetAcquisition(Cellier[casier].IdAcquisition);

    /// <summary>
    /// Answers a confirmation box as accepted.
    /// </summary>
    static void Oui(Form f) => f.DialogResult = DialogResult.Yes;

    // Cliqué hors de la minuterie de Modales, qui ne tourne pas pendant qu'elle répond : un avis
    // ouvert par la validation est ainsi fermé au lieu de bloquer.
    static void Accepter(Form f) => f.BeginInvoke(new Action(() => Cliquer(f, "accepterButton")));

    /// <summary>
    /// Fills the name, the first colour and a 750 format, the three fields a wine needs in order to
    /// pass validation; every other field is left to the calling test.
    /// </summary>
    static void NommerVin(Form f, string nom)
    {
        C<TextBox>(f, "nomTextBox").Text = nom;
        C<ComboBox>(f, "couleurComboBox").SelectedIndex = 0;
        C<TextBox>(f, "formatTextBox").Text = "750";
    }

    /// <summary>L'adresse que le programme a demandé au navigateur (le stand-in de stubs/bin) d'ouvrir.</summary>
    static string Adresse(Action action, Func<Form, bool>? répondre = null)
    {
        // Climbs five levels from the test assembly's folder to reach the folder that holds stubs.
        string racine = Path.Combine(Path.GetDirectoryName(typeof(InscriptionsTests).Assembly.Location)!, "..", "..", "..", "..", "..");
        string stubs = Path.GetFullPath(Path.Combine(racine, "stubs", "bin")), urls = Path.GetTempFileName();
        // Putting stubs/bin first on PATH makes the program launched to open an address come from
        // there, and DRARONO_URLS names the temporary file it writes that address into.
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("DRARONO_URLS", urls);
        var titres = Modales.Fermer(action, répondre);
        // With a responder, exactly one dialog is expected before the browser opens; without one,
        // none at all.
        Assert.Equal(répondre == null ? 0 : 1, titres.Count);
        // The launched program runs apart from the test, so the file is polled up to 100 times at
        // 50 ms intervals, about 5 seconds, until it is non-empty.
        for (int i = 0; i < 100 && new FileInfo(urls).Length == 0; i++) Thread.Sleep(50);
        string texte = File.ReadAllText(urls).Trim();
        File.Delete(urls);
        return texte;
    }

    [Fact]
    public void AnnulerLibération_RemetLaBouteilleSortieDansSonCasier()
    {
        // Kept so the check can confirm that undoing the release brings back the same purchase,
        // not merely the same wine.
        string idAcquisition = Cellier[4].IdAcquisition;
        Assert.True(Cellier.Libérer(4, DateTime.Now));
        // Refreshes the grids so the window sees casier 4 as free before its menu acts on it.
        Appeler("rafraîchirContenuGrilles");
        // Undoes the release of casier 4, answering Yes to the confirmation.
        Menu<Form>("casiersAnnulerLibérationSélectionToolStripMenuItem_Click", Oui, 4);
        Assert.Equal(Vin("Château Témoin").Id, Cellier[4].IdVin);
        Assert.Equal(idAcquisition, Cellier[4].IdAcquisition);
    }

    [Fact]
    public void AnnulerLibération_RefuséePourUnVinArchivé()
    {
        Vin témoin = Vin("Château Témoin");
        Cellier.Libérer(4, DateTime.Now);
        // Gives the freed wine an archive index, the state the test name calls archived, so
        // putting its bottle back must be refused.
        témoin.IndexArchives = 0;
        Appeler("rafraîchirContenuGrilles");
        Appeler("sélectionnerCasier", 4);
        // With no responder, the only modal expected is the error box, which is closed, and the
        // casier has to stay free.
        var titres = Modales.Fermer(() => Appeler("casiersAnnulerLibérationSélectionToolStripMenuItem_Click", fenêtre, EventArgs.Empty));
        Assert.Equal(new[] { "Échec de restauration" }, titres);
        Assert.True(Cellier[4].EstLibre);
    }

    [Fact]
    public void InscrireNouveauVin_ConserveLeVinEtSonÉvaluation()
    {
        Menu<FormulaireÉditeurInscription>("vinsInscrireNouveauVinToolStripMenuItem_Click", f =>
        {
            NommerVin(f, "Domaine Nouveau");
            // A lowercase country name is typed; the check below expects it to resolve to the same
            // id as the fixture's Château Témoin.
            C<TextBox>(f, "paysTextBox").Text = "france";
            C<TextBox>(f, "arômesTextBox").Text = "poivre";
            Accepter(f);
        });
        Vin vin = Vin("Domaine Nouveau");
        Assert.Equal(67, vin.Pays);
        Assert.Equal("poivre", Cellier.GetÉvaluation(vin.IdÉvaluation).Arômes);
        // Registering a wine records no purchase, so no casier receives it.
        Assert.Equal(0, Cellier.CompterCasiersAvecVin(vin.Id));
        // The new wine also becomes the selected row of the wines grid.
        Assert.Same(vin, ((Cartes.CarteDeVin)Champ<DataGridView>("vinsDataGridView").SelectedRows[0].DataBoundItem).GetVin());
    }

    /// <summary>
    /// An unknown country name must make validation refuse the wine and save nothing.
    /// </summary>
    [Fact]
    public void InscrireNouveauVin_PaysInconnuRefusé() => Refusé("vinsInscrireNouveauVinToolStripMenuItem_Click", f => C<TextBox>(f, "paysTextBox").Text = "Atlantide");

    [Fact]
    public void NouvelleAcquisition_SourceSansProtocoleRefusée() => Refusé("acquisitionsNouvelleAcquisitionToolStripMenuItem_Click", f =>
    {
        C<NumericUpDown>(f, "quantitéNumericUpDown").Value = 1;
        C<TextBox>(f, "sourceUrlTextBox").Text = "caviste.example/nouveau";
    });

    /// <summary>
    /// The responder acts only while the registration editor's name box is still empty: it fills
    /// the name and the test's faulty field, then validates. On later ticks it returns false both
    /// for the notification and for the editor, which stays open after the refusal, so Fermer
    /// closes both and the entry is cancelled. The test then requires a "Notifications" box and no
    /// saved wine.
    /// </summary>
    void Refusé(string commande, Action<Form> remplir)
    {
        var titres = Modales.Fermer(() => Appeler(commande, fenêtre, EventArgs.Empty), f =>
        {
            if (f is not FormulaireÉditeurInscription || C<TextBox>(f, "nomTextBox").Text.Length > 0) return false;
            NommerVin(f, "Domaine Nouveau");
            remplir(f);
            Accepter(f);
            return true;
        });
        Assert.Contains("Notifications", titres);
        Assert.Null(Vin("Domaine Nouveau"));
    }

    [Fact]
    public void NouvelleAcquisition_ConserveVinAchatÉvaluationEtCaseLesBouteilles()
    {
        // A quantity of 2, with the fixture occupying casier 4, places the two bottles in casiers
        // 1 and 2, the first free ones.
        Menu<FormulaireÉditeurInscription>("acquisitionsNouvelleAcquisitionToolStripMenuItem_Click", f =>
        {
            NommerVin(f, "Domaine Nouveau");
            C<ComboBox>(f, "commerçantComboBox").Text = "Caviste";
            C<TextBox>(f, "prixTextBox").Text = "15";
            C<NumericUpDown>(f, "quantitéNumericUpDown").Value = 2;
            C<TextBox>(f, "arômesTextBox").Text = "poivre";
            Accepter(f);
        });
        Vin vin = Vin("Domaine Nouveau");
        Acquisition achat = Achat(1);
        Assert.Equal(new[] { vin.Id, vin.Id }, new[] { Cellier[1].IdVin, Cellier[2].IdVin });
        Assert.Equal(achat.Id, Cellier[2].IdAcquisition);
        // Prix compares as a double, so the typed 15 becomes 15.0.
        Assert.Equal(("Caviste", 15.0, 2), (achat.Commerçant, achat.Prix, achat.Quantité));
        Assert.Equal("poivre", Cellier.GetÉvaluation(vin.IdÉvaluation).Arômes);
    }

    [Fact]
    public void NouvelleAcquisition_EnAttenteEnregistréeSansBouteille()
    {
        Menu<FormulaireÉditeurInscription>("acquisitionsNouvelleAcquisitionToolStripMenuItem_Click", f =>
        {
            NommerVin(f, "Domaine Nouveau");
            C<NumericUpDown>(f, "quantitéNumericUpDown").Value = 2;
            // A pending purchase is recorded but places no bottle, even with a quantity of 2.
            C<CheckBox>(f, "enAttenteCheckBox").Checked = true;
            Accepter(f);
        });
        Vin vin = Vin("Domaine Nouveau");
        Assert.Equal(0, Cellier.CompterCasiersAvecVin(vin.Id));
        Assert.True(Cellier.CatalogueDeAcquisitions.Select(c => c.GetAcquisition()).Single(a => a.IdVin == vin.Id).EnAttente);
    }

    [Fact]
    public void AcquérirSélection_NouvelAchatDuVinDansLesCasiersLibres()
    {
        Vin clos = Vin("Clos Témoin");
        // The menu acts on the selected wine, so the selection has to be made first.
        Appeler("sélectionnerVin", clos.Id);
        Menu<FormulaireÉditeurAcquisition>("vinsAcquérirSélectionToolStripMenuItem_Click", f =>
        {
            C<NumericUpDown>(f, "quantitéNumericUpDown").Value = 2;
            Accepter(f);
        });
        Acquisition achat = Achat(1);
        Assert.Equal(new[] { clos.Id, clos.Id }, new[] { Cellier[1].IdVin, Cellier[2].IdVin });
        // The purchase is dated today.
        Assert.Equal((clos.Id, 2, DateTime.Today), (achat.IdVin, achat.Quantité, achat.Date));
        // Buying again leaves the wine's existing evaluation untouched.
        Assert.Equal("cassis", Cellier.GetÉvaluation(clos.IdÉvaluation).Arômes);
    }

    [Fact]
    public void AcquérirSélection_EnAttenteEnregistreLAchatSansBouteille()
    {
        Vin clos = Vin("Clos Témoin");
        Appeler("sélectionnerVin", clos.Id);
        Menu<FormulaireÉditeurAcquisition>("vinsAcquérirSélectionToolStripMenuItem_Click", f =>
        {
            C<CheckBox>(f, "enAttenteCheckBox").Checked = true;
            Accepter(f);
        });
        Assert.Equal(0, Cellier.CompterCasiersAvecVin(clos.Id));
        Acquisition achat = Cellier.CatalogueDeAcquisitions.Select(c => c.GetAcquisition()).Single(a => a.IdVin == clos.Id);
        Assert.True(achat.EnAttente);

        // Livrée : décocher l'attente puis choisir la quantité case autant de bouteilles.
        Appeler("sélectionnerAcquisition", achat.Id);
        // Editing the same purchase: unticking pending with a quantity of 2 fills casiers 1 and 2
        // with it.
        Menu<FormulaireÉditeurAcquisition>("acquisitionsÉditerSélectionToolStripMenuItem_Click", f =>
        {
            C<CheckBox>(f, "enAttenteCheckBox").Checked = false;
            C<NumericUpDown>(f, "quantitéNumericUpDown").Value = 2;
            Accepter(f);
        });
        Assert.Equal(new[] { achat.Id, achat.Id }, new[] { Cellier[1].IdAcquisition, Cellier[2].IdAcquisition });
    }

    [Fact]
    public void AcquérirSélection_CellierPleinNOuvrePasLÉditeur()
    {
        Vin clos = Vin("Clos Témoin");
        while (!Cellier.Complet) Cellier.Insérer(Vin("Château Témoin"));
        Appeler("rafraîchirContenuGrilles");
        Appeler("sélectionnerVin", clos.Id);
        // The handler must refuse with a "Cellier plein" box; since that is the only title caught,
        // the editor never opened.
        var titres = Modales.Fermer(() => Appeler("vinsAcquérirSélectionToolStripMenuItem_Click", fenêtre, EventArgs.Empty));
        Assert.Equal(new[] { "Cellier plein" }, titres);
        Assert.Equal(0, Cellier.CompterCasiersAvecVin(clos.Id));
    }

    [Fact]
    public void Cartographier_OuvreLaCarteDuLieuDuProducteur()
    {
        Appeler("sélectionnerVin", Vin("Château Témoin").Id);
        string url = Adresse(() => Appeler("vinsCartographierSélectionToolStripMenuItem_Click", fenêtre, EventArgs.Empty));
        // Producer, region and country are joined into the query, and the stored region "bordeaux"
        // comes out as "Bordeaux".
        Assert.Equal("http://google.com/maps?q=Témoin,+Bordeaux,+France", Uri.UnescapeDataString(url));

        // Une apostrophe avec un accent : l'adresse arrive entière au navigateur, en un seul argument.
        (Vin("Château Témoin").Producteur, Vin("Château Témoin").Région) = ("Domaine de l'Arlot", "Côte de Nuits");
        url = Adresse(() => Appeler("vinsCartographierSélectionToolStripMenuItem_Click", fenêtre, EventArgs.Empty));
        Assert.StartsWith("http://google.com/maps?q=Domaine de l'Arlot,+Côte de Nuits,+", Uri.UnescapeDataString(url));
    }

    [Fact]
    public void RequêteIAInfoVin_OuvreLAdresseEntièreDeLaQuestionProposée()
    {
        Appeler("sélectionnerVin", Vin("Château Témoin").Id);
        // The responder accepts the proposed question dialog, the single dialog Adresse expects.
        string url = Adresse(() => Appeler("outilsRequêtesIAInfoVinToolStripMenuItem_Click", fenêtre, EventArgs.Empty),
            f => { Cliquer(f, "accepterButton"); return true; });
        Assert.StartsWith("https://chatgpt.com/?q=Que sais-tu du vin Château Témoin", Uri.UnescapeDataString(url));
        // Checking both ends shows that the whole question reached the browser and not a truncated
        // part of it.
        Assert.EndsWith("les plats qu'il accompagne bien.", Uri.UnescapeDataString(url));
        // The main window stays visible after the browser opens.
        Assert.True(fenêtre.Visible);
    }

    [Fact]
    public void Archiver_RetireLeVinQueLesArchivesRestaurent()
    {
        Vin clos = Vin("Clos Témoin");
        // Releasing casier 4 first gives the undo list an operation that comes before the
        // archiving.
        Menu<FormulaireLibération>("casiersLibérerSélectionToolStripMenuItem_Click", f => Cliquer(f, "accepterButton"), 4);
        Appeler("sélectionnerVin", clos.Id);
        // Archiving asks for confirmation, which is answered Yes.
        Menu<Form>("vinsArchiverSélectionToolStripMenuItem_Click", Oui);
        Assert.True(clos.EstArchivé);
        Assert.Null(Vin("Clos Témoin"));
        // The archived wine is written to the archive text file.
        Assert.Contains("Clos Témoin", File.ReadAllText(fenêtre.DépôtArchives.FichierTexte));
        // L'archivage ne s'annule pas, ni la libération qui l'a précédé.
        Appeler("éditerAnnulerOpérationToolStripMenuItem_Click", fenêtre, EventArgs.Empty);
        Assert.Null(Vin("Clos Témoin"));
        Assert.True(Cellier[4].EstLibre);

        string[] proposés = [];
        // The archive list shows each wine by name and vintage; the first entry is selected and
        // restored.
        Menu<FormulaireArchives>("outilsArchivesToolStripMenuItem_Click", f =>
        {
            var liste = C<ListBox>(f, "listBox");
            proposés = liste.Items.Cast<string>().ToArray();
            liste.SelectedIndex = 0;
            Cliquer(f, "restaurerButton");
        });
        Assert.Equal(new[] { "Clos Témoin 2001" }, proposés);
        // Restoring brings back the very same Vin instance together with its evaluation.
        Assert.Same(clos, Vin("Clos Témoin"));
        Assert.Equal("cassis", Cellier.GetÉvaluation(clos.IdÉvaluation).Arômes);
    }

    [Fact]
    public void Archiver_RefuséPourUnVinEnCasier()
    {
        Appeler("sélectionnerVin", Vin("Château Témoin").Id);
        // Château Témoin still has a bottle in casier 4, so archiving must fail, with the error
        // box as the only modal.
        var titres = Modales.Fermer(() => Appeler("vinsArchiverSélectionToolStripMenuItem_Click", fenêtre, EventArgs.Empty));
        Assert.Equal(new[] { "Échec d'archivage" }, titres);
        Assert.False(Vin("Château Témoin").EstArchivé);
    }

    [Fact]
    public void RépéterSélection_RachèteLeMêmeVinAuMêmeCommerçantAujourdhui()
    {
        Acquisition original = Achat(4);
        Appeler("sélectionnerAcquisition", original.Id);
        // The repeat editor opens prefilled from the selected purchase and is accepted unchanged.
        Menu<FormulaireÉditeurAcquisition>("acquisitionsRépéterSélectionToolStripMenuItem_Click", Accepter);
        // The repeated purchase of one bottle goes to casier 1, the first free one.
        Acquisition répétée = Achat(1);
        Assert.NotEqual(original.Id, répétée.Id);
        Assert.Equal((original.IdVin, "Caviste", 20.0, 1, DateTime.Today), (répétée.IdVin, répétée.Commerçant, répétée.Prix, répétée.Quantité, répétée.Date));
    }

    [Fact]
    public void ÉditerAcquisition_ChangePrixEtQuantitéEtCaseLaBouteilleAjoutée()
    {
        Acquisition achat = Achat(4);
        Appeler("sélectionnerAcquisition", achat.Id);
        Menu<FormulaireÉditeurAcquisition>("acquisitionsÉditerSélectionToolStripMenuItem_Click", f =>
        {
            C<TextBox>(f, "prixTextBox").Text = "25";
            // Raising the quantity from 1 to 2 adds one bottle in casier 1, while casier 4 keeps
            // the original bottle.
            C<NumericUpDown>(f, "quantitéNumericUpDown").Value = 2;
            Accepter(f);
        });
        Assert.Equal((25.0, 2), (achat.Prix, achat.Quantité));
        Assert.Equal(new[] { achat.Id, achat.Id }, new[] { Cellier[1].IdAcquisition, Cellier[4].IdAcquisition });
    }

    [Fact]
    public void ÉditerAcquisition_SourceSansProtocoleSignaléeEtNonConservée()
    {
        Acquisition achat = Achat(4);
        Appeler("sélectionnerAcquisition", achat.Id);
        var titres = Modales.Fermer(() => Appeler("acquisitionsÉditerSélectionToolStripMenuItem_Click", fenêtre, EventArgs.Empty), f =>
        {
            // The responder acts only while the editor still shows the original source. After the
            // refusal the text no longer matches, so the editor is closed and the edit is
            // cancelled.
            if (f is not FormulaireÉditeurAcquisition || C<TextBox>(f, "sourceUrlTextBox").Text != Source) return false;
            C<TextBox>(f, "sourceUrlTextBox").Text = "caviste.example/temoin";
            Accepter(f);
            return true;
        });
        Assert.Contains("Notifications", titres);
        // The stored source is still the full address.
        Assert.Equal(Source, achat.UrlSource!.ToString());
    }

    [Fact]
    public void SourceDeLAcquisition_OuvreSaPage()
    {
        Appeler("sélectionnerAcquisition", Achat(4).Id);
        // The handler is called with no sender, and the address it opens must be exactly the
        // stored source.
        Assert.Equal(Source, Adresse(() => Appeler("sourceUrlButton_Click", null, EventArgs.Empty)));
    }

    [Fact]
    public void Backups_RestaurerRamèneLeCellierDuBackupChoisi()
    {
        // Writes a backup of the cellar now; the returned bool reports success.
        Assert.True((bool)Appeler("sauvegarderCellier", true, null)!);
        string backup(DateTime jour) => Path.Combine(dossier, "cave_backup_" + jour.ToString("yyyyddMM") + ".zip");
        // Renaming today's backup to yesterday's name lets a second backup be written today, so
        // two backups exist with different contents.
        File.Move(backup(DateTime.Today), backup(DateTime.Today.AddDays(-1)));
        // The second backup holds casier 4 freed.
        Cellier.Libérer(4, DateTime.Now);
        Assert.True((bool)Appeler("sauvegarderCellier", true, null)!);

        string? choisi = null;
        Menu<FormulaireBackups>("outilsBackupsToolStripMenuItem_Click", f =>
        {
            // Index 1 is the older backup, as the check on the chosen file name confirms, so the
            // cellar with casier 4 occupied is restored.
            C<ListBox>(f, "listBox").SelectedIndex = 1;
            choisi = ((FormulaireBackups)f).FichierBackupSélectionné;
            Cliquer(f, "restaurerButton");
        });
        Assert.Equal(backup(DateTime.Today.AddDays(-1)), choisi);
        Assert.True(Cellier[4].EstOccupé);
        // Reopening the cellar file shows that the restore was written to disk and not only
        // applied in memory.
        Assert.True(new Cellier(fichier)[4].EstOccupé);
    }
}
