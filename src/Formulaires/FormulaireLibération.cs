/*
 * Asks the user to confirm releasing a casier and to choose when the release happened. The
 * constructor shows the casier as "#" followed by its number, and the wine's Désignation, or an
 * empty field when vin is null. After ShowDialog returns OK, the caller reads DateHeure.
 */
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireLibération : Form
{
    /// <summary>
    /// Date and time of the release as confirmed by the user; now unless changed.
    /// </summary>
    public DateTime DateHeure => dateHeureDateTimePicker.Value;

    public FormulaireLibération(int casier, Vin? vin)
    {
        InitializeComponent();
        casierTextBox.Text = "#" + casier;
        vinTextBox.Text = vin?.Désignation ?? "";
        // The picker's custom format shows only minutes, but Value keeps the seconds of
        // DateTime.Now unless the user edits it.
        dateHeureDateTimePicker.Value = DateTime.Now;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Utilitaires.RécupérerÉtat(this);
        Localiser();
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

    private void accepterButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
