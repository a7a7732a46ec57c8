using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Localisation;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DraroNo.Formulaires
{
	public class FormulaireOptions : Form
	{
		private IContainer components;
		private Button accepterButton;
		private Button annulerButton;
		private ComboBox grillesCasiersTriOrdreComboBox;
		private ComboBox grillesCasiersTriColonneComboBox;
		private Label grillesCasiersTriLabel;
		private ComboBox grillesAcquisitionsTriOrdreComboBox;
		private ComboBox grillesAcquisitionsTriColonneComboBox;
		private Label grillesAcquisitionssTriLabel;
		private ComboBox grillesVinsTriOrdreComboBox;
		private ComboBox grillesVinsTriColonneComboBox;
		private Label grillesVinsTriLabel;
		private Panel scrollPanel;
		private Label grillesDescriptionLabel;
		private Label grillesPanelHeaderLabel;
		private Label apogéesDescriptionLabel;
		private Label apogéesPanelHeaderLabel;
		private NumericUpDown apogéesNumericUpDown;
		private Label apogéesDuréeLabel;
		private Label inflationTauxLabel;
		private Label inflationDescriptionLabel;
		private Label inflationPanelHeaderLabel;
		private TextBox inflationTextBox;
		private ComboBox languageComboBox;
		private Label languageDescriptionLabel;
		private Label languagePanelHeaderLabel;
		private NumericUpDown pileTailleNumericUpDown;
		private Label pileTailleLabel;
		private Label pileDescriptionLabel;
		private Label pilePanelHeaderLabel;
		private Button aideButton;
		private NumericUpDown backupsDuréeNumericUpDown;
		private Label backupsDuréeLabel;
		private Label backupsDescriptionLabel;
		private Label backupsPanelHeaderLabel;
		private NumericUpDown tâchesNombreNumericUpDown;
		private Label tâchesNombreDescriptionLabel;
		private Label tâchesDescriptionLabel;
		private Label tâchesPanelHeaderLabel;

		private List<string> casiersColonnesDeGrille
		{
			set
			{
				this.grillesCasiersTriColonneComboBox.Items.Clear();

				foreach (string nomColonne in value)
				{
					this.grillesCasiersTriColonneComboBox.Items.Add(nomColonne);
				}
			}
		}

		/// <summary>
		/// The value is an index into the column list passed to the constructor. It is null when
		/// nothing is selected, and null clears the selection.
		/// </summary>
		private int? casiersColonneDeTri
		{
			get
			{
				if (!(this.grillesCasiersTriColonneComboBox.SelectedIndex >= 0))
				{
					return null;
				}
				
				return this.grillesCasiersTriColonneComboBox.SelectedIndex;
			}

			set
			{
				this.grillesCasiersTriColonneComboBox.SelectedIndex = value ?? -1;
			}
		}

		private bool? casiersTriCroissant
		{
			get
			{
				if (!(this.grillesCasiersTriOrdreComboBox.SelectedIndex >= 0))
				{
					return null;
				}

				// Index 0 is "Croissant" and index 1 is "Décroissant", matching the items added in
				// InitializeComponent.
				return (this.grillesCasiersTriOrdreComboBox.SelectedIndex == 0);
			}

			set
			{
				this.grillesCasiersTriOrdreComboBox.SelectedIndex = value.HasValue ? (value.Value ? 0 : 1) : -1;
			}
		}


		private List<string> vinsColonnesDeGrille
		{
			set
			{
				this.grillesVinsTriColonneComboBox.Items.Clear();

				foreach (string nomColonne in value)
				{
					this.grillesVinsTriColonneComboBox.Items.Add(nomColonne);
				}
			}
		}
		
		private int? vinsColonneDeTri
		{
			get
			{
				if (!(this.grillesVinsTriColonneComboBox.SelectedIndex >= 0))
				{
					return null;
				}
				
				return this.grillesVinsTriColonneComboBox.SelectedIndex;
			}

			set
			{
				this.grillesVinsTriColonneComboBox.SelectedIndex = value ?? -1;
			}
		}

		private bool? vinsTriCroissant
		{
			get
			{
				if (!(this.grillesVinsTriOrdreComboBox.SelectedIndex >= 0))
				{
					return null;
				}

				return (this.grillesVinsTriOrdreComboBox.SelectedIndex == 0);
			}

			set
			{
				this.grillesVinsTriOrdreComboBox.SelectedIndex = value.HasValue ? (value.Value ? 0 : 1) : -1;
			}
		}

		private List<string> acquisitionsColonnesDeGrille
		{
			set
			{
				this.grillesAcquisitionsTriColonneComboBox.Items.Clear();

				foreach (string nomColonne in value)
				{
					this.grillesAcquisitionsTriColonneComboBox.Items.Add(nomColonne);
				}
			}
		}

		private int? acquisitionsColonneDeTri
		{
			get
			{
				if (!(this.grillesAcquisitionsTriColonneComboBox.SelectedIndex >= 0))
				{
					return null;
				}

				return this.grillesAcquisitionsTriColonneComboBox.SelectedIndex;
			}

			set
			{
				this.grillesAcquisitionsTriColonneComboBox.SelectedIndex = value ?? -1;
			}
		}

		private bool? acquisitionsTriCroissant
		{
			get
			{
				if (!(this.grillesAcquisitionsTriOrdreComboBox.SelectedIndex >= 0))
				{
					return null;
				}

				return (this.grillesAcquisitionsTriOrdreComboBox.SelectedIndex == 0);
			}

			set
			{
				this.grillesAcquisitionsTriOrdreComboBox.SelectedIndex = value.HasValue ? (value.Value ? 0 : 1) : -1;
			}
		}

		/// <summary>
		/// The NumericUpDown setter accepts only values between 1 and 99 for this field.
		/// </summary>
		private int duréeParDéfautApogée
		{
			set
			{
				this.apogéesNumericUpDown.Value = value;
			}

			get
			{
				return Decimal.ToInt32(this.apogéesNumericUpDown.Value);
			}
		}

		private Double tauxInflation
		{
			set
			{
				// The value is rounded to four decimals and formatted with the current culture, so
				// 2.123456 displays as 2.1235.
				inflationTextBox.Text = Math.Round(value, 4).ToString();
			}
			
			get
			{
				return Utilitaires.ParseEnDouble(this.inflationTextBox.Text);
			}
		}

		/// <summary>
		/// The index is the position in the lists returned by Traduction.InformationLangues,
		/// because items are added in that order.
		/// </summary>
		public int LangueActive
		{
			get
			{
				return this.languageComboBox.SelectedIndex;
			}

			set
			{
				this.languageComboBox.SelectedIndex = value;
			}
		}

		/// <summary>
		/// The range is 1 to 99.
		/// </summary>
		public int TaillePileModifications
		{
			get
			{
				return Decimal.ToInt32(this.pileTailleNumericUpDown.Value);
			}

			set
			{
				this.pileTailleNumericUpDown.Value = value;
			}
		}

		/// <summary>
		/// The range is 10 to 99.
		/// </summary>
		public int NombreMaximumTâches
		{
			get
			{
				return Decimal.ToInt32(this.tâchesNombreNumericUpDown.Value);
			}

			set
			{
				this.tâchesNombreNumericUpDown.Value = value;
			}
		}

		/// <summary>
		/// The range is 1 to 999 months.
		/// </summary>
		public int BackupsDuréeModifications
		{
			get
			{
				return Decimal.ToInt32(this.backupsDuréeNumericUpDown.Value);
			}

			set
			{
				this.backupsDuréeNumericUpDown.Value = value;
			}
		}

		public FormulaireOptions(
			List<string> casiersColonnesDeGrille,
			List<string> vinsColonnesDeGrille,
			List<string> acquisitionsColonnesDeGrille
		)	:	base()
		{
			this.InitializeComponent();
			
			// This must run after InitializeComponent, because the setters fill combo boxes that
			// it creates.
			this.casiersColonnesDeGrille = casiersColonnesDeGrille;
			this.vinsColonnesDeGrille = vinsColonnesDeGrille;
			this.acquisitionsColonnesDeGrille = acquisitionsColonnesDeGrille;

			List<string> abréviations;
			List<string> noms;
			List<string> auteurs;
			Traduction.InformationLangues(out abréviations, out noms, out auteurs);

			// Items are added only when all three lists have the same length. Otherwise the combo
			// stays empty and LangueActive reads -1.
			if (abréviations.Count == noms.Count && abréviations.Count == auteurs.Count)
			{
				int longueurMaximumNoms = 0;
				for (int i = 0; i < abréviations.Count; i++)
				{
					longueurMaximumNoms = Math.Max(longueurMaximumNoms, noms[i].Length);
				}

				for (int i = 0; i < abréviations.Count; i++)
				{
					// Names are padded to the longest name so that the "©" column lines up in the
					// monospaced combo font. With a longest name of 8 characters, the format
					// becomes "{0,-8}     © {1}".
					string langue = string.Format("{0,-" + longueurMaximumNoms.ToString() + "}     © {1}", noms[i], auteurs[i]);
					this.languageComboBox.Items.Add(langue);
				}
			}
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Utilitaires.RécupérerÉtat(this);
			this.Localiser();
			
			// Current settings are pushed into the controls on every load, after the saved state
			// is restored and the form is localised.
			this.casiersColonneDeTri = CarteDeCasier.PropriétéDeTri;
			this.casiersTriCroissant = CarteDeCasier.OrdreDeTriCroissant;
			this.vinsColonneDeTri = CarteDeVin.PropriétéDeTri;
			this.vinsTriCroissant = CarteDeVin.OrdreDeTriCroissant;
			this.acquisitionsColonneDeTri = CarteDeAcquisition.PropriétéDeTri;
			this.acquisitionsTriCroissant = CarteDeAcquisition.OrdreDeTriCroissant;
			this.duréeParDéfautApogée = Vin.DuréeParDéfautApogée; 
			// The option is kept as a fraction but shown as a percentage, so 0.025 appears as 2.5.
			this.tauxInflation = Acquisition.TauxInflation * 100;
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
			CarteDeCasier.PropriétéDeTri = this.casiersColonneDeTri;
			// The sort column is always written, even when null, but the order is only overwritten
			// when one is selected.
			if (this.casiersTriCroissant.HasValue)
				CarteDeCasier.OrdreDeTriCroissant = this.casiersTriCroissant.Value;

			CarteDeVin.PropriétéDeTri = this.vinsColonneDeTri;
			if (this.vinsTriCroissant.HasValue)
				CarteDeVin.OrdreDeTriCroissant = this.vinsTriCroissant.Value;

			CarteDeAcquisition.PropriétéDeTri = this.acquisitionsColonneDeTri;
			if (this.acquisitionsTriCroissant.HasValue)
				CarteDeAcquisition.OrdreDeTriCroissant = this.acquisitionsTriCroissant.Value;

			Vin.DuréeParDéfautApogée = this.duréeParDéfautApogée;
			// This converts the typed percentage back to a fraction, so 2.5 is stored as 0.025.
			Acquisition.TauxInflation = this.tauxInflation / 100;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void getPourcentage_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (textBox is null)
				return;

			// Backspace is let through without checking the resulting text.
			if (e.KeyChar == (char)Keys.Back)
				return;

			NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
			// The decimal separator comes from the current culture, so the key filter and the
			// displayed value use the same separator. With "," the text "12,5" matches and "12,5,"
			// does not.
			var regexPattern = "^[0-9]+([" + nfi.NumberDecimalSeparator + "][0-9]*)?$";
			// The whole candidate text is tested: the key is inserted at the caret before
			// matching.
			string newText = textBox.Text.Insert(textBox.SelectionStart, e.KeyChar.ToString());
			Regex reg = new Regex(regexPattern);
			e.Handled = !reg.IsMatch(newText);
		}

		private void aideButton_Click(object sender, EventArgs e)
		{
			FormulaireAide.Afficher(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			accepterButton = new Button();
			annulerButton = new Button();
			grillesAcquisitionsTriOrdreComboBox = new ComboBox();
			grillesAcquisitionsTriColonneComboBox = new ComboBox();
			grillesAcquisitionssTriLabel = new Label();
			grillesVinsTriOrdreComboBox = new ComboBox();
			grillesVinsTriColonneComboBox = new ComboBox();
			grillesVinsTriLabel = new Label();
			grillesCasiersTriOrdreComboBox = new ComboBox();
			grillesCasiersTriColonneComboBox = new ComboBox();
			grillesCasiersTriLabel = new Label();
			scrollPanel = new Panel();
			tâchesNombreNumericUpDown = new NumericUpDown();
			tâchesNombreDescriptionLabel = new Label();
			tâchesDescriptionLabel = new Label();
			tâchesPanelHeaderLabel = new Label();
			backupsDuréeNumericUpDown = new NumericUpDown();
			backupsDuréeLabel = new Label();
			backupsDescriptionLabel = new Label();
			backupsPanelHeaderLabel = new Label();
			pileTailleNumericUpDown = new NumericUpDown();
			pileTailleLabel = new Label();
			pileDescriptionLabel = new Label();
			pilePanelHeaderLabel = new Label();
			languageComboBox = new ComboBox();
			languageDescriptionLabel = new Label();
			languagePanelHeaderLabel = new Label();
			inflationTextBox = new TextBox();
			inflationTauxLabel = new Label();
			inflationDescriptionLabel = new Label();
			inflationPanelHeaderLabel = new Label();
			apogéesNumericUpDown = new NumericUpDown();
			apogéesDuréeLabel = new Label();
			apogéesDescriptionLabel = new Label();
			apogéesPanelHeaderLabel = new Label();
			grillesPanelHeaderLabel = new Label();
			grillesDescriptionLabel = new Label();
			aideButton = new Button();
			scrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)tâchesNombreNumericUpDown).BeginInit();
			((System.ComponentModel.ISupportInitialize)backupsDuréeNumericUpDown).BeginInit();
			((System.ComponentModel.ISupportInitialize)pileTailleNumericUpDown).BeginInit();
			((System.ComponentModel.ISupportInitialize)apogéesNumericUpDown).BeginInit();
			SuspendLayout();
			// 
			// accepterButton
			// 
			accepterButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			accepterButton.Location = new Point(260, 822);
			accepterButton.Name = "accepterButton";
			accepterButton.Size = new Size(75, 23);
			accepterButton.TabIndex = 40;
			accepterButton.Text = "Accepter";
			accepterButton.UseVisualStyleBackColor = true;
			accepterButton.Click += accepterButton_Click;
			// 
			// annulerButton
			// 
			annulerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			annulerButton.Location = new Point(341, 822);
			annulerButton.Name = "annulerButton";
			annulerButton.Size = new Size(75, 23);
			annulerButton.TabIndex = 39;
			annulerButton.Text = "Annuler";
			annulerButton.UseVisualStyleBackColor = true;
			// 
			// grillesAcquisitionsTriOrdreComboBox
			// 
			grillesAcquisitionsTriOrdreComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			grillesAcquisitionsTriOrdreComboBox.FormattingEnabled = true;
			grillesAcquisitionsTriOrdreComboBox.Items.AddRange(new object[] { "Croissant", "Décroissant" });
			grillesAcquisitionsTriOrdreComboBox.Location = new Point(250, 139);
			grillesAcquisitionsTriOrdreComboBox.Name = "grillesAcquisitionsTriOrdreComboBox";
			grillesAcquisitionsTriOrdreComboBox.Size = new Size(121, 23);
			grillesAcquisitionsTriOrdreComboBox.TabIndex = 8;
			// 
			// grillesAcquisitionsTriColonneComboBox
			// 
			grillesAcquisitionsTriColonneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			grillesAcquisitionsTriColonneComboBox.FormattingEnabled = true;
			grillesAcquisitionsTriColonneComboBox.Location = new Point(123, 139);
			grillesAcquisitionsTriColonneComboBox.Name = "grillesAcquisitionsTriColonneComboBox";
			grillesAcquisitionsTriColonneComboBox.Size = new Size(121, 23);
			grillesAcquisitionsTriColonneComboBox.TabIndex = 7;
			// 
			// grillesAcquisitionssTriLabel
			// 
			grillesAcquisitionssTriLabel.AutoSize = true;
			grillesAcquisitionssTriLabel.Location = new Point(9, 142);
			grillesAcquisitionssTriLabel.Name = "grillesAcquisitionssTriLabel";
			grillesAcquisitionssTriLabel.Size = new Size(107, 15);
			grillesAcquisitionssTriLabel.TabIndex = 6;
			grillesAcquisitionssTriLabel.Text = "Tri des acquisitions";
			// 
			// grillesVinsTriOrdreComboBox
			// 
			grillesVinsTriOrdreComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			grillesVinsTriOrdreComboBox.FormattingEnabled = true;
			grillesVinsTriOrdreComboBox.Items.AddRange(new object[] { "Croissant", "Décroissant" });
			grillesVinsTriOrdreComboBox.Location = new Point(250, 110);
			grillesVinsTriOrdreComboBox.Name = "grillesVinsTriOrdreComboBox";
			grillesVinsTriOrdreComboBox.Size = new Size(121, 23);
			grillesVinsTriOrdreComboBox.TabIndex = 5;
			// 
			// grillesVinsTriColonneComboBox
			// 
			grillesVinsTriColonneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			grillesVinsTriColonneComboBox.FormattingEnabled = true;
			grillesVinsTriColonneComboBox.Location = new Point(123, 110);
			grillesVinsTriColonneComboBox.Name = "grillesVinsTriColonneComboBox";
			grillesVinsTriColonneComboBox.Size = new Size(121, 23);
			grillesVinsTriColonneComboBox.TabIndex = 4;
			// 
			// grillesVinsTriLabel
			// 
			grillesVinsTriLabel.AutoSize = true;
			grillesVinsTriLabel.Location = new Point(9, 113);
			grillesVinsTriLabel.Name = "grillesVinsTriLabel";
			grillesVinsTriLabel.Size = new Size(65, 15);
			grillesVinsTriLabel.TabIndex = 3;
			grillesVinsTriLabel.Text = "Tri des vins";
			// 
			// grillesCasiersTriOrdreComboBox
			// 
			grillesCasiersTriOrdreComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			grillesCasiersTriOrdreComboBox.FormattingEnabled = true;
			grillesCasiersTriOrdreComboBox.Items.AddRange(new object[] { "Croissant", "Décroissant" });
			grillesCasiersTriOrdreComboBox.Location = new Point(250, 81);
			grillesCasiersTriOrdreComboBox.Name = "grillesCasiersTriOrdreComboBox";
			grillesCasiersTriOrdreComboBox.Size = new Size(121, 23);
			grillesCasiersTriOrdreComboBox.TabIndex = 2;
			// 
			// grillesCasiersTriColonneComboBox
			// 
			grillesCasiersTriColonneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			grillesCasiersTriColonneComboBox.FormattingEnabled = true;
			grillesCasiersTriColonneComboBox.Location = new Point(123, 81);
			grillesCasiersTriColonneComboBox.Name = "grillesCasiersTriColonneComboBox";
			grillesCasiersTriColonneComboBox.Size = new Size(121, 23);
			grillesCasiersTriColonneComboBox.TabIndex = 1;
			// 
			// grillesCasiersTriLabel
			// 
			grillesCasiersTriLabel.AutoSize = true;
			grillesCasiersTriLabel.Location = new Point(9, 84);
			grillesCasiersTriLabel.Name = "grillesCasiersTriLabel";
			grillesCasiersTriLabel.Size = new Size(79, 15);
			grillesCasiersTriLabel.TabIndex = 0;
			grillesCasiersTriLabel.Text = "Tri des casiers";
			// 
			// scrollPanel
			// 
			scrollPanel.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
			scrollPanel.AutoScroll = true;
			scrollPanel.Controls.Add(tâchesNombreNumericUpDown);
			scrollPanel.Controls.Add(tâchesNombreDescriptionLabel);
			scrollPanel.Controls.Add(tâchesDescriptionLabel);
			scrollPanel.Controls.Add(tâchesPanelHeaderLabel);
			scrollPanel.Controls.Add(backupsDuréeNumericUpDown);
			scrollPanel.Controls.Add(backupsDuréeLabel);
			scrollPanel.Controls.Add(backupsDescriptionLabel);
			scrollPanel.Controls.Add(backupsPanelHeaderLabel);
			scrollPanel.Controls.Add(pileTailleNumericUpDown);
			scrollPanel.Controls.Add(pileTailleLabel);
			scrollPanel.Controls.Add(pileDescriptionLabel);
			scrollPanel.Controls.Add(pilePanelHeaderLabel);
			scrollPanel.Controls.Add(languageComboBox);
			scrollPanel.Controls.Add(languageDescriptionLabel);
			scrollPanel.Controls.Add(languagePanelHeaderLabel);
			scrollPanel.Controls.Add(inflationTextBox);
			scrollPanel.Controls.Add(inflationTauxLabel);
			scrollPanel.Controls.Add(inflationDescriptionLabel);
			scrollPanel.Controls.Add(inflationPanelHeaderLabel);
			scrollPanel.Controls.Add(apogéesNumericUpDown);
			scrollPanel.Controls.Add(apogéesDuréeLabel);
			scrollPanel.Controls.Add(apogéesDescriptionLabel);
			scrollPanel.Controls.Add(apogéesPanelHeaderLabel);
			scrollPanel.Controls.Add(grillesPanelHeaderLabel);
			scrollPanel.Controls.Add(grillesDescriptionLabel);
			scrollPanel.Controls.Add(grillesAcquisitionsTriOrdreComboBox);
			scrollPanel.Controls.Add(grillesAcquisitionsTriColonneComboBox);
			scrollPanel.Controls.Add(grillesCasiersTriLabel);
			scrollPanel.Controls.Add(grillesAcquisitionssTriLabel);
			scrollPanel.Controls.Add(grillesCasiersTriColonneComboBox);
			scrollPanel.Controls.Add(grillesVinsTriOrdreComboBox);
			scrollPanel.Controls.Add(grillesCasiersTriOrdreComboBox);
			scrollPanel.Controls.Add(grillesVinsTriColonneComboBox);
			scrollPanel.Controls.Add(grillesVinsTriLabel);
			scrollPanel.Location = new Point(12, 12);
			scrollPanel.Name = "scrollPanel";
			scrollPanel.Size = new Size(404, 804);
			scrollPanel.TabIndex = 42;
			// 
			// tâchesNombreNumericUpDown
			// 
			tâchesNombreNumericUpDown.Location = new Point(302, 671);
			tâchesNombreNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			tâchesNombreNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
			tâchesNombreNumericUpDown.Name = "tâchesNombreNumericUpDown";
			tâchesNombreNumericUpDown.Size = new Size(69, 23);
			tâchesNombreNumericUpDown.TabIndex = 33;
			tâchesNombreNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// tâchesNombreDescriptionLabel
			// 
			tâchesNombreDescriptionLabel.AutoSize = true;
			tâchesNombreDescriptionLabel.Location = new Point(9, 673);
			tâchesNombreDescriptionLabel.Name = "tâchesNombreDescriptionLabel";
			tâchesNombreDescriptionLabel.Size = new Size(222, 15);
			tâchesNombreDescriptionLabel.TabIndex = 32;
			tâchesNombreDescriptionLabel.Text = "Nombre maximum de tâches conservées";
			// 
			// tâchesDescriptionLabel
			// 
			tâchesDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tâchesDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			tâchesDescriptionLabel.Location = new Point(0, 625);
			tâchesDescriptionLabel.Name = "tâchesDescriptionLabel";
			tâchesDescriptionLabel.Padding = new Padding(8);
			tâchesDescriptionLabel.Size = new Size(404, 48);
			tâchesDescriptionLabel.TabIndex = 31;
			tâchesDescriptionLabel.Text = "Pour éviter de surcharger le microprocesseur, le nombre de tâches au cellier physique conservées doit être limité.";
			// 
			// tâchesPanelHeaderLabel
			// 
			tâchesPanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tâchesPanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			tâchesPanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			tâchesPanelHeaderLabel.Location = new Point(0, 608);
			tâchesPanelHeaderLabel.Name = "tâchesPanelHeaderLabel";
			tâchesPanelHeaderLabel.Size = new Size(404, 17);
			tâchesPanelHeaderLabel.TabIndex = 30;
			tâchesPanelHeaderLabel.Text = "Liste de tâches";
			// 
			// backupsDuréeNumericUpDown
			// 
			backupsDuréeNumericUpDown.Location = new Point(302, 774);
			backupsDuréeNumericUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			backupsDuréeNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			backupsDuréeNumericUpDown.Name = "backupsDuréeNumericUpDown";
			backupsDuréeNumericUpDown.Size = new Size(69, 23);
			backupsDuréeNumericUpDown.TabIndex = 29;
			backupsDuréeNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });
			// 
			// backupsDuréeLabel
			// 
			backupsDuréeLabel.AutoSize = true;
			backupsDuréeLabel.Location = new Point(9, 776);
			backupsDuréeLabel.Name = "backupsDuréeLabel";
			backupsDuréeLabel.Size = new Size(273, 15);
			backupsDuréeLabel.TabIndex = 28;
			backupsDuréeLabel.Text = "Nombre de mois qu'une sauvegarde est conservée";
			// 
			// backupsDescriptionLabel
			// 
			backupsDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			backupsDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			backupsDescriptionLabel.Location = new Point(0, 728);
			backupsDescriptionLabel.Name = "backupsDescriptionLabel";
			backupsDescriptionLabel.Padding = new Padding(8);
			backupsDescriptionLabel.Size = new Size(404, 48);
			backupsDescriptionLabel.TabIndex = 27;
			backupsDescriptionLabel.Text = "Pour limitier l'espace disque occupé par les sauvegardes de sécurité, celles-ci ne sont conservées que pour une durée limitée.";
			// 
			// backupsPanelHeaderLabel
			// 
			backupsPanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			backupsPanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			backupsPanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			backupsPanelHeaderLabel.Location = new Point(0, 711);
			backupsPanelHeaderLabel.Name = "backupsPanelHeaderLabel";
			backupsPanelHeaderLabel.Size = new Size(404, 17);
			backupsPanelHeaderLabel.TabIndex = 26;
			backupsPanelHeaderLabel.Text = "Backups";
			// 
			// pileTailleNumericUpDown
			// 
			pileTailleNumericUpDown.Location = new Point(302, 568);
			pileTailleNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			pileTailleNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			pileTailleNumericUpDown.Name = "pileTailleNumericUpDown";
			pileTailleNumericUpDown.Size = new Size(69, 23);
			pileTailleNumericUpDown.TabIndex = 25;
			pileTailleNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// pileTailleLabel
			// 
			pileTailleLabel.AutoSize = true;
			pileTailleLabel.Location = new Point(9, 570);
			pileTailleLabel.Name = "pileTailleLabel";
			pileTailleLabel.Size = new Size(287, 15);
			pileTailleLabel.TabIndex = 24;
			pileTailleLabel.Text = "Nombre maximum d'opérations sotckées dans la pile";
			// 
			// pileDescriptionLabel
			// 
			pileDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pileDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			pileDescriptionLabel.Location = new Point(0, 522);
			pileDescriptionLabel.Name = "pileDescriptionLabel";
			pileDescriptionLabel.Padding = new Padding(8);
			pileDescriptionLabel.Size = new Size(404, 48);
			pileDescriptionLabel.TabIndex = 23;
			pileDescriptionLabel.Text = "Pour éviter de surexploiter la mémoire vive, les nombres d'opérations sur cellier pouvant être annulées doit être limité.";
			// 
			// pilePanelHeaderLabel
			// 
			pilePanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pilePanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			pilePanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			pilePanelHeaderLabel.Location = new Point(0, 505);
			pilePanelHeaderLabel.Name = "pilePanelHeaderLabel";
			pilePanelHeaderLabel.Size = new Size(404, 17);
			pilePanelHeaderLabel.TabIndex = 22;
			pilePanelHeaderLabel.Text = "Pile d'annulations";
			// 
			// languageComboBox
			// 
			languageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			languageComboBox.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			languageComboBox.FormattingEnabled = true;
			languageComboBox.Location = new Point(9, 465);
			languageComboBox.Name = "languageComboBox";
			languageComboBox.Size = new Size(362, 23);
			languageComboBox.TabIndex = 21;
			// 
			// languageDescriptionLabel
			// 
			languageDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			languageDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			languageDescriptionLabel.Location = new Point(0, 414);
			languageDescriptionLabel.Name = "languageDescriptionLabel";
			languageDescriptionLabel.Padding = new Padding(8);
			languageDescriptionLabel.Size = new Size(404, 48);
			languageDescriptionLabel.TabIndex = 20;
			languageDescriptionLabel.Text = "Permet de sélectionner la langue d'affichage de l'interface de DraroNo.";
			// 
			// languagePanelHeaderLabel
			// 
			languagePanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			languagePanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			languagePanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			languagePanelHeaderLabel.Location = new Point(0, 397);
			languagePanelHeaderLabel.Name = "languagePanelHeaderLabel";
			languagePanelHeaderLabel.Size = new Size(404, 17);
			languagePanelHeaderLabel.TabIndex = 19;
			languagePanelHeaderLabel.Text = "Langue";
			// 
			// inflationTextBox
			// 
			inflationTextBox.Location = new Point(211, 359);
			inflationTextBox.Name = "inflationTextBox";
			inflationTextBox.Size = new Size(160, 23);
			inflationTextBox.TabIndex = 18;
			inflationTextBox.KeyPress += getPourcentage_TextBox_KeyPress;
			// 
			// inflationTauxLabel
			// 
			inflationTauxLabel.AutoSize = true;
			inflationTauxLabel.Location = new Point(9, 362);
			inflationTauxLabel.Name = "inflationTauxLabel";
			inflationTauxLabel.Size = new Size(189, 15);
			inflationTauxLabel.TabIndex = 17;
			inflationTauxLabel.Text = "Inflation annuelle moyenne (en %)";
			// 
			// inflationDescriptionLabel
			// 
			inflationDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			inflationDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			inflationDescriptionLabel.Location = new Point(0, 310);
			inflationDescriptionLabel.Name = "inflationDescriptionLabel";
			inflationDescriptionLabel.Padding = new Padding(8);
			inflationDescriptionLabel.Size = new Size(404, 46);
			inflationDescriptionLabel.TabIndex = 16;
			inflationDescriptionLabel.Text = "Indique le taux d'inflation moyen à appliquer aux coûts d'acquisition des vins afin d'en actualiser leur prix dans la grille des casiers.";
			// 
			// inflationPanelHeaderLabel
			// 
			inflationPanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			inflationPanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			inflationPanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			inflationPanelHeaderLabel.Location = new Point(0, 293);
			inflationPanelHeaderLabel.Name = "inflationPanelHeaderLabel";
			inflationPanelHeaderLabel.Size = new Size(404, 17);
			inflationPanelHeaderLabel.TabIndex = 15;
			inflationPanelHeaderLabel.Text = "Taux d'inflation moyen";
			// 
			// apogéesNumericUpDown
			// 
			apogéesNumericUpDown.Location = new Point(285, 256);
			apogéesNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			apogéesNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			apogéesNumericUpDown.Name = "apogéesNumericUpDown";
			apogéesNumericUpDown.Size = new Size(86, 23);
			apogéesNumericUpDown.TabIndex = 14;
			apogéesNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// apogéesDuréeLabel
			// 
			apogéesDuréeLabel.AutoSize = true;
			apogéesDuréeLabel.Location = new Point(9, 258);
			apogéesDuréeLabel.Name = "apogéesDuréeLabel";
			apogéesDuréeLabel.Size = new Size(307, 15);
			apogéesDuréeLabel.TabIndex = 13;
			apogéesDuréeLabel.Text = "Durée de période d'apogée par défaut (en coteParAnnée)";
			// 
			// apogéesDescriptionLabel
			// 
			apogéesDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			apogéesDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			apogéesDescriptionLabel.Location = new Point(0, 193);
			apogéesDescriptionLabel.Name = "apogéesDescriptionLabel";
			apogéesDescriptionLabel.Padding = new Padding(8);
			apogéesDescriptionLabel.Size = new Size(404, 61);
			apogéesDescriptionLabel.TabIndex = 12;
			apogéesDescriptionLabel.Text = "Indique la durée par défaut de la période d'apogée des vins pour lesquels une année de début d'apogée est spécifiée, mais aucune année de fin d'apogée ne l'est.";
			// 
			// apogéesPanelHeaderLabel
			// 
			apogéesPanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			apogéesPanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			apogéesPanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			apogéesPanelHeaderLabel.Location = new Point(0, 176);
			apogéesPanelHeaderLabel.Name = "apogéesPanelHeaderLabel";
			apogéesPanelHeaderLabel.Size = new Size(404, 17);
			apogéesPanelHeaderLabel.TabIndex = 11;
			apogéesPanelHeaderLabel.Text = "Périoide d'apogée par défaut";
			// 
			// grillesPanelHeaderLabel
			// 
			grillesPanelHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			grillesPanelHeaderLabel.BackColor = SystemColors.GradientActiveCaption;
			grillesPanelHeaderLabel.BorderStyle = BorderStyle.Fixed3D;
			grillesPanelHeaderLabel.Location = new Point(0, 0);
			grillesPanelHeaderLabel.Name = "grillesPanelHeaderLabel";
			grillesPanelHeaderLabel.Size = new Size(404, 17);
			grillesPanelHeaderLabel.TabIndex = 10;
			grillesPanelHeaderLabel.Text = "Grilles";
			// 
			// grillesDescriptionLabel
			// 
			grillesDescriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			grillesDescriptionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Italic);
			grillesDescriptionLabel.Location = new Point(0, 17);
			grillesDescriptionLabel.Name = "grillesDescriptionLabel";
			grillesDescriptionLabel.Padding = new Padding(8);
			grillesDescriptionLabel.Size = new Size(404, 61);
			grillesDescriptionLabel.TabIndex = 9;
			grillesDescriptionLabel.Text = "Indiquent l'ordre de tri du contenu de chacune des trois grilles de l'application. Pour chaque grille, sélectionnez la colonne de tri ainsi que la direction du tri.";
			// 
			// aideButton
			// 
			aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			aideButton.Location = new Point(179, 822);
			aideButton.Name = "aideButton";
			aideButton.Size = new Size(75, 23);
			aideButton.TabIndex = 43;
			aideButton.Text = "Aide";
			aideButton.UseVisualStyleBackColor = true;
			aideButton.Click += aideButton_Click;
			// 
			// FormulaireOptions
			// 
			AcceptButton = accepterButton;
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = annulerButton;
			ClientSize = new Size(428, 857);
			Controls.Add(aideButton);
			Controls.Add(scrollPanel);
			Controls.Add(accepterButton);
			Controls.Add(annulerButton);
			MaximizeBox = false;
			MaximumSize = new Size(444, 896);
			MinimizeBox = false;
			MinimumSize = new Size(444, 582);
			Name = "FormulaireOptions";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Options d'interface";
			scrollPanel.ResumeLayout(false);
			scrollPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)tâchesNombreNumericUpDown).EndInit();
			((System.ComponentModel.ISupportInitialize)backupsDuréeNumericUpDown).EndInit();
			((System.ComponentModel.ISupportInitialize)pileTailleNumericUpDown).EndInit();
			((System.ComponentModel.ISupportInitialize)apogéesNumericUpDown).EndInit();
			ResumeLayout(false);
		}
	}
}
