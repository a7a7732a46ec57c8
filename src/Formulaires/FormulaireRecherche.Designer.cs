namespace DraroNo.Formulaires
{
    partial class FormulaireRecherche
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaireRecherche));
            fermerButton = new Button();
            textBox = new TextBox();
            rechercherButton = new Button();
            treeView = new TreeView();
            imageList = new ImageList(components);
            aideButton = new Button();
            checkBox = new CheckBox();
            SuspendLayout();
            // 
            // fermerButton
            // 
            fermerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            fermerButton.Location = new Point(557, 259);
            fermerButton.Name = "fermerButton";
            fermerButton.Size = new Size(98, 23);
            fermerButton.TabIndex = 46;
            fermerButton.Text = "Fermer";
            fermerButton.UseVisualStyleBackColor = true;
            fermerButton.Click += fermerButton_Click;
            // 
            // textBox
            // 
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox.Location = new Point(12, 12);
            textBox.Name = "textBox";
            textBox.Size = new Size(550, 23);
            textBox.TabIndex = 48;
            textBox.TextChanged += textBox_TextChanged;
            // 
            // rechercherButton
            // 
            rechercherButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rechercherButton.Enabled = false;
            rechercherButton.Location = new Point(568, 12);
            rechercherButton.Name = "rechercherButton";
            rechercherButton.Size = new Size(87, 23);
            rechercherButton.TabIndex = 49;
            rechercherButton.Text = "Rechercher";
            rechercherButton.UseVisualStyleBackColor = true;
            rechercherButton.Click += rechercherButton_Click;
            // 
            // treeView
            // 
            treeView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            treeView.ImageIndex = 0;
            treeView.ImageList = imageList;
            treeView.Location = new Point(12, 46);
            treeView.Name = "treeView";
            treeView.SelectedImageIndex = 0;
            treeView.Size = new Size(643, 199);
            treeView.TabIndex = 50;
            treeView.AfterSelect += treeView_AfterSelect;
            treeView.DoubleClick += treeView_DoubleClick;
            // 
            // imageList
            // 
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, "store.png");
            imageList.Images.SetKeyName(1, "red-wine.png");
            imageList.Images.SetKeyName(2, "shopping-cart.png");
            // 
            // aideButton
            // 
            aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            aideButton.Location = new Point(476, 259);
            aideButton.Name = "aideButton";
            aideButton.Size = new Size(75, 23);
            aideButton.TabIndex = 51;
            aideButton.Text = "Aide";
            aideButton.UseVisualStyleBackColor = true;
            aideButton.Click += aideButton_Click;
            // 
            // checkBox
            // 
            checkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBox.AutoSize = true;
            checkBox.Location = new Point(12, 262);
            checkBox.Name = "checkBox";
            checkBox.Size = new Size(127, 19);
            checkBox.TabIndex = 52;
            checkBox.Text = "Recherche avancée";
            checkBox.UseVisualStyleBackColor = true;
            // 
            // FormulaireRecherche
            // 
            AcceptButton = rechercherButton;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = fermerButton;
            ClientSize = new Size(667, 294);
            Controls.Add(checkBox);
            Controls.Add(aideButton);
            Controls.Add(treeView);
            Controls.Add(rechercherButton);
            Controls.Add(textBox);
            Controls.Add(fermerButton);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormulaireRecherche";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Recherche";
            Activated += FormulaireRecherche_Activated;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button fermerButton;
        private TextBox textBox;
        private Button rechercherButton;
        private TreeView treeView;
        private ImageList imageList;
        private Button aideButton;
        private CheckBox checkBox;
    }
}
