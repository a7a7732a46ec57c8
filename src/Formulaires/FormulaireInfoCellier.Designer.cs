namespace DraroNo.Formulaires
{
    partial class FormulaireInfoCellier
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
            fichierTitreLabel = new Label();
            fichierValeurLabel = new Label();
            tailleTitreLabel = new Label();
            tailleValeurLabel = new Label();
            occupésTitreLabel = new Label();
            occupésValeurLabel = new Label();
            libresTitreLabel = new Label();
            libresValeurLabel = new Label();
            vinsTitreLabel = new Label();
            vinsValeurLabel = new Label();
            acquisitionsTitreLabel = new Label();
            acquisitionsValeurLabel = new Label();
            évaluationsTitreLabel = new Label();
            évaluationsValeurLabel = new Label();
            coûtCasiersTitreLabel = new Label();
            coûtCasiersValeurLabel = new Label();
            coûtAcquisitionsTitreLabel = new Label();
            coûtAcquisitionsValeurLabel = new Label();
            mémoireTitreLabel = new Label();
            mémoireValeurLabel = new Label();
            disqueTitreLabel = new Label();
            disqueValeurLabel = new Label();
            fermerButton = new Button();
            aideButton = new Button();
            SuspendLayout();
            // 
            // fichierTitreLabel
            // 
            fichierTitreLabel.Location = new Point(12, 12);
            fichierTitreLabel.Name = "fichierTitreLabel";
            fichierTitreLabel.Size = new Size(180, 23);
            fichierTitreLabel.TabIndex = 0;
            fichierTitreLabel.Text = "Fichier :";
            fichierTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // fichierValeurLabel
            // 
            fichierValeurLabel.Location = new Point(198, 12);
            fichierValeurLabel.Name = "fichierValeurLabel";
            fichierValeurLabel.Size = new Size(390, 23);
            fichierValeurLabel.TabIndex = 1;
            fichierValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            fichierValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tailleTitreLabel
            // 
            tailleTitreLabel.Location = new Point(12, 39);
            tailleTitreLabel.Name = "tailleTitreLabel";
            tailleTitreLabel.Size = new Size(180, 23);
            tailleTitreLabel.TabIndex = 2;
            tailleTitreLabel.Text = "Casiers :";
            tailleTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tailleValeurLabel
            // 
            tailleValeurLabel.Location = new Point(198, 39);
            tailleValeurLabel.Name = "tailleValeurLabel";
            tailleValeurLabel.Size = new Size(390, 23);
            tailleValeurLabel.TabIndex = 3;
            tailleValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            tailleValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // occupésTitreLabel
            // 
            occupésTitreLabel.Location = new Point(12, 66);
            occupésTitreLabel.Name = "occupésTitreLabel";
            occupésTitreLabel.Size = new Size(180, 23);
            occupésTitreLabel.TabIndex = 4;
            occupésTitreLabel.Text = "Casiers occupés :";
            occupésTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // occupésValeurLabel
            // 
            occupésValeurLabel.Location = new Point(198, 66);
            occupésValeurLabel.Name = "occupésValeurLabel";
            occupésValeurLabel.Size = new Size(390, 23);
            occupésValeurLabel.TabIndex = 5;
            occupésValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            occupésValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // libresTitreLabel
            // 
            libresTitreLabel.Location = new Point(12, 93);
            libresTitreLabel.Name = "libresTitreLabel";
            libresTitreLabel.Size = new Size(180, 23);
            libresTitreLabel.TabIndex = 6;
            libresTitreLabel.Text = "Casiers libres :";
            libresTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // libresValeurLabel
            // 
            libresValeurLabel.Location = new Point(198, 93);
            libresValeurLabel.Name = "libresValeurLabel";
            libresValeurLabel.Size = new Size(390, 23);
            libresValeurLabel.TabIndex = 7;
            libresValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            libresValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // vinsTitreLabel
            // 
            vinsTitreLabel.Location = new Point(12, 120);
            vinsTitreLabel.Name = "vinsTitreLabel";
            vinsTitreLabel.Size = new Size(180, 23);
            vinsTitreLabel.TabIndex = 8;
            vinsTitreLabel.Text = "Vins :";
            vinsTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // vinsValeurLabel
            // 
            vinsValeurLabel.Location = new Point(198, 120);
            vinsValeurLabel.Name = "vinsValeurLabel";
            vinsValeurLabel.Size = new Size(390, 23);
            vinsValeurLabel.TabIndex = 9;
            vinsValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            vinsValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // acquisitionsTitreLabel
            // 
            acquisitionsTitreLabel.Location = new Point(12, 147);
            acquisitionsTitreLabel.Name = "acquisitionsTitreLabel";
            acquisitionsTitreLabel.Size = new Size(180, 23);
            acquisitionsTitreLabel.TabIndex = 10;
            acquisitionsTitreLabel.Text = "Acquisitions :";
            acquisitionsTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // acquisitionsValeurLabel
            // 
            acquisitionsValeurLabel.Location = new Point(198, 147);
            acquisitionsValeurLabel.Name = "acquisitionsValeurLabel";
            acquisitionsValeurLabel.Size = new Size(390, 23);
            acquisitionsValeurLabel.TabIndex = 11;
            acquisitionsValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            acquisitionsValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // évaluationsTitreLabel
            // 
            évaluationsTitreLabel.Location = new Point(12, 174);
            évaluationsTitreLabel.Name = "évaluationsTitreLabel";
            évaluationsTitreLabel.Size = new Size(180, 23);
            évaluationsTitreLabel.TabIndex = 12;
            évaluationsTitreLabel.Text = "Évaluations :";
            évaluationsTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // évaluationsValeurLabel
            // 
            évaluationsValeurLabel.Location = new Point(198, 174);
            évaluationsValeurLabel.Name = "évaluationsValeurLabel";
            évaluationsValeurLabel.Size = new Size(390, 23);
            évaluationsValeurLabel.TabIndex = 13;
            évaluationsValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            évaluationsValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // coûtCasiersTitreLabel
            // 
            coûtCasiersTitreLabel.Location = new Point(12, 201);
            coûtCasiersTitreLabel.Name = "coûtCasiersTitreLabel";
            coûtCasiersTitreLabel.Size = new Size(180, 23);
            coûtCasiersTitreLabel.TabIndex = 14;
            coûtCasiersTitreLabel.Text = "Coût des casiers :";
            coûtCasiersTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // coûtCasiersValeurLabel
            // 
            coûtCasiersValeurLabel.Location = new Point(198, 201);
            coûtCasiersValeurLabel.Name = "coûtCasiersValeurLabel";
            coûtCasiersValeurLabel.Size = new Size(390, 23);
            coûtCasiersValeurLabel.TabIndex = 15;
            coûtCasiersValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            coûtCasiersValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // coûtAcquisitionsTitreLabel
            // 
            coûtAcquisitionsTitreLabel.Location = new Point(12, 228);
            coûtAcquisitionsTitreLabel.Name = "coûtAcquisitionsTitreLabel";
            coûtAcquisitionsTitreLabel.Size = new Size(180, 23);
            coûtAcquisitionsTitreLabel.TabIndex = 16;
            coûtAcquisitionsTitreLabel.Text = "Coût des acquisitions :";
            coûtAcquisitionsTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // coûtAcquisitionsValeurLabel
            // 
            coûtAcquisitionsValeurLabel.Location = new Point(198, 228);
            coûtAcquisitionsValeurLabel.Name = "coûtAcquisitionsValeurLabel";
            coûtAcquisitionsValeurLabel.Size = new Size(390, 23);
            coûtAcquisitionsValeurLabel.TabIndex = 17;
            coûtAcquisitionsValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            coûtAcquisitionsValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mémoireTitreLabel
            // 
            mémoireTitreLabel.Location = new Point(12, 255);
            mémoireTitreLabel.Name = "mémoireTitreLabel";
            mémoireTitreLabel.Size = new Size(180, 23);
            mémoireTitreLabel.TabIndex = 18;
            mémoireTitreLabel.Text = "Mémoire (total / par vin) :";
            mémoireTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mémoireValeurLabel
            // 
            mémoireValeurLabel.Location = new Point(198, 255);
            mémoireValeurLabel.Name = "mémoireValeurLabel";
            mémoireValeurLabel.Size = new Size(390, 23);
            mémoireValeurLabel.TabIndex = 19;
            mémoireValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            mémoireValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // disqueTitreLabel
            // 
            disqueTitreLabel.Location = new Point(12, 282);
            disqueTitreLabel.Name = "disqueTitreLabel";
            disqueTitreLabel.Size = new Size(180, 23);
            disqueTitreLabel.TabIndex = 20;
            disqueTitreLabel.Text = "Disque (total / par vin) :";
            disqueTitreLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // disqueValeurLabel
            // 
            disqueValeurLabel.Location = new Point(198, 282);
            disqueValeurLabel.Name = "disqueValeurLabel";
            disqueValeurLabel.Size = new Size(390, 23);
            disqueValeurLabel.TabIndex = 21;
            disqueValeurLabel.BorderStyle = BorderStyle.FixedSingle;
            disqueValeurLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // fermerButton
            // 
            fermerButton.DialogResult = DialogResult.Cancel;
            fermerButton.Location = new Point(513, 319);
            fermerButton.Name = "fermerButton";
            fermerButton.Size = new Size(75, 23);
            fermerButton.TabIndex = 22;
            fermerButton.Text = "Fermer";
            fermerButton.UseVisualStyleBackColor = true;
            fermerButton.Click += fermerButton_Click;
            // 
            // aideButton
            // 
            aideButton.Location = new Point(432, 319);
            aideButton.Name = "aideButton";
            aideButton.Size = new Size(75, 23);
            aideButton.TabIndex = 23;
            aideButton.Text = "Aide";
            aideButton.UseVisualStyleBackColor = true;
            aideButton.Click += aideButton_Click;
            // 
            // FormulaireInfoCellier
            // 
            AcceptButton = fermerButton;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = fermerButton;
            ClientSize = new Size(600, 354);
            Controls.Add(aideButton);
            Controls.Add(fermerButton);
            Controls.Add(fichierTitreLabel);
            Controls.Add(fichierValeurLabel);
            Controls.Add(tailleTitreLabel);
            Controls.Add(tailleValeurLabel);
            Controls.Add(occupésTitreLabel);
            Controls.Add(occupésValeurLabel);
            Controls.Add(libresTitreLabel);
            Controls.Add(libresValeurLabel);
            Controls.Add(vinsTitreLabel);
            Controls.Add(vinsValeurLabel);
            Controls.Add(acquisitionsTitreLabel);
            Controls.Add(acquisitionsValeurLabel);
            Controls.Add(évaluationsTitreLabel);
            Controls.Add(évaluationsValeurLabel);
            Controls.Add(coûtCasiersTitreLabel);
            Controls.Add(coûtCasiersValeurLabel);
            Controls.Add(coûtAcquisitionsTitreLabel);
            Controls.Add(coûtAcquisitionsValeurLabel);
            Controls.Add(mémoireTitreLabel);
            Controls.Add(mémoireValeurLabel);
            Controls.Add(disqueTitreLabel);
            Controls.Add(disqueValeurLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormulaireInfoCellier";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Informations sur le cellier";
            ResumeLayout(false);
        }

        #endregion
        private Label fichierTitreLabel;
        private Label fichierValeurLabel;
        private Label tailleTitreLabel;
        private Label tailleValeurLabel;
        private Label occupésTitreLabel;
        private Label occupésValeurLabel;
        private Label libresTitreLabel;
        private Label libresValeurLabel;
        private Label vinsTitreLabel;
        private Label vinsValeurLabel;
        private Label acquisitionsTitreLabel;
        private Label acquisitionsValeurLabel;
        private Label évaluationsTitreLabel;
        private Label évaluationsValeurLabel;
        private Label coûtCasiersTitreLabel;
        private Label coûtCasiersValeurLabel;
        private Label coûtAcquisitionsTitreLabel;
        private Label coûtAcquisitionsValeurLabel;
        private Label mémoireTitreLabel;
        private Label mémoireValeurLabel;
        private Label disqueTitreLabel;
        private Label disqueValeurLabel;
        private Button fermerButton;
        private Button aideButton;
    }
}
