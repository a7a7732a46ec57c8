/*
 * Dialog that lets the user either create a new cellar with a chosen number of compartments or
 * open an existing .drarono file, then returns it through Cellier. The radio buttons select the
 * mode, and every handler ends in ajusterAccèsAuxContrôles, which enables the matching controls,
 * sets the title and decides whether Accepter is usable. In create mode the text box holds a
 * folder; in open mode it holds a file. Accepter checks the mode against File.Exists, builds or
 * loads the Cellier, and closes with DialogResult.OK only when that succeeds.
 */
using DraroNo.Definitions;
using DraroNo.Formulaires;
using DraroNo.Localisation;

namespace DraroNo
{
    public partial class FormulaireChoisirCellier : Form
    {
        public string? Fichier => fichierTextBox.Text;

        /// <summary>
        /// Null in open mode, which is how accepterButton_Click chooses loading over creating; in
        /// create mode with the default value it yields 60.
        /// </summary>
        public int? Taille => créerCellierRadioButton.Checked ? (int)tailleNumericUpDown.Value : null;

        public Cellier? Cellier => cellier;

        Cellier? cellier = null;

        public FormulaireChoisirCellier(string? fichier = null)
        {
            InitializeComponent();

            // assigner le dossier par défaut
            if (fichier == null)
            {
                Environment.SpecialFolder dossier = Environment.SpecialFolder.MyDocuments;
                fichier = Environment.GetFolderPath(dossier) + "\\cellier.drarono";
            }
            openFileDialog.InitialDirectory = Path.GetDirectoryName(fichier);
            openFileDialog.FileName = Path.GetFileName("*.drarono");
            // Only the folder is shown, so in create mode File.Exists(Fichier) is false and the
            // overwrite check in accepterButton_Click does not block.
            fichierTextBox.Text = Path.GetDirectoryName(fichier);

            // accès à l'aide
            aideButton.Enabled = FormulaireAide.Disponible("00000");

            ajusterAccèsAuxContrôles();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Utilitaires.RécupérerÉtat(this);
            Localiser();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Counterpart of the RécupérerÉtat call in OnLoad.
            Utilitaires.SauvegarderÉtat(this);
        }

        protected virtual bool Localiser()
        {
            Traduction.LocaliserFormulaire(this);
            return true;
        }

        private void accepterButton_Click(object sender, EventArgs e)
        {
            // empêcher le remplacement d'un cellier
            if (créerCellierRadioButton.Checked && File.Exists(Fichier))
            {
                _ = MessageBox.Show(Utilitaires.Localiser(156, "Un cellier existant ne peut être supplanté."), Utilitaires.Localiser(157, "Cellier existant"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // vérifie que le cellier existe
            if (ouvrirCellierRadioButton.Checked && !File.Exists(Fichier))
            {
                _ = MessageBox.Show(Utilitaires.Localiser(202, "Le fichier sélectionné n'existe pas."), Utilitaires.Localiser(203, "Cellier inexistant"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Crée ou charger un cellier
            if (Taille != null)
            {
                // In create mode the path in the text box is not passed on; only the size is.
                cellier = new Cellier((int)Taille);
            }
            else if (Fichier != null)
            {
                cellier = new Cellier(Fichier);
                // Un fichier illisible laisse un cellier vide sans nom de fichier.
                if (cellier.NomDeFichier == null)
                {
                    cellier = null;
                }
            }

            if (cellier == null)
            {
                _ = MessageBox.Show(créerCellierRadioButton.Checked ? Utilitaires.Localiser(204, "Échec de création du cellier.") : Utilitaires.Localiser(205, "Échec de lecture du cellier."), Utilitaires.Localiser(206, "Cellier invalide"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // fermer le formulaire
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void fichierButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Fichier))
            {
                openFileDialog.InitialDirectory = Path.GetDirectoryName(Fichier);
            }
            else
            {
                // When the text is not an existing file, it is taken as the folder to start
                // browsing in, as left by the constructor or créerCellierRadioButton_Click.
                openFileDialog.InitialDirectory = fichierTextBox.Text;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fichierTextBox.Text = openFileDialog.FileName;
                // Setting Checked from code does not raise the radio button's Click handler, so
                // ajusterAccèsAuxContrôles is called explicitly below.
                ouvrirCellierRadioButton.Checked = true;
            }
            ajusterAccèsAuxContrôles();
        }

        private void créerCellierRadioButton_Click(object sender, EventArgs e)
        {
            // effacer le filename
            if (File.Exists(Fichier))
            {
                // Cutting the path back to its folder keeps the overwrite check in
                // accepterButton_Click from rejecting the new cellar because of a file chosen
                // earlier.
                fichierTextBox.Text = Path.GetDirectoryName(Fichier);
            }
            ajusterAccèsAuxContrôles();
        }

        private void ouvrirCellierRadioButton_Click(object sender, EventArgs e)
        {
            // Runs first so that CheckFileExists is already true when the dialog below opens.
            ajusterAccèsAuxContrôles();

            // ouvrir le dialog s'il n'y a pas de fichier
            if (!File.Exists(Fichier))
            {
                fichierButton_Click(sender, e);
            }
        }

        private void ajusterAccèsAuxContrôles()
        {
            tailleLabel.Enabled = tailleNumericUpDown.Enabled = créerCellierRadioButton.Checked;
            fichierLlabel.Enabled = fichierTextBox.Enabled = fichierButton.Enabled = ouvrirCellierRadioButton.Checked;
            // The dialog insists on an existing file only when opening; in create mode any name
            // may be typed.
            openFileDialog.CheckFileExists = ouvrirCellierRadioButton.Checked;

            // localisation
            if (créerCellierRadioButton.Checked)
            {
                Text = Utilitaires.Localiser(207, "Créer un cellier");
            }
            else
            {
                Text = Utilitaires.Localiser(208, "Ouvrir un cellier");
            }

            // accepter
            accepterButton.Enabled = créerCellierRadioButton.Checked || File.Exists(Fichier);
        }

        private void aideButton_Click_1(object sender, EventArgs e)
        {
            FormulaireAide.Afficher(this);
        }
    }
}
