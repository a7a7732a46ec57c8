/*
 * Opens the main window on a saved cellier whose one wine passed its apogée long ago, and checks
 * what start-up produced: both grids show the wine, the log sits beside the cellier file, and a
 * notification names the wine. A forced save must keep the window's archive store and its
 * contents, and the store's text file must be counted among the cellier's files.
 */
using DraroNo.Definitions;

namespace DraroNo.Tests;

/// <summary>
/// La fenêtre principale démarrée comme le programme la démarre, sur un cellier sauvegardé.
/// </summary>
public class FenêtrePrincipaleTests : FenêtreDeTest
{
    // Un vin dont l'apogée est échue depuis longtemps.
    public FenêtrePrincipaleTests() : base(c => c.Insérer(new Vin { Nom = "Château Témoin", Millésime = 1990, DébutApogée = 1995, FinApogée = 2000 })) { }

    [Fact]
    public void Démarrage_AfficheLesVinsDuCellierSauvegardé()
    {
        // chargée is set by the Load handler the fixture attaches before showing the window.
        Assert.True(chargée);
        var vins = Champ<DataGridView>("vinsDataGridView");
        var casiers = Champ<DataGridView>("casiersDataGridView");
        Assert.Contains(vins.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => $"{c.Value}" == "Château Témoin"));
        Assert.Contains(casiers.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => $"{c.Value}" == "Château Témoin"));
    }

    [Fact]
    public void DépôtArchives_EstCeluiQueLaSauvegardeFermeEtRouvre()
    {
        // The public property and the private field must be the same object, so work done through
        // one is seen by the other.
        Assert.Same(Champ<Archivage.Dépôt>("dépôtArchives"), fenêtre.DépôtArchives);
        Assert.True(fenêtre.DépôtArchives.Ajouter("fiche archivée", out int? index));
        bool sauvegardé = false;
        // Forced save; the titles of any modals go into the failure message.
        var titres = Modales.Fermer(() => sauvegardé = (bool)Appeler("sauvegarderCellier", true, null)!);
        Assert.True(sauvegardé, string.Join(" / ", titres));
        Assert.Equal("fiche archivée", fenêtre.DépôtArchives.Récupérer(index!.Value));
        Assert.Contains(fenêtre.DépôtArchives.FichierTexte, fenêtre.FichiersDuCellier);
        // The archive text file is named after the cellier file, in the same folder.
        Assert.StartsWith(Path.Combine(dossier, "cave"), fenêtre.DépôtArchives.FichierTexte);
    }

    [Fact]
    public void Journal_EstCeluiDuFichierDuCellier()
    {
        Assert.Equal(Path.ChangeExtension(fichier, ".log"), Utilitaires.FichierJournalisation);
    }

    [Fact]
    public void Notifications_SignalentLeVinDontLApogéeEstÉchue()
    {
        Assert.Contains(Champ<List<string>>("messagesNotifications"), m => m.Contains("Château Témoin 1990"));
    }
}
