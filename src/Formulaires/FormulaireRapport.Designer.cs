namespace DraroNo.Formulaires;

partial class FormulaireRapport
{
    /// <summary>
    /// Variable nécessaire au concepteur
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Libère les ressources utilisées
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    #region Code généré par le concepteur Windows Form

    private void InitializeComponent()
    {
        imprimerButton = new Button();
        fermerButton = new Button();
        backPanel = new Panel();
        aideButton = new Button();
        SuspendLayout();
        // 
        // imprimerButton
        // 
        imprimerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        imprimerButton.Enabled = false;
        imprimerButton.Location = new Point(642, 426);
        imprimerButton.Name = "imprimerButton";
        imprimerButton.Size = new Size(85, 23);
        imprimerButton.TabIndex = 1;
        imprimerButton.Text = "Imprimer...";
        imprimerButton.UseVisualStyleBackColor = true;
        imprimerButton.Click += imprimerButton_Click;
        // 
        // fermerButton
        // 
        fermerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        fermerButton.Location = new Point(733, 426);
        fermerButton.Name = "fermerButton";
        fermerButton.Size = new Size(75, 23);
        fermerButton.TabIndex = 2;
        fermerButton.Text = "Fermer";
        fermerButton.UseVisualStyleBackColor = true;
        fermerButton.Click += fermerButton_Click;
        // 
        // backPanel
        // 
        backPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        backPanel.BorderStyle = BorderStyle.Fixed3D;
        backPanel.Location = new Point(12, 12);
        backPanel.Name = "backPanel";
        backPanel.Size = new Size(796, 401);
        backPanel.TabIndex = 4;
        // 
        // aideButton
        // 
        aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        aideButton.Location = new Point(561, 426);
        aideButton.Name = "aideButton";
        aideButton.Size = new Size(75, 23);
        aideButton.TabIndex = 40;
        aideButton.Text = "Aide";
        aideButton.UseVisualStyleBackColor = true;
        aideButton.Click += aideButton_Click;
        // 
        // FormulaireRapport
        // 
        AcceptButton = imprimerButton;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = fermerButton;
        ClientSize = new Size(820, 461);
        Controls.Add(aideButton);
        Controls.Add(backPanel);
        Controls.Add(fermerButton);
        Controls.Add(imprimerButton);
        MinimizeBox = false;
        MinimumSize = new Size(600, 500);
        Name = "FormulaireRapport";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Impression de rapport";
        ResumeLayout(false);
    }

    #endregion

    private Button imprimerButton;
    private Button fermerButton;
    private Panel backPanel;
    private Button aideButton;
}
