namespace DraroNo.Formulaires
{
    partial class FormulaireGraphiqueAchats
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            droiteButton = new Button();
            gaucheButton = new Button();
            canvasPanel = new Panel();
            fermerButton = new Button();
            aideButton = new Button();
            SuspendLayout();
            // 
            // droiteButton
            // 
            droiteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            droiteButton.Enabled = false;
            droiteButton.Image = Properties.Resources.Droite_mini;
            droiteButton.Location = new Point(62, 405);
            droiteButton.Name = "droiteButton";
            droiteButton.Size = new Size(44, 44);
            droiteButton.TabIndex = 45;
            droiteButton.UseVisualStyleBackColor = true;
            droiteButton.Click += droiteButton_Click;
            // 
            // gaucheButton
            // 
            gaucheButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            gaucheButton.Enabled = false;
            gaucheButton.Image = Properties.Resources.Gauche_mini;
            gaucheButton.Location = new Point(12, 405);
            gaucheButton.Name = "gaucheButton";
            gaucheButton.Size = new Size(44, 44);
            gaucheButton.TabIndex = 44;
            gaucheButton.UseVisualStyleBackColor = true;
            gaucheButton.Click += gaucheButton_Click;
            // 
            // canvasPanel
            // 
            canvasPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            canvasPanel.BackColor = Color.White;
            canvasPanel.BorderStyle = BorderStyle.Fixed3D;
            canvasPanel.Location = new Point(12, 12);
            canvasPanel.Name = "canvasPanel";
            canvasPanel.Size = new Size(776, 384);
            canvasPanel.TabIndex = 43;
            canvasPanel.Paint += canvasPanel_Paint;
            canvasPanel.Resize += canvasPanel_Resize;
            // 
            // fermerButton
            // 
            fermerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            fermerButton.Location = new Point(713, 405);
            fermerButton.Name = "fermerButton";
            fermerButton.Size = new Size(75, 44);
            fermerButton.TabIndex = 42;
            fermerButton.Text = "Fermer";
            fermerButton.UseVisualStyleBackColor = true;
            // 
            // aideButton
            // 
            aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            aideButton.Location = new Point(632, 405);
            aideButton.Name = "aideButton";
            aideButton.Size = new Size(75, 44);
            aideButton.TabIndex = 46;
            aideButton.Text = "Aide";
            aideButton.UseVisualStyleBackColor = true;
            aideButton.Click += aideButton_Click;
            // 
            // FormulaireGraphiqueAchats
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = fermerButton;
            ClientSize = new Size(800, 461);
            Controls.Add(aideButton);
            Controls.Add(droiteButton);
            Controls.Add(gaucheButton);
            Controls.Add(canvasPanel);
            Controls.Add(fermerButton);
            MinimizeBox = false;
            MinimumSize = new Size(600, 500);
            Name = "FormulaireGraphiqueAchats";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Acquisitions mensuelles";
            ResumeLayout(false);
        }

        #endregion
        private Button droiteButton;
        private Button gaucheButton;
        private Panel canvasPanel;
        private Button fermerButton;
        private Button aideButton;
    }
}
