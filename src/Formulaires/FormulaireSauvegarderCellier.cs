using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireSauvegarderCellier : Form
{
    /// <summary>
    /// Folder proposed for the new cellar; null keeps the documents folder.
    /// </summary>
    public string? Répertoire
    {
        set
        {
            if (value != null)
                répertoireTextBox.Text = value;
        }
    }

    /// <summary>
    /// Full path of the .drarono file to create: the folder, then the name given.
    /// </summary>
    public string Destination => Path.Combine(répertoireTextBox.Text, nomTextBox.Text + ".drarono");

    /// <summary>
    /// A given file name proposes its folder and its name; null proposes "cellier" in the documents folder.
    /// </summary>
    public FormulaireSauvegarderCellier(string? nomFichier)
    {
        InitializeComponent();
        répertoireTextBox.Text = nomFichier != null ? Path.GetDirectoryName(nomFichier) : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        nomTextBox.Text = nomFichier != null ? Path.GetFileNameWithoutExtension(nomFichier) : "cellier";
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

    private void textBox_TextChanged(object sender, EventArgs e)
    {
        accepterButton.Enabled = répertoireTextBox.Text.Trim().Length > 0 && nomTextBox.Text.Trim().Length > 0;
    }

    private void parcourirButton_Click(object sender, EventArgs e)
    {
        using FolderBrowserDialog dialogue = new FolderBrowserDialog { SelectedPath = répertoireTextBox.Text };
        if (dialogue.ShowDialog(this) == DialogResult.OK)
            répertoireTextBox.Text = dialogue.SelectedPath;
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
