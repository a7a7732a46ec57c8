/*
 * Modal dialog that shows a read-only name and millésime and lets the user choose a quantity, an
 * optional date and whether to record the acquisition. The constructor fills the fields, OnLoad
 * restores saved window state and localizes, closing saves that state, and the caller reads the
 * properties after an OK result.
 */
using DraroNo.Localisation;

namespace DraroNo.Formulaires {
    public partial class FormulaireQuantité : Form {
        public string Nom {
            get => nomTextBox.Text;
            set => nomTextBox.Text = value;
        }

        public string Millésime {
            get => millésimeTextBox.Text;
            set => millésimeTextBox.Text = value;
        }

        public int Quantité {
            // The picker is limited to 1 to 999, so the decimal casts to int without loss; setting
            // a value outside that range throws ArgumentOutOfRangeException.
            get => (int)quantitéNumericUpDown.Value;
            set => quantitéNumericUpDown.Value = value;
        }

        public bool EnregistrerAcquisition {
            get => checkBox.Checked;
            set => checkBox.Checked = value;
        }

        public DateTime? Date {
            // Unchecking the picker's box yields null.
            get => dateAcquisitionDateTimePicker.Checked ? dateAcquisitionDateTimePicker.Value : null;
            set {
                dateAcquisitionDateTimePicker.Checked = value.HasValue;
                if (value.HasValue) dateAcquisitionDateTimePicker.Value = value.Value;
            }
        }

        public FormulaireQuantité(string nom, int? millésime, DateTime? date, bool activerOption = true) {
            InitializeComponent();

            Nom = nom;
            // A null millésime shows as empty text.
            Millésime = millésime.HasValue ? millésime.Value.ToString() : "";

            dateAcquisitionDateTimePicker.Checked = date.HasValue;
            if (date.HasValue) dateAcquisitionDateTimePicker.Value = date.Value;

            // When false, the box is cleared and disabled, so the user cannot turn recording on.
            checkBox.Enabled = checkBox.Checked = activerOption;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            Utilitaires.RécupérerÉtat(this);

            Localiser();
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            Utilitaires.SauvegarderÉtat(this);
        }

        protected virtual bool Localiser() {
            Traduction.LocaliserFormulaire(this);

            return true;
        }

        private void accepterButton_Click(object sender, EventArgs e) {
            // ShowDialog then returns OK; the Annuler button, as CancelButton, returns Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void aideButton_Click(object sender, EventArgs e) {
            FormulaireAide.Afficher(this);
        }
    }
}
