using DraroNo.Cartes;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireSélectionCasiers : Form
{
    public enum TypeSélectionClientèle { Casier }

    private readonly List<CarteDeCasier> casiers;

    /// <summary>
    /// Card of the chosen slot, or null when no row is selected.
    /// </summary>
    public CarteDeCasier? Sélection => listBox.SelectedIndex < 0 ? null : casiers[listBox.SelectedIndex];

    public FormulaireSélectionCasiers(List<CarteDeCasier> casiers, TypeSélectionClientèle clientèle, string titre) : this(casiers, 1, titre)
    {
    }

    /// <summary>
    /// Lists each card as its slot number followed by its wine (nothing for a free slot). Every caller
    /// picks one slot (quantitéMax 1), so the list takes a single selection.
    /// </summary>
    public FormulaireSélectionCasiers(List<CarteDeCasier> casiers, int quantitéMax, string titre)
    {
        InitializeComponent();
        this.casiers = casiers;
        messageLabel.Text = titre;
        foreach (CarteDeCasier carte in casiers)
            listBox.Items.Add($"#{carte.Casier}  {carte.GetVin()?.Désignation}");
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
        accepterButton.Enabled = listBox.SelectedIndex >= 0;
    }

    private void accepterButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void listBox_DoubleClick(object sender, EventArgs e)
    {
        if (listBox.SelectedIndex >= 0)
            accepterButton_Click(sender, e);
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
