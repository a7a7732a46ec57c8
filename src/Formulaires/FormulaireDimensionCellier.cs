using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireDimensionCellier : Form
{
    /// <summary>
    /// Number of slots chosen; the control keeps it between TailleMinimale and 10000.
    /// </summary>
    public int Taille
    {
        get => (int)tailleNumericUpDown.Value;
        set => tailleNumericUpDown.Value = value;
    }

    /// <summary>
    /// The last occupied slot: raising the minimum also raises a smaller Taille to it.
    /// </summary>
    public int TailleMinimale
    {
        set => tailleNumericUpDown.Minimum = value;
    }

    public FormulaireDimensionCellier()
    {
        InitializeComponent();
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
