namespace DraroNo.Formulaires
{
    partial class FormulaireArchives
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
            this.fermerButton = new System.Windows.Forms.Button();
            this.listBox = new System.Windows.Forms.ListBox();
            this.restaurerButton = new System.Windows.Forms.Button();
            this.nomFichierLabel = new System.Windows.Forms.Label();
            this.aideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fermerButton
            // 
            this.fermerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fermerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fermerButton.Location = new System.Drawing.Point(433, 191);
            this.fermerButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fermerButton.Name = "fermerButton";
            this.fermerButton.Size = new System.Drawing.Size(88, 23);
            this.fermerButton.TabIndex = 25;
            this.fermerButton.Text = "Fermer";
            this.fermerButton.Click += new System.EventHandler(this.fermerButton_Click);
            // 
            // listBox
            // 
            this.listBox.FormattingEnabled = true;
            this.listBox.IntegralHeight = false;
            this.listBox.ItemHeight = 15;
            this.listBox.Location = new System.Drawing.Point(12, 35);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(405, 179);
            this.listBox.TabIndex = 26;
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // restaurerButton
            // 
            this.restaurerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.restaurerButton.Enabled = false;
            this.restaurerButton.Location = new System.Drawing.Point(433, 35);
            this.restaurerButton.Name = "restaurerButton";
            this.restaurerButton.Size = new System.Drawing.Size(88, 23);
            this.restaurerButton.TabIndex = 27;
            this.restaurerButton.Text = "Restaurer";
            this.restaurerButton.UseVisualStyleBackColor = true;
            this.restaurerButton.Click += new System.EventHandler(this.restaurerButton_Click);
            // 
            // nomFichierLabel
            // 
            this.nomFichierLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nomFichierLabel.Location = new System.Drawing.Point(12, 9);
            this.nomFichierLabel.Name = "nomFichierLabel";
            this.nomFichierLabel.Size = new System.Drawing.Size(509, 23);
            this.nomFichierLabel.TabIndex = 28;
            this.nomFichierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(433, 162);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(88, 23);
            this.aideButton.TabIndex = 40;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireArchives
            // 
            this.AcceptButton = this.restaurerButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fermerButton;
            this.ClientSize = new System.Drawing.Size(533, 226);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.nomFichierLabel);
            this.Controls.Add(this.restaurerButton);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.fermerButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireArchives";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestionnaire des dépôtArchives";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button fermerButton;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button restaurerButton;
        private System.Windows.Forms.Label nomFichierLabel;
        private System.Windows.Forms.Button aideButton;
    }
}
