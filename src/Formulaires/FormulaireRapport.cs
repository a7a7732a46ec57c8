using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireRapport: Form
{
    #region Variables

    List<string> contenu = null;
    string codeAide = null;
    WebBrowser webBrowser = null;

    #endregion Variables

    #region Initialisation

    /// <summary>
    /// Initialise le formulaire à afficher
    /// </summary>
    /// <param name="contenu"></param>
    /// <param name="codeAide"></param>
    public FormulaireRapport(List<string> contenu, string codeAide)
    {
        InitializeComponent();
        // This must follow InitializeComponent, since the browser is added to backPanel, which
        // InitializeComponent creates.
        initialiserWidgets();

        this.contenu = contenu;
        this.codeAide = codeAide;
    }

    /// <summary>
    /// Sauvegarde l'état du formulaire avant la fermeture
    /// </summary>
    /// <param name="e"></param>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        Utilitaires.SauvegarderÉtat(this);
    }

    /// <summary>
    /// Effectue la localisation du formulaire, lorsque la langue a été modifiée
    /// </summary>
    protected virtual bool Localiser()
    {
        DraroNo.Localisation.Traduction.LocaliserFormulaire(this);
        return true;
    }

    /// <summary>
    /// Initialise le navigateur web d'affichage du rapport
    /// </summary>
    void initialiserWidgets()
    {
        webBrowser = new WebBrowser();
        // Links in the report cannot navigate away from it, and the browser's own context menu is
        // hidden.
        webBrowser.AllowNavigation = false;
        webBrowser.IsWebBrowserContextMenuEnabled = false;
        webBrowser.Dock = DockStyle.Fill;
        backPanel.Controls.Add(webBrowser);
    }

    /// <summary>
    /// Évènement exécuté au chargement du formulaire
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Utilitaires.RécupérerÉtat(this);
        Localiser();

        string prefix = "<!DOCTYPE html><html><body>";
        string postfix = "</body></html>";

        string body = prefix;
        // contenu must not be null, and an empty list yields an empty page. Each entry becomes one
        // paragraph kept whole across printed pages.
        foreach (string line in contenu)
            body += "<p style=\"page-break-inside: avoid;\">" + line + "</p>";
        body += postfix;

        if (webBrowser != null)
        {
            // Printing is enabled only once the document has been assigned, because the designer
            // leaves the button disabled.
            webBrowser.DocumentText = body;
            imprimerButton.Enabled = true;
        }
        else
            imprimerButton.Enabled = false;
    }
    #endregion Initialisation

    #region Événnements

    /// <summary>
    /// Ferme le formulaire et ses ressources
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void fermerButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Imprime le rapport
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void imprimerButton_Click(object sender, EventArgs e)
    {
        if (webBrowser != null)
            webBrowser.ShowPrintPreviewDialog();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        // codeAide is passed as received and may be null.
        FormulaireAide.Afficher(codeAide);
    }
    #endregion Événements
}
