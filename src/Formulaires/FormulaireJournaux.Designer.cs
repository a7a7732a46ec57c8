namespace DraroNo.Formulaires
{
    partial class FormulaireJournaux
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nomFichierLabel = new System.Windows.Forms.Label();
            this.contenuTextBox = new System.Windows.Forms.TextBox();
            this.effacerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            this.fermerButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nomFichierLabel
            // 
            this.nomFichierLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nomFichierLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nomFichierLabel.Location = new System.Drawing.Point(12, 9);
            this.nomFichierLabel.Name = "nomFichierLabel";
            this.nomFichierLabel.Size = new System.Drawing.Size(566, 23);
            this.nomFichierLabel.TabIndex = 0;
            this.nomFichierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contenuTextBox
            // 
            this.contenuTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.contenuTextBox.Font = new System.Drawing.Font("Consolas", 9F);
            this.contenuTextBox.Location = new System.Drawing.Point(12, 35);
            this.contenuTextBox.Multiline = true;
            this.contenuTextBox.Name = "contenuTextBox";
            this.contenuTextBox.ReadOnly = true;
            this.contenuTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.contenuTextBox.Size = new System.Drawing.Size(566, 310);
            this.contenuTextBox.TabIndex = 1;
            this.contenuTextBox.WordWrap = false;
            // 
            // effacerButton
            // 
            this.effacerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.effacerButton.Location = new System.Drawing.Point(12, 353);
            this.effacerButton.Name = "effacerButton";
            this.effacerButton.Size = new System.Drawing.Size(88, 23);
            this.effacerButton.TabIndex = 2;
            this.effacerButton.Text = "Effacer";
            this.effacerButton.UseVisualStyleBackColor = true;
            this.effacerButton.Click += new System.EventHandler(this.effacerButton_Click);
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(396, 353);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(88, 23);
            this.aideButton.TabIndex = 3;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // fermerButton
            // 
            this.fermerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fermerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fermerButton.Location = new System.Drawing.Point(490, 353);
            this.fermerButton.Name = "fermerButton";
            this.fermerButton.Size = new System.Drawing.Size(88, 23);
            this.fermerButton.TabIndex = 4;
            this.fermerButton.Text = "Fermer";
            this.fermerButton.UseVisualStyleBackColor = true;
            // 
            // FormulaireJournaux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fermerButton;
            this.ClientSize = new System.Drawing.Size(590, 388);
            this.Controls.Add(this.fermerButton);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.effacerButton);
            this.Controls.Add(this.contenuTextBox);
            this.Controls.Add(this.nomFichierLabel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "FormulaireJournaux";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Journaux";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label nomFichierLabel;
        private System.Windows.Forms.TextBox contenuTextBox;
        private System.Windows.Forms.Button effacerButton;
        private System.Windows.Forms.Button aideButton;
        private System.Windows.Forms.Button fermerButton;
    }
}
