namespace DraroNo
{
    public partial class FormulairePrincipal : System.Windows.Forms.Form
    {
        private void InitializeComponentOngletAcquisitionsEtPanneaux()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vinsÉditerSélectionToolStripContextMenuItem.Text = "Éditer...";
            this.vinsÉditerSélectionToolStripContextMenuItem.Click += new System.EventHandler(this.éditerÉditerSélectionToolStripMenuItem_Click);
            this.vinsAcquérirSélectionToolStripContextMenuItem.Name = "vinsAcquérirSélectionToolStripContextMenuItem";
            this.vinsAcquérirSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.vinsAcquérirSélectionToolStripContextMenuItem.Text = "Acquérir...";
            this.vinsAcquérirSélectionToolStripContextMenuItem.Click += new System.EventHandler(this.vinsAcquérirSélectionToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(168, 6);
            this.vinsCartographierSélectionToolStripContextMenuItem.Name = "vinsCartographierSélectionToolStripContextMenuItem";
            this.vinsCartographierSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.vinsCartographierSélectionToolStripContextMenuItem.Text = "Cartographier...";
            this.vinsCartographierSélectionToolStripContextMenuItem.Click += new System.EventHandler(this.vinsCartographierSélectionToolStripMenuItem_Click);
            this.vinsArchiverSélectionToolStripContextMenuItem.Name = "vinsArchiverSélectionToolStripContextMenuItem";
            this.vinsArchiverSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.vinsArchiverSélectionToolStripContextMenuItem.Text = "Archiver...";
            this.vinsArchiverSélectionToolStripContextMenuItem.Click += new System.EventHandler(this.vinsArchiverSélectionToolStripMenuItem_Click);
            // 
            // carteDeVinBindingSource
            // 
            this.carteDeVinBindingSource.DataSource = typeof(DraroNo.Cartes.CarteDeVin);
            // 
            // acquisitionsTabPage
            // 
            this.acquisitionsTabPage.Controls.Add(this.acquisitionsDataGridView);
            this.acquisitionsTabPage.Location = new System.Drawing.Point(4, 27);
            this.acquisitionsTabPage.Name = "acquisitionsTabPage";
            this.acquisitionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.acquisitionsTabPage.Size = new System.Drawing.Size(305, 715);
            this.acquisitionsTabPage.TabIndex = 1;
            this.acquisitionsTabPage.Text = "Acquisitions";
            this.acquisitionsTabPage.UseVisualStyleBackColor = true;
            // 
            // acquisitionsDataGridView
            // 
            this.acquisitionsDataGridView.AllowUserToAddRows = false;
            this.acquisitionsDataGridView.AllowUserToDeleteRows = false;
            this.acquisitionsDataGridView.AllowUserToOrderColumns = true;
            this.acquisitionsDataGridView.AllowUserToResizeRows = false;
            this.acquisitionsDataGridView.AutoGenerateColumns = false;
            this.acquisitionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.acquisitionsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.acquisitionsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.acquisitionsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acquisitionsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.dateDataGridViewTextBoxColumn,
        this.quantitéDataGridViewTextBoxColumn1,
        this.vinDataGridViewTextBoxColumn,
        this.commerçantDataGridViewTextBoxColumn,
        this.prixDataGridViewTextBoxColumn1});
            this.acquisitionsDataGridView.ContextMenuStrip = this.acquisitionsContextMenuStrip;
            this.acquisitionsDataGridView.DataSource = this.carteDeAcquisitionBindingSource;
            this.acquisitionsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.acquisitionsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.acquisitionsDataGridView.MultiSelect = false;
            this.acquisitionsDataGridView.Name = "acquisitionsDataGridView";
            this.acquisitionsDataGridView.ReadOnly = true;
            this.acquisitionsDataGridView.RowHeadersVisible = false;
            this.acquisitionsDataGridView.RowHeadersWidth = 51;
            this.acquisitionsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.acquisitionsDataGridView.Size = new System.Drawing.Size(299, 709);
            this.acquisitionsDataGridView.TabIndex = 1;
            this.acquisitionsDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.dataGridView_CellContextMenuStripNeeded);
            this.acquisitionsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.acquisitionsDataGridView_CellDoubleClick);
            this.acquisitionsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.acquisitionsDataGridView.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_RowPrePaint);
            this.acquisitionsDataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
            this.acquisitionsDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDown);
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateDataGridViewTextBoxColumn.Width = 59;
            // 
            // quantitéDataGridViewTextBoxColumn1
            // 
            this.quantitéDataGridViewTextBoxColumn1.DataPropertyName = "Quantité";
            this.quantitéDataGridViewTextBoxColumn1.HeaderText = "Quantité";
            this.quantitéDataGridViewTextBoxColumn1.Name = "quantitéDataGridViewTextBoxColumn1";
            this.quantitéDataGridViewTextBoxColumn1.ReadOnly = true;
            this.quantitéDataGridViewTextBoxColumn1.Width = 81;
            // 
            // vinDataGridViewTextBoxColumn
            // 
            this.vinDataGridViewTextBoxColumn.DataPropertyName = "Vin";
            this.vinDataGridViewTextBoxColumn.HeaderText = "Vin";
            this.vinDataGridViewTextBoxColumn.Name = "vinDataGridViewTextBoxColumn";
            this.vinDataGridViewTextBoxColumn.ReadOnly = true;
            this.vinDataGridViewTextBoxColumn.Width = 50;
            // 
            // commerçantDataGridViewTextBoxColumn
            // 
            this.commerçantDataGridViewTextBoxColumn.DataPropertyName = "Commerçant";
            this.commerçantDataGridViewTextBoxColumn.HeaderText = "Commerçant";
            this.commerçantDataGridViewTextBoxColumn.Name = "commerçantDataGridViewTextBoxColumn";
            this.commerçantDataGridViewTextBoxColumn.ReadOnly = true;
            this.commerçantDataGridViewTextBoxColumn.Width = 104;
            // 
            // prixDataGridViewTextBoxColumn1
            // 
            this.prixDataGridViewTextBoxColumn1.DataPropertyName = "Prix";
            this.prixDataGridViewTextBoxColumn1.HeaderText = "Prix";
            this.prixDataGridViewTextBoxColumn1.Name = "prixDataGridViewTextBoxColumn1";
            this.prixDataGridViewTextBoxColumn1.ReadOnly = true;
            this.prixDataGridViewTextBoxColumn1.Width = 54;
            // 
            // acquisitionsContextMenuStrip
            // 
            this.acquisitionsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acquisitionsTrouverCasierToolStripContextMenuItem,
            this.toolStripSeparator8,
            this.acquisitionsTriAscendantParToolStripContextMenuItem,
            this.acquisitionsTriDescendantParToolStripContextMenuItem,
            this.toolStripMenuItem17,
            this.acquisitionsÉditerSélectionToolStripContextMenuItem,
            this.acquisitionsRépéterSélectionToolStripContextMenuItem});
            this.acquisitionsContextMenuStrip.Name = "acquisitionsContextMenuStrip";
            this.acquisitionsContextMenuStrip.Size = new System.Drawing.Size(172, 126);
            this.acquisitionsContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.dataGridView_ContextMenuStrip_Opening);
            // 
            // acquisitionsTrouverCasierToolStripContextMenuItem
            // 
            this.acquisitionsTrouverCasierToolStripContextMenuItem.Name = "acquisitionsTrouverCasierToolStripContextMenuItem";
            this.acquisitionsTrouverCasierToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.acquisitionsTrouverCasierToolStripContextMenuItem.Text = "Trouver casier...";
            this.acquisitionsTrouverCasierToolStripContextMenuItem.Click += new System.EventHandler(this.éditerTrouverCasierToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(168, 6);
            // 
            // acquisitionsTriAscendantParToolStripContextMenuItem
            // 
            this.acquisitionsTriAscendantParToolStripContextMenuItem.Name = "acquisitionsTriAscendantParToolStripContextMenuItem";
            this.acquisitionsTriAscendantParToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.acquisitionsTriAscendantParToolStripContextMenuItem.Text = "Tri ascendant par";
            this.acquisitionsTriAscendantParToolStripContextMenuItem.Click += new System.EventHandler(this.triParToolStripContextMenuItem_Click);
            // 
            // acquisitionsTriDescendantParToolStripContextMenuItem
            // 
            this.acquisitionsTriDescendantParToolStripContextMenuItem.Name = "acquisitionsTriDescendantParToolStripContextMenuItem";
            this.acquisitionsTriDescendantParToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.acquisitionsTriDescendantParToolStripContextMenuItem.Text = "Tri descendant par";
            this.acquisitionsTriDescendantParToolStripContextMenuItem.Click += new System.EventHandler(this.triParToolStripContextMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(168, 6);
            // 
            // acquisitionsÉditerSélectionToolStripContextMenuItem
            // 
            this.acquisitionsÉditerSélectionToolStripContextMenuItem.Name = "acquisitionsÉditerSélectionToolStripContextMenuItem";
            this.acquisitionsÉditerSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.acquisitionsÉditerSélectionToolStripContextMenuItem.Text = "Éditer...";
            this.acquisitionsÉditerSélectionToolStripContextMenuItem.Click += new System.EventHandler(this.acquisitionsÉditerSélectionToolStripMenuItem_Click);
            // 
            // acquisitionsRépéterSélectionToolStripContextMenuItem
            // 
            this.acquisitionsRépéterSélectionToolStripContextMenuItem.Name = "acquisitionsRépéterSélectionToolStripContextMenuItem";
            this.acquisitionsRépéterSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.acquisitionsRépéterSélectionToolStripContextMenuItem.Text = "Répéter...";
            this.acquisitionsRépéterSélectionToolStripContextMenuItem.Click += new System.EventHandler(this.acquisitionsRépéterSélectionToolStripMenuItem_Click);
            // 
            // carteDeAcquisitionBindingSource
            // 
            this.carteDeAcquisitionBindingSource.DataSource = typeof(DraroNo.Cartes.CarteDeAcquisition);
            // 
            // tâchesHeaderPanel
            // 
            this.tâchesHeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tâchesHeaderPanel.Controls.Add(this.tâchesHeaderEditerButton);
            this.tâchesHeaderPanel.Controls.Add(this.tâchesHeaderLabel);
            this.tâchesHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tâchesHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.tâchesHeaderPanel.Name = "tâchesHeaderPanel";
            this.tâchesHeaderPanel.Size = new System.Drawing.Size(313, 25);
            this.tâchesHeaderPanel.TabIndex = 1;
            // 
            // tâchesHeaderEditerButton
            // 
            this.tâchesHeaderEditerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tâchesHeaderEditerButton.BackColor = System.Drawing.SystemColors.Control;
            this.tâchesHeaderEditerButton.FlatAppearance.BorderSize = 0;
            this.tâchesHeaderEditerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tâchesHeaderEditerButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tâchesHeaderEditerButton.Location = new System.Drawing.Point(248, 0);
            this.tâchesHeaderEditerButton.Name = "tâchesHeaderEditerButton";
            this.tâchesHeaderEditerButton.Size = new System.Drawing.Size(56, 21);
            this.tâchesHeaderEditerButton.TabIndex = 87;
            this.tâchesHeaderEditerButton.Text = "Éditer...";
            this.tâchesHeaderEditerButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tâchesHeaderEditerButton.UseVisualStyleBackColor = false;
            this.tâchesHeaderEditerButton.Click += new System.EventHandler(this.casiersTâchesToolStripMenuItem_Click);
            // 
            // tâchesHeaderLabel
            // 
            this.tâchesHeaderLabel.AutoSize = true;
            this.tâchesHeaderLabel.Location = new System.Drawing.Point(6, 3);
            this.tâchesHeaderLabel.Name = "tâchesHeaderLabel";
            this.tâchesHeaderLabel.Size = new System.Drawing.Size(210, 15);
            this.tâchesHeaderLabel.TabIndex = 0;
            this.tâchesHeaderLabel.Text = "Tâches à compléter au cellier physique";
            // 
            // scrollPanel
            // 
            this.scrollPanel.AutoScroll = true;
            this.scrollPanel.Controls.Add(this.vinArchivéPanel);
            this.scrollPanel.Controls.Add(this.opérationsPanel);
            this.scrollPanel.Controls.Add(this.évaluationPanel);
            this.scrollPanel.Controls.Add(this.acquisitionPanel);
            this.scrollPanel.Controls.Add(this.vinPanel);
            this.scrollPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanel.Location = new System.Drawing.Point(0, 0);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(834, 887);
            this.scrollPanel.TabIndex = 0;
            // 
            // vinArchivéPanel
            // 
            this.vinArchivéPanel.Controls.Add(this.vinArchivéPanelHeaderButton);
            this.vinArchivéPanel.Controls.Add(this.vinArchivéPostLabel);
            this.vinArchivéPanel.Controls.Add(this.vinArchivéLinkLabel);
            this.vinArchivéPanel.Controls.Add(this.vinArchivéPreLabel);
            this.vinArchivéPanel.Controls.Add(this.vinArchivéPanelHeaderLabel);
            this.vinArchivéPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vinArchivéPanel.Location = new System.Drawing.Point(0, 896);
            this.vinArchivéPanel.Name = "vinArchivéPanel";
            this.vinArchivéPanel.Size = new System.Drawing.Size(817, 76);
            this.vinArchivéPanel.TabIndex = 4;
            this.vinArchivéPanel.Visible = false;
            // 
            // vinArchivéPanelHeaderButton
            // 
            this.vinArchivéPanelHeaderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vinArchivéPanelHeaderButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vinArchivéPanelHeaderButton.FlatAppearance.BorderSize = 0;
            this.vinArchivéPanelHeaderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vinArchivéPanelHeaderButton.Location = new System.Drawing.Point(743, 1);
            this.vinArchivéPanelHeaderButton.Name = "vinArchivéPanelHeaderButton";
            this.vinArchivéPanelHeaderButton.Size = new System.Drawing.Size(74, 21);
            this.vinArchivéPanelHeaderButton.TabIndex = 87;
            this.vinArchivéPanelHeaderButton.Text = "Archives...";
            this.vinArchivéPanelHeaderButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vinArchivéPanelHeaderButton.UseVisualStyleBackColor = false;
            this.vinArchivéPanelHeaderButton.Click += new System.EventHandler(this.vinArchivéPanelHeaderButton_Click);
            // 
            // vinArchivéPostLabel
            // 
            this.vinArchivéPostLabel.AutoSize = true;
            this.vinArchivéPostLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.vinArchivéPostLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.vinArchivéPostLabel.Location = new System.Drawing.Point(196, 27);
            this.vinArchivéPostLabel.Name = "vinArchivéPostLabel";
            this.vinArchivéPostLabel.Size = new System.Drawing.Size(190, 15);
            this.vinArchivéPostLabel.TabIndex = 5;
            this.vinArchivéPostLabel.Text = "si vous désirez répéter l\'acquisition.";
            // 
            // vinArchivéLinkLabel
            // 
            this.vinArchivéLinkLabel.AutoSize = true;
            this.vinArchivéLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.vinArchivéLinkLabel.Location = new System.Drawing.Point(142, 27);
            this.vinArchivéLinkLabel.Name = "vinArchivéLinkLabel";
            this.vinArchivéLinkLabel.Size = new System.Drawing.Size(54, 15);
            this.vinArchivéLinkLabel.TabIndex = 4;
            this.vinArchivéLinkLabel.TabStop = true;
            this.vinArchivéLinkLabel.Text = "restaurer";
            this.vinArchivéLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.vinArchivéLinkLabel_LinkClicked);
            // 
            // vinArchivéPreLabel
            // 
            this.vinArchivéPreLabel.AutoSize = true;
            this.vinArchivéPreLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.vinArchivéPreLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.vinArchivéPreLabel.Location = new System.Drawing.Point(23, 27);
            this.vinArchivéPreLabel.Name = "vinArchivéPreLabel";
            this.vinArchivéPreLabel.Size = new System.Drawing.Size(122, 15);
            this.vinArchivéPreLabel.TabIndex = 3;
            this.vinArchivéPreLabel.Text = "est archivé. Veuillez le";
            // 
            // vinArchivéPanelHeaderLabel
            // 
            this.vinArchivéPanelHeaderLabel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.vinArchivéPanelHeaderLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vinArchivéPanelHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vinArchivéPanelHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.vinArchivéPanelHeaderLabel.Name = "vinArchivéPanelHeaderLabel";
            this.vinArchivéPanelHeaderLabel.Size = new System.Drawing.Size(817, 23);
            this.vinArchivéPanelHeaderLabel.TabIndex = 2;
            this.vinArchivéPanelHeaderLabel.Text = "Vin";
            this.vinArchivéPanelHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // opérationsPanel
            // 
            this.opérationsPanel.Controls.Add(this.opérationsListBox);
            this.opérationsPanel.Controls.Add(this.opérationsPanelHeaderLabel);
            this.opérationsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.opérationsPanel.Location = new System.Drawing.Point(0, 761);
            this.opérationsPanel.Name = "opérationsPanel";
            this.opérationsPanel.Size = new System.Drawing.Size(817, 135);
            this.opérationsPanel.TabIndex = 3;
            // 
            // opérationsListBox
            // 
            this.opérationsListBox.BackColor = System.Drawing.SystemColors.Control;
            this.opérationsListBox.FormattingEnabled = true;
            this.opérationsListBox.IntegralHeight = false;
            this.opérationsListBox.ItemHeight = 15;
            this.opérationsListBox.Location = new System.Drawing.Point(19, 29);
            this.opérationsListBox.Name = "opérationsListBox";
            this.opérationsListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.opérationsListBox.Size = new System.Drawing.Size(782, 94);
            this.opérationsListBox.TabIndex = 3;
            // 
            // opérationsPanelHeaderLabel
            // 
            this.opérationsPanelHeaderLabel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.opérationsPanelHeaderLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.opérationsPanelHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.opérationsPanelHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.opérationsPanelHeaderLabel.Name = "opérationsPanelHeaderLabel";
            this.opérationsPanelHeaderLabel.Size = new System.Drawing.Size(817, 23);
            this.opérationsPanelHeaderLabel.TabIndex = 2;
            this.opérationsPanelHeaderLabel.Text = "Opérations";
            this.opérationsPanelHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // évaluationPanel
            // 
            this.évaluationPanel.Controls.Add(this.millésimesButton);
            this.évaluationPanel.Controls.Add(this.évaluationMillésimeTextBox);
            this.évaluationPanel.Controls.Add(this.évaluationMillésimeLabel);
            this.évaluationPanel.Controls.Add(this.évaluationPanelHeaderButton);
            this.évaluationPanel.Controls.Add(this.commentairesTextBox);
            this.évaluationPanel.Controls.Add(this.commentairesLabel);
            this.évaluationPanel.Controls.Add(this.accordsTextBox);
            this.évaluationPanel.Controls.Add(this.accordsLabel);
            this.évaluationPanel.Controls.Add(this.arômesTextBox);
            this.évaluationPanel.Controls.Add(this.aciditéLabel);
            this.évaluationPanel.Controls.Add(this.arômesLabel);
            this.évaluationPanel.Controls.Add(this.aciditéPanel1);
            this.évaluationPanel.Controls.Add(this.valeurAciditéLabel);
            this.évaluationPanel.Controls.Add(this.boisPanel4);
            this.évaluationPanel.Controls.Add(this.aciditéPanel2);
            this.évaluationPanel.Controls.Add(this.boisPanel3);
            this.évaluationPanel.Controls.Add(this.aciditéPanel3);
            this.évaluationPanel.Controls.Add(this.boisPanel2);
            this.évaluationPanel.Controls.Add(this.aciditéPanel4);
            this.évaluationPanel.Controls.Add(this.valeurBoisLabel);
            this.évaluationPanel.Controls.Add(this.boisLabel);
            this.évaluationPanel.Controls.Add(this.sucrositéPanel1);
            this.évaluationPanel.Controls.Add(this.boisPanel1);
            this.évaluationPanel.Controls.Add(this.sucrositéLabel);
            this.évaluationPanel.Controls.Add(this.valeurSucrositéLabel);
            this.évaluationPanel.Controls.Add(this.bouchePanel4);
            this.évaluationPanel.Controls.Add(this.sucrositéPanel2);
            this.évaluationPanel.Controls.Add(this.bouchePanel3);
            this.évaluationPanel.Controls.Add(this.sucrositéPanel3);
            this.évaluationPanel.Controls.Add(this.bouchePanel2);
            this.évaluationPanel.Controls.Add(this.sucrositéPanel4);
            this.évaluationPanel.Controls.Add(this.valeurBoucheLabel);
            this.évaluationPanel.Controls.Add(this.boucheLabel);
            this.évaluationPanel.Controls.Add(this.corpsPanel1);
            this.évaluationPanel.Controls.Add(this.bouchePanel1);
            this.évaluationPanel.Controls.Add(this.corpsLabel);
            this.évaluationPanel.Controls.Add(this.valeurCorpsLabel);
            this.évaluationPanel.Controls.Add(this.corpsPanel4);
            this.évaluationPanel.Controls.Add(this.corpsPanel2);
            this.évaluationPanel.Controls.Add(this.corpsPanel3);
            this.évaluationPanel.Controls.Add(this.évaluationPanelHeaderLabel);
            this.évaluationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.évaluationPanel.Location = new System.Drawing.Point(0, 422);
            this.évaluationPanel.Name = "évaluationPanel";
            this.évaluationPanel.Size = new System.Drawing.Size(817, 339);
            this.évaluationPanel.TabIndex = 2;
            // 
            // millésimesButton
            // 
            this.millésimesButton.Location = new System.Drawing.Point(770, 282);
            this.millésimesButton.Name = "millésimesButton";
            this.millésimesButton.Size = new System.Drawing.Size(31, 39);
            this.millésimesButton.TabIndex = 87;
            this.millésimesButton.Text = "...";
            this.millésimesButton.UseVisualStyleBackColor = true;
            this.millésimesButton.Click += new System.EventHandler(this.millésimesButton_Click);
            // 
            // évaluationMillésimeTextBox
            // 
            this.évaluationMillésimeTextBox.Location = new System.Drawing.Point(212, 283);
            this.évaluationMillésimeTextBox.Multiline = true;
            this.évaluationMillésimeTextBox.Name = "évaluationMillésimeTextBox";
            this.évaluationMillésimeTextBox.ReadOnly = true;
            this.évaluationMillésimeTextBox.Size = new System.Drawing.Size(557, 38);
            this.évaluationMillésimeTextBox.TabIndex = 88;
            // 
            // évaluationMillésimeLabel
            // 
            this.évaluationMillésimeLabel.AutoSize = true;
            this.évaluationMillésimeLabel.Location = new System.Drawing.Point(19, 286);
            this.évaluationMillésimeLabel.Name = "évaluationMillésimeLabel";
            this.évaluationMillésimeLabel.Size = new System.Drawing.Size(58, 15);
            this.évaluationMillésimeLabel.TabIndex = 87;
            this.évaluationMillésimeLabel.Text = "Millésime";
            // 
            // évaluationPanelHeaderButton
            // 
            this.évaluationPanelHeaderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.évaluationPanelHeaderButton.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.évaluationPanelHeaderButton.FlatAppearance.BorderSize = 0;
            this.évaluationPanelHeaderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.évaluationPanelHeaderButton.Location = new System.Drawing.Point(761, 1);
            this.évaluationPanelHeaderButton.Name = "évaluationPanelHeaderButton";
            this.évaluationPanelHeaderButton.Size = new System.Drawing.Size(56, 21);
            this.évaluationPanelHeaderButton.TabIndex = 86;
            this.évaluationPanelHeaderButton.Text = "Éditer...";
            this.évaluationPanelHeaderButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.évaluationPanelHeaderButton.UseVisualStyleBackColor = false;
            this.évaluationPanelHeaderButton.Click += new System.EventHandler(this.évaluationPanelHeaderButton_Click);
            // 
            // commentairesTextBox
            // 
            this.commentairesTextBox.ContextMenuStrip = this.textBoxInactifContextMenuStrip;
            this.commentairesTextBox.Location = new System.Drawing.Point(211, 228);
            this.commentairesTextBox.Multiline = true;
            this.commentairesTextBox.Name = "commentairesTextBox";
            this.commentairesTextBox.ReadOnly = true;
            this.commentairesTextBox.Size = new System.Drawing.Size(590, 49);
            this.commentairesTextBox.TabIndex = 76;
            // 
            // textBoxInactifContextMenuStrip
            // 
            this.textBoxInactifContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textBoxInactifCopierToolStripMenuItem});
            this.textBoxInactifContextMenuStrip.Name = "textBoxInactifContextMenuStrip";
            this.textBoxInactifContextMenuStrip.Size = new System.Drawing.Size(110, 26);
            this.textBoxInactifContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.textBoxInactifContextMenuStrip_Opening);
            // 
            // textBoxInactifCopierToolStripMenuItem
            // 
            this.textBoxInactifCopierToolStripMenuItem.Name = "textBoxInactifCopierToolStripMenuItem";
            this.textBoxInactifCopierToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.textBoxInactifCopierToolStripMenuItem.Text = "Copier";
            this.textBoxInactifCopierToolStripMenuItem.Click += new System.EventHandler(this.textBoxInactifCopierToolStripMenuItem_Click);
            // 
            // commentairesLabel
            // 
            this.commentairesLabel.AutoSize = true;
            this.commentairesLabel.Location = new System.Drawing.Point(18, 231);
            this.commentairesLabel.Name = "commentairesLabel";
            this.commentairesLabel.Size = new System.Drawing.Size(85, 15);
            this.commentairesLabel.TabIndex = 75;
            this.commentairesLabel.Text = "Commentaires";
            // 
            // accordsTextBox
            // 
            this.accordsTextBox.ContextMenuStrip = this.textBoxInactifContextMenuStrip;
            this.accordsTextBox.Location = new System.Drawing.Point(211, 199);
            this.accordsTextBox.Name = "accordsTextBox";
            this.accordsTextBox.ReadOnly = true;
            this.accordsTextBox.Size = new System.Drawing.Size(590, 23);
            this.accordsTextBox.TabIndex = 74;
            // 
            // accordsLabel
            // 
            this.accordsLabel.AutoSize = true;
            this.accordsLabel.Location = new System.Drawing.Point(18, 202);
            this.accordsLabel.Name = "accordsLabel";
            this.accordsLabel.Size = new System.Drawing.Size(50, 15);
            this.accordsLabel.TabIndex = 73;
            this.accordsLabel.Text = "Accords";
            // 
            // arômesTextBox
            // 
            this.arômesTextBox.ContextMenuStrip = this.textBoxInactifContextMenuStrip;
            this.arômesTextBox.Location = new System.Drawing.Point(211, 167);
            this.arômesTextBox.Name = "arômesTextBox";
            this.arômesTextBox.ReadOnly = true;
            this.arômesTextBox.Size = new System.Drawing.Size(590, 23);
            this.arômesTextBox.TabIndex = 71;
            // 
            // aciditéLabel
            // 
            this.aciditéLabel.AutoSize = true;
            this.aciditéLabel.Location = new System.Drawing.Point(18, 33);
            this.aciditéLabel.Name = "aciditéLabel";
            this.aciditéLabel.Size = new System.Drawing.Size(53, 15);
            this.aciditéLabel.TabIndex = 42;
            this.aciditéLabel.Text = "Acidité : ";
            // 
            // arômesLabel
            // 
            this.arômesLabel.AutoSize = true;
            this.arômesLabel.Location = new System.Drawing.Point(18, 170);
            this.arômesLabel.Name = "arômesLabel";
            this.arômesLabel.Size = new System.Drawing.Size(48, 15);
            this.arômesLabel.TabIndex = 72;
            this.arômesLabel.Text = "Arômes";
            // 
            // aciditéPanel1
            // 
            this.aciditéPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel1.Controls.Add(this.aciditéLabel1);
            this.aciditéPanel1.Location = new System.Drawing.Point(211, 33);
            this.aciditéPanel1.Name = "aciditéPanel1";
            this.aciditéPanel1.Size = new System.Drawing.Size(143, 21);
            this.aciditéPanel1.TabIndex = 41;
            // 
            // aciditéLabel1
            // 
            this.aciditéLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel1.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel1.Name = "aciditéLabel1";
            this.aciditéLabel1.Size = new System.Drawing.Size(141, 19);
            this.aciditéLabel1.TabIndex = 3;
            this.aciditéLabel1.Text = "???";
            this.aciditéLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // valeurAciditéLabel
            // 
            this.valeurAciditéLabel.AutoSize = true;
            this.valeurAciditéLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurAciditéLabel.Location = new System.Drawing.Point(88, 33);
            this.valeurAciditéLabel.Name = "valeurAciditéLabel";
            this.valeurAciditéLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurAciditéLabel.TabIndex = 43;
            this.valeurAciditéLabel.Text = "Absent";
            // 
            // boisPanel4
            // 
            this.boisPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel4.Controls.Add(this.boisLabel4);
            this.boisPanel4.Location = new System.Drawing.Point(658, 141);
            this.boisPanel4.Name = "boisPanel4";
            this.boisPanel4.Size = new System.Drawing.Size(143, 21);
            this.boisPanel4.TabIndex = 70;
            // 
            // boisLabel4
            // 
            this.boisLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel4.Location = new System.Drawing.Point(0, 0);
            this.boisLabel4.Name = "boisLabel4";
            this.boisLabel4.Size = new System.Drawing.Size(141, 19);
            this.boisLabel4.TabIndex = 4;
            this.boisLabel4.Text = "???";
            this.boisLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aciditéPanel2
            // 
            this.aciditéPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel2.Controls.Add(this.aciditéLabel2);
            this.aciditéPanel2.Location = new System.Drawing.Point(360, 33);
            this.aciditéPanel2.Name = "aciditéPanel2";
            this.aciditéPanel2.Size = new System.Drawing.Size(143, 21);
            this.aciditéPanel2.TabIndex = 44;
            // 
            // aciditéLabel2
            // 
            this.aciditéLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel2.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel2.Name = "aciditéLabel2";
            this.aciditéLabel2.Size = new System.Drawing.Size(141, 19);
            this.aciditéLabel2.TabIndex = 3;
            this.aciditéLabel2.Text = "???";
            this.aciditéLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boisPanel3
            // 
            this.boisPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel3.Controls.Add(this.boisLabel3);
            this.boisPanel3.Location = new System.Drawing.Point(509, 141);
            this.boisPanel3.Name = "boisPanel3";
            this.boisPanel3.Size = new System.Drawing.Size(143, 21);
            this.boisPanel3.TabIndex = 69;
            // 
            // boisLabel3
            // 
            this.boisLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel3.Location = new System.Drawing.Point(0, 0);
            this.boisLabel3.Name = "boisLabel3";
            this.boisLabel3.Size = new System.Drawing.Size(141, 19);
            this.boisLabel3.TabIndex = 4;
            this.boisLabel3.Text = "???";
            this.boisLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aciditéPanel3
            // 
            this.aciditéPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel3.Controls.Add(this.aciditéLabel3);
            this.aciditéPanel3.Location = new System.Drawing.Point(509, 33);
            this.aciditéPanel3.Name = "aciditéPanel3";
            this.aciditéPanel3.Size = new System.Drawing.Size(143, 21);
            this.aciditéPanel3.TabIndex = 45;
            // 
            // aciditéLabel3
            // 
            this.aciditéLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel3.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel3.Name = "aciditéLabel3";
            this.aciditéLabel3.Size = new System.Drawing.Size(141, 19);
            this.aciditéLabel3.TabIndex = 2;
            this.aciditéLabel3.Text = "???";
            this.aciditéLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boisPanel2
            // 
            this.boisPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel2.Controls.Add(this.boisLabel2);
            this.boisPanel2.Location = new System.Drawing.Point(360, 141);
            this.boisPanel2.Name = "boisPanel2";
            this.boisPanel2.Size = new System.Drawing.Size(143, 21);
            this.boisPanel2.TabIndex = 68;
            // 
            // boisLabel2
            // 
            this.boisLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel2.Location = new System.Drawing.Point(0, 0);
            this.boisLabel2.Name = "boisLabel2";
            this.boisLabel2.Size = new System.Drawing.Size(141, 19);
            this.boisLabel2.TabIndex = 4;
            this.boisLabel2.Text = "???";
            this.boisLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // aciditéPanel4
            // 
            this.aciditéPanel4.BackColor = System.Drawing.SystemColors.Window;
            this.aciditéPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aciditéPanel4.Controls.Add(this.aciditéLabel4);
            this.aciditéPanel4.Location = new System.Drawing.Point(658, 33);
            this.aciditéPanel4.Name = "aciditéPanel4";
            this.aciditéPanel4.Size = new System.Drawing.Size(143, 21);
            this.aciditéPanel4.TabIndex = 46;
            // 
            // aciditéLabel4
            // 
            this.aciditéLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aciditéLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.aciditéLabel4.Location = new System.Drawing.Point(0, 0);
            this.aciditéLabel4.Name = "aciditéLabel4";
            this.aciditéLabel4.Size = new System.Drawing.Size(141, 19);
            this.aciditéLabel4.TabIndex = 3;
            this.aciditéLabel4.Text = "???";
            this.aciditéLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // valeurBoisLabel
            // 
            this.valeurBoisLabel.AutoSize = true;
            this.valeurBoisLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurBoisLabel.Location = new System.Drawing.Point(88, 141);
            this.valeurBoisLabel.Name = "valeurBoisLabel";
            this.valeurBoisLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurBoisLabel.TabIndex = 67;
            this.valeurBoisLabel.Text = "Absent";
            // 
            // boisLabel
            // 
            this.boisLabel.AutoSize = true;
            this.boisLabel.Location = new System.Drawing.Point(18, 141);
            this.boisLabel.Name = "boisLabel";
            this.boisLabel.Size = new System.Drawing.Size(35, 15);
            this.boisLabel.TabIndex = 66;
            this.boisLabel.Text = "Bois :";
            // 
            // sucrositéPanel1
            // 
            this.sucrositéPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel1.Controls.Add(this.sucrositéLabel1);
            this.sucrositéPanel1.Location = new System.Drawing.Point(211, 60);
            this.sucrositéPanel1.Name = "sucrositéPanel1";
            this.sucrositéPanel1.Size = new System.Drawing.Size(143, 21);
            this.sucrositéPanel1.TabIndex = 47;
            // 
            // sucrositéLabel1
            // 
            this.sucrositéLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel1.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel1.Name = "sucrositéLabel1";
            this.sucrositéLabel1.Size = new System.Drawing.Size(141, 19);
            this.sucrositéLabel1.TabIndex = 4;
            this.sucrositéLabel1.Text = "???";
            this.sucrositéLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boisPanel1
            // 
            this.boisPanel1.BackColor = System.Drawing.SystemColors.Window;
            this.boisPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.boisPanel1.Controls.Add(this.boisLabel1);
            this.boisPanel1.Location = new System.Drawing.Point(211, 141);
            this.boisPanel1.Name = "boisPanel1";
            this.boisPanel1.Size = new System.Drawing.Size(143, 21);
            this.boisPanel1.TabIndex = 65;
            // 
            // boisLabel1
            // 
            this.boisLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boisLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boisLabel1.Location = new System.Drawing.Point(0, 0);
            this.boisLabel1.Name = "boisLabel1";
            this.boisLabel1.Size = new System.Drawing.Size(141, 19);
            this.boisLabel1.TabIndex = 4;
            this.boisLabel1.Text = "???";
            this.boisLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sucrositéLabel
            // 
            this.sucrositéLabel.AutoSize = true;
            this.sucrositéLabel.Location = new System.Drawing.Point(18, 60);
            this.sucrositéLabel.Name = "sucrositéLabel";
            this.sucrositéLabel.Size = new System.Drawing.Size(64, 15);
            this.sucrositéLabel.TabIndex = 48;
            this.sucrositéLabel.Text = "Sucrosité : ";
            // 
            // valeurSucrositéLabel
            // 
            this.valeurSucrositéLabel.AutoSize = true;
            this.valeurSucrositéLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.valeurSucrositéLabel.Location = new System.Drawing.Point(88, 60);
            this.valeurSucrositéLabel.Name = "valeurSucrositéLabel";
            this.valeurSucrositéLabel.Size = new System.Drawing.Size(46, 15);
            this.valeurSucrositéLabel.TabIndex = 49;
            this.valeurSucrositéLabel.Text = "Absent";
            // 
            // bouchePanel4
            // 
            this.bouchePanel4.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel4.Controls.Add(this.boucheLabel4);
            this.bouchePanel4.Location = new System.Drawing.Point(658, 114);
            this.bouchePanel4.Name = "bouchePanel4";
            this.bouchePanel4.Size = new System.Drawing.Size(143, 21);
            this.bouchePanel4.TabIndex = 64;
            // 
            // boucheLabel4
            // 
            this.boucheLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boucheLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boucheLabel4.Location = new System.Drawing.Point(0, 0);
            this.boucheLabel4.Name = "boucheLabel4";
            this.boucheLabel4.Size = new System.Drawing.Size(141, 19);
            this.boucheLabel4.TabIndex = 4;
            this.boucheLabel4.Text = "???";
            this.boucheLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sucrositéPanel2
            // 
            this.sucrositéPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel2.Controls.Add(this.sucrositéLabel2);
            this.sucrositéPanel2.Location = new System.Drawing.Point(360, 60);
            this.sucrositéPanel2.Name = "sucrositéPanel2";
            this.sucrositéPanel2.Size = new System.Drawing.Size(143, 21);
            this.sucrositéPanel2.TabIndex = 50;
            // 
            // sucrositéLabel2
            // 
            this.sucrositéLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel2.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel2.Name = "sucrositéLabel2";
            this.sucrositéLabel2.Size = new System.Drawing.Size(141, 19);
            this.sucrositéLabel2.TabIndex = 4;
            this.sucrositéLabel2.Text = "???";
            this.sucrositéLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bouchePanel3
            // 
            this.bouchePanel3.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel3.Controls.Add(this.boucheLabel3);
            this.bouchePanel3.Location = new System.Drawing.Point(509, 114);
            this.bouchePanel3.Name = "bouchePanel3";
            this.bouchePanel3.Size = new System.Drawing.Size(143, 21);
            this.bouchePanel3.TabIndex = 63;
            // 
            // boucheLabel3
            // 
            this.boucheLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boucheLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.boucheLabel3.Location = new System.Drawing.Point(0, 0);
            this.boucheLabel3.Name = "boucheLabel3";
            this.boucheLabel3.Size = new System.Drawing.Size(141, 19);
            this.boucheLabel3.TabIndex = 4;
            this.boucheLabel3.Text = "???";
            this.boucheLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sucrositéPanel3
            // 
            this.sucrositéPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.sucrositéPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sucrositéPanel3.Controls.Add(this.sucrositéLabel3);
            this.sucrositéPanel3.Location = new System.Drawing.Point(509, 60);
            this.sucrositéPanel3.Name = "sucrositéPanel3";
            this.sucrositéPanel3.Size = new System.Drawing.Size(143, 21);
            this.sucrositéPanel3.TabIndex = 51;
            // 
            // sucrositéLabel3
            // 
            this.sucrositéLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sucrositéLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.sucrositéLabel3.Location = new System.Drawing.Point(0, 0);
            this.sucrositéLabel3.Name = "sucrositéLabel3";
            this.sucrositéLabel3.Size = new System.Drawing.Size(141, 19);
            this.sucrositéLabel3.TabIndex = 4;
            this.sucrositéLabel3.Text = "???";
            this.sucrositéLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bouchePanel2
            // 
            this.bouchePanel2.BackColor = System.Drawing.SystemColors.Window;
            this.bouchePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bouchePanel2.Controls.Add(this.boucheLabel2);
            this.bouchePanel2.Location = new System.Drawing.Point(360, 114);
            this.bouchePanel2.Name = "bouchePanel2";
            this.bouchePanel2.Size = new System.Drawing.Size(143, 21);
            this.bouchePanel2.TabIndex = 62;
        }
    }
}
