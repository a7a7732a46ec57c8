namespace DraroNo.Formulaires {
    partial class FormulaireQuantité {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libérer les ressources système utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.accepterButton = new System.Windows.Forms.Button();
            this.annulerButton = new System.Windows.Forms.Button();
            this.millésimeTextBox = new System.Windows.Forms.TextBox();
            this.nomLabel = new System.Windows.Forms.Label();
            this.nomTextBox = new System.Windows.Forms.TextBox();
            this.millésimeLabel = new System.Windows.Forms.Label();
            this.quantitéNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.quantitéLabel = new System.Windows.Forms.Label();
            this.dateAcquisitionDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateAcquisitionLabel = new System.Windows.Forms.Label();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.aideButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.quantitéNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // accepterButton
            // 
            this.accepterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accepterButton.Location = new System.Drawing.Point(380, 76);
            this.accepterButton.Name = "accepterButton";
            this.accepterButton.Size = new System.Drawing.Size(75, 23);
            this.accepterButton.TabIndex = 38;
            this.accepterButton.Text = "Accepter";
            this.accepterButton.UseVisualStyleBackColor = true;
            this.accepterButton.Click += new System.EventHandler(this.accepterButton_Click);
            // 
            // annulerButton
            // 
            this.annulerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.annulerButton.Location = new System.Drawing.Point(461, 76);
            this.annulerButton.Name = "annulerButton";
            this.annulerButton.Size = new System.Drawing.Size(75, 23);
            this.annulerButton.TabIndex = 37;
            this.annulerButton.Text = "Annuler";
            this.annulerButton.UseVisualStyleBackColor = true;
            // 
            // millésimeTextBox
            // 
            this.millésimeTextBox.Location = new System.Drawing.Point(76, 41);
            this.millésimeTextBox.Name = "millésimeTextBox";
            this.millésimeTextBox.ReadOnly = true;
            this.millésimeTextBox.Size = new System.Drawing.Size(85, 23);
            this.millésimeTextBox.TabIndex = 81;
            // 
            // nomLabel
            // 
            this.nomLabel.AutoSize = true;
            this.nomLabel.Location = new System.Drawing.Point(12, 15);
            this.nomLabel.Name = "nomLabel";
            this.nomLabel.Size = new System.Drawing.Size(34, 15);
            this.nomLabel.TabIndex = 79;
            this.nomLabel.Text = "Nom";
            // 
            // nomTextBox
            // 
            this.nomTextBox.Location = new System.Drawing.Point(76, 12);
            this.nomTextBox.Name = "nomTextBox";
            this.nomTextBox.ReadOnly = true;
            this.nomTextBox.Size = new System.Drawing.Size(459, 23);
            this.nomTextBox.TabIndex = 78;
            // 
            // millésimeLabel
            // 
            this.millésimeLabel.AutoSize = true;
            this.millésimeLabel.Location = new System.Drawing.Point(12, 44);
            this.millésimeLabel.Name = "millésimeLabel";
            this.millésimeLabel.Size = new System.Drawing.Size(58, 15);
            this.millésimeLabel.TabIndex = 80;
            this.millésimeLabel.Text = "Millésime";
            // 
            // quantitéNumericUpDown
            // 
            this.quantitéNumericUpDown.Location = new System.Drawing.Point(231, 42);
            this.quantitéNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.quantitéNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quantitéNumericUpDown.Name = "quantitéNumericUpDown";
            this.quantitéNumericUpDown.Size = new System.Drawing.Size(61, 23);
            this.quantitéNumericUpDown.TabIndex = 82;
            this.quantitéNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // quantitéLabel
            // 
            this.quantitéLabel.AutoSize = true;
            this.quantitéLabel.Location = new System.Drawing.Point(167, 44);
            this.quantitéLabel.Name = "quantitéLabel";
            this.quantitéLabel.Size = new System.Drawing.Size(53, 15);
            this.quantitéLabel.TabIndex = 83;
            this.quantitéLabel.Text = "Quantité";
            // 
            // dateAcquisitionDateTimePicker
            // 
            this.dateAcquisitionDateTimePicker.Location = new System.Drawing.Point(335, 41);
            this.dateAcquisitionDateTimePicker.Name = "dateAcquisitionDateTimePicker";
            this.dateAcquisitionDateTimePicker.ShowCheckBox = true;
            this.dateAcquisitionDateTimePicker.Size = new System.Drawing.Size(200, 23);
            this.dateAcquisitionDateTimePicker.TabIndex = 85;
            // 
            // dateAcquisitionLabel
            // 
            this.dateAcquisitionLabel.AutoSize = true;
            this.dateAcquisitionLabel.Location = new System.Drawing.Point(298, 44);
            this.dateAcquisitionLabel.Name = "dateAcquisitionLabel";
            this.dateAcquisitionLabel.Size = new System.Drawing.Size(31, 15);
            this.dateAcquisitionLabel.TabIndex = 84;
            this.dateAcquisitionLabel.Text = "Date";
            // 
            // checkBox
            // 
            this.checkBox.AutoSize = true;
            this.checkBox.Checked = true;
            this.checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox.Location = new System.Drawing.Point(12, 80);
            this.checkBox.Name = "checkBox";
            this.checkBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox.Size = new System.Drawing.Size(149, 19);
            this.checkBox.TabIndex = 86;
            this.checkBox.Text = "Enregistrer l\'acquisition";
            this.checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox.UseVisualStyleBackColor = true;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(299, 76);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 87;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireQuantité
            // 
            this.AcceptButton = this.accepterButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulerButton;
            this.ClientSize = new System.Drawing.Size(548, 111);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.dateAcquisitionDateTimePicker);
            this.Controls.Add(this.dateAcquisitionLabel);
            this.Controls.Add(this.quantitéNumericUpDown);
            this.Controls.Add(this.quantitéLabel);
            this.Controls.Add(this.millésimeTextBox);
            this.Controls.Add(this.nomLabel);
            this.Controls.Add(this.nomTextBox);
            this.Controls.Add(this.millésimeLabel);
            this.Controls.Add(this.accepterButton);
            this.Controls.Add(this.annulerButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireQuantité";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormulaireQuantité";
            ((System.ComponentModel.ISupportInitialize)(this.quantitéNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button accepterButton;
        private System.Windows.Forms.Button annulerButton;
        private System.Windows.Forms.TextBox millésimeTextBox;
        private System.Windows.Forms.Label nomLabel;
        private System.Windows.Forms.TextBox nomTextBox;
        private System.Windows.Forms.Label millésimeLabel;
        private System.Windows.Forms.NumericUpDown quantitéNumericUpDown;
        private System.Windows.Forms.Label quantitéLabel;
        private System.Windows.Forms.DateTimePicker dateAcquisitionDateTimePicker;
        private System.Windows.Forms.Label dateAcquisitionLabel;
        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Button aideButton;
    }
}
