/*
 * Shows the translator's country names in a sorted multi-column list and returns the chosen name.
 * The read-only text box mirrors the list selection, and its text drives both the Accepter button
 * and Sélection. A double-click on a row accepts directly.
 */
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireChoisirPays : Form
{
    /// <summary>
    /// Null when no country is chosen, because the text box is emptied whenever the list selection
    /// is cleared.
    /// </summary>
    public string? Sélection
    {
        get {
            if (textBox.Text.Length > 0)
                return textBox.Text;
            return null;
        }
    }


    public FormulaireChoisirPays(string? sélection = null)
    {
        InitializeComponent();

        // Remplissage de la liste des pays avec la collection du traducteur
        foreach (var pays in Traduction.PaysDuMonde)
            listBox.Items.Add(pays.Value);
        // Turning sorting on after filling reorders the items alphabetically. Indexes are only
        // read after this point.
        listBox.Sorted = true;
        // FindString matches the first item starting with the given text and returns -1 when none
        // does, which leaves nothing selected. Setting the index raises SelectedIndexChanged,
        // which fills the text box and enables Accepter.
        if (sélection != null)
            listBox.SelectedIndex = listBox.FindString(sélection);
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

    private void listBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (listBox.SelectedIndex != -1)
            textBox.Text = listBox.Items[listBox.SelectedIndex].ToString();
        else
            textBox.Text = "";
    }

    private void textBox_TextChanged(object sender, EventArgs e)
    {
        accepterButton.Enabled = textBox.Text.Length > 0;
    }

    private void annulerButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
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

    private void listBox_DoubleClick(object sender, EventArgs e)
    {
        // A double-click on empty space with no selection does nothing, so an empty choice is
        // never accepted.
        if (listBox.SelectedIndex >= 0)
            accepterButton_Click(sender, e);
    }
}
