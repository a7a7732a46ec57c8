// Les tests touchent des fenêtres et des états statiques (Traduction, Carte, réglages) : un à la fois.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraroNo.Tests;

/// <summary>
/// Sous Xvfb personne ne répond aux boîtes de message ni aux dialogues modaux : pendant l'action,
/// une minuterie ferme chaque fenêtre modale qui s'ouvre et retient son titre.
/// </summary>
static class Modales
{
    public static List<string> Fermer(Action action, Func<Form, bool>? répondre = null)
    {
        var titres = new List<string>();
        using var minuterie = new System.Windows.Forms.Timer { Interval = 50 };
        minuterie.Tick += (_, _) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                titres.Add(f.Text);
                if (répondre == null || !répondre(f)) f.Close();
            }
        };
        minuterie.Start();
        // Le journal rappelle sa notification dans le contexte courant : celui de xunit attendrait
        // à la fin du test une boucle de messages qui ne tourne plus ; celui de Windows Forms la reçoit.
        var contexte = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        try { action(); }
        finally { SynchronizationContext.SetSynchronizationContext(contexte); }
        return titres;
    }

    /// <summary>
    /// Sous Mono, la fin de tout WebBrowser (un rapport fermé) arrête le moteur de navigateur des autres
    /// jusqu'à la création du suivant (README) : l'aide qu'un test précédent a créée sans l'afficher
    /// naviguerait sans moteur. Un navigateur neuf, gardé en vie, le relance avant un test de l'aide.
    /// </summary>
    public static void RelancerNavigateur() => navigateurs.Add(new WebBrowser());

    private static readonly List<WebBrowser> navigateurs = [];
}
