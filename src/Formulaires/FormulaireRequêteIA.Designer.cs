namespace DraroNo.Formulaires
{
    partial class FormulaireRequêteIA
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
            this.platLabel = new System.Windows.Forms.Label();
            this.platTextBox = new System.Windows.Forms.TextBox();
            this.questionLabel = new System.Windows.Forms.Label();
            this.questionTextBox = new System.Windows.Forms.TextBox();
            this.accepterButton = new System.Windows.Forms.Button();
            this.annulerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // platLabel
            // 
            this.platLabel.AutoSize = true;
            this.platLabel.Location = new System.Drawing.Point(12, 15);
            this.platLabel.Name = "platLabel";
            this.platLabel.Size = new System.Drawing.Size(36, 15);
            this.platLabel.TabIndex = 0;
            this.platLabel.Text = "Plat :";
            // 
            // platTextBox
            // 
            this.platTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.platTextBox.Location = new System.Drawing.Point(60, 12);
            this.platTextBox.Name = "platTextBox";
            this.platTextBox.Size = new System.Drawing.Size(528, 23);
            this.platTextBox.TabIndex = 1;
            this.platTextBox.TextChanged += new System.EventHandler(this.platTextBox_TextChanged);
            // 
            // questionLabel
            // 
            this.questionLabel.AutoSize = true;
            this.questionLabel.Location = new System.Drawing.Point(12, 44);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(186, 15);
            this.questionLabel.TabIndex = 2;
            this.questionLabel.Text = "Question à poser au chatbot IA :";
            // 
            // questionTextBox
            // 
            this.questionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.questionTextBox.Location = new System.Drawing.Point(12, 62);
            this.questionTextBox.Multiline = true;
            this.questionTextBox.Name = "questionTextBox";
            this.questionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.questionTextBox.Size = new System.Drawing.Size(576, 297);
            this.questionTextBox.TabIndex = 3;
            this.questionTextBox.TextChanged += new System.EventHandler(this.questionTextBox_TextChanged);
            // 
            // accepterButton
            // 
            this.accepterButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accepterButton.Enabled = false;
            this.accepterButton.Location = new System.Drawing.Point(432, 365);
            this.accepterButton.Name = "accepterButton";
            this.accepterButton.Size = new System.Drawing.Size(75, 23);
            this.accepterButton.TabIndex = 4;
            this.accepterButton.Text = "Demander";
            this.accepterButton.UseVisualStyleBackColor = true;
            this.accepterButton.Click += new System.EventHandler(this.accepterButton_Click);
            // 
            // annulerButton
            // 
            this.annulerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.annulerButton.Location = new System.Drawing.Point(513, 365);
            this.annulerButton.Name = "annulerButton";
            this.annulerButton.Size = new System.Drawing.Size(75, 23);
            this.annulerButton.TabIndex = 5;
            this.annulerButton.Text = "Annuler";
            this.annulerButton.UseVisualStyleBackColor = true;
            this.annulerButton.Click += new System.EventHandler(this.annulerButton_Click);
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(351, 365);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 6;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireRequêteIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.annulerButton;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.annulerButton);
            this.Controls.Add(this.accepterButton);
            this.Controls.Add(this.questionTextBox);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.platTextBox);
            this.Controls.Add(this.platLabel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "FormulaireRequêteIA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Requête pour chatbot IA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label platLabel;
        private System.Windows.Forms.TextBox platTextBox;
        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.TextBox questionTextBox;
        private System.Windows.Forms.Button accepterButton;
        private System.Windows.Forms.Button annulerButton;
        private System.Windows.Forms.Button aideButton;
    }
}
