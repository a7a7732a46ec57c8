namespace DraroNo.Formulaires
{
    partial class FormulaireMillésimes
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
            this.paysLabel = new System.Windows.Forms.Label();
            this.paysComboBox = new System.Windows.Forms.ComboBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.régionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.couleurColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.catégorieColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fermerButton = new System.Windows.Forms.Button();
            this.aideButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize) (this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // paysLabel
            // 
            this.paysLabel.AutoSize = true;
            this.paysLabel.Location = new System.Drawing.Point(12, 15);
            this.paysLabel.Name = "paysLabel";
            this.paysLabel.Size = new System.Drawing.Size(37, 15);
            this.paysLabel.TabIndex = 0;
            this.paysLabel.Text = "Pays :";
            // 
            // paysComboBox
            // 
            this.paysComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paysComboBox.FormattingEnabled = true;
            this.paysComboBox.Location = new System.Drawing.Point(62, 12);
            this.paysComboBox.Name = "paysComboBox";
            this.paysComboBox.Size = new System.Drawing.Size(240, 23);
            this.paysComboBox.TabIndex = 1;
            this.paysComboBox.SelectedIndexChanged += new System.EventHandler(this.paysComboBox_SelectedIndexChanged);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.régionColumn,
            this.couleurColumn,
            this.catégorieColumn});
            this.dataGridView.Location = new System.Drawing.Point(12, 41);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(860, 379);
            this.dataGridView.TabIndex = 2;
            // 
            // régionColumn
            // 
            this.régionColumn.Frozen = true;
            this.régionColumn.HeaderText = "Région";
            this.régionColumn.Name = "régionColumn";
            this.régionColumn.ReadOnly = true;
            // 
            // couleurColumn
            // 
            this.couleurColumn.Frozen = true;
            this.couleurColumn.HeaderText = "Couleur";
            this.couleurColumn.Name = "couleurColumn";
            this.couleurColumn.ReadOnly = true;
            // 
            // catégorieColumn
            // 
            this.catégorieColumn.Frozen = true;
            this.catégorieColumn.HeaderText = "Catégorie";
            this.catégorieColumn.Name = "catégorieColumn";
            this.catégorieColumn.ReadOnly = true;
            // 
            // fermerButton
            // 
            this.fermerButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fermerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fermerButton.Location = new System.Drawing.Point(797, 426);
            this.fermerButton.Name = "fermerButton";
            this.fermerButton.Size = new System.Drawing.Size(75, 23);
            this.fermerButton.TabIndex = 3;
            this.fermerButton.Text = "Fermer";
            this.fermerButton.UseVisualStyleBackColor = true;
            this.fermerButton.Click += new System.EventHandler(this.fermerButton_Click);
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(716, 426);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 4;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += new System.EventHandler(this.aideButton_Click);
            // 
            // FormulaireMillésimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.fermerButton;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.fermerButton);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.paysComboBox);
            this.Controls.Add(this.paysLabel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "FormulaireMillésimes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Millésimes";
            ((System.ComponentModel.ISupportInitialize) (this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label paysLabel;
        private System.Windows.Forms.ComboBox paysComboBox;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn régionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn couleurColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn catégorieColumn;
        private System.Windows.Forms.Button fermerButton;
        private System.Windows.Forms.Button aideButton;
    }
}
