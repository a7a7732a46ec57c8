using System.Diagnostics;
using System.Reflection;

using DraroNo.Localisation;

namespace DraroNo.Formulaires;

/// <summary>
/// Formulaire d'affichage des informations sur l'application
/// </summary>
internal partial class FormulairePropos: Form
{
    #region Constantes
    /// <summary>
    /// Adresse courriel du support technique
    /// </summary>
    private const string supportEmail = @"support@vignoble.example";
    #endregion Constantes

    #region Variables
    public static double Version = 1.5;
    #endregion Variables

    #region Propriétés

    /// <summary>
    /// Titre de l'application
    /// </summary>
    public static string TitreApplication
    {
        get { return "DraroNo"; }
    }

    /// <summary>
    /// Version majeure de l'application
    /// </summary>
    private static int VersionMajeure
    {
        get { return (int)Version; }
    }

    /// <summary>
    /// Version mineure de l'application
    /// </summary>
    private static int VersionMineure
    {
        get
        {
            string StrVersion = (Math.Round(FormulairePropos.Version - VersionMajeure, 3)).ToString();
            // Takes the text after the culture's decimal separator, rounded to three places: 1.5
            // gives "0.5" or "0,5", hence 5. A whole Version has no separator, so IndexOf gives -1
            // and the whole "0" is parsed.
            if (int.TryParse(StrVersion.Substring(StrVersion.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + 1), out int VersionMineure))
                return VersionMineure;
            else
                return 0;
        }
    }

    /// <summary>
    /// Numéro de révision de l'application
    /// </summary>
    private static int VersionBuild
    {
        get
        {
            // Counts the days from the base date to the executable's last write time, so the build
            // number changes whenever the file is rewritten.
            DateTime DateModification = new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime;
            DateTime DateBase = new DateTime(2025, 8, 12);
            return (DateModification - DateBase).Days;
        }
    }

    private string Auteur
    {
        get { return "Jean Dupuis"; }
    }

    /// <summary>
    /// Notice affiché des droits d'auteur
    /// </summary>
    private string NoticeDroits
    {
        get
        {
            // The year comes from the executable's last write time, not from the current clock.
            DateTime DateModification = new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime;
            return string.Format(Utilitaires.Localiser(209, "© {0} {1}. Tous droits réservés."), DateModification.Year, Auteur);
        }
    }

    #endregion Propriétés

    #region Initialisation

    /// <summary>
    /// Initialise le formulaire à afficher
    /// </summary>
    public FormulairePropos()
    {
        InitializeComponent();

        // The labels exist only after InitializeComponent, so these assignments must follow it.
        Text = String.Format(Utilitaires.Localiser(210, "À propos de {0}"), TitreApplication);
        labelProductName.Text = TitreApplication;
        // The build is padded to five digits: Version 1.5 with 42 days shows "Version 1.5.00042".
        labelVersion.Text = String.Format("Version {0}.{1}.{2:D5}", VersionMajeure, VersionMineure, VersionBuild);
        labelCopyright.Text = NoticeDroits;
        labelSupport.Text = supportEmail;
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
    }

    /// <summary>
    /// Sauvegarde l'état du formulaire avant la fermeture
    /// </summary>
    /// <param name="e"></param>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        Utilitaires.SauvegarderÉtat(this);
    }
    #endregion Initialisation

    #region Méthodes

    /// <summary>
    /// Effectue la localisation du formulaire, lorsque la langue a été modifiée
    /// </summary>
    protected virtual bool Localiser()
    {
        Traduction.LocaliserFormulaire(this);
        return true;
    }
    #endregion Méthodes

    #region Événements

    private void logoPictureBox_DoubleClick(object sender, EventArgs e)
    {
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }

    private void labelSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ProcessStartInfo ProcessStartInfo = new ProcessStartInfo("explorer", "mailto:support@vignoble.example");
        // The mailto URI is handed to explorer like the program's other links
        // (Utilitaires.AfficherAdresseWeb); Mono's shell-execute of a URI starts nothing.
        ProcessStartInfo.UseShellExecute = false;
        Process.Start(ProcessStartInfo);
    }

    #endregion Événements
}
