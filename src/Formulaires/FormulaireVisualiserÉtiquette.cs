/*
 * Shows one image zoomed to fit a resizable window, restores and saves the window's placement, and
 * translates its controls while keeping the title the caller set.
 */
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireVisualiserÉtiquette : Form
{
    public FormulaireVisualiserÉtiquette(Image image)
    {
        InitializeComponent();
        pictureBox.Image = image;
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
        // The caller names the picture in the title, which the dictionary must not replace.
        string titre = Text;
        Traduction.LocaliserFormulaire(this);
        Text = titre;
        return true;
    }

    /// <summary>
    /// Close also covers the window when it is shown without ShowDialog, where the button's Cancel
    /// result alone would not close it.
    /// </summary>
    private void fermerButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
