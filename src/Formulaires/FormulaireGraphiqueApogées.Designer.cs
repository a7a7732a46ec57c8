namespace DraroNo.Formulaires
{
    partial class FormulaireGraphiqueApogées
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
            canvasPanel = new Panel();
            sélectionnerButton = new Button();
            fermerButton = new Button();
            aideButton = new Button();
            SuspendLayout();
            // 
            // canvasPanel
            // 
            canvasPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            canvasPanel.AutoScroll = true;
            canvasPanel.BackColor = Color.White;
            canvasPanel.BorderStyle = BorderStyle.Fixed3D;
            canvasPanel.Location = new Point(12, 12);
            canvasPanel.Name = "canvasPanel";
            canvasPanel.Size = new Size(776, 384);
            canvasPanel.TabIndex = 43;
            canvasPanel.Paint += canvasPanel_Paint;
            canvasPanel.Resize += canvasPanel_Resize;
            canvasPanel.MouseClick += canvasPanel_MouseClick;
            canvasPanel.MouseDoubleClick += canvasPanel_MouseDoubleClick;
            // 
            // sélectionnerButton
            // 
            sélectionnerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sélectionnerButton.Enabled = false;
            sélectionnerButton.Location = new Point(521, 405);
            sélectionnerButton.Name = "sélectionnerButton";
            sélectionnerButton.Size = new Size(105, 44);
            sélectionnerButton.TabIndex = 44;
            sélectionnerButton.Text = "Sélectionner";
            sélectionnerButton.UseVisualStyleBackColor = true;
            sélectionnerButton.Click += sélectionnerButton_Click;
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
            fermerButton.Click += fermerButton_Click;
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
            // FormulaireGraphiqueApogées
            // 
            AcceptButton = sélectionnerButton;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = fermerButton;
            ClientSize = new Size(800, 461);
            Controls.Add(sélectionnerButton);
            Controls.Add(aideButton);
            Controls.Add(canvasPanel);
            Controls.Add(fermerButton);
            MinimizeBox = false;
            MinimumSize = new Size(600, 500);
            Name = "FormulaireGraphiqueApogées";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Apogées des vins au cellier";
            ResumeLayout(false);
        }

        #endregion
        private Panel canvasPanel;
        private Button sélectionnerButton;
        private Button fermerButton;
        private Button aideButton;
    }
}
