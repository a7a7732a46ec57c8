/*
 * Lets the user pick one region of a country from a multi-column list and hands the pick back
 * through Sélection. Choosing an item copies its text into the read-only text box, whose change
 * enables Accept, so the text box alone carries the result. Double-clicking an item accepts at
 * once. Window state is restored and the form localised on load, and state is saved on closing.
 */
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireChoisirRégion : Form
{
    /// <summary>
    /// Name of the chosen region, or null when none is chosen.
    /// </summary>
    public string? Sélection
    {
        get {
            // An empty text box means no region is chosen, whether no item was picked or the
            // selection was cleared.
            if (textBox.Text.Length > 0)
                return textBox.Text;
            return null;
        }
    }


    public FormulaireChoisirRégion(int idPays, string? anciennementChoisie = null)
    {
        InitializeComponent();

        // Remplissage de la liste avec les régions du pays connues du traducteur
        List<string>? régions = Traduction.RégionsDePays(idPays);
        // A null list from the translator leaves the list empty, so Accept stays disabled.
        if (régions != null)
            foreach (var région in régions)
                listBox.Items.Add(région);
        listBox.Sorted = true;
        // The previous region is preselected only on an exact match, ignoring case.
        if (anciennementChoisie != null)
            listBox.SelectedIndex = listBox.FindStringExact(anciennementChoisie);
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
        // A double-click with no selected item does nothing.
        if (listBox.SelectedIndex >= 0)
            accepterButton_Click(sender, e);
    }
}
