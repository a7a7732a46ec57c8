namespace DraroNo;

partial class FormulaireChoisirCellier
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

    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
        tailleLabel = new Label();
        tailleNumericUpDown = new NumericUpDown();
        accepterButton = new Button();
        annulerButton = new Button();
        fichierLlabel = new Label();
        fichierTextBox = new TextBox();
        fichierButton = new Button();
        openFileDialog = new OpenFileDialog();
        groupBox = new GroupBox();
        créerCellierRadioButton = new RadioButton();
        ouvrirCellierRadioButton = new RadioButton();
        aideButton = new Button();
        ((System.ComponentModel.ISupportInitialize)tailleNumericUpDown).BeginInit();
        groupBox.SuspendLayout();
        SuspendLayout();
        // 
        // tailleLabel
        // 
        tailleLabel.AutoSize = true;
        tailleLabel.Location = new Point(194, 22);
        tailleLabel.Name = "tailleLabel";
        tailleLabel.Size = new Size(213, 15);
        tailleLabel.TabIndex = 0;
        tailleLabel.Text = "Nombre de casiers du nouveau cellier ?";
        // 
        // tailleNumericUpDown
        // 
        tailleNumericUpDown.Location = new Point(413, 20);
        tailleNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
        tailleNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        tailleNumericUpDown.Name = "tailleNumericUpDown";
        tailleNumericUpDown.Size = new Size(55, 23);
        tailleNumericUpDown.TabIndex = 1;
        tailleNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
        // 
        // accepterButton
        // 
        accepterButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        accepterButton.Location = new Point(593, 111);
        accepterButton.Name = "accepterButton";
        accepterButton.Size = new Size(75, 23);
        accepterButton.TabIndex = 38;
        accepterButton.Text = "Accepter";
        accepterButton.UseVisualStyleBackColor = true;
        accepterButton.Click += accepterButton_Click;
        // 
        // annulerButton
        // 
        annulerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        annulerButton.Location = new Point(674, 111);
        annulerButton.Name = "annulerButton";
        annulerButton.Size = new Size(75, 23);
        annulerButton.TabIndex = 37;
        annulerButton.Text = "Annuler";
        annulerButton.UseVisualStyleBackColor = true;
        // 
        // fichierLlabel
        // 
        fichierLlabel.AutoSize = true;
        fichierLlabel.Location = new Point(194, 46);
        fichierLlabel.Name = "fichierLlabel";
        fichierLlabel.Size = new Size(200, 15);
        fichierLlabel.TabIndex = 39;
        fichierLlabel.Text = "Fichier contenant le cellier à utiliser ?";
        // 
        // fichierTextBox
        // 
        fichierTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        fichierTextBox.Location = new Point(214, 64);
        fichierTextBox.Multiline = true;
        fichierTextBox.Name = "fichierTextBox";
        fichierTextBox.ReadOnly = true;
        fichierTextBox.Size = new Size(498, 36);
        fichierTextBox.TabIndex = 40;
        // 
        // fichierButton
        // 
        fichierButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        fichierButton.Location = new Point(718, 64);
        fichierButton.Name = "fichierButton";
        fichierButton.Size = new Size(31, 36);
        fichierButton.TabIndex = 41;
        fichierButton.Text = "...";
        fichierButton.UseVisualStyleBackColor = true;
        fichierButton.Click += fichierButton_Click;
        // 
        // openFileDialog
        // 
        openFileDialog.CheckFileExists = false;
        openFileDialog.DefaultExt = "drarono";
        openFileDialog.FileName = "cellier.drarono";
        openFileDialog.Filter = "Fichiers DraroNo (*.drarono)|*.drarono";
        openFileDialog.Title = "Sélectionner un fichier de cellier";
        // 
        // groupBox
        // 
        groupBox.Controls.Add(créerCellierRadioButton);
        groupBox.Controls.Add(ouvrirCellierRadioButton);
        groupBox.Location = new Point(12, 12);
        groupBox.Name = "groupBox";
        groupBox.Size = new Size(176, 77);
        groupBox.TabIndex = 42;
        groupBox.TabStop = false;
        groupBox.Text = "Sélection";
        // 
        // créerCellierRadioButton
        // 
        créerCellierRadioButton.AutoSize = true;
        créerCellierRadioButton.Checked = true;
        créerCellierRadioButton.Location = new Point(9, 22);
        créerCellierRadioButton.Name = "créerCellierRadioButton";
        créerCellierRadioButton.Size = new Size(153, 19);
        créerCellierRadioButton.TabIndex = 1;
        créerCellierRadioButton.TabStop = true;
        créerCellierRadioButton.Text = "Créer un nouveau cellier";
        créerCellierRadioButton.UseVisualStyleBackColor = true;
        créerCellierRadioButton.Click += créerCellierRadioButton_Click;
        // 
        // ouvrirCellierRadioButton
        // 
        ouvrirCellierRadioButton.AutoSize = true;
        ouvrirCellierRadioButton.Location = new Point(9, 47);
        ouvrirCellierRadioButton.Name = "ouvrirCellierRadioButton";
        ouvrirCellierRadioButton.Size = new Size(152, 19);
        ouvrirCellierRadioButton.TabIndex = 0;
        ouvrirCellierRadioButton.Text = "Ouvrir un cellier existant";
        ouvrirCellierRadioButton.UseVisualStyleBackColor = true;
        ouvrirCellierRadioButton.Click += ouvrirCellierRadioButton_Click;
        // 
        // aideButton
        // 
        aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        aideButton.Location = new Point(512, 111);
        aideButton.Name = "aideButton";
        aideButton.Size = new Size(75, 23);
        aideButton.TabIndex = 43;
        aideButton.Text = "Aide";
        aideButton.UseVisualStyleBackColor = true;
        aideButton.Click += aideButton_Click_1;
        // 
        // FormulaireChoisirCellier
        // 
        AcceptButton = accepterButton;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = annulerButton;
        ClientSize = new Size(761, 146);
        Controls.Add(aideButton);
        Controls.Add(groupBox);
        Controls.Add(fichierButton);
        Controls.Add(fichierTextBox);
        Controls.Add(fichierLlabel);
        Controls.Add(accepterButton);
        Controls.Add(annulerButton);
        Controls.Add(tailleNumericUpDown);
        Controls.Add(tailleLabel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormulaireChoisirCellier";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Choisir un cellier";
        ((System.ComponentModel.ISupportInitialize)tailleNumericUpDown).EndInit();
        groupBox.ResumeLayout(false);
        groupBox.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Label tailleLabel;
    private NumericUpDown tailleNumericUpDown;
    private Button accepterButton;
    private Button annulerButton;
    private Label fichierLlabel;
    private TextBox fichierTextBox;
    private Button fichierButton;
    private OpenFileDialog openFileDialog;
    private GroupBox groupBox;
    private RadioButton créerCellierRadioButton;
    private RadioButton ouvrirCellierRadioButton;
    private Button aideButton;
}
