using System.Globalization;
using System.Reflection;
using DraroNo.Archivage;
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Tests;

public class ModèleTests
{
    static Vin NouveauVin(string nom) => new Vin { Nom = nom, Millésime = 2015 };

    /// <summary>
    /// Each call yields a fresh path in the temp folder. The "N" format gives 32 hex digits without
    /// dashes, so runs never share files. Callers add ".drarono" themselves.
    /// </summary>
    static string Temporaire() => Path.Combine(Path.GetTempPath(), "modele_" + Guid.NewGuid().ToString("N"));

    [Fact]
    public void InsérerPrendLeCasierDemandéOuLePremierLibre()
    {
        Cellier cellier = new Cellier(3);
        Vin vin = NouveauVin("Alpha");
        Acquisition acquisition = new Acquisition { Prix = 10, Quantité = 2 };

        // A requested casier is used when it is free. When it is taken, the first free casier is
        // used instead, so the second request for 2 lands in 1. Once all three are filled, the
        // result is null.
        Assert.Equal(2, cellier.Insérer(vin, acquisition, null, 2));
        Assert.Equal(1, cellier.Insérer(vin, acquisition, null, 2));
        Assert.Equal(3, cellier.Insérer(vin, acquisition));
        Assert.Null(cellier.Insérer(vin, acquisition));

        Assert.True(cellier.Complet);
        Assert.Equal(vin.Id, acquisition.IdVin);
        Assert.Equal(vin.Désignation, acquisition.DésignationVin);
        Assert.Equal(acquisition.Id, cellier[2].IdAcquisition);
        string opération = Assert.Single(cellier[2].Opérations);
        Assert.Equal(OpérationsCasier.TypeOpération.Entrée, OpérationsCasier.ExtraireTypeOpération(opération));
        Assert.Equal(new List<string> { vin.Id }, OpérationsCasier.ExtraireVins(opération));
        // Casiers cost 3 × 10 = 30, one bottle each at Prix 10. The acquisition counts once: 10 ×
        // 2 = 20, even though it fills three casiers.
        Assert.Equal(30, cellier.CoûtTotalDesCasiers);
        Assert.Equal(20, cellier.CoûtTotalDesAcquisitions);
    }

    [Fact]
    public void LibérationSAnnuleUneFoisEtPasAprèsUnNouveauStockage()
    {
        Cellier cellier = new Cellier(2);
        Vin vin = NouveauVin("Beta");
        Acquisition acquisition = new Acquisition { Quantité = 1 };
        cellier.Insérer(vin, acquisition, null, 1);
        DateTime sortie = new DateTime(2022, 2, 15, 15, 4, 0);

        // Releasing works only on an occupied casier, so a second release of the same casier
        // returns false.
        Assert.True(cellier.Libérer(1, sortie));
        Assert.False(cellier.Libérer(1));
        Assert.True(cellier[1].EstLibre);
        Assert.Equal(vin.Id, cellier[1].VinDernièreLibération);
        // Opérations[0] is the entry and Opérations[1] is the release, stamped with the date
        // passed to Libérer.
        Assert.Equal(sortie, OpérationsCasier.ExtraireDate(cellier[1].Opérations[1]));

        // Undoing restores both the vin and the acquisition, and it works only once per release.
        Assert.True(cellier.AnnulerDernièreLibération(1, out string idVin, out string idAcquisition));
        Assert.Equal((vin.Id, acquisition.Id), (idVin, idAcquisition));
        Assert.Equal(vin.Id, cellier[1].IdVin);
        Assert.False(cellier.AnnulerDernièreLibération(1, out _, out _));

        // Storing another vin and then moving it out leaves casier 1 free but no longer holding
        // Beta's release. That earlier release can no longer be undone.
        cellier.Libérer(1);
        cellier.Insérer(NouveauVin("Gamma"), null, null, 1);
        cellier.Transférer(1, 2);
        Assert.False(cellier[1].DisposeDernièreLibération);
        Assert.False(cellier.AnnulerDernièreLibération(1, out _, out _));
    }

    [Fact]
    public void TransférerVersUnCasierLibreSeulement()
    {
        Cellier cellier = new Cellier(3);
        Vin vin = NouveauVin("Delta");
        Acquisition acquisition = new Acquisition { Quantité = 2 };
        cellier.Insérer(vin, acquisition, null, 1);
        cellier.Insérer(NouveauVin("Epsilon"), null, null, 2);

        // A transfer is refused when the target is occupied (2), when the source is empty (3) or
        // when both are the same casier.
        Assert.False(cellier.Transférer(1, 2));
        Assert.False(cellier.Transférer(3, 1));
        Assert.False(cellier.Transférer(1, 1));
        Assert.True(cellier.Transférer(1, 3));

        Assert.True(cellier[1].EstLibre);
        // The emptied source does not count as a release, so nothing there can be undone.
        Assert.False(cellier[1].DisposeDernièreLibération);
        Assert.Equal((vin.Id, acquisition.Id), (cellier[3].IdVin, cellier[3].IdAcquisition));
        Assert.Equal(OpérationsCasier.TypeOpération.Transfert, OpérationsCasier.ExtraireTypeOpération(cellier[3].Opérations.Last()));
    }

    [Fact]
    public void PermuterDeuxCasiersOccupésSeulement()
    {
        Cellier cellier = new Cellier(3);
        Vin a = NouveauVin("Zeta"), b = NouveauVin("Eta");
        Acquisition acqA = new Acquisition(), acqB = new Acquisition();
        cellier.Insérer(a, acqA, null, 1);
        cellier.Insérer(b, acqB, null, 2);

        // A swap needs two distinct, occupied casiers.
        Assert.False(cellier.Permuter(1, 3));
        Assert.False(cellier.Permuter(1, 1));
        Assert.True(cellier.Permuter(1, 2));

        Assert.Equal((b.Id, acqB.Id), (cellier[1].IdVin, cellier[1].IdAcquisition));
        Assert.Equal((a.Id, acqA.Id), (cellier[2].IdVin, cellier[2].IdAcquisition));
    }

    [Fact]
    public void RedimensionnerNeRetireJamaisUnCasierOccupé()
    {
        Cellier cellier = new Cellier(5);
        cellier.Insérer(NouveauVin("Theta"), null, null, 3);

        // Shrinking to 2 would drop occupied casier 3, and keeping size 5 changes nothing, so both
        // return false. After growing to 8, 8 − 1 occupied = 7 free.
        Assert.False(cellier.Redimensionner(2));
        Assert.False(cellier.Redimensionner(5));
        Assert.True(cellier.Redimensionner(3));
        Assert.True(cellier.Redimensionner(8));
        Assert.Equal(8, cellier.Taille);
        Assert.Equal(7, cellier.CasiersLibres);
    }

    [Fact]
    public void CellierÉcritEtReluGardeCasiersAcquisitionsEtHistorique()
    {
        Cellier cellier = new Cellier(3);
        Vin vin = NouveauVin("Iota");
        Acquisition acquisition = new Acquisition
        {
            Commerçant = "SAQ", CodeCommerçant = "123", Date = new DateTime(2023, 5, 6), Prix = 12.5, Quantité = 2,
            EnAttente = true, UrlSource = new Uri("https://example.org/vin?id=1&a=b")
        };
        // Filling, releasing and transferring first means the file has to carry a release history
        // and a transfer.
        cellier.Insérer(vin, acquisition, null, 1);
        cellier.Insérer(vin, acquisition, null, 2);
        cellier.Libérer(2);
        cellier.Transférer(1, 3);
        string fichier = Temporaire() + ".drarono";

        Assert.True(cellier.ToFile(fichier, true));
        Cellier relu = new Cellier(fichier);
        File.Delete(fichier);

        Assert.Equal(cellier.ToString(), relu.ToString());
        for (int i = 1; i <= 3; i++)
        {
            Assert.Equal(cellier[i].Opérations, relu[i].Opérations);
            Assert.Equal(cellier[i].IdVin, relu[i].IdVin);
        }
        Assert.Equal(cellier.Tâches.Count, relu.Tâches.Count);
        // The release survives the file round trip. Undoing it on the reread cellier yields the
        // acquisition id, which GetAcquisition must resolve.
        Assert.Equal(vin.Id, relu[2].VinDernièreLibération);
        Assert.True(relu.AnnulerDernièreLibération(2, out _, out string idAcquisition));
        Acquisition a = relu.GetAcquisition(idAcquisition);
        Assert.Equal(acquisition.ToString(true), a.ToString(true));
    }

    [Fact]
    public void ImageDÉtiquetteRelueAprèsÉcritureDuCellier()
    {
        Cellier cellier = new Cellier(1);
        Vin vin = NouveauVin("Thêta");
        using (Bitmap image = new Bitmap(40, 30))
        {
            using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Red);
            // The clone gives the Étiquette its own image, which outlives the using block.
            vin.Étiquette = new Étiquette((Image)image.Clone(), new Size(1920, 1080));
        }
        cellier.Insérer(vin, null, null, 1);
        string fichier = Temporaire() + ".drarono";

        Assert.True(cellier.ToFile(fichier, true));
        Cellier relu = new Cellier(fichier);
        File.Delete(fichier);

        using Bitmap lue = new Bitmap(relu.GetVin(vin.Id)!.Étiquette.Image);
        // 40 × 30 is 4:3, so fitting height 1080 gives width 1080 × 4 / 3 = 1440.
        Assert.Equal(new Size(1440, 1080), lue.Size);      // fitted into 1920 × 1080, as the editor asks
        // (720, 540) is the centre of 1440 × 1080. Thresholds instead of exact red leave room for
        // resampling.
        Color pixel = lue.GetPixel(720, 540);
        Assert.True(pixel.R > 200 && pixel.G < 60 && pixel.B < 60, pixel.ToString());
    }

    [Fact]
    public void AcquisitionRelueEtValidée()
    {
        Vin vin = NouveauVin("Kappa");
        Acquisition acquisition = new Acquisition
        {
            Vin = vin, Commerçant = "Cave", Date = new DateTime(2021, 1, 2, 3, 4, 5), Prix = 7.25, Quantité = 4,
            UrlSource = new Uri("https://example.org/a b")
        };
        // 7.25 × 4 = 29.
        Assert.Equal(29, acquisition.Coût);

        // ToString(true) includes identifiers, so both the acquisition id and the vin id come
        // back.
        Acquisition copie = new Acquisition(acquisition.ToString(true));
        Assert.Equal((acquisition.Id, vin.Id), (copie.Id, copie.IdVin));
        Assert.Equal(acquisition.ToString(true), copie.ToString(true));

        // Without identifiers the fields are copied but the target keeps its own ids.
        Acquisition autre = new Acquisition { Vin = NouveauVin("Lambda") };
        string idVinAutre = autre.IdVin;
        Assert.True(autre.FromString(acquisition.ToString(), false));
        Assert.Equal((idVinAutre, acquisition.ToString()), (autre.IdVin, autre.ToString()));
        // Parsed without identifiers and with no vin attached, the acquisition has no vin id.
        Assert.Null(Acquisition.Parse(acquisition.ToString(), false).IdVin);

        // Detaching the vin clears its id but keeps the last designation.
        acquisition.Vin = null;
        Assert.Null(acquisition.IdVin);
        Assert.Equal(vin.Désignation, acquisition.DésignationVin);

        List<string> erreurs = new List<string> { "déjà là" };
        // EstValide appends to the list rather than clearing it. A valid acquisition adds nothing,
        // so the count stays 1.
        Assert.True(acquisition.EstValide(ref erreurs));
        acquisition.Prix = -1;
        acquisition.Quantité = -1;
        Assert.False(acquisition.EstValide(ref erreurs));
        // The one existing entry plus one error each for price and quantity makes 3.
        Assert.Equal(3, erreurs.Count);
        acquisition.Prix = null;
        Assert.Null(acquisition.Coût);
    }

    [Fact]
    public void DateDOpérationLueQuelQueSoitLeSéparateurDeLaCulture()
    {
        CultureInfo avant = CultureInfo.CurrentCulture;
        try
        {
            // de-DE formats dates with dots. Reading the "yyyy-MM-dd HH:mm" form must not depend
            // on the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            Casier casier = new Casier();
            casier.Consigner(OpérationsCasier.TypeOpération.Sortie, "Bouteille [V-1a] sortie", new DateTime(2024, 3, 9, 8, 30, 0));

            Assert.Equal(new DateTime(2022, 2, 15, 15, 4, 0), OpérationsCasier.ExtraireDate("[1] | 2022-02-15 15:04 | Description"));
            Assert.Equal(new DateTime(2024, 3, 9, 8, 30, 0), OpérationsCasier.ExtraireDate(casier.Opérations[0]));
        }
        finally
        {
            // The culture is restored so later tests see the original one.
            CultureInfo.CurrentCulture = avant;
        }
    }

    [Fact]
    public void DépôtGardeSesRegistresAprèsFermetureEtRéouverture()
    {
        string baseFichiers = Temporaire() + ".drarono";
        // The records hold the \x1c–\x1e separators, LF and CRLF endings, an empty string and a
        // surrogate-pair emoji. All of them must come back unchanged.
        string[] registres = { "vin\x1e1\x1e2\x1dévaluation\x1cfin", "ligne 1\nligne 2\r\n", "", "é€🍷" };
        Dépôt dépôt = new Dépôt(baseFichiers, "archives");
        foreach (string r in registres)
        {
            Assert.True(dépôt.Ajouter(r, out int? index));
            // Each record is appended at the end, so its index is Count − 1.
            Assert.Equal(dépôt.Count - 1, index);
        }
        // The replacement is longer than the original, and the records after it must stay intact.
        Assert.True(dépôt.Remplacer(1, "remplacé, plus long que l'original"));
        // Index 4 equals Count, so it is out of range: Remplacer returns false and Récupérer
        // returns null.
        Assert.False(dépôt.Remplacer(4, "x"));
        Assert.Null(dépôt.Récupérer(4));
        dépôt.Fermer();
        dépôt.Réouvrir();
        Assert.Equal(registres[0], dépôt.Récupérer(0));
        dépôt.Fermer();

        // A fresh Dépôt on the same base reloads all four records, the empty one included.
        Dépôt relu = new Dépôt(baseFichiers, "archives");
        Assert.Equal(4, relu.Count);
        Assert.Equal(new[] { registres[0], "remplacé, plus long que l'original", "", registres[3] },
                     Enumerable.Range(0, 4).Select(relu.Récupérer));

        // Save As: the records follow the cellar to its new name; the temporary step is cleaned up.
        relu.ChangerBaseDeFichiers(null, true);
        string temporaire = relu.FichierTexte;
        string nouvelleBase = Temporaire() + ".drarono";
        relu.ChangerBaseDeFichiers(nouvelleBase, true);
        Assert.False(File.Exists(temporaire));
        Assert.Equal(nouvelleBase, relu.BaseDeNomFichiers);
        Assert.Equal(registres[3], relu.Récupérer(3));
        relu.Fermer();
        Assert.Equal(registres[3], new Dépôt(nouvelleBase, "archives").Récupérer(3));
        // The old base keeps its four records after the move.
        Assert.Equal(4, new Dépôt(baseFichiers, "archives").Count);
    }

    [Fact]
    public void LangueSansFichierDePaysEtBarresAvecSéparateurs()
    {
        // A catalogue language with a form dictionary and no country file.
        FieldInfo champ = typeof(Traduction).GetField("langueActive", BindingFlags.NonPublic | BindingFlags.Static)!;
        object avant = champ.GetValue(null);
        string dictionnaire = Utilitaires.RépertoireDeLocalisation + "frms_essai.txt";
        // Dictionary keys are form name, dot, control name.
        File.WriteAllText(dictionnaire, "f.menu=Menu traduit\nf.bouton=Bouton traduit\nf.entree=Entree traduite\n");
        try
        {
            champ.SetValue(null, Activator.CreateInstance(avant.GetType(), "fr|Français|Essai|frms_essai.txt"));
            // With no country file, region lookups return null.
            Assert.Null(Traduction.RégionDePays(1, 1));
            Assert.Null(Traduction.RégionDePays(1, "Alsace"));
            Assert.Null(Traduction.RégionsDePays(1));

            using Form f = new Form { Name = "f" };
            MenuStrip menus = new MenuStrip();
            // A separator sits at index 0 of each list. Translation must pass over it and still
            // reach the items at index 1.
            menus.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), new ToolStripMenuItem("menu") { Name = "menu" } });
            ToolStripDropDownButton bouton = new ToolStripDropDownButton("bouton") { Name = "bouton" };
            bouton.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripSeparator(), new ToolStripMenuItem("entree") { Name = "entree" } });
            ToolStrip outils = new ToolStrip();
            outils.Items.Add(bouton);
            f.Controls.AddRange(new Control[] { menus, outils });
            Traduction.LocaliserFormulaire(f);
            Assert.Equal(new[] { "Menu traduit", "Bouton traduit", "Entree traduite" }, new[] { menus.Items[1].Text, bouton.Text, bouton.DropDownItems[1].Text });
        }
        finally
        {
            champ.SetValue(null, avant);
            File.Delete(dictionnaire);
        }
    }

    [Fact]
    public void JournalOccupéAuDelàDuDélaiPerdLaLigneSansFauter()
    {
        Journalisation journalisation = new Journalisation(Temporaire(), null);
        // The journal creates and fills its file in the background, so the test waits before
        // taking its lock.
        SpinWait.SpinUntil(() => File.Exists(journalisation.NomDeFichier) && journalisation.Contenu.Length > 0, 5000);
        ReaderWriterLock verrou = (ReaderWriterLock)typeof(Journalisation).GetField("verrouAccès", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(journalisation);
        // Holding a reader lock blocks the journal's writer.
        verrou.AcquireReaderLock(0);
        journalisation.Info("pendant");
        Thread.Sleep(6000);      // the write waits 5 s for the lock, then gives up
        verrou.ReleaseReaderLock();
        journalisation.Info("après");

        Assert.True(SpinWait.SpinUntil(() => journalisation.Contenu.Contains("après"), 5000));
        // A line that cannot get the lock in time is dropped rather than queued. The next line is
        // still written.
        Assert.DoesNotContain("pendant", journalisation.Contenu);
    }

    [Fact]
    public void FenêtreDesJournauxAfficheEtEfface()
    {
        Journalisation journalisation = new Journalisation(Temporaire(), null);
        SpinWait.SpinUntil(() => File.Exists(journalisation.NomDeFichier) && journalisation.Contenu.Length > 0, 5000);
        string? affiché = null;
        Modales.Fermer(() => Formulaires.FormulaireJournaux.Afficher(journalisation), f =>
        {
            // The callback reads the text box and clicks the clear button while the dialog is
            // open.
            affiché = f.Controls.Find("contenuTextBox", true)[0].Text;
            ((Button)f.Controls.Find("effacerButton", true)[0]).PerformClick();
            return false;
        });

        Assert.Contains(journalisation.NomDeFichier, affiché);
        // Clearing empties the file on disk, not just the displayed text.
        Assert.Equal("", File.ReadAllText(journalisation.NomDeFichier));
    }
}
