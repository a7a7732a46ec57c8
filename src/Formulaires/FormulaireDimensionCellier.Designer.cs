namespace DraroNo.Formulaires
{
    partial class FormulaireDimensionCellier
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tailleLabel = new System.Windows.Forms.Label();
            this.tailleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.accepterButton = new System.Windows.Forms.Button();
            this.annulerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize) (this.tailleNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // tailleLabel
            // 
            this.tailleLabel.AutoSize = true;
            this.tailleLabel.Location = new System.Drawing.Point(12, 9);
            this.tailleLabel.Name = "tailleLabel";
            this.tailleLabel.Size = new System.Drawing.Size(160, 15);
            this.tailleLabel.TabIndex = 0;
            this.tailleLabel.Text = "Nouveau nombre de casiers ?";
            // 
            // tailleNumericUpDown
            // 
            this.tailleNumericUpDown.Location = new System.Drawing.Point(223, 7);
            this.tailleNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.tailleNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.tailleNumericUpDown.Name = "tailleNumericUpDown";
            this.tailleNumericUpDown.Size = new System.Drawing.Size(65, 23);
            this.tailleNumericUpDown.TabIndex = 1;
            this.tailleNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // accepterButton
            // 
            this.accepterButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accepterButton.Location = new System.Drawing.Point(132, 40);
            this.accepterButton.Name = "accepterButton";
            this.accepterButton.Size = new System.Drawing.Size(75, 23);
            this.accepterButton.TabIndex = 40;
            this.accepterButton.Text = "Accepter";
            this.accepterButton.UseVisualStyleBackColor = true;
            this.accepterButton.Click += new System.EventHandler(this.accepterButton_Click);
            // 
            // annulerButton
            // 
            this.annulerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.annulerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.annulerButton.Location = new System.Drawing.Point(213, 40);
            this.annulerButton.Name = "annulerButton";
            this.annulerButton.Size = new System.Drawing.Size(75, 23);
            this.annulerButton.TabIndex = 41;
            this.annulerButton.Text = "Annuler";
            this.annulerButton.UseVisualStyleBackColor = true;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(51, 40);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 42;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireDimensionCellier
            // 
            this.AcceptButton = this.accepterButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulerButton;
            this.ClientSize = new System.Drawing.Size(300, 75);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.annulerButton);
            this.Controls.Add(this.accepterButton);
            this.Controls.Add(this.tailleNumericUpDown);
            this.Controls.Add(this.tailleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireDimensionCellier";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Redimensionner le cellier";
            ((System.ComponentModel.ISupportInitialize) (this.tailleNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label tailleLabel;
        private System.Windows.Forms.NumericUpDown tailleNumericUpDown;
        private System.Windows.Forms.Button accepterButton;
        private System.Windows.Forms.Button annulerButton;
        private System.Windows.Forms.Button aideButton;
    }
}
