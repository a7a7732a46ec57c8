namespace DraroNo.Formulaires
{
    partial class FormulaireTâches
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
            this.label = new System.Windows.Forms.Label();
            this.tâchesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.fermerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(12, 9);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(300, 15);
            this.label.TabIndex = 0;
            this.label.Text = "Cochez les tâches effectuées dans le cellier :";
            // 
            // tâchesCheckedListBox
            // 
            this.tâchesCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tâchesCheckedListBox.CheckOnClick = true;
            this.tâchesCheckedListBox.FormattingEnabled = true;
            this.tâchesCheckedListBox.IntegralHeight = false;
            this.tâchesCheckedListBox.Location = new System.Drawing.Point(12, 32);
            this.tâchesCheckedListBox.Name = "tâchesCheckedListBox";
            this.tâchesCheckedListBox.Size = new System.Drawing.Size(576, 300);
            this.tâchesCheckedListBox.TabIndex = 1;
            // 
            // fermerButton
            // 
            this.fermerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fermerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fermerButton.Location = new System.Drawing.Point(513, 338);
            this.fermerButton.Name = "fermerButton";
            this.fermerButton.Size = new System.Drawing.Size(75, 23);
            this.fermerButton.TabIndex = 40;
            this.fermerButton.Text = "Fermer";
            this.fermerButton.UseVisualStyleBackColor = true;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(432, 338);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 41;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireTâches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fermerButton;
            this.ClientSize = new System.Drawing.Size(600, 373);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.fermerButton);
            this.Controls.Add(this.tâchesCheckedListBox);
            this.Controls.Add(this.label);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireTâches";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tâches";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.CheckedListBox tâchesCheckedListBox;
        private System.Windows.Forms.Button fermerButton;
        private System.Windows.Forms.Button aideButton;
    }
}
