namespace DraroNo
{
    partial class FormulaireÉditeurInscription
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox nomTextBox;
        private System.Windows.Forms.Label nomLabel;
        private System.Windows.Forms.Label appellationLabel;
        private System.Windows.Forms.TextBox appellationTextBox;
        private System.Windows.Forms.NumericUpDown millésimeNumericUpDown;
        private System.Windows.Forms.Label millésimeLabel;
        private System.Windows.Forms.ComboBox couleurComboBox;
        private System.Windows.Forms.Label couleurLabel;
        private System.Windows.Forms.Label classificationLabel;
        private System.Windows.Forms.TextBox classificationTextBox;
        private System.Windows.Forms.Button annulerButton;
        private System.Windows.Forms.Label sourceUrlLabel;
        private System.Windows.Forms.TextBox sourceUrlTextBox;
        private System.Windows.Forms.Button sourceUrlButton;
        private System.Windows.Forms.Label producteurLabel;
        private System.Windows.Forms.TextBox producteurTextBox;
        private System.Windows.Forms.Label cépagesLabel;
        private System.Windows.Forms.TextBox cépagesTextBox;
        private System.Windows.Forms.Label alcoolLabel;
        private System.Windows.Forms.TextBox alcoolTextBox;
        private System.Windows.Forms.TextBox tauxSucreTextBox;
        private System.Windows.Forms.Label tauxSucreLabel;
        private System.Windows.Forms.Label particularitésLabel;
        private System.Windows.Forms.TextBox particularitésTextBox;
        private System.Windows.Forms.TextBox formatTextBox;
        private System.Windows.Forms.Label formatLabel;
        private System.Windows.Forms.TextBox prixTextBox;
        private System.Windows.Forms.Label prixLabel;
        private System.Windows.Forms.TextBox températureTextBox;
        private System.Windows.Forms.Label TempératureLabel;
        private System.Windows.Forms.TextBox codeCommerçantTextBox;
        private System.Windows.Forms.Label codeCommerçantLabel;
        private System.Windows.Forms.ComboBox commerçantComboBox;
        private System.Windows.Forms.Label commerçantLabel;
        private System.Windows.Forms.TextBox arômesTextBox;
        private System.Windows.Forms.Label arômesLabel;
        private System.Windows.Forms.Button boisEffacerButton;
        private System.Windows.Forms.Panel boisPanel4;
        private System.Windows.Forms.Label boisLabel4;
        private System.Windows.Forms.Panel boisPanel3;
        private System.Windows.Forms.Label boisLabel3;
        private System.Windows.Forms.Panel boisPanel2;
        private System.Windows.Forms.Label boisLabel2;
        private System.Windows.Forms.Label valeurBoisLabel;
        private System.Windows.Forms.Label boisLabel;
        private System.Windows.Forms.Panel boisPanel1;
        private System.Windows.Forms.Label boisLabel1;
        private System.Windows.Forms.Button boucheEffacerButton;
        private System.Windows.Forms.Panel bouchePanel4;
        private System.Windows.Forms.Label boucheLabel4;
        private System.Windows.Forms.Panel bouchePanel3;
        private System.Windows.Forms.Label boucheLabel3;
        private System.Windows.Forms.Panel bouchePanel2;
        private System.Windows.Forms.Label boucheLabel2;
        private System.Windows.Forms.Label valeurBoucheLabel;
        private System.Windows.Forms.Label boucheLabel;
        private System.Windows.Forms.Panel bouchePanel1;
        private System.Windows.Forms.Label boucheLabel1;
        private System.Windows.Forms.Button corpsEffacerButton;
        private System.Windows.Forms.Panel corpsPanel4;
        private System.Windows.Forms.Label corpsLabel4;
        private System.Windows.Forms.Panel corpsPanel3;
        private System.Windows.Forms.Label corpsLabel3;
        private System.Windows.Forms.Panel corpsPanel2;
        private System.Windows.Forms.Label corpsLabel2;
        private System.Windows.Forms.Label valeurCorpsLabel;
        private System.Windows.Forms.Label corpsLabel;
        private System.Windows.Forms.Panel corpsPanel1;
        private System.Windows.Forms.Label corpsLabel1;
        private System.Windows.Forms.Button sucrositéEffacerButton;
        private System.Windows.Forms.Panel sucrositéPanel4;
        private System.Windows.Forms.Label sucrositéLabel4;
        private System.Windows.Forms.Panel sucrositéPanel3;
        private System.Windows.Forms.Label sucrositéLabel3;
        private System.Windows.Forms.Panel sucrositéPanel2;
        private System.Windows.Forms.Label sucrositéLabel2;
        private System.Windows.Forms.Label valeurSucrositéLabel;
        private System.Windows.Forms.Label sucrositéLabel;
        private System.Windows.Forms.Panel sucrositéPanel1;
        private System.Windows.Forms.Label sucrositéLabel1;
        private System.Windows.Forms.Button aciditéEffacerButton;
        private System.Windows.Forms.Panel aciditéPanel4;
        private System.Windows.Forms.Label aciditéLabel4;
        private System.Windows.Forms.Panel aciditéPanel3;
        private System.Windows.Forms.Label aciditéLabel3;
        private System.Windows.Forms.Panel aciditéPanel2;
        private System.Windows.Forms.Label aciditéLabel2;
        private System.Windows.Forms.Label valeurAciditéLabel;
        private System.Windows.Forms.Label aciditéLabel;
        private System.Windows.Forms.Panel aciditéPanel1;
        private System.Windows.Forms.Label aciditéLabel1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage acquisitionTabPage;
        private System.Windows.Forms.CheckBox enAttenteCheckBox;
        private System.Windows.Forms.Panel casiersBackPanel;
        private System.Windows.Forms.ListBox casiersListBox;
        private System.Windows.Forms.Label casiersLabel;
        private System.Windows.Forms.DateTimePicker dateAcquisitionDateTimePicker;
        private System.Windows.Forms.Label dateAcquisitionLabel;
        private System.Windows.Forms.NumericUpDown quantitéNumericUpDown;
        private System.Windows.Forms.Label quantitéLabel;
        private System.Windows.Forms.TabPage vinTabPage;
        private System.Windows.Forms.Button choisirRégionButton;
        private System.Windows.Forms.Button choisirPaysButton;
        private System.Windows.Forms.CheckBox millésimeCheckBox;
        private System.Windows.Forms.TextBox duréeApogéeTextBox;
        private System.Windows.Forms.Label finApogéeLabel;
        private System.Windows.Forms.Label contreÉtiquetteLabel;
        private System.Windows.Forms.PictureBox contreÉtiquettePictureBox;
        private System.Windows.Forms.Label étiquetteLabel;
        private System.Windows.Forms.PictureBox étiquettePictureBox;
        private System.Windows.Forms.TextBox apogéeTextBox;
        private System.Windows.Forms.Label débutApogéeLabel;
        private System.Windows.Forms.Label catégorieLabel;
        private System.Windows.Forms.ComboBox catégorieComboBox;
        private System.Windows.Forms.Label vignobleLabel;
        private System.Windows.Forms.TextBox vignobleTextBox;
        private System.Windows.Forms.Label régionLabel;
        private System.Windows.Forms.TextBox régionTextBox;
        private System.Windows.Forms.Label paysLabel;
        private System.Windows.Forms.TextBox paysTextBox;
        private System.Windows.Forms.TabPage évaluationTabPage;
        private System.Windows.Forms.Button chatbotAiButton;
        private System.Windows.Forms.TextBox commentairesTextBox;
        private System.Windows.Forms.Label commentairesLabel;
        private System.Windows.Forms.TextBox accordsTextBox;
        private System.Windows.Forms.Label accordsLabel;
        private System.Windows.Forms.ContextMenuStrip pictureBoxMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem pressePapiersPictureBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fichierPictureBoxMenuItem;
        private System.Windows.Forms.ToolStripSeparator pictureBoxMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem visualiserPictureBoxMenuItem;
        private System.Windows.Forms.ToolStripSeparator pictureBoxMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem effacerPictureBoxMenuItem;
        private System.Windows.Forms.Button accepterButton;
        private System.Windows.Forms.Button aideButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nomTextBox = new System.Windows.Forms.TextBox();
            this.nomLabel = new System.Windows.Forms.Label();
            this.appellationLabel = new System.Windows.Forms.Label();
            this.appellationTextBox = new System.Windows.Forms.TextBox();
            this.millésimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.millésimeLabel = new System.Windows.Forms.Label();
            this.couleurComboBox = new System.Windows.Forms.ComboBox();
            this.couleurLabel = new System.Windows.Forms.Label();
            this.classificationLabel = new System.Windows.Forms.Label();
            this.classificationTextBox = new System.Windows.Forms.TextBox();
            this.annulerButton = new System.Windows.Forms.Button();
            this.sourceUrlLabel = new System.Windows.Forms.Label();
            this.sourceUrlTextBox = new System.Windows.Forms.TextBox();
            this.sourceUrlButton = new System.Windows.Forms.Button();
            this.producteurLabel = new System.Windows.Forms.Label();
            this.producteurTextBox = new System.Windows.Forms.TextBox();
            this.cépagesLabel = new System.Windows.Forms.Label();
            this.cépagesTextBox = new System.Windows.Forms.TextBox();
            this.alcoolLabel = new System.Windows.Forms.Label();
            this.alcoolTextBox = new System.Windows.Forms.TextBox();
            this.tauxSucreTextBox = new System.Windows.Forms.TextBox();
            this.tauxSucreLabel = new System.Windows.Forms.Label();
            this.particularitésLabel = new System.Windows.Forms.Label();
            this.particularitésTextBox = new System.Windows.Forms.TextBox();
            this.formatTextBox = new System.Windows.Forms.TextBox();
            this.formatLabel = new System.Windows.Forms.Label();
            this.prixTextBox = new System.Windows.Forms.TextBox();
            this.prixLabel = new System.Windows.Forms.Label();
            this.températureTextBox = new System.Windows.Forms.TextBox();
            this.TempératureLabel = new System.Windows.Forms.Label();
            this.codeCommerçantTextBox = new System.Windows.Forms.TextBox();
            this.codeCommerçantLabel = new System.Windows.Forms.Label();
            this.commerçantComboBox = new System.Windows.Forms.ComboBox();
            this.commerçantLabel = new System.Windows.Forms.Label();
            this.arômesTextBox = new System.Windows.Forms.TextBox();
            this.arômesLabel = new System.Windows.Forms.Label();
            this.boisEffacerButton = new System.Windows.Forms.Button();
            this.boisPanel4 = new System.Windows.Forms.Panel();
            this.boisLabel4 = new System.Windows.Forms.Label();
            this.boisPanel3 = new System.Windows.Forms.Panel();
            this.boisLabel3 = new System.Windows.Forms.Label();
            this.boisPanel2 = new System.Windows.Forms.Panel();
            this.boisLabel2 = new System.Windows.Forms.Label();
            this.valeurBoisLabel = new System.Windows.Forms.Label();
            this.boisLabel = new System.Windows.Forms.Label();
            this.boisPanel1 = new System.Windows.Forms.Panel();
            this.boisLabel1 = new System.Windows.Forms.Label();
            this.boucheEffacerButton = new System.Windows.Forms.Button();
            this.bouchePanel4 = new System.Windows.Forms.Panel();
            this.boucheLabel4 = new System.Windows.Forms.Label();
            this.bouchePanel3 = new System.Windows.Forms.Panel();
            this.boucheLabel3 = new System.Windows.Forms.Label();
            this.bouchePanel2 = new System.Windows.Forms.Panel();
            this.boucheLabel2 = new System.Windows.Forms.Label();
            this.valeurBoucheLabel = new System.Windows.Forms.Label();
            this.boucheLabel = new System.Windows.Forms.Label();
            this.bouchePanel1 = new System.Windows.Forms.Panel();
            this.boucheLabel1 = new System.Windows.Forms.Label();
            this.corpsEffacerButton = new System.Windows.Forms.Button();
            this.corpsPanel4 = new System.Windows.Forms.Panel();
            this.corpsLabel4 = new System.Windows.Forms.Label();
            this.corpsPanel3 = new System.Windows.Forms.Panel();
            this.corpsLabel3 = new System.Windows.Forms.Label();
            this.corpsPanel2 = new System.Windows.Forms.Panel();
            this.corpsLabel2 = new System.Windows.Forms.Label();
            this.valeurCorpsLabel = new System.Windows.Forms.Label();
            this.corpsLabel = new System.Windows.Forms.Label();
            this.corpsPanel1 = new System.Windows.Forms.Panel();
            this.corpsLabel1 = new System.Windows.Forms.Label();
            this.sucrositéEffacerButton = new System.Windows.Forms.Button();
            this.sucrositéPanel4 = new System.Windows.Forms.Panel();
            this.sucrositéLabel4 = new System.Windows.Forms.Label();
            this.sucrositéPanel3 = new System.Windows.Forms.Panel();
            this.sucrositéLabel3 = new System.Windows.Forms.Label();
            this.sucrositéPanel2 = new System.Windows.Forms.Panel();
            this.sucrositéLabel2 = new System.Windows.Forms.Label();
            this.valeurSucrositéLabel = new System.Windows.Forms.Label();
            this.sucrositéLabel = new System.Windows.Forms.Label();
            this.sucrositéPanel1 = new System.Windows.Forms.Panel();
            this.sucrositéLabel1 = new System.Windows.Forms.Label();
            this.aciditéEffacerButton = new System.Windows.Forms.Button();
            this.aciditéPanel4 = new System.Windows.Forms.Panel();
            this.aciditéLabel4 = new System.Windows.Forms.Label();
            this.aciditéPanel3 = new System.Windows.Forms.Panel();
            this.aciditéLabel3 = new System.Windows.Forms.Label();
            this.aciditéPanel2 = new System.Windows.Forms.Panel();
            this.aciditéLabel2 = new System.Windows.Forms.Label();
            this.valeurAciditéLabel = new System.Windows.Forms.Label();
            this.aciditéLabel = new System.Windows.Forms.Label();
            this.aciditéPanel1 = new System.Windows.Forms.Panel();
            this.aciditéLabel1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.acquisitionTabPage = new System.Windows.Forms.TabPage();
            this.enAttenteCheckBox = new System.Windows.Forms.CheckBox();
            this.casiersBackPanel = new System.Windows.Forms.Panel();
            this.casiersListBox = new System.Windows.Forms.ListBox();
            this.casiersLabel = new System.Windows.Forms.Label();
            this.dateAcquisitionDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateAcquisitionLabel = new System.Windows.Forms.Label();
            this.quantitéNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.quantitéLabel = new System.Windows.Forms.Label();
            this.vinTabPage = new System.Windows.Forms.TabPage();
            this.choisirRégionButton = new System.Windows.Forms.Button();
            this.choisirPaysButton = new System.Windows.Forms.Button();
            this.millésimeCheckBox = new System.Windows.Forms.CheckBox();
            this.duréeApogéeTextBox = new System.Windows.Forms.TextBox();
            this.finApogéeLabel = new System.Windows.Forms.Label();
            this.contreÉtiquetteLabel = new System.Windows.Forms.Label();
            this.contreÉtiquettePictureBox = new System.Windows.Forms.PictureBox();
            this.étiquetteLabel = new System.Windows.Forms.Label();
            this.étiquettePictureBox = new System.Windows.Forms.PictureBox();
            this.apogéeTextBox = new System.Windows.Forms.TextBox();
            this.débutApogéeLabel = new System.Windows.Forms.Label();
            this.catégorieLabel = new System.Windows.Forms.Label();
            this.catégorieComboBox = new System.Windows.Forms.ComboBox();
            this.vignobleLabel = new System.Windows.Forms.Label();
            this.vignobleTextBox = new System.Windows.Forms.TextBox();
            this.régionLabel = new System.Windows.Forms.Label();
            this.régionTextBox = new System.Windows.Forms.TextBox();
            this.paysLabel = new System.Windows.Forms.Label();
            this.paysTextBox = new System.Windows.Forms.TextBox();
            this.évaluationTabPage = new System.Windows.Forms.TabPage();
            this.chatbotAiButton = new System.Windows.Forms.Button();
            this.commentairesTextBox = new System.Windows.Forms.TextBox();
            this.commentairesLabel = new System.Windows.Forms.Label();
            this.accordsTextBox = new System.Windows.Forms.TextBox();
            this.accordsLabel = new System.Windows.Forms.Label();
            this.pictureBoxMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pressePapiersPictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fichierPictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.visualiserPictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBoxMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.effacerPictureBoxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accepterButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.millésimeNumericUpDown)).BeginInit();
            this.boisPanel4.SuspendLayout();
            this.boisPanel3.SuspendLayout();
            this.boisPanel2.SuspendLayout();
            this.boisPanel1.SuspendLayout();
            this.bouchePanel4.SuspendLayout();
            this.bouchePanel3.SuspendLayout();
            this.bouchePanel2.SuspendLayout();
            this.bouchePanel1.SuspendLayout();
            this.corpsPanel4.SuspendLayout();
            this.corpsPanel3.SuspendLayout();
            this.corpsPanel2.SuspendLayout();
            this.corpsPanel1.SuspendLayout();
            this.sucrositéPanel4.SuspendLayout();
            this.sucrositéPanel3.SuspendLayout();
            this.sucrositéPanel2.SuspendLayout();
            this.sucrositéPanel1.SuspendLayout();
            this.aciditéPanel4.SuspendLayout();
            this.aciditéPanel3.SuspendLayout();
            this.aciditéPanel2.SuspendLayout();
            this.aciditéPanel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.acquisitionTabPage.SuspendLayout();
            this.casiersBackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantitéNumericUpDown)).BeginInit();
            this.vinTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contreÉtiquettePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.étiquettePictureBox)).BeginInit();
            this.évaluationTabPage.SuspendLayout();
            this.pictureBoxMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // nomTextBox
            // 
            this.nomTextBox.Location = new System.Drawing.Point(100, 15);
            this.nomTextBox.Name = "nomTextBox";
            this.nomTextBox.Size = new System.Drawing.Size(382, 23);
            this.nomTextBox.TabIndex = 0;
            // 
            // nomLabel
            // 
            this.nomLabel.AutoSize = true;
            this.nomLabel.Location = new System.Drawing.Point(10, 18);
            this.nomLabel.Name = "nomLabel";
            this.nomLabel.Size = new System.Drawing.Size(34, 15);
            this.nomLabel.TabIndex = 1;
            this.nomLabel.Text = "Nom";
            // 
            // appellationLabel
            // 
            this.appellationLabel.AutoSize = true;
            this.appellationLabel.Location = new System.Drawing.Point(10, 47);
            this.appellationLabel.Name = "appellationLabel";
            this.appellationLabel.Size = new System.Drawing.Size(68, 15);
            this.appellationLabel.TabIndex = 3;
            this.appellationLabel.Text = "Appellation";
            // 
            // appellationTextBox
            // 
            this.appellationTextBox.Location = new System.Drawing.Point(100, 44);
            this.appellationTextBox.Name = "appellationTextBox";
            this.appellationTextBox.Size = new System.Drawing.Size(198, 23);
            this.appellationTextBox.TabIndex = 2;
            // 
            // millésimeNumericUpDown
            // 
            this.millésimeNumericUpDown.Location = new System.Drawing.Point(622, 16);
            this.millésimeNumericUpDown.Maximum = new decimal(new int[] {
            2099, 0, 0, 0});
            this.millésimeNumericUpDown.Minimum = new decimal(new int[] {
            1970, 0, 0, 0});
            this.millésimeNumericUpDown.Name = "millésimeNumericUpDown";
            this.millésimeNumericUpDown.Size = new System.Drawing.Size(63, 23);
            this.millésimeNumericUpDown.TabIndex = 4;
            this.millésimeNumericUpDown.Value = new decimal(new int[] {
            1970, 0, 0, 0});
            // 
            // millésimeLabel
            // 
            this.millésimeLabel.Location = new System.Drawing.Point(488, 18);
            this.millésimeLabel.Name = "millésimeLabel";
            this.millésimeLabel.Size = new System.Drawing.Size(107, 15);
            this.millésimeLabel.TabIndex = 5;
            this.millésimeLabel.Text = "Millésime";
            this.millésimeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // couleurComboBox
            // 
            this.couleurComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.couleurComboBox.FormattingEnabled = true;
            this.couleurComboBox.Location = new System.Drawing.Point(601, 44);
            this.couleurComboBox.Name = "couleurComboBox";
            this.couleurComboBox.Size = new System.Drawing.Size(85, 23);
            this.couleurComboBox.TabIndex = 6;
            // 
            // couleurLabel
            // 
            this.couleurLabel.Location = new System.Drawing.Point(488, 47);
            this.couleurLabel.Name = "couleurLabel";
            this.couleurLabel.Size = new System.Drawing.Size(107, 15);
            this.couleurLabel.TabIndex = 7;
            this.couleurLabel.Text = "Couleur";
            this.couleurLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // classificationLabel
            // 
            this.classificationLabel.AutoSize = true;
            this.classificationLabel.Location = new System.Drawing.Point(304, 47);
            this.classificationLabel.Name = "classificationLabel";
            this.classificationLabel.Size = new System.Drawing.Size(77, 15);
            this.classificationLabel.TabIndex = 9;
            this.classificationLabel.Text = "Classification";
            // 
            // classificationTextBox
            // 
            this.classificationTextBox.Location = new System.Drawing.Point(387, 44);
            this.classificationTextBox.Name = "classificationTextBox";
            this.classificationTextBox.Size = new System.Drawing.Size(95, 23);
            this.classificationTextBox.TabIndex = 8;
            // 
            // annulerButton
            // 
            this.annulerButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.annulerButton.Location = new System.Drawing.Point(738, 314);
            this.annulerButton.Name = "annulerButton";
            this.annulerButton.Size = new System.Drawing.Size(75, 23);
            this.annulerButton.TabIndex = 10;
            this.annulerButton.Text = "Annuler";
            this.annulerButton.UseVisualStyleBackColor = true;
            // 
            // sourceUrlLabel
            // 
            this.sourceUrlLabel.AutoSize = true;
            this.sourceUrlLabel.Location = new System.Drawing.Point(10, 76);
            this.sourceUrlLabel.Name = "sourceUrlLabel";
            this.sourceUrlLabel.Size = new System.Drawing.Size(43, 15);
            this.sourceUrlLabel.TabIndex = 11;
            this.sourceUrlLabel.Text = "Source";
            // 
            // sourceUrlTextBox
            // 
            this.sourceUrlTextBox.Location = new System.Drawing.Point(93, 73);
            this.sourceUrlTextBox.Name = "sourceUrlTextBox";
            this.sourceUrlTextBox.Size = new System.Drawing.Size(649, 23);
            this.sourceUrlTextBox.TabIndex = 12;
            // 
            // sourceUrlButton
            // 
            this.sourceUrlButton.Location = new System.Drawing.Point(748, 73);
            this.sourceUrlButton.Name = "sourceUrlButton";
            this.sourceUrlButton.Size = new System.Drawing.Size(31, 23);
            this.sourceUrlButton.TabIndex = 13;
            this.sourceUrlButton.Text = "...";
            this.sourceUrlButton.UseVisualStyleBackColor = true;
            this.sourceUrlButton.Click += new System.EventHandler(this.sourceUrlButton_Click);
            // 
            // producteurLabel
            // 
            this.producteurLabel.AutoSize = true;
            this.producteurLabel.Location = new System.Drawing.Point(10, 163);
            this.producteurLabel.Name = "producteurLabel";
            this.producteurLabel.Size = new System.Drawing.Size(66, 15);
            this.producteurLabel.TabIndex = 17;
            this.producteurLabel.Text = "Producteur";
            // 
            // producteurTextBox
            // 
            this.producteurTextBox.Location = new System.Drawing.Point(100, 160);
            this.producteurTextBox.Name = "producteurTextBox";
            this.producteurTextBox.Size = new System.Drawing.Size(382, 23);
            this.producteurTextBox.TabIndex = 16;
            // 
            // cépagesLabel
            // 
            this.cépagesLabel.AutoSize = true;
            this.cépagesLabel.Location = new System.Drawing.Point(10, 76);
            this.cépagesLabel.Name = "cépagesLabel";
            this.cépagesLabel.Size = new System.Drawing.Size(52, 15);
            this.cépagesLabel.TabIndex = 15;
            this.cépagesLabel.Text = "Cépages";
            // 
            // cépagesTextBox
            // 
            this.cépagesTextBox.Location = new System.Drawing.Point(100, 73);
            this.cépagesTextBox.Name = "cépagesTextBox";
            this.cépagesTextBox.Size = new System.Drawing.Size(382, 23);
            this.cépagesTextBox.TabIndex = 14;
            // 
            // alcoolLabel
            // 
            this.alcoolLabel.Location = new System.Drawing.Point(488, 134);
            this.alcoolLabel.Name = "alcoolLabel";
            this.alcoolLabel.Size = new System.Drawing.Size(107, 15);
            this.alcoolLabel.TabIndex = 18;
            this.alcoolLabel.Text = "Alcool (%)";
            this.alcoolLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // alcoolTextBox
            // 
            this.alcoolTextBox.Location = new System.Drawing.Point(601, 131);
            this.alcoolTextBox.Name = "alcoolTextBox";
            this.alcoolTextBox.Size = new System.Drawing.Size(84, 23);
            this.alcoolTextBox.TabIndex = 19;
            this.alcoolTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.getFloat_TextBox_KeyPress);
            // 
            // tauxSucreTextBox
            // 
            this.tauxSucreTextBox.Location = new System.Drawing.Point(601, 160);
            this.tauxSucreTextBox.Name = "tauxSucreTextBox";
            this.tauxSucreTextBox.Size = new System.Drawing.Size(85, 23);
            this.tauxSucreTextBox.TabIndex = 21;
            this.tauxSucreTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.getFloat_TextBox_KeyPress);
            // 
            // tauxSucreLabel
            // 
            this.tauxSucreLabel.Location = new System.Drawing.Point(488, 163);
            this.tauxSucreLabel.Name = "tauxSucreLabel";
            this.tauxSucreLabel.Size = new System.Drawing.Size(107, 15);
            this.tauxSucreLabel.TabIndex = 20;
            this.tauxSucreLabel.Text = "Taux de sucre (g/L)";
            this.tauxSucreLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // particularitésLabel
            // 
            this.particularitésLabel.AutoSize = true;
            this.particularitésLabel.Location = new System.Drawing.Point(10, 221);
            this.particularitésLabel.Name = "particularitésLabel";
            this.particularitésLabel.Size = new System.Drawing.Size(75, 15);
            this.particularitésLabel.TabIndex = 23;
            this.particularitésLabel.Text = "Particularités";
            // 
            // particularitésTextBox
            // 
            this.particularitésTextBox.Location = new System.Drawing.Point(100, 218);
            this.particularitésTextBox.Name = "particularitésTextBox";
            this.particularitésTextBox.Size = new System.Drawing.Size(382, 23);
            this.particularitésTextBox.TabIndex = 22;
            // 
            // formatTextBox
            // 
            this.formatTextBox.Location = new System.Drawing.Point(601, 102);
            this.formatTextBox.Name = "formatTextBox";
            this.formatTextBox.Size = new System.Drawing.Size(85, 23);
            this.formatTextBox.TabIndex = 25;
            this.formatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.getInteger_TextBox_KeyPress);
            // 
            // formatLabel
            // 
            this.formatLabel.Location = new System.Drawing.Point(488, 105);
            this.formatLabel.Name = "formatLabel";
            this.formatLabel.Size = new System.Drawing.Size(107, 15);
            this.formatLabel.TabIndex = 24;
            this.formatLabel.Text = "Format (ml)";
            this.formatLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // prixTextBox
            // 
            this.prixTextBox.Location = new System.Drawing.Point(458, 45);
            this.prixTextBox.Name = "prixTextBox";
            this.prixTextBox.Size = new System.Drawing.Size(157, 23);
            this.prixTextBox.TabIndex = 27;
            this.prixTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.getDollars_TextBox_KeyPress);
            // 
            // prixLabel
            // 
            this.prixLabel.AutoSize = true;
            this.prixLabel.Location = new System.Drawing.Point(408, 48);
            this.prixLabel.Name = "prixLabel";
            this.prixLabel.Size = new System.Drawing.Size(43, 15);
            this.prixLabel.TabIndex = 26;
            this.prixLabel.Text = "Prix ($)";
            // 
            // températureTextBox
            // 
            this.températureTextBox.Location = new System.Drawing.Point(100, 189);
            this.températureTextBox.Name = "températureTextBox";
            this.températureTextBox.Size = new System.Drawing.Size(382, 23);
            this.températureTextBox.TabIndex = 26;
            // 
            // TempératureLabel
            // 
            this.TempératureLabel.AutoSize = true;
            this.TempératureLabel.Location = new System.Drawing.Point(10, 190);
            this.TempératureLabel.Name = "TempératureLabel";
            this.TempératureLabel.Size = new System.Drawing.Size(79, 15);
            this.TempératureLabel.TabIndex = 27;
            this.TempératureLabel.Text = "Températures";
            // 
            // codeCommerçantTextBox
            // 
            this.codeCommerçantTextBox.Location = new System.Drawing.Point(662, 15);
            this.codeCommerçantTextBox.Name = "codeCommerçantTextBox";
            this.codeCommerçantTextBox.Size = new System.Drawing.Size(117, 23);
            this.codeCommerçantTextBox.TabIndex = 10;
            // 
            // codeCommerçantLabel
            // 
            this.codeCommerçantLabel.AutoSize = true;
            this.codeCommerçantLabel.Location = new System.Drawing.Point(621, 18);
            this.codeCommerçantLabel.Name = "codeCommerçantLabel";
            this.codeCommerçantLabel.Size = new System.Drawing.Size(35, 15);
            this.codeCommerçantLabel.TabIndex = 11;
            this.codeCommerçantLabel.Text = "Code";
            // 
            // commerçantComboBox
            // 
            this.commerçantComboBox.FormattingEnabled = true;
            this.commerçantComboBox.Location = new System.Drawing.Point(93, 15);
            this.commerçantComboBox.Name = "commerçantComboBox";
            this.commerçantComboBox.Size = new System.Drawing.Size(522, 23);
            this.commerçantComboBox.TabIndex = 1;
            // 
            // commerçantLabel
            // 
            this.commerçantLabel.AutoSize = true;
            this.commerçantLabel.Location = new System.Drawing.Point(10, 18);
            this.commerçantLabel.Name = "commerçantLabel";
            this.commerçantLabel.Size = new System.Drawing.Size(77, 15);
            this.commerçantLabel.TabIndex = 0;
            this.commerçantLabel.Text = "Commerçant";
            // 
            // arômesTextBox
            // 
            this.arômesTextBox.Location = new System.Drawing.Point(198, 152);
            this.arômesTextBox.Name = "arômesTextBox";
            this.arômesTextBox.Size = new System.Drawing.Size(590, 23);
            this.arômesTextBox.TabIndex = 35;
            // 
            // arômesLabel
            // 
            this.arômesLabel.AutoSize = true;
            this.arômesLabel.Location = new System.Drawing.Point(11, 155);
            this.arômesLabel.Name = "arômesLabel";
            this.arômesLabel.Size = new System.Drawing.Size(48, 15);
            this.arômesLabel.TabIndex = 36;
            this.arômesLabel.Text = "Arômes";
            // 
            // boisEffacerButton
            // 
            this.boisEffacerButton.Location = new System.Drawing.Point(734, 123);
            this.boisEffacerButton.Name = "boisEffacerButton";
            this.boisEffacerButton.Size = new System.Drawing.Size(54, 23);
            this.boisEffacerButton.TabIndex = 34;
            this.boisEffacerButton.Text = "Effacer";
            this.boisEffacerButton.UseVisualStyleBackColor = true;
            this.boisEffacerButton.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisPanel4
            // 
            this.boisPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel4.Controls.Add(this.boisLabel4);
            this.boisPanel4.Location = new System.Drawing.Point(600, 124);
            this.boisPanel4.Name = "boisPanel4";
            this.boisPanel4.Size = new System.Drawing.Size(128, 21);
            this.boisPanel4.TabIndex = 33;
            this.boisPanel4.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisLabel4
            // 
            this.boisLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel4.Location = new System.Drawing.Point(0, 0);
            this.boisLabel4.Name = "boisLabel4";
            this.boisLabel4.Size = new System.Drawing.Size(126, 19);
            this.boisLabel4.TabIndex = 3;
            this.boisLabel4.Text = "???";
            this.boisLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boisLabel4.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisPanel3
            // 
            this.boisPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel3.Controls.Add(this.boisLabel3);
            this.boisPanel3.Location = new System.Drawing.Point(466, 124);
            this.boisPanel3.Name = "boisPanel3";
            this.boisPanel3.Size = new System.Drawing.Size(128, 21);
            this.boisPanel3.TabIndex = 32;
            this.boisPanel3.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisLabel3
            // 
            this.boisLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel3.Location = new System.Drawing.Point(0, 0);
            this.boisLabel3.Name = "boisLabel3";
            this.boisLabel3.Size = new System.Drawing.Size(126, 19);
            this.boisLabel3.TabIndex = 3;
            this.boisLabel3.Text = "???";
            this.boisLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boisLabel3.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisPanel2
            // 
            this.boisPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel2.Controls.Add(this.boisLabel2);
            this.boisPanel2.Location = new System.Drawing.Point(332, 124);
            this.boisPanel2.Name = "boisPanel2";
            this.boisPanel2.Size = new System.Drawing.Size(128, 21);
            this.boisPanel2.TabIndex = 31;
            this.boisPanel2.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisLabel2
            // 
            this.boisLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel2.Location = new System.Drawing.Point(0, 0);
            this.boisLabel2.Name = "boisLabel2";
            this.boisLabel2.Size = new System.Drawing.Size(126, 19);
            this.boisLabel2.TabIndex = 3;
            this.boisLabel2.Text = "???";
            this.boisLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boisLabel2.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // valeurBoisLabel
            // 
            this.valeurBoisLabel.AutoSize = true;
            this.valeurBoisLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurBoisLabel.Location = new System.Drawing.Point(80, 126);
            this.valeurBoisLabel.Name = "valeurBoisLabel";
            this.valeurBoisLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurBoisLabel.TabIndex = 30;
            this.valeurBoisLabel.Text = "Absent";
            // 
            // boisLabel
            // 
            this.boisLabel.AutoSize = true;
            this.boisLabel.Location = new System.Drawing.Point(10, 126);
            this.boisLabel.Name = "boisLabel";
            this.boisLabel.Size = new System.Drawing.Size(35, 15);
            this.boisLabel.TabIndex = 29;
            this.boisLabel.Text = "Bois :";
            // 
            // boisPanel1
            // 
            this.boisPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel1.Controls.Add(this.boisLabel1);
            this.boisPanel1.Location = new System.Drawing.Point(198, 124);
            this.boisPanel1.Name = "boisPanel1";
            this.boisPanel1.Size = new System.Drawing.Size(128, 21);
            this.boisPanel1.TabIndex = 28;
            this.boisPanel1.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boisLabel1
            // 
            this.boisLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel1.Location = new System.Drawing.Point(0, 0);
            this.boisLabel1.Name = "boisLabel1";
            this.boisLabel1.Size = new System.Drawing.Size(126, 19);
            this.boisLabel1.TabIndex = 3;
            this.boisLabel1.Text = "???";
            this.boisLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boisLabel1.Click += new System.EventHandler(this.boisControl_Click);
            // 
            // boucheEffacerButton
            // 
            this.boucheEffacerButton.Location = new System.Drawing.Point(734, 96);
            this.boucheEffacerButton.Name = "boucheEffacerButton";
            this.boucheEffacerButton.Size = new System.Drawing.Size(54, 23);
            this.boucheEffacerButton.TabIndex = 27;
            this.boucheEffacerButton.Text = "Effacer";
            this.boucheEffacerButton.UseVisualStyleBackColor = true;
            this.boucheEffacerButton.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // bouchePanel4
            // 
            this.bouchePanel4.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel4.Controls.Add(this.boucheLabel4);
            this.bouchePanel4.Location = new System.Drawing.Point(600, 97);
            this.bouchePanel4.Name = "bouchePanel4";
            this.bouchePanel4.Size = new System.Drawing.Size(128, 21);
            this.bouchePanel4.TabIndex = 26;
            this.bouchePanel4.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // boucheLabel4
            // 
            this.boucheLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boucheLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boucheLabel4.Location = new System.Drawing.Point(0, 0);
            this.boucheLabel4.Name = "boucheLabel4";
            this.boucheLabel4.Size = new System.Drawing.Size(126, 19);
            this.boucheLabel4.TabIndex = 3;
            this.boucheLabel4.Text = "???";
            this.boucheLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boucheLabel4.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // bouchePanel3
            // 
            this.bouchePanel3.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel3.Controls.Add(this.boucheLabel3);
            this.bouchePanel3.Location = new System.Drawing.Point(466, 97);
            this.bouchePanel3.Name = "bouchePanel3";
            this.bouchePanel3.Size = new System.Drawing.Size(128, 21);
            this.bouchePanel3.TabIndex = 25;
            this.bouchePanel3.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // boucheLabel3
            // 
            this.boucheLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boucheLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boucheLabel3.Location = new System.Drawing.Point(0, 0);
            this.boucheLabel3.Name = "boucheLabel3";
            this.boucheLabel3.Size = new System.Drawing.Size(126, 19);
            this.boucheLabel3.TabIndex = 3;
            this.boucheLabel3.Text = "???";
            this.boucheLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boucheLabel3.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // bouchePanel2
            // 
            this.bouchePanel2.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel2.Controls.Add(this.boucheLabel2);
            this.bouchePanel2.Location = new System.Drawing.Point(332, 97);
            this.bouchePanel2.Name = "bouchePanel2";
            this.bouchePanel2.Size = new System.Drawing.Size(128, 21);
            this.bouchePanel2.TabIndex = 24;
            this.bouchePanel2.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // boucheLabel2
            // 
            this.boucheLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boucheLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boucheLabel2.Location = new System.Drawing.Point(0, 0);
            this.boucheLabel2.Name = "boucheLabel2";
            this.boucheLabel2.Size = new System.Drawing.Size(126, 19);
            this.boucheLabel2.TabIndex = 3;
            this.boucheLabel2.Text = "???";
            this.boucheLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boucheLabel2.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // valeurBoucheLabel
            // 
            this.valeurBoucheLabel.AutoSize = true;
            this.valeurBoucheLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurBoucheLabel.Location = new System.Drawing.Point(80, 99);
            this.valeurBoucheLabel.Name = "valeurBoucheLabel";
            this.valeurBoucheLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurBoucheLabel.TabIndex = 23;
            this.valeurBoucheLabel.Text = "Absent";
            // 
            // boucheLabel
            // 
            this.boucheLabel.AutoSize = true;
            this.boucheLabel.Location = new System.Drawing.Point(10, 99);
            this.boucheLabel.Name = "boucheLabel";
            this.boucheLabel.Size = new System.Drawing.Size(53, 15);
            this.boucheLabel.TabIndex = 22;
            this.boucheLabel.Text = "Bouche :";
            // 
            // bouchePanel1
            // 
            this.bouchePanel1.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel1.Controls.Add(this.boucheLabel1);
            this.bouchePanel1.Location = new System.Drawing.Point(198, 97);
            this.bouchePanel1.Name = "bouchePanel1";
            this.bouchePanel1.Size = new System.Drawing.Size(128, 21);
            this.bouchePanel1.TabIndex = 21;
            this.bouchePanel1.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // boucheLabel1
            // 
            this.boucheLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boucheLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boucheLabel1.Location = new System.Drawing.Point(0, 0);
            this.boucheLabel1.Name = "boucheLabel1";
            this.boucheLabel1.Size = new System.Drawing.Size(126, 19);
            this.boucheLabel1.TabIndex = 3;
            this.boucheLabel1.Text = "???";
            this.boucheLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.boucheLabel1.Click += new System.EventHandler(this.boucheControl_Click);
            // 
            // corpsEffacerButton
            // 
            this.corpsEffacerButton.Location = new System.Drawing.Point(734, 69);
            this.corpsEffacerButton.Name = "corpsEffacerButton";
            this.corpsEffacerButton.Size = new System.Drawing.Size(54, 23);
            this.corpsEffacerButton.TabIndex = 20;
            this.corpsEffacerButton.Text = "Effacer";
            this.corpsEffacerButton.UseVisualStyleBackColor = true;
            this.corpsEffacerButton.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsPanel4
            // 
            this.corpsPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.corpsPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.corpsPanel4.Controls.Add(this.corpsLabel4);
            this.corpsPanel4.Location = new System.Drawing.Point(600, 70);
            this.corpsPanel4.Name = "corpsPanel4";
            this.corpsPanel4.Size = new System.Drawing.Size(128, 21);
            this.corpsPanel4.TabIndex = 19;
            this.corpsPanel4.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsLabel4
            // 
            this.corpsLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.corpsLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.corpsLabel4.Location = new System.Drawing.Point(0, 0);
            this.corpsLabel4.Name = "corpsLabel4";
            this.corpsLabel4.Size = new System.Drawing.Size(126, 19);
            this.corpsLabel4.TabIndex = 3;
            this.corpsLabel4.Text = "???";
            this.corpsLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.corpsLabel4.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsPanel3
            // 
            this.corpsPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.corpsPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.corpsPanel3.Controls.Add(this.corpsLabel3);
            this.corpsPanel3.Location = new System.Drawing.Point(466, 70);
            this.corpsPanel3.Name = "corpsPanel3";
            this.corpsPanel3.Size = new System.Drawing.Size(128, 21);
            this.corpsPanel3.TabIndex = 18;
            this.corpsPanel3.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsLabel3
            // 
            this.corpsLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.corpsLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.corpsLabel3.Location = new System.Drawing.Point(0, 0);
            this.corpsLabel3.Name = "corpsLabel3";
            this.corpsLabel3.Size = new System.Drawing.Size(126, 19);
            this.corpsLabel3.TabIndex = 3;
            this.corpsLabel3.Text = "???";
            this.corpsLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.corpsLabel3.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsPanel2
            // 
            this.corpsPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.corpsPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.corpsPanel2.Controls.Add(this.corpsLabel2);
            this.corpsPanel2.Location = new System.Drawing.Point(332, 70);
            this.corpsPanel2.Name = "corpsPanel2";
            this.corpsPanel2.Size = new System.Drawing.Size(128, 21);
            this.corpsPanel2.TabIndex = 17;
            this.corpsPanel2.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsLabel2
            // 
            this.corpsLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.corpsLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.corpsLabel2.Location = new System.Drawing.Point(0, 0);
            this.corpsLabel2.Name = "corpsLabel2";
            this.corpsLabel2.Size = new System.Drawing.Size(126, 19);
            this.corpsLabel2.TabIndex = 3;
            this.corpsLabel2.Text = "???";
            this.corpsLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.corpsLabel2.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // valeurCorpsLabel
            // 
            this.valeurCorpsLabel.AutoSize = true;
            this.valeurCorpsLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurCorpsLabel.Location = new System.Drawing.Point(80, 72);
            this.valeurCorpsLabel.Name = "valeurCorpsLabel";
            this.valeurCorpsLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurCorpsLabel.TabIndex = 16;
            this.valeurCorpsLabel.Text = "Absent";
            // 
            // corpsLabel
            // 
            this.corpsLabel.AutoSize = true;
            this.corpsLabel.Location = new System.Drawing.Point(10, 72);
            this.corpsLabel.Name = "corpsLabel";
            this.corpsLabel.Size = new System.Drawing.Size(44, 15);
            this.corpsLabel.TabIndex = 15;
            this.corpsLabel.Text = "Corps :";
            // 
            // corpsPanel1
            // 
            this.corpsPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.corpsPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.corpsPanel1.Controls.Add(this.corpsLabel1);
            this.corpsPanel1.Location = new System.Drawing.Point(198, 70);
            this.corpsPanel1.Name = "corpsPanel1";
            this.corpsPanel1.Size = new System.Drawing.Size(128, 21);
            this.corpsPanel1.TabIndex = 14;
            this.corpsPanel1.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // corpsLabel1
            // 
            this.corpsLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.corpsLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.corpsLabel1.Location = new System.Drawing.Point(0, 0);
            this.corpsLabel1.Name = "corpsLabel1";
            this.corpsLabel1.Size = new System.Drawing.Size(126, 19);
            this.corpsLabel1.TabIndex = 3;
            this.corpsLabel1.Text = "???";
            this.corpsLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.corpsLabel1.Click += new System.EventHandler(this.corpsControl_Click);
            // 
            // sucrositéEffacerButton
            // 
            this.sucrositéEffacerButton.Location = new System.Drawing.Point(734, 42);
            this.sucrositéEffacerButton.Name = "sucrositéEffacerButton";
            this.sucrositéEffacerButton.Size = new System.Drawing.Size(54, 23);
            this.sucrositéEffacerButton.TabIndex = 13;
            this.sucrositéEffacerButton.Text = "Effacer";
            this.sucrositéEffacerButton.UseVisualStyleBackColor = true;
            this.sucrositéEffacerButton.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéPanel4
            // 
            this.sucrositéPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel4.Controls.Add(this.sucrositéLabel4);
            this.sucrositéPanel4.Location = new System.Drawing.Point(600, 43);
            this.sucrositéPanel4.Name = "sucrositéPanel4";
            this.sucrositéPanel4.Size = new System.Drawing.Size(128, 21);
            this.sucrositéPanel4.TabIndex = 12;
            this.sucrositéPanel4.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéLabel4
            // 
            this.sucrositéLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel4.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel4.Name = "sucrositéLabel4";
            this.sucrositéLabel4.Size = new System.Drawing.Size(126, 19);
            this.sucrositéLabel4.TabIndex = 3;
            this.sucrositéLabel4.Text = "???";
            this.sucrositéLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sucrositéLabel4.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéPanel3
            // 
            this.sucrositéPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel3.Controls.Add(this.sucrositéLabel3);
            this.sucrositéPanel3.Location = new System.Drawing.Point(466, 43);
            this.sucrositéPanel3.Name = "sucrositéPanel3";
            this.sucrositéPanel3.Size = new System.Drawing.Size(128, 21);
            this.sucrositéPanel3.TabIndex = 11;
            this.sucrositéPanel3.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéLabel3
            // 
            this.sucrositéLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel3.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel3.Name = "sucrositéLabel3";
            this.sucrositéLabel3.Size = new System.Drawing.Size(126, 19);
            this.sucrositéLabel3.TabIndex = 3;
            this.sucrositéLabel3.Text = "???";
            this.sucrositéLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sucrositéLabel3.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéPanel2
            // 
            this.sucrositéPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel2.Controls.Add(this.sucrositéLabel2);
            this.sucrositéPanel2.Location = new System.Drawing.Point(332, 43);
            this.sucrositéPanel2.Name = "sucrositéPanel2";
            this.sucrositéPanel2.Size = new System.Drawing.Size(128, 21);
            this.sucrositéPanel2.TabIndex = 10;
            this.sucrositéPanel2.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéLabel2
            // 
            this.sucrositéLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel2.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel2.Name = "sucrositéLabel2";
            this.sucrositéLabel2.Size = new System.Drawing.Size(126, 19);
            this.sucrositéLabel2.TabIndex = 3;
            this.sucrositéLabel2.Text = "???";
            this.sucrositéLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sucrositéLabel2.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // valeurSucrositéLabel
            // 
            this.valeurSucrositéLabel.AutoSize = true;
            this.valeurSucrositéLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurSucrositéLabel.Location = new System.Drawing.Point(80, 45);
            this.valeurSucrositéLabel.Name = "valeurSucrositéLabel";
            this.valeurSucrositéLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurSucrositéLabel.TabIndex = 9;
            this.valeurSucrositéLabel.Text = "Absent";
            // 
            // sucrositéLabel
            // 
            this.sucrositéLabel.AutoSize = true;
            this.sucrositéLabel.Location = new System.Drawing.Point(10, 45);
            this.sucrositéLabel.Name = "sucrositéLabel";
            this.sucrositéLabel.Size = new System.Drawing.Size(64, 15);
            this.sucrositéLabel.TabIndex = 8;
            this.sucrositéLabel.Text = "Sucrosité : ";
            // 
            // sucrositéPanel1
            // 
            this.sucrositéPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel1.Controls.Add(this.sucrositéLabel1);
            this.sucrositéPanel1.Location = new System.Drawing.Point(198, 43);
            this.sucrositéPanel1.Name = "sucrositéPanel1";
            this.sucrositéPanel1.Size = new System.Drawing.Size(128, 21);
            this.sucrositéPanel1.TabIndex = 7;
            this.sucrositéPanel1.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // sucrositéLabel1
            // 
            this.sucrositéLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel1.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel1.Name = "sucrositéLabel1";
            this.sucrositéLabel1.Size = new System.Drawing.Size(126, 19);
            this.sucrositéLabel1.TabIndex = 3;
            this.sucrositéLabel1.Text = "???";
            this.sucrositéLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sucrositéLabel1.Click += new System.EventHandler(this.sucrositéControl_Click);
            // 
            // aciditéEffacerButton
            // 
            this.aciditéEffacerButton.Location = new System.Drawing.Point(734, 15);
            this.aciditéEffacerButton.Name = "aciditéEffacerButton";
            this.aciditéEffacerButton.Size = new System.Drawing.Size(54, 23);
            this.aciditéEffacerButton.TabIndex = 6;
            this.aciditéEffacerButton.Text = "Effacer";
            this.aciditéEffacerButton.UseVisualStyleBackColor = true;
            this.aciditéEffacerButton.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéPanel4
            // 
            this.aciditéPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel4.Controls.Add(this.aciditéLabel4);
            this.aciditéPanel4.Location = new System.Drawing.Point(600, 16);
            this.aciditéPanel4.Name = "aciditéPanel4";
            this.aciditéPanel4.Size = new System.Drawing.Size(128, 21);
            this.aciditéPanel4.TabIndex = 5;
            this.aciditéPanel4.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéLabel4
            // 
            this.aciditéLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel4.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel4.Name = "aciditéLabel4";
            this.aciditéLabel4.Size = new System.Drawing.Size(126, 19);
            this.aciditéLabel4.TabIndex = 2;
            this.aciditéLabel4.Text = "???";
            this.aciditéLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.aciditéLabel4.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéPanel3
            // 
            this.aciditéPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel3.Controls.Add(this.aciditéLabel3);
            this.aciditéPanel3.Location = new System.Drawing.Point(466, 16);
            this.aciditéPanel3.Name = "aciditéPanel3";
            this.aciditéPanel3.Size = new System.Drawing.Size(128, 21);
            this.aciditéPanel3.TabIndex = 4;
            this.aciditéPanel3.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéLabel3
            // 
            this.aciditéLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel3.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel3.Name = "aciditéLabel3";
            this.aciditéLabel3.Size = new System.Drawing.Size(126, 19);
            this.aciditéLabel3.TabIndex = 1;
            this.aciditéLabel3.Text = "???";
            this.aciditéLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.aciditéLabel3.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéPanel2
            // 
            this.aciditéPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel2.Controls.Add(this.aciditéLabel2);
            this.aciditéPanel2.Location = new System.Drawing.Point(332, 16);
            this.aciditéPanel2.Name = "aciditéPanel2";
            this.aciditéPanel2.Size = new System.Drawing.Size(128, 21);
            this.aciditéPanel2.TabIndex = 3;
            this.aciditéPanel2.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéLabel2
            // 
            this.aciditéLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel2.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel2.Name = "aciditéLabel2";
            this.aciditéLabel2.Size = new System.Drawing.Size(126, 19);
            this.aciditéLabel2.TabIndex = 2;
            this.aciditéLabel2.Text = "???";
            this.aciditéLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.aciditéLabel2.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // valeurAciditéLabel
            // 
            this.valeurAciditéLabel.AutoSize = true;
            this.valeurAciditéLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurAciditéLabel.Location = new System.Drawing.Point(80, 18);
            this.valeurAciditéLabel.Name = "valeurAciditéLabel";
            this.valeurAciditéLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurAciditéLabel.TabIndex = 2;
            this.valeurAciditéLabel.Text = "Absent";
            // 
            // aciditéLabel
            // 
            this.aciditéLabel.AutoSize = true;
            this.aciditéLabel.Location = new System.Drawing.Point(10, 18);
            this.aciditéLabel.Name = "aciditéLabel";
            this.aciditéLabel.Size = new System.Drawing.Size(53, 15);
            this.aciditéLabel.TabIndex = 1;
            this.aciditéLabel.Text = "Acidité : ";
            // 
            // aciditéPanel1
            // 
            this.aciditéPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel1.Controls.Add(this.aciditéLabel1);
            this.aciditéPanel1.Location = new System.Drawing.Point(198, 16);
            this.aciditéPanel1.Name = "aciditéPanel1";
            this.aciditéPanel1.Size = new System.Drawing.Size(128, 21);
            this.aciditéPanel1.TabIndex = 0;
            this.aciditéPanel1.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // aciditéLabel1
            // 
            this.aciditéLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel1.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel1.Name = "aciditéLabel1";
            this.aciditéLabel1.Size = new System.Drawing.Size(126, 19);
            this.aciditéLabel1.TabIndex = 2;
            this.aciditéLabel1.Text = "???";
            this.aciditéLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.aciditéLabel1.Click += new System.EventHandler(this.aciditéControl_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.acquisitionTabPage);
            this.tabControl.Controls.Add(this.vinTabPage);
            this.tabControl.Controls.Add(this.évaluationTabPage);
            this.tabControl.Location = new System.Drawing.Point(13, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(801, 296);
            this.tabControl.TabIndex = 35;
            // 
            // acquisitionTabPage
            // 
            this.acquisitionTabPage.Controls.Add(this.enAttenteCheckBox);
            this.acquisitionTabPage.Controls.Add(this.casiersBackPanel);
            this.acquisitionTabPage.Controls.Add(this.dateAcquisitionDateTimePicker);
            this.acquisitionTabPage.Controls.Add(this.dateAcquisitionLabel);
            this.acquisitionTabPage.Controls.Add(this.quantitéNumericUpDown);
            this.acquisitionTabPage.Controls.Add(this.quantitéLabel);
            this.acquisitionTabPage.Controls.Add(this.commerçantLabel);
            this.acquisitionTabPage.Controls.Add(this.sourceUrlLabel);
            this.acquisitionTabPage.Controls.Add(this.prixTextBox);
            this.acquisitionTabPage.Controls.Add(this.sourceUrlTextBox);
            this.acquisitionTabPage.Controls.Add(this.prixLabel);
            this.acquisitionTabPage.Controls.Add(this.sourceUrlButton);
            this.acquisitionTabPage.Controls.Add(this.codeCommerçantTextBox);
            this.acquisitionTabPage.Controls.Add(this.commerçantComboBox);
            this.acquisitionTabPage.Controls.Add(this.codeCommerçantLabel);
            this.acquisitionTabPage.Location = new System.Drawing.Point(4, 27);
            this.acquisitionTabPage.Name = "acquisitionTabPage";
            this.acquisitionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.acquisitionTabPage.Size = new System.Drawing.Size(793, 265);
            this.acquisitionTabPage.TabIndex = 1;
            this.acquisitionTabPage.Text = "Acquisition";
            this.acquisitionTabPage.UseVisualStyleBackColor = true;
            // 
            // enAttenteCheckBox
            // 
            this.enAttenteCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enAttenteCheckBox.Location = new System.Drawing.Point(621, 49);
            this.enAttenteCheckBox.Name = "enAttenteCheckBox";
            this.enAttenteCheckBox.Size = new System.Drawing.Size(158, 19);
            this.enAttenteCheckBox.TabIndex = 33;
            this.enAttenteCheckBox.Text = "En attente de livraison";
            this.enAttenteCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enAttenteCheckBox.UseVisualStyleBackColor = true;
            this.enAttenteCheckBox.CheckedChanged += new System.EventHandler(this.enAttenteCheckBox_CheckedChanged);
            // 
            // casiersBackPanel
            // 
            this.casiersBackPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.casiersBackPanel.Controls.Add(this.casiersListBox);
            this.casiersBackPanel.Controls.Add(this.casiersLabel);
            this.casiersBackPanel.Location = new System.Drawing.Point(0, 102);
            this.casiersBackPanel.Name = "casiersBackPanel";
            this.casiersBackPanel.Size = new System.Drawing.Size(787, 163);
            this.casiersBackPanel.TabIndex = 32;
            // 
            // casiersListBox
            // 
            this.casiersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.casiersListBox.ColumnWidth = 80;
            this.casiersListBox.FormattingEnabled = true;
            this.casiersListBox.IntegralHeight = false;
            this.casiersListBox.ItemHeight = 15;
            this.casiersListBox.Location = new System.Drawing.Point(93, 4);
            this.casiersListBox.MultiColumn = true;
            this.casiersListBox.Name = "casiersListBox";
            this.casiersListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.casiersListBox.Size = new System.Drawing.Size(686, 153);
            this.casiersListBox.TabIndex = 2;
            this.casiersListBox.SelectedIndexChanged += new System.EventHandler(this.casiersListBox_SelectedIndexChanged);
            // 
            // casiersLabel
            // 
            this.casiersLabel.AutoSize = true;
            this.casiersLabel.Location = new System.Drawing.Point(10, 4);
            this.casiersLabel.Name = "casiersLabel";
            this.casiersLabel.Size = new System.Drawing.Size(52, 15);
            this.casiersLabel.TabIndex = 0;
            this.casiersLabel.Text = "Casier(s)";
            // 
            // dateAcquisitionDateTimePicker
            // 
            this.dateAcquisitionDateTimePicker.Location = new System.Drawing.Point(202, 44);
            this.dateAcquisitionDateTimePicker.Name = "dateAcquisitionDateTimePicker";
            this.dateAcquisitionDateTimePicker.ShowCheckBox = true;
            this.dateAcquisitionDateTimePicker.Size = new System.Drawing.Size(200, 23);
            this.dateAcquisitionDateTimePicker.TabIndex = 31;
            // 
            // dateAcquisitionLabel
            // 
            this.dateAcquisitionLabel.AutoSize = true;
            this.dateAcquisitionLabel.Location = new System.Drawing.Point(165, 47);
            this.dateAcquisitionLabel.Name = "dateAcquisitionLabel";
            this.dateAcquisitionLabel.Size = new System.Drawing.Size(31, 15);
            this.dateAcquisitionLabel.TabIndex = 30;
            this.dateAcquisitionLabel.Text = "Date";
            // 
            // quantitéNumericUpDown
            // 
            this.quantitéNumericUpDown.Location = new System.Drawing.Point(93, 45);
            this.quantitéNumericUpDown.Maximum = new decimal(new int[] {
            999, 0, 0, 0});
            this.quantitéNumericUpDown.Name = "quantitéNumericUpDown";
            this.quantitéNumericUpDown.Size = new System.Drawing.Size(61, 23);
            this.quantitéNumericUpDown.TabIndex = 28;
            this.quantitéNumericUpDown.Value = new decimal(new int[] {
            1, 0, 0, 0});
            this.quantitéNumericUpDown.ValueChanged += new System.EventHandler(this.quantitéNumericUpDown_ValueChanged);
            // 
            // quantitéLabel
            // 
            this.quantitéLabel.AutoSize = true;
            this.quantitéLabel.Location = new System.Drawing.Point(10, 47);
            this.quantitéLabel.Name = "quantitéLabel";
            this.quantitéLabel.Size = new System.Drawing.Size(53, 15);
            this.quantitéLabel.TabIndex = 29;
            this.quantitéLabel.Text = "Quantité";
            // 
            // vinTabPage
            // 
            this.vinTabPage.Controls.Add(this.choisirRégionButton);
            this.vinTabPage.Controls.Add(this.choisirPaysButton);
            this.vinTabPage.Controls.Add(this.millésimeCheckBox);
            this.vinTabPage.Controls.Add(this.duréeApogéeTextBox);
            this.vinTabPage.Controls.Add(this.finApogéeLabel);
            this.vinTabPage.Controls.Add(this.contreÉtiquetteLabel);
            this.vinTabPage.Controls.Add(this.contreÉtiquettePictureBox);
            this.vinTabPage.Controls.Add(this.étiquetteLabel);
            this.vinTabPage.Controls.Add(this.étiquettePictureBox);
            this.vinTabPage.Controls.Add(this.apogéeTextBox);
            this.vinTabPage.Controls.Add(this.débutApogéeLabel);
            this.vinTabPage.Controls.Add(this.catégorieLabel);
            this.vinTabPage.Controls.Add(this.catégorieComboBox);
            this.vinTabPage.Controls.Add(this.vignobleLabel);
            this.vinTabPage.Controls.Add(this.vignobleTextBox);
            this.vinTabPage.Controls.Add(this.régionLabel);
            this.vinTabPage.Controls.Add(this.régionTextBox);
            this.vinTabPage.Controls.Add(this.paysLabel);
            this.vinTabPage.Controls.Add(this.paysTextBox);
            this.vinTabPage.Controls.Add(this.températureTextBox);
            this.vinTabPage.Controls.Add(this.nomLabel);
            this.vinTabPage.Controls.Add(this.TempératureLabel);
            this.vinTabPage.Controls.Add(this.millésimeNumericUpDown);
            this.vinTabPage.Controls.Add(this.particularitésLabel);
            this.vinTabPage.Controls.Add(this.producteurTextBox);
            this.vinTabPage.Controls.Add(this.nomTextBox);
            this.vinTabPage.Controls.Add(this.couleurLabel);
            this.vinTabPage.Controls.Add(this.producteurLabel);
            this.vinTabPage.Controls.Add(this.formatTextBox);
            this.vinTabPage.Controls.Add(this.cépagesLabel);
            this.vinTabPage.Controls.Add(this.appellationTextBox);
            this.vinTabPage.Controls.Add(this.cépagesTextBox);
            this.vinTabPage.Controls.Add(this.formatLabel);
            this.vinTabPage.Controls.Add(this.classificationLabel);
            this.vinTabPage.Controls.Add(this.appellationLabel);
            this.vinTabPage.Controls.Add(this.classificationTextBox);
            this.vinTabPage.Controls.Add(this.tauxSucreTextBox);
            this.vinTabPage.Controls.Add(this.alcoolLabel);
            this.vinTabPage.Controls.Add(this.millésimeLabel);
            this.vinTabPage.Controls.Add(this.couleurComboBox);
            this.vinTabPage.Controls.Add(this.tauxSucreLabel);
            this.vinTabPage.Controls.Add(this.alcoolTextBox);
            this.vinTabPage.Controls.Add(this.particularitésTextBox);
            this.vinTabPage.Location = new System.Drawing.Point(4, 27);
            this.vinTabPage.Name = "vinTabPage";
            this.vinTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.vinTabPage.Size = new System.Drawing.Size(793, 265);
            this.vinTabPage.TabIndex = 0;
            this.vinTabPage.Text = "Vin";
            this.vinTabPage.UseVisualStyleBackColor = true;
            // 
            // choisirRégionButton
            // 
            this.choisirRégionButton.Location = new System.Drawing.Point(452, 102);
            this.choisirRégionButton.Name = "choisirRégionButton";
            this.choisirRégionButton.Size = new System.Drawing.Size(30, 23);
            this.choisirRégionButton.TabIndex = 47;
            this.choisirRégionButton.Text = "...";
            this.choisirRégionButton.UseVisualStyleBackColor = true;
            this.choisirRégionButton.Click += new System.EventHandler(this.choisirRégionButton_Click);
            // 
            // choisirPaysButton
            // 
            this.choisirPaysButton.Location = new System.Drawing.Point(240, 102);
            this.choisirPaysButton.Name = "choisirPaysButton";
            this.choisirPaysButton.Size = new System.Drawing.Size(30, 23);
            this.choisirPaysButton.TabIndex = 46;
            this.choisirPaysButton.Text = "...";
            this.choisirPaysButton.UseVisualStyleBackColor = true;
            this.choisirPaysButton.Click += new System.EventHandler(this.choisirPaysButton_Click);
            // 
            // millésimeCheckBox
            // 
            this.millésimeCheckBox.AutoSize = true;
            this.millésimeCheckBox.Checked = true;
            this.millésimeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.millésimeCheckBox.Location = new System.Drawing.Point(601, 19);
            this.millésimeCheckBox.Name = "millésimeCheckBox";
            this.millésimeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.millésimeCheckBox.TabIndex = 45;
            this.millésimeCheckBox.UseVisualStyleBackColor = true;
            this.millésimeCheckBox.CheckedChanged += new System.EventHandler(this.millésimeCheckBox_CheckedChanged);
            // 
            // duréeApogéeTextBox
            // 
            this.duréeApogéeTextBox.Location = new System.Drawing.Point(601, 218);
            this.duréeApogéeTextBox.Name = "duréeApogéeTextBox";
            this.duréeApogéeTextBox.Size = new System.Drawing.Size(84, 23);
            this.duréeApogéeTextBox.TabIndex = 44;
            this.duréeApogéeTextBox.Tag = "^[1-9][0-9]*$";
            this.duréeApogéeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.getInteger_TextBox_KeyPress);
            // 
            // finApogéeLabel
            // 
            this.finApogéeLabel.Location = new System.Drawing.Point(488, 221);
            this.finApogéeLabel.Name = "finApogéeLabel";
            this.finApogéeLabel.Size = new System.Drawing.Size(107, 15);
            this.finApogéeLabel.TabIndex = 43;
            this.finApogéeLabel.Text = "Fin d\'apogée";
            this.finApogéeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // contreÉtiquetteLabel
            // 
            this.contreÉtiquetteLabel.Location = new System.Drawing.Point(706, 181);
            this.contreÉtiquetteLabel.Name = "contreÉtiquetteLabel";
            this.contreÉtiquetteLabel.Size = new System.Drawing.Size(80, 36);
            this.contreÉtiquetteLabel.TabIndex = 41;
            this.contreÉtiquetteLabel.Text = "Contre étiquette";
            this.contreÉtiquetteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contreÉtiquetteLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.contreÉtiquetteLabel_MouseUp);
            // 
            // contreÉtiquettePictureBox
            // 
            this.contreÉtiquettePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.contreÉtiquettePictureBox.Location = new System.Drawing.Point(697, 142);
            this.contreÉtiquettePictureBox.Name = "contreÉtiquettePictureBox";
            this.contreÉtiquettePictureBox.Size = new System.Drawing.Size(96, 120);
            this.contreÉtiquettePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.contreÉtiquettePictureBox.TabIndex = 40;
            this.contreÉtiquettePictureBox.TabStop = false;
            this.contreÉtiquettePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // étiquetteLabel
            // 
            this.étiquetteLabel.Location = new System.Drawing.Point(706, 71);
            this.étiquetteLabel.Name = "étiquetteLabel";
            this.étiquetteLabel.Size = new System.Drawing.Size(80, 15);
            this.étiquetteLabel.TabIndex = 39;
            this.étiquetteLabel.Text = "Étiquette";
            this.étiquetteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.étiquetteLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.étiquetteLabel_MouseUp);
            // 
            // étiquettePictureBox
            // 
            this.étiquettePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.étiquettePictureBox.Location = new System.Drawing.Point(697, 16);
            this.étiquettePictureBox.Name = "étiquettePictureBox";
            this.étiquettePictureBox.Size = new System.Drawing.Size(96, 120);
            this.étiquettePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.étiquettePictureBox.TabIndex = 38;
            this.étiquettePictureBox.TabStop = false;
            this.étiquettePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // apogéeTextBox
            // 
            this.apogéeTextBox.Location = new System.Drawing.Point(601, 189);
            this.apogéeTextBox.Name = "apogéeTextBox";
            this.apogéeTextBox.Size = new System.Drawing.Size(85, 23);
            this.apogéeTextBox.TabIndex = 37;
            this.apogéeTextBox.Tag = "^[1-9][0-9]*$";
            this.apogéeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.getInteger_TextBox_KeyPress);
            // 
            // débutApogéeLabel
            // 
            this.débutApogéeLabel.Location = new System.Drawing.Point(488, 192);
            this.débutApogéeLabel.Name = "débutApogéeLabel";
            this.débutApogéeLabel.Size = new System.Drawing.Size(107, 15);
            this.débutApogéeLabel.TabIndex = 36;
            this.débutApogéeLabel.Text = "Début d\'apogée";
            this.débutApogéeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // catégorieLabel
            // 
            this.catégorieLabel.Location = new System.Drawing.Point(488, 76);
            this.catégorieLabel.Name = "catégorieLabel";
            this.catégorieLabel.Size = new System.Drawing.Size(107, 15);
            this.catégorieLabel.TabIndex = 35;
            this.catégorieLabel.Text = "Catégorie";
            this.catégorieLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // catégorieComboBox
            // 
            this.catégorieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.catégorieComboBox.FormattingEnabled = true;
            this.catégorieComboBox.Location = new System.Drawing.Point(601, 73);
            this.catégorieComboBox.Name = "catégorieComboBox";
            this.catégorieComboBox.Size = new System.Drawing.Size(85, 23);
            this.catégorieComboBox.TabIndex = 34;
            // 
            // vignobleLabel
            // 
            this.vignobleLabel.AutoSize = true;
            this.vignobleLabel.Location = new System.Drawing.Point(10, 134);
            this.vignobleLabel.Name = "vignobleLabel";
            this.vignobleLabel.Size = new System.Drawing.Size(54, 15);
            this.vignobleLabel.TabIndex = 33;
            this.vignobleLabel.Text = "Vignoble";
            // 
            // vignobleTextBox
            // 
            this.vignobleTextBox.Location = new System.Drawing.Point(100, 131);
            this.vignobleTextBox.Name = "vignobleTextBox";
            this.vignobleTextBox.Size = new System.Drawing.Size(382, 23);
            this.vignobleTextBox.TabIndex = 32;
            // 
            // régionLabel
            // 
            this.régionLabel.AutoSize = true;
            this.régionLabel.Location = new System.Drawing.Point(276, 105);
            this.régionLabel.Name = "régionLabel";
            this.régionLabel.Size = new System.Drawing.Size(44, 15);
            this.régionLabel.TabIndex = 31;
            this.régionLabel.Text = "Région";
            // 
            // régionTextBox
            // 
            this.régionTextBox.Location = new System.Drawing.Point(326, 102);
            this.régionTextBox.Name = "régionTextBox";
            this.régionTextBox.Size = new System.Drawing.Size(120, 23);
            this.régionTextBox.TabIndex = 30;
            // 
            // paysLabel
            // 
            this.paysLabel.AutoSize = true;
            this.paysLabel.Location = new System.Drawing.Point(10, 105);
            this.paysLabel.Name = "paysLabel";
            this.paysLabel.Size = new System.Drawing.Size(31, 15);
            this.paysLabel.TabIndex = 29;
            this.paysLabel.Text = "Pays";
            // 
            // paysTextBox
            // 
            this.paysTextBox.Location = new System.Drawing.Point(100, 102);
            this.paysTextBox.Name = "paysTextBox";
            this.paysTextBox.Size = new System.Drawing.Size(134, 23);
            this.paysTextBox.TabIndex = 28;
            // 
            // évaluationTabPage
            // 
            this.évaluationTabPage.Controls.Add(this.chatbotAiButton);
            this.évaluationTabPage.Controls.Add(this.commentairesTextBox);
            this.évaluationTabPage.Controls.Add(this.commentairesLabel);
            this.évaluationTabPage.Controls.Add(this.accordsTextBox);
            this.évaluationTabPage.Controls.Add(this.accordsLabel);
            this.évaluationTabPage.Controls.Add(this.arômesTextBox);
            this.évaluationTabPage.Controls.Add(this.aciditéLabel);
            this.évaluationTabPage.Controls.Add(this.arômesLabel);
            this.évaluationTabPage.Controls.Add(this.aciditéPanel1);
            this.évaluationTabPage.Controls.Add(this.boisEffacerButton);
            this.évaluationTabPage.Controls.Add(this.valeurAciditéLabel);
            this.évaluationTabPage.Controls.Add(this.boisPanel4);
            this.évaluationTabPage.Controls.Add(this.aciditéPanel2);
            this.évaluationTabPage.Controls.Add(this.boisPanel3);
            this.évaluationTabPage.Controls.Add(this.aciditéPanel3);
            this.évaluationTabPage.Controls.Add(this.boisPanel2);
            this.évaluationTabPage.Controls.Add(this.aciditéPanel4);
            this.évaluationTabPage.Controls.Add(this.valeurBoisLabel);
            this.évaluationTabPage.Controls.Add(this.aciditéEffacerButton);
            this.évaluationTabPage.Controls.Add(this.boisLabel);
            this.évaluationTabPage.Controls.Add(this.sucrositéPanel1);
            this.évaluationTabPage.Controls.Add(this.boisPanel1);
            this.évaluationTabPage.Controls.Add(this.sucrositéLabel);
            this.évaluationTabPage.Controls.Add(this.boucheEffacerButton);
            this.évaluationTabPage.Controls.Add(this.valeurSucrositéLabel);
            this.évaluationTabPage.Controls.Add(this.bouchePanel4);
            this.évaluationTabPage.Controls.Add(this.sucrositéPanel2);
            this.évaluationTabPage.Controls.Add(this.bouchePanel3);
            this.évaluationTabPage.Controls.Add(this.sucrositéPanel3);
            this.évaluationTabPage.Controls.Add(this.bouchePanel2);
            this.évaluationTabPage.Controls.Add(this.sucrositéPanel4);
            this.évaluationTabPage.Controls.Add(this.valeurBoucheLabel);
            this.évaluationTabPage.Controls.Add(this.sucrositéEffacerButton);
            this.évaluationTabPage.Controls.Add(this.boucheLabel);
            this.évaluationTabPage.Controls.Add(this.corpsPanel1);
            this.évaluationTabPage.Controls.Add(this.bouchePanel1);
            this.évaluationTabPage.Controls.Add(this.corpsLabel);
            this.évaluationTabPage.Controls.Add(this.corpsEffacerButton);
            this.évaluationTabPage.Controls.Add(this.valeurCorpsLabel);
            this.évaluationTabPage.Controls.Add(this.corpsPanel4);
            this.évaluationTabPage.Controls.Add(this.corpsPanel2);
            this.évaluationTabPage.Controls.Add(this.corpsPanel3);
            this.évaluationTabPage.Location = new System.Drawing.Point(4, 27);
            this.évaluationTabPage.Name = "évaluationTabPage";
            this.évaluationTabPage.Size = new System.Drawing.Size(793, 265);
            this.évaluationTabPage.TabIndex = 2;
            this.évaluationTabPage.Text = "Évaluation";
            this.évaluationTabPage.UseVisualStyleBackColor = true;
            // 
            // chatbotAiButton
            // 
            this.chatbotAiButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chatbotAiButton.Location = new System.Drawing.Point(689, 212);
            this.chatbotAiButton.Name = "chatbotAiButton";
            this.chatbotAiButton.Size = new System.Drawing.Size(99, 50);
            this.chatbotAiButton.TabIndex = 41;
            this.chatbotAiButton.Text = "Requête pour chatbot IA";
            this.chatbotAiButton.UseVisualStyleBackColor = true;
            this.chatbotAiButton.Click += new System.EventHandler(this.chatbotAiButton_Click);
            // 
            // commentairesTextBox
            // 
            this.commentairesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commentairesTextBox.Location = new System.Drawing.Point(198, 213);
            this.commentairesTextBox.Multiline = true;
            this.commentairesTextBox.Name = "commentairesTextBox";
            this.commentairesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentairesTextBox.Size = new System.Drawing.Size(485, 49);
            this.commentairesTextBox.TabIndex = 40;
            // 
            // commentairesLabel
            // 
            this.commentairesLabel.AutoSize = true;
            this.commentairesLabel.Location = new System.Drawing.Point(11, 216);
            this.commentairesLabel.Name = "commentairesLabel";
            this.commentairesLabel.Size = new System.Drawing.Size(85, 15);
            this.commentairesLabel.TabIndex = 39;
            this.commentairesLabel.Text = "Commentaires";
            // 
            // accordsTextBox
            // 
            this.accordsTextBox.Location = new System.Drawing.Point(198, 184);
            this.accordsTextBox.Name = "accordsTextBox";
            this.accordsTextBox.Size = new System.Drawing.Size(590, 23);
            this.accordsTextBox.TabIndex = 38;
            // 
            // accordsLabel
            // 
            this.accordsLabel.AutoSize = true;
            this.accordsLabel.Location = new System.Drawing.Point(11, 187);
            this.accordsLabel.Name = "accordsLabel";
            this.accordsLabel.Size = new System.Drawing.Size(50, 15);
            this.accordsLabel.TabIndex = 37;
            this.accordsLabel.Text = "Accords";
            // 
            // pictureBoxMenuStrip
            // 
            this.pictureBoxMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pressePapiersPictureBoxMenuItem,
            this.fichierPictureBoxMenuItem,
            this.pictureBoxMenuSeparator1,
            this.visualiserPictureBoxMenuItem,
            this.pictureBoxMenuSeparator2,
            this.effacerPictureBoxMenuItem});
            this.pictureBoxMenuStrip.Name = "pictureBoxMenuStrip";
            this.pictureBoxMenuStrip.Size = new System.Drawing.Size(217, 104);
            this.pictureBoxMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.pictureBoxMenuStrip_Opening);
            // 
            // pressePapiersPictureBoxMenuItem
            // 
            this.pressePapiersPictureBoxMenuItem.Name = "pressePapiersPictureBoxMenuItem";
            this.pressePapiersPictureBoxMenuItem.Size = new System.Drawing.Size(216, 22);
            this.pressePapiersPictureBoxMenuItem.Text = "Importer du presse-papiers";
            this.pressePapiersPictureBoxMenuItem.Click += new System.EventHandler(this.pressePapiersPictureBoxMenuItem_Click);
            // 
            // fichierPictureBoxMenuItem
            // 
            this.fichierPictureBoxMenuItem.Name = "fichierPictureBoxMenuItem";
            this.fichierPictureBoxMenuItem.Size = new System.Drawing.Size(216, 22);
            this.fichierPictureBoxMenuItem.Text = "Importer d\'un fichier";
            this.fichierPictureBoxMenuItem.Click += new System.EventHandler(this.fichierPictureBoxMenuItem_Click);
            // 
            // pictureBoxMenuSeparator1
            // 
            this.pictureBoxMenuSeparator1.Name = "pictureBoxMenuSeparator1";
            this.pictureBoxMenuSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // visualiserPictureBoxMenuItem
            // 
            this.visualiserPictureBoxMenuItem.Name = "visualiserPictureBoxMenuItem";
            this.visualiserPictureBoxMenuItem.Size = new System.Drawing.Size(216, 22);
            this.visualiserPictureBoxMenuItem.Text = "Visualiser";
            this.visualiserPictureBoxMenuItem.Click += new System.EventHandler(this.visualiserPictureBoxMenuItem_Click);
            // 
            // pictureBoxMenuSeparator2
            // 
            this.pictureBoxMenuSeparator2.Name = "pictureBoxMenuSeparator2";
            this.pictureBoxMenuSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // effacerPictureBoxMenuItem
            // 
            this.effacerPictureBoxMenuItem.Name = "effacerPictureBoxMenuItem";
            this.effacerPictureBoxMenuItem.Size = new System.Drawing.Size(216, 22);
            this.effacerPictureBoxMenuItem.Text = "Effacer";
            this.effacerPictureBoxMenuItem.Click += new System.EventHandler(this.effacerPictureBoxMenuItem_Click);
            // 
            // accepterButton
            // 
            this.accepterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accepterButton.Location = new System.Drawing.Point(657, 314);
            this.accepterButton.Name = "accepterButton";
            this.accepterButton.Size = new System.Drawing.Size(75, 23);
            this.accepterButton.TabIndex = 36;
            this.accepterButton.Text = "Accepter";
            this.accepterButton.UseVisualStyleBackColor = true;
            this.accepterButton.Click += new System.EventHandler(this.accepterButton_Click);
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(576, 314);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 40;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireÉditeurInscription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulerButton;
            this.ClientSize = new System.Drawing.Size(825, 349);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.accepterButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.annulerButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(841, 388);
            this.Name = "FormulaireÉditeurInscription";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Éditeur de vin";
            ((System.ComponentModel.ISupportInitialize)(this.millésimeNumericUpDown)).EndInit();
            this.boisPanel4.ResumeLayout(false);
            this.boisPanel3.ResumeLayout(false);
            this.boisPanel2.ResumeLayout(false);
            this.boisPanel1.ResumeLayout(false);
            this.bouchePanel4.ResumeLayout(false);
            this.bouchePanel3.ResumeLayout(false);
            this.bouchePanel2.ResumeLayout(false);
            this.bouchePanel1.ResumeLayout(false);
            this.corpsPanel4.ResumeLayout(false);
            this.corpsPanel3.ResumeLayout(false);
            this.corpsPanel2.ResumeLayout(false);
            this.corpsPanel1.ResumeLayout(false);
            this.sucrositéPanel4.ResumeLayout(false);
            this.sucrositéPanel3.ResumeLayout(false);
            this.sucrositéPanel2.ResumeLayout(false);
            this.sucrositéPanel1.ResumeLayout(false);
            this.aciditéPanel4.ResumeLayout(false);
            this.aciditéPanel3.ResumeLayout(false);
            this.aciditéPanel2.ResumeLayout(false);
            this.aciditéPanel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.acquisitionTabPage.ResumeLayout(false);
            this.acquisitionTabPage.PerformLayout();
            this.casiersBackPanel.ResumeLayout(false);
            this.casiersBackPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quantitéNumericUpDown)).EndInit();
            this.vinTabPage.ResumeLayout(false);
            this.vinTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contreÉtiquettePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.étiquettePictureBox)).EndInit();
            this.évaluationTabPage.ResumeLayout(false);
            this.évaluationTabPage.PerformLayout();
            this.pictureBoxMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
