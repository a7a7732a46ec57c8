namespace DraroNo.Formulaires
{
    partial class FormulaireLibération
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
            this.casierLabel = new System.Windows.Forms.Label();
            this.casierTextBox = new System.Windows.Forms.TextBox();
            this.vinLabel = new System.Windows.Forms.Label();
            this.vinTextBox = new System.Windows.Forms.TextBox();
            this.dateHeureLabel = new System.Windows.Forms.Label();
            this.dateHeureDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.accepterButton = new System.Windows.Forms.Button();
            this.annulerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // casierLabel
            // 
            this.casierLabel.AutoSize = true;
            this.casierLabel.Location = new System.Drawing.Point(12, 15);
            this.casierLabel.Name = "casierLabel";
            this.casierLabel.Size = new System.Drawing.Size(44, 15);
            this.casierLabel.TabIndex = 0;
            this.casierLabel.Text = "Casier :";
            // 
            // casierTextBox
            // 
            this.casierTextBox.Location = new System.Drawing.Point(150, 12);
            this.casierTextBox.Name = "casierTextBox";
            this.casierTextBox.ReadOnly = true;
            this.casierTextBox.Size = new System.Drawing.Size(80, 23);
            this.casierTextBox.TabIndex = 1;
            // 
            // vinLabel
            // 
            this.vinLabel.AutoSize = true;
            this.vinLabel.Location = new System.Drawing.Point(12, 44);
            this.vinLabel.Name = "vinLabel";
            this.vinLabel.Size = new System.Drawing.Size(29, 15);
            this.vinLabel.TabIndex = 2;
            this.vinLabel.Text = "Vin :";
            // 
            // vinTextBox
            // 
            this.vinTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vinTextBox.Location = new System.Drawing.Point(150, 41);
            this.vinTextBox.Name = "vinTextBox";
            this.vinTextBox.ReadOnly = true;
            this.vinTextBox.Size = new System.Drawing.Size(288, 23);
            this.vinTextBox.TabIndex = 3;
            // 
            // dateHeureLabel
            // 
            this.dateHeureLabel.AutoSize = true;
            this.dateHeureLabel.Location = new System.Drawing.Point(12, 73);
            this.dateHeureLabel.Name = "dateHeureLabel";
            this.dateHeureLabel.Size = new System.Drawing.Size(132, 15);
            this.dateHeureLabel.TabIndex = 4;
            this.dateHeureLabel.Text = "Date et heure de sortie :";
            // 
            // dateHeureDateTimePicker
            // 
            this.dateHeureDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateHeureDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateHeureDateTimePicker.Location = new System.Drawing.Point(150, 70);
            this.dateHeureDateTimePicker.Name = "dateHeureDateTimePicker";
            this.dateHeureDateTimePicker.Size = new System.Drawing.Size(140, 23);
            this.dateHeureDateTimePicker.TabIndex = 5;
            // 
            // accepterButton
            // 
            this.accepterButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accepterButton.Location = new System.Drawing.Point(282, 107);
            this.accepterButton.Name = "accepterButton";
            this.accepterButton.Size = new System.Drawing.Size(75, 23);
            this.accepterButton.TabIndex = 40;
            this.accepterButton.Text = "Libérer";
            this.accepterButton.UseVisualStyleBackColor = true;
            this.accepterButton.Click += new System.EventHandler(this.accepterButton_Click);
            // 
            // annulerButton
            // 
            this.annulerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.annulerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.annulerButton.Location = new System.Drawing.Point(363, 107);
            this.annulerButton.Name = "annulerButton";
            this.annulerButton.Size = new System.Drawing.Size(75, 23);
            this.annulerButton.TabIndex = 41;
            this.annulerButton.Text = "Annuler";
            this.annulerButton.UseVisualStyleBackColor = true;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(201, 107);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 42;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireLibération
            // 
            this.AcceptButton = this.accepterButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulerButton;
            this.ClientSize = new System.Drawing.Size(450, 142);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.annulerButton);
            this.Controls.Add(this.accepterButton);
            this.Controls.Add(this.dateHeureDateTimePicker);
            this.Controls.Add(this.dateHeureLabel);
            this.Controls.Add(this.vinTextBox);
            this.Controls.Add(this.vinLabel);
            this.Controls.Add(this.casierTextBox);
            this.Controls.Add(this.casierLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireLibération";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Libérer un casier";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label casierLabel;
        private System.Windows.Forms.TextBox casierTextBox;
        private System.Windows.Forms.Label vinLabel;
        private System.Windows.Forms.TextBox vinTextBox;
        private System.Windows.Forms.Label dateHeureLabel;
        private System.Windows.Forms.DateTimePicker dateHeureDateTimePicker;
        private System.Windows.Forms.Button accepterButton;
        private System.Windows.Forms.Button annulerButton;
        private System.Windows.Forms.Button aideButton;
    }
}
