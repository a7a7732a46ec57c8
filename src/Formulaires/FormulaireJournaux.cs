/*
 * Displays a log's file name and its text in a read-only, non-wrapping box, and lets the user
 * clear the log. OnLoad restores state and localizes before the first rafraîchir. The clear button
 * calls Journalisation.Effacer and then rafraîchir again, so the box rereads Contenu instead of
 * keeping the old text.
 */
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireJournaux : Form
{
    private readonly Journalisation journalisation;

    public FormulaireJournaux(Journalisation journalisation)
    {
        InitializeComponent();
        this.journalisation = journalisation;
    }

    /// <summary>Affiche le contenu du fichier de journalisation.</summary>
    public static void Afficher(Journalisation journalisation)
    {
        // ShowDialog blocks the caller until the user closes the dialog with Fermer or Escape,
        // which the designer maps to Cancel.
        new FormulaireJournaux(journalisation).ShowDialog();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Utilitaires.RécupérerÉtat(this);
        Localiser();
        rafraîchir();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        Utilitaires.SauvegarderÉtat(this);
    }

    protected virtual bool Localiser()
    {
        Traduction.LocaliserFormulaire(this);
        return true;
    }

    private void rafraîchir()
    {
        nomFichierLabel.Text = journalisation.NomDeFichier;
        contenuTextBox.Text = journalisation.Contenu;
        // The newest lines are at the end, so the caret is put there.
        contenuTextBox.SelectionStart = contenuTextBox.Text.Length;
        contenuTextBox.ScrollToCaret();
    }

    private void effacerButton_Click(object sender, EventArgs e)
    {
        journalisation.Effacer();
        rafraîchir();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
