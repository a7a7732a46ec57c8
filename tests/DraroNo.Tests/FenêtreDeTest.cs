using System.Reflection;
using DraroNo.Definitions;

namespace DraroNo.Tests;

/// <summary>
/// La fenêtre principale démarrée comme le programme la démarre, sur un cellier sauvegardé que la
/// classe de test remplit, et les moyens d'en lancer les commandes.
/// </summary>
public abstract class FenêtreDeTest : IDisposable
{
    protected readonly string dossier = Path.Combine(Path.GetTempPath(), "drarono-" + Guid.NewGuid().ToString("N"));
    protected readonly string fichier;
    protected readonly FormulairePrincipal fenêtre;
    protected bool chargée;
    protected Cellier Cellier => fenêtre.Cellier;

    protected FenêtreDeTest(Action<Cellier> remplir)
    {
        Directory.CreateDirectory(dossier);
        fichier = Path.Combine(dossier, "cave.drarono");
        var cellier = new Cellier(6);
        remplir(cellier);
        Assert.True(cellier.ToFile(fichier, true));
        Properties.Settings.Default.FormulairePrincipalNomDeFichier = fichier;
        fenêtre = new FormulairePrincipal();
        fenêtre.Load += (_, _) => chargée = true;
        Modales.Fermer(() => { fenêtre.Show(); Application.DoEvents(); });
    }

    public void Dispose()
    {
        Modales.Fermer(fenêtre.Close);
        // Le journal écrit dans un fil à part : une écriture en retard peut recréer son fichier pendant l'effacement.
        for (int essai = 0; Directory.Exists(dossier); essai++) try { Directory.Delete(dossier, true); } catch (IOException) when (essai < 20) { Thread.Sleep(50); }
    }

    protected object? Appeler(string méthode, params object?[] arguments) =>
        typeof(FormulairePrincipal).GetMethod(méthode, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(fenêtre, arguments);

    protected T Champ<T>(string nom) => (T)typeof(FormulairePrincipal).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(fenêtre)!;

    /// <summary>
    /// Lance la commande du menu (sur le casier sélectionné s'il y a lieu) et passe une fois son
    /// dialogue T à répondre, qui le ferme ; toute autre fenêtre modale est fermée comme annulée.
    /// </summary>
    protected void Menu<T>(string commande, Action<Form> répondre, int? casier = null) where T : Form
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

    protected static T C<T>(Form f, string nom) where T : Control => (T)f.Controls.Find(nom, true)[0];

    protected static void Cliquer(Form f, string bouton) => C<Button>(f, bouton).PerformClick();
}
