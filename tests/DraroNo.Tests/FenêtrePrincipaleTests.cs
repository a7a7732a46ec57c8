using System.Reflection;
using DraroNo.Definitions;

namespace DraroNo.Tests;

/// <summary>
/// La fenêtre principale démarrée comme le programme la démarre, sur un cellier sauvegardé.
/// </summary>
public class FenêtrePrincipaleTests : IDisposable
{
    readonly string dossier = Path.Combine(Path.GetTempPath(), "drarono-" + Guid.NewGuid().ToString("N"));
    readonly string fichier;
    readonly FormulairePrincipal fenêtre;

    public FenêtrePrincipaleTests()
    {
        Directory.CreateDirectory(dossier);
        fichier = Path.Combine(dossier, "cave.drarono");
        var cellier = new Cellier(6);
        // Un vin dont l'apogée est échue depuis longtemps.
        cellier.Insérer(new Vin { Nom = "Château Témoin", Millésime = 1990, DébutApogée = 1995, FinApogée = 2000 });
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

    T Champ<T>(string nom) => (T)typeof(FormulairePrincipal).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(fenêtre)!;

    [Fact]
    public void Démarrage_AfficheLesVinsDuCellierSauvegardé()
    {
        var vins = Champ<DataGridView>("vinsDataGridView");
        var casiers = Champ<DataGridView>("casiersDataGridView");
        Assert.Contains(vins.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => $"{c.Value}" == "Château Témoin"));
        Assert.Contains(casiers.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => $"{c.Value}" == "Château Témoin"));
    }

    [Fact]
    public void DépôtArchives_EstCeluiQueLaSauvegardeFermeEtRouvre()
    {
        Assert.Same(Champ<Archivage.Dépôt>("dépôtArchives"), fenêtre.DépôtArchives);
        Assert.True(fenêtre.DépôtArchives.Ajouter("fiche archivée", out int? index));
        Assert.True((bool)typeof(FormulairePrincipal).GetMethod("sauvegarderCellier", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(fenêtre, new object?[] { true, null })!);
        Assert.Equal("fiche archivée", fenêtre.DépôtArchives.Récupérer(index!.Value));
        Assert.Contains(fenêtre.DépôtArchives.FichierTexte, fenêtre.FichiersDuCellier);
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
