namespace DraroNo.Formulaires;

partial class FormulairePropos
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
        tableLayoutPanel = new TableLayoutPanel();
        logoPictureBox = new PictureBox();
        labelProductName = new Label();
        labelVersion = new Label();
        labelCopyright = new Label();
        labelSupport = new LinkLabel();
        buttonsPanel = new Panel();
        aideButton = new Button();
        okButton = new Button();
        tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
        buttonsPanel.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        tableLayoutPanel.ColumnCount = 2;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
        tableLayoutPanel.Controls.Add(logoPictureBox, 0, 0);
        tableLayoutPanel.Controls.Add(labelProductName, 1, 0);
        tableLayoutPanel.Controls.Add(labelVersion, 1, 1);
        tableLayoutPanel.Controls.Add(labelCopyright, 1, 2);
        tableLayoutPanel.Controls.Add(labelSupport, 1, 3);
        tableLayoutPanel.Controls.Add(buttonsPanel, 1, 4);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(10, 10);
        tableLayoutPanel.Margin = new Padding(4, 3, 4, 3);
        tableLayoutPanel.Name = "tableLayoutPanel";
        tableLayoutPanel.RowCount = 5;
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 21.311476F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 22.950819F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 22.950819F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 32.786884F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
        tableLayoutPanel.Size = new Size(487, 147);
        tableLayoutPanel.TabIndex = 0;
        // 
        // logoPictureBox
        // 
        logoPictureBox.Dock = DockStyle.Fill;
        logoPictureBox.Image = global::DraroNo.Properties.Resources.grapes;
        logoPictureBox.Location = new Point(4, 3);
        logoPictureBox.Margin = new Padding(4, 3, 4, 3);
        logoPictureBox.Name = "logoPictureBox";
        tableLayoutPanel.SetRowSpan(logoPictureBox, 5);
        logoPictureBox.Size = new Size(152, 141);
        logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        logoPictureBox.TabIndex = 12;
        logoPictureBox.TabStop = false;
        logoPictureBox.DoubleClick += logoPictureBox_DoubleClick;
        // 
        // labelProductName
        // 
        labelProductName.Dock = DockStyle.Fill;
        labelProductName.Location = new Point(167, 0);
        labelProductName.Margin = new Padding(7, 0, 4, 0);
        labelProductName.MaximumSize = new Size(0, 20);
        labelProductName.Name = "labelProductName";
        labelProductName.Size = new Size(316, 20);
        labelProductName.TabIndex = 19;
        labelProductName.Text = "Nom du produit";
        labelProductName.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // labelVersion
        // 
        labelVersion.Dock = DockStyle.Fill;
        labelVersion.Location = new Point(167, 23);
        labelVersion.Margin = new Padding(7, 0, 4, 0);
        labelVersion.MaximumSize = new Size(0, 20);
        labelVersion.Name = "labelVersion";
        labelVersion.Size = new Size(316, 20);
        labelVersion.TabIndex = 0;
        labelVersion.Text = "Version";
        labelVersion.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // labelCopyright
        // 
        labelCopyright.Dock = DockStyle.Fill;
        labelCopyright.Location = new Point(167, 48);
        labelCopyright.Margin = new Padding(7, 0, 4, 0);
        labelCopyright.MaximumSize = new Size(0, 20);
        labelCopyright.Name = "labelCopyright";
        labelCopyright.Size = new Size(316, 20);
        labelCopyright.TabIndex = 21;
        labelCopyright.Text = "Copyright";
        labelCopyright.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // labelSupport
        // 
        labelSupport.Dock = DockStyle.Fill;
        labelSupport.Location = new Point(167, 73);
        labelSupport.Margin = new Padding(7, 0, 4, 0);
        labelSupport.MaximumSize = new Size(0, 20);
        labelSupport.Name = "labelSupport";
        labelSupport.Size = new Size(316, 20);
        labelSupport.TabIndex = 21;
        labelSupport.TabStop = true;
        labelSupport.Text = "Support";
        labelSupport.TextAlign = ContentAlignment.MiddleLeft;
        labelSupport.LinkClicked += labelSupport_LinkClicked;
        // 
        // buttonsPanel
        // 
        buttonsPanel.Controls.Add(aideButton);
        buttonsPanel.Controls.Add(okButton);
        buttonsPanel.Dock = DockStyle.Fill;
        buttonsPanel.Location = new Point(163, 112);
        buttonsPanel.Name = "buttonsPanel";
        buttonsPanel.Size = new Size(321, 32);
        buttonsPanel.TabIndex = 22;
        // 
        // aideButton
        // 
        aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        aideButton.Location = new Point(163, 9);
        aideButton.Name = "aideButton";
        aideButton.Size = new Size(75, 23);
        aideButton.TabIndex = 41;
        aideButton.Text = "Aide";
        aideButton.UseVisualStyleBackColor = true;
        aideButton.Click += aideButton_Click;
        // 
        // okButton
        // 
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.DialogResult = DialogResult.Cancel;
        okButton.Location = new Point(245, 9);
        okButton.Margin = new Padding(4, 3, 4, 3);
        okButton.Name = "okButton";
        okButton.Size = new Size(75, 23);
        okButton.TabIndex = 25;
        okButton.Text = "Fermer";
        // 
        // FormulairePropos
        // 
        AcceptButton = okButton;
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(507, 167);
        Controls.Add(tableLayoutPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Margin = new Padding(4, 3, 4, 3);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FormulairePropos";
        Padding = new Padding(10);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "FormulairePropos";
        tableLayoutPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
        buttonsPanel.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private TableLayoutPanel tableLayoutPanel;
    private PictureBox logoPictureBox;
    private Label labelProductName;
    private Label labelVersion;
    private Label labelCopyright;
    private LinkLabel labelSupport;
    private Panel buttonsPanel;
    private Button okButton;
    private Button aideButton;
}
