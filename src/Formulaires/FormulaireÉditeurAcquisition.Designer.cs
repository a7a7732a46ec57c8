namespace DraroNo.Formulaires
{
  partial class FormulaireÉditeurAcquisition
  {
    private System.ComponentModel.IContainer? components = null;

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      dateAcquisitionDateTimePicker = new System.Windows.Forms.DateTimePicker();
      dateAcquisitionLabel = new System.Windows.Forms.Label();
      quantitéNumericUpDown = new System.Windows.Forms.NumericUpDown();
      quantitéLabel = new System.Windows.Forms.Label();
      commerçantLabel = new System.Windows.Forms.Label();
      sourceUrlLabel = new System.Windows.Forms.Label();
      prixTextBox = new System.Windows.Forms.TextBox();
      sourceUrlTextBox = new System.Windows.Forms.TextBox();
      sourceUrlButton = new System.Windows.Forms.Button();
      codeCommerçantTextBox = new System.Windows.Forms.TextBox();
      commerçantComboBox = new System.Windows.Forms.ComboBox();
      codeCommerçantLabel = new System.Windows.Forms.Label();
      accepterButton = new System.Windows.Forms.Button();
      annulerButton = new System.Windows.Forms.Button();
      prixLabel = new System.Windows.Forms.Label();
      aideButton = new System.Windows.Forms.Button();
      enAttenteCheckBox = new System.Windows.Forms.CheckBox();
      casiersBackPanel = new System.Windows.Forms.Panel();
      casiersBouteillesLabel = new System.Windows.Forms.Label();
      casiersListBox = new System.Windows.Forms.ListBox();
      casiersLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)quantitéNumericUpDown).BeginInit();
      casiersBackPanel.SuspendLayout();
      SuspendLayout();
      // 
      // dateAcquisitionDateTimePicker
      // 
      dateAcquisitionDateTimePicker.Location = new System.Drawing.Point(204, 41);
      dateAcquisitionDateTimePicker.Name = "dateAcquisitionDateTimePicker";
      dateAcquisitionDateTimePicker.ShowCheckBox = true;
      dateAcquisitionDateTimePicker.Size = new System.Drawing.Size(200, 23);
      dateAcquisitionDateTimePicker.TabIndex = 43;
      // 
      // dateAcquisitionLabel
      // 
      dateAcquisitionLabel.AutoSize = true;
      dateAcquisitionLabel.Location = new System.Drawing.Point(167, 44);
      dateAcquisitionLabel.Name = "dateAcquisitionLabel";
      dateAcquisitionLabel.Size = new System.Drawing.Size(31, 15);
      dateAcquisitionLabel.TabIndex = 42;
      dateAcquisitionLabel.Text = "Date";
      // 
      // quantitéNumericUpDown
      // 
      quantitéNumericUpDown.Location = new System.Drawing.Point(95, 42);
      quantitéNumericUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      quantitéNumericUpDown.Name = "quantitéNumericUpDown";
      quantitéNumericUpDown.Size = new System.Drawing.Size(61, 23);
      quantitéNumericUpDown.TabIndex = 40;
      quantitéNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
      quantitéNumericUpDown.ValueChanged += quantitéNumericUpDown_ValueChanged;
      // 
      // quantitéLabel
      // 
      quantitéLabel.AutoSize = true;
      quantitéLabel.Location = new System.Drawing.Point(12, 44);
      quantitéLabel.Name = "quantitéLabel";
      quantitéLabel.Size = new System.Drawing.Size(53, 15);
      quantitéLabel.TabIndex = 41;
      quantitéLabel.Text = "Quantité";
      // 
      // commerçantLabel
      // 
      commerçantLabel.AutoSize = true;
      commerçantLabel.Location = new System.Drawing.Point(12, 15);
      commerçantLabel.Name = "commerçantLabel";
      commerçantLabel.Size = new System.Drawing.Size(77, 15);
      commerçantLabel.TabIndex = 32;
      commerçantLabel.Text = "Commerçant";
      // 
      // sourceUrlLabel
      // 
      sourceUrlLabel.AutoSize = true;
      sourceUrlLabel.Location = new System.Drawing.Point(12, 73);
      sourceUrlLabel.Name = "sourceUrlLabel";
      sourceUrlLabel.Size = new System.Drawing.Size(43, 15);
      sourceUrlLabel.TabIndex = 35;
      sourceUrlLabel.Text = "Source";
      // 
      // prixTextBox
      // 
      prixTextBox.Location = new System.Drawing.Point(460, 42);
      prixTextBox.Name = "prixTextBox";
      prixTextBox.Size = new System.Drawing.Size(157, 23);
      prixTextBox.TabIndex = 39;
      prixTextBox.KeyPress += getDollars_TextBox_KeyPress;
      // 
      // sourceUrlTextBox
      // 
      sourceUrlTextBox.Location = new System.Drawing.Point(95, 70);
      sourceUrlTextBox.Name = "sourceUrlTextBox";
      sourceUrlTextBox.Size = new System.Drawing.Size(649, 23);
      sourceUrlTextBox.TabIndex = 37;
      // 
      // sourceUrlButton
      // 
      sourceUrlButton.Location = new System.Drawing.Point(751, 70);
      sourceUrlButton.Name = "sourceUrlButton";
      sourceUrlButton.Size = new System.Drawing.Size(31, 23);
      sourceUrlButton.TabIndex = 38;
      sourceUrlButton.Text = "...";
      sourceUrlButton.UseVisualStyleBackColor = true;
      sourceUrlButton.Click += sourceUrlButton_Click;
      // 
      // codeCommerçantTextBox
      // 
      codeCommerçantTextBox.Location = new System.Drawing.Point(664, 12);
      codeCommerçantTextBox.Name = "codeCommerçantTextBox";
      codeCommerçantTextBox.Size = new System.Drawing.Size(117, 23);
      codeCommerçantTextBox.TabIndex = 34;
      // 
      // commerçantComboBox
      // 
      commerçantComboBox.FormattingEnabled = true;
      commerçantComboBox.Location = new System.Drawing.Point(95, 12);
      commerçantComboBox.Name = "commerçantComboBox";
      commerçantComboBox.Size = new System.Drawing.Size(522, 23);
      commerçantComboBox.TabIndex = 33;
      // 
      // codeCommerçantLabel
      // 
      codeCommerçantLabel.AutoSize = true;
      codeCommerçantLabel.Location = new System.Drawing.Point(623, 15);
      codeCommerçantLabel.Name = "codeCommerçantLabel";
      codeCommerçantLabel.Size = new System.Drawing.Size(35, 15);
      codeCommerçantLabel.TabIndex = 36;
      codeCommerçantLabel.Text = "Code";
      // 
      // accepterButton
      // 
      accepterButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      accepterButton.Location = new System.Drawing.Point(625, 324);
      accepterButton.Name = "accepterButton";
      accepterButton.Size = new System.Drawing.Size(75, 23);
      accepterButton.TabIndex = 45;
      accepterButton.Text = "Accepter";
      accepterButton.UseVisualStyleBackColor = true;
      accepterButton.Click += accepterButton_Click;
      // 
      // annulerButton
      // 
      annulerButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      annulerButton.Location = new System.Drawing.Point(706, 324);
      annulerButton.Name = "annulerButton";
      annulerButton.Size = new System.Drawing.Size(75, 23);
      annulerButton.TabIndex = 44;
      annulerButton.Text = "Annuler";
      annulerButton.UseVisualStyleBackColor = true;
      // 
      // prixLabel
      // 
      prixLabel.AutoSize = true;
      prixLabel.Location = new System.Drawing.Point(411, 45);
      prixLabel.Name = "prixLabel";
      prixLabel.Size = new System.Drawing.Size(43, 15);
      prixLabel.TabIndex = 46;
      prixLabel.Text = "Prix ($)";
      // 
      // aideButton
      // 
      aideButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      aideButton.Location = new System.Drawing.Point(544, 324);
      aideButton.Name = "aideButton";
      aideButton.Size = new System.Drawing.Size(75, 23);
      aideButton.TabIndex = 47;
      aideButton.Text = "Aide";
      aideButton.UseVisualStyleBackColor = true;
      aideButton.Click += aideButton_Click;
      // 
      // enAttenteCheckBox
      // 
      enAttenteCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      enAttenteCheckBox.Location = new System.Drawing.Point(621, 46);
      enAttenteCheckBox.Name = "enAttenteCheckBox";
      enAttenteCheckBox.Size = new System.Drawing.Size(158, 19);
      enAttenteCheckBox.TabIndex = 48;
      enAttenteCheckBox.Text = "En attente de réception";
      enAttenteCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      enAttenteCheckBox.UseVisualStyleBackColor = true;
      enAttenteCheckBox.CheckedChanged += enAttenteCheckBox_CheckedChanged;
      // 
      // casiersBackPanel
      // 
      casiersBackPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      casiersBackPanel.Controls.Add(casiersBouteillesLabel);
      casiersBackPanel.Controls.Add(casiersListBox);
      casiersBackPanel.Controls.Add(casiersLabel);
      casiersBackPanel.Location = new System.Drawing.Point(2, 99);
      casiersBackPanel.Name = "casiersBackPanel";
      casiersBackPanel.Size = new System.Drawing.Size(780, 218);
      casiersBackPanel.TabIndex = 49;
      // 
      // casiersBouteillesLabel
      // 
      casiersBouteillesLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      casiersBouteillesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
      casiersBouteillesLabel.Location = new System.Drawing.Point(93, 196);
      casiersBouteillesLabel.Name = "casiersBouteillesLabel";
      casiersBouteillesLabel.Size = new System.Drawing.Size(684, 21);
      casiersBouteillesLabel.TabIndex = 3;
      casiersBouteillesLabel.Text = "Les casiers #?, #? et #? contiennent des bouteilles provenant de cette acquisition.";
      // 
      // casiersListBox
      // 
      casiersListBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      casiersListBox.ColumnWidth = 80;
      casiersListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      casiersListBox.FormattingEnabled = true;
      casiersListBox.IntegralHeight = false;
      casiersListBox.ItemHeight = 15;
      casiersListBox.Location = new System.Drawing.Point(93, 4);
      casiersListBox.MultiColumn = true;
      casiersListBox.Name = "casiersListBox";
      casiersListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
      casiersListBox.Size = new System.Drawing.Size(684, 184);
      casiersListBox.TabIndex = 2;
      casiersListBox.DrawItem += casiersListBox_DrawItem;
      casiersListBox.SelectedIndexChanged += casiersListBox_SelectedIndexChanged;
      // 
      // casiersLabel
      // 
      casiersLabel.AutoSize = true;
      casiersLabel.Location = new System.Drawing.Point(10, 4);
      casiersLabel.Name = "casiersLabel";
      casiersLabel.Size = new System.Drawing.Size(52, 15);
      casiersLabel.TabIndex = 0;
      casiersLabel.Text = "Casier(s)";
      // 
      // FormulaireÉditeurAcquisition
      // 
      AcceptButton = accepterButton;
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = annulerButton;
      ClientSize = new System.Drawing.Size(794, 359);
      Controls.Add(casiersBackPanel);
      Controls.Add(enAttenteCheckBox);
      Controls.Add(aideButton);
      Controls.Add(prixLabel);
      Controls.Add(accepterButton);
      Controls.Add(annulerButton);
      Controls.Add(dateAcquisitionDateTimePicker);
      Controls.Add(dateAcquisitionLabel);
      Controls.Add(quantitéNumericUpDown);
      Controls.Add(quantitéLabel);
      Controls.Add(commerçantLabel);
      Controls.Add(sourceUrlLabel);
      Controls.Add(prixTextBox);
      Controls.Add(sourceUrlTextBox);
      Controls.Add(sourceUrlButton);
      Controls.Add(codeCommerçantTextBox);
      Controls.Add(commerçantComboBox);
      Controls.Add(codeCommerçantLabel);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormulaireÉditeurAcquisition";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Éditeur d'acquisition";
      ((System.ComponentModel.ISupportInitialize)quantitéNumericUpDown).EndInit();
      casiersBackPanel.ResumeLayout(false);
      casiersBackPanel.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

    private System.Windows.Forms.DateTimePicker dateAcquisitionDateTimePicker;
    private System.Windows.Forms.Label dateAcquisitionLabel;
    private System.Windows.Forms.NumericUpDown quantitéNumericUpDown;
    private System.Windows.Forms.Label quantitéLabel;
    private System.Windows.Forms.Label commerçantLabel;
    private System.Windows.Forms.Label sourceUrlLabel;
    private System.Windows.Forms.TextBox prixTextBox;
    private System.Windows.Forms.TextBox sourceUrlTextBox;
    private System.Windows.Forms.Button sourceUrlButton;
    private System.Windows.Forms.TextBox codeCommerçantTextBox;
    private System.Windows.Forms.ComboBox commerçantComboBox;
    private System.Windows.Forms.Label codeCommerçantLabel;
    private System.Windows.Forms.Button accepterButton;
    private System.Windows.Forms.Button annulerButton;
    private System.Windows.Forms.Label prixLabel;
    private System.Windows.Forms.Button aideButton;
    private System.Windows.Forms.CheckBox enAttenteCheckBox;
    private System.Windows.Forms.Panel casiersBackPanel;
    private System.Windows.Forms.ListBox casiersListBox;
    private System.Windows.Forms.Label casiersLabel;
    private System.Windows.Forms.Label casiersBouteillesLabel;
  }
}
