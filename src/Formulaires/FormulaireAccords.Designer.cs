using System.ComponentModel;

namespace DraroNo.Formulaires {
    partial class FormulaireAccords {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private IContainer components = null;

        private System.Windows.Forms.ListBox platsListBox;
        private System.Windows.Forms.ListBox vinsListBox;
        private System.Windows.Forms.TextBox rechercheTextBox;
        private System.Windows.Forms.Button effacerRechercheButton;
        private System.Windows.Forms.Button fermerButton;
        private System.Windows.Forms.Button aideButton;
        private System.Windows.Forms.Button chatbotButton;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.platsListBox = new System.Windows.Forms.ListBox();
            this.vinsListBox = new System.Windows.Forms.ListBox();
            this.rechercheTextBox = new System.Windows.Forms.TextBox();
            this.effacerRechercheButton = new System.Windows.Forms.Button();
            this.fermerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            this.chatbotButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // platsListBox
            // 
            this.platsListBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.platsListBox.FormattingEnabled = true;
            this.platsListBox.IntegralHeight = false;
            this.platsListBox.ItemHeight = 15;
            this.platsListBox.Location = new System.Drawing.Point(12, 42);
            this.platsListBox.Name = "platsListBox";
            this.platsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.platsListBox.Size = new System.Drawing.Size(280, 163);
            this.platsListBox.TabIndex = 2;
            this.platsListBox.SelectedIndexChanged += new System.EventHandler(this.platsListBox_SelectedIndexChanged);
            // 
            // vinsListBox
            // 
            this.vinsListBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vinsListBox.FormattingEnabled = true;
            this.vinsListBox.IntegralHeight = false;
            this.vinsListBox.ItemHeight = 15;
            this.vinsListBox.Location = new System.Drawing.Point(298, 12);
            this.vinsListBox.Name = "vinsListBox";
            this.vinsListBox.Size = new System.Drawing.Size(442, 193);
            this.vinsListBox.TabIndex = 4;
            this.vinsListBox.SelectedIndexChanged += new System.EventHandler(this.vinsListBox_SelectedIndexChanged);
            this.vinsListBox.DoubleClick += new System.EventHandler(this.vinsListBox_DoubleClick);
            // 
            // rechercheTextBox
            // 
            this.rechercheTextBox.Location = new System.Drawing.Point(12, 12);
            this.rechercheTextBox.Name = "rechercheTextBox";
            this.rechercheTextBox.Size = new System.Drawing.Size(216, 23);
            this.rechercheTextBox.TabIndex = 0;
            this.rechercheTextBox.TextChanged += new System.EventHandler(this.rechercheTextBox_TextChanged);
            // 
            // effacerRechercheButton
            // 
            this.effacerRechercheButton.Location = new System.Drawing.Point(234, 12);
            this.effacerRechercheButton.Name = "effacerRechercheButton";
            this.effacerRechercheButton.Size = new System.Drawing.Size(60, 23);
            this.effacerRechercheButton.TabIndex = 3;
            this.effacerRechercheButton.Text = "Effacer";
            this.effacerRechercheButton.UseVisualStyleBackColor = true;
            this.effacerRechercheButton.Click += new System.EventHandler(this.effacerRechercheButton_Click);
            // 
            // fermerButton
            // 
            this.fermerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fermerButton.Location = new System.Drawing.Point(665, 211);
            this.fermerButton.Name = "fermerButton";
            this.fermerButton.Size = new System.Drawing.Size(75, 23);
            this.fermerButton.TabIndex = 1;
            this.fermerButton.Text = "Fermer";
            this.fermerButton.UseVisualStyleBackColor = true;
            this.fermerButton.Click += new System.EventHandler(this.fermerButton_Click);
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(584, 211);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 6;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // chatbotButton
            // 
            this.chatbotButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chatbotButton.Location = new System.Drawing.Point(12, 211);
            this.chatbotButton.Name = "chatbotButton";
            this.chatbotButton.Size = new System.Drawing.Size(159, 23);
            this.chatbotButton.TabIndex = 5;
            this.chatbotButton.Text = "Requête pour chatbot IA";
            this.chatbotButton.UseVisualStyleBackColor = true;
            this.chatbotButton.Click += new System.EventHandler(this.chatbotButton_Click);
            // 
            // FormulaireAccords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fermerButton;
            this.ClientSize = new System.Drawing.Size(752, 241);
            this.Controls.Add(this.chatbotButton);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.fermerButton);
            this.Controls.Add(this.effacerRechercheButton);
            this.Controls.Add(this.rechercheTextBox);
            this.Controls.Add(this.vinsListBox);
            this.Controls.Add(this.platsListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormulaireAccords";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accords plats et vins";
            this.Activated += new System.EventHandler(this.sélectionnerButton_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
