namespace DraroNo.Formulaires
{
    partial class FormulaireSauvegarderCellier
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
            this.répertoireLabel = new System.Windows.Forms.Label();
            this.répertoireTextBox = new System.Windows.Forms.TextBox();
            this.parcourirButton = new System.Windows.Forms.Button();
            this.nomLabel = new System.Windows.Forms.Label();
            this.nomTextBox = new System.Windows.Forms.TextBox();
            this.extensionLabel = new System.Windows.Forms.Label();
            this.accepterButton = new System.Windows.Forms.Button();
            this.annulerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // répertoireLabel
            // 
            this.répertoireLabel.AutoSize = true;
            this.répertoireLabel.Location = new System.Drawing.Point(12, 15);
            this.répertoireLabel.Name = "répertoireLabel";
            this.répertoireLabel.Size = new System.Drawing.Size(66, 15);
            this.répertoireLabel.TabIndex = 0;
            this.répertoireLabel.Text = "Répertoire :";
            // 
            // répertoireTextBox
            // 
            this.répertoireTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.répertoireTextBox.Location = new System.Drawing.Point(120, 12);
            this.répertoireTextBox.Name = "répertoireTextBox";
            this.répertoireTextBox.Size = new System.Drawing.Size(387, 23);
            this.répertoireTextBox.TabIndex = 1;
            this.répertoireTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // parcourirButton
            // 
            this.parcourirButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.parcourirButton.Location = new System.Drawing.Point(513, 11);
            this.parcourirButton.Name = "parcourirButton";
            this.parcourirButton.Size = new System.Drawing.Size(75, 25);
            this.parcourirButton.TabIndex = 2;
            this.parcourirButton.Text = "Parcourir…";
            this.parcourirButton.UseVisualStyleBackColor = true;
            this.parcourirButton.Click += new System.EventHandler(this.parcourirButton_Click);
            // 
            // nomLabel
            // 
            this.nomLabel.AutoSize = true;
            this.nomLabel.Location = new System.Drawing.Point(12, 44);
            this.nomLabel.Name = "nomLabel";
            this.nomLabel.Size = new System.Drawing.Size(96, 15);
            this.nomLabel.TabIndex = 3;
            this.nomLabel.Text = "Nom du cellier :";
            // 
            // nomTextBox
            // 
            this.nomTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nomTextBox.Location = new System.Drawing.Point(120, 41);
            this.nomTextBox.Name = "nomTextBox";
            this.nomTextBox.Size = new System.Drawing.Size(387, 23);
            this.nomTextBox.TabIndex = 4;
            this.nomTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // extensionLabel
            // 
            this.extensionLabel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extensionLabel.AutoSize = true;
            this.extensionLabel.Location = new System.Drawing.Point(513, 44);
            this.extensionLabel.Name = "extensionLabel";
            this.extensionLabel.Size = new System.Drawing.Size(52, 15);
            this.extensionLabel.TabIndex = 5;
            this.extensionLabel.Text = ".drarono";
            // 
            // accepterButton
            // 
            this.accepterButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accepterButton.Location = new System.Drawing.Point(432, 78);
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
            this.annulerButton.Location = new System.Drawing.Point(513, 78);
            this.annulerButton.Name = "annulerButton";
            this.annulerButton.Size = new System.Drawing.Size(75, 23);
            this.annulerButton.TabIndex = 41;
            this.annulerButton.Text = "Annuler";
            this.annulerButton.UseVisualStyleBackColor = true;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(351, 78);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 42;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireSauvegarderCellier
            // 
            this.AcceptButton = this.accepterButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulerButton;
            this.ClientSize = new System.Drawing.Size(600, 113);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.annulerButton);
            this.Controls.Add(this.accepterButton);
            this.Controls.Add(this.extensionLabel);
            this.Controls.Add(this.nomTextBox);
            this.Controls.Add(this.nomLabel);
            this.Controls.Add(this.parcourirButton);
            this.Controls.Add(this.répertoireTextBox);
            this.Controls.Add(this.répertoireLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireSauvegarderCellier";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sauvegarder le nouveau cellier";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label répertoireLabel;
        private System.Windows.Forms.TextBox répertoireTextBox;
        private System.Windows.Forms.Button parcourirButton;
        private System.Windows.Forms.Label nomLabel;
        private System.Windows.Forms.TextBox nomTextBox;
        private System.Windows.Forms.Label extensionLabel;
        private System.Windows.Forms.Button accepterButton;
        private System.Windows.Forms.Button annulerButton;
        private System.Windows.Forms.Button aideButton;
    }
}
