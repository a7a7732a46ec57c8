namespace DraroNo;

partial class FormulairePrincipal
{
    /// <summary>
    /// Must run last in InitializeComponent, since it resumes layout and calls EndInit.
    /// </summary>
    private void InitializeComponentBarreÉtat()
    {
        System.ComponentModel.ComponentResourceManager resources = new(typeof(FormulairePrincipal));
        // 
        // chatbotToolStripDropDownButton
        // 
        chatbotToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { chatbotVinToolStripMenuItem, chatbotAccompagnementToolStripMenuItem });
        chatbotToolStripDropDownButton.Image = DraroNo.Properties.Resources.robot;
        chatbotToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        chatbotToolStripDropDownButton.Name = "chatbotToolStripDropDownButton";
        chatbotToolStripDropDownButton.Size = new System.Drawing.Size(93, 22);
        chatbotToolStripDropDownButton.Text = "Chatbot IA";
        // 
        // chatbotVinToolStripMenuItem
        // 
        chatbotVinToolStripMenuItem.Image = DraroNo.Properties.Resources.robot_vin;
        chatbotVinToolStripMenuItem.Name = "chatbotVinToolStripMenuItem";
        chatbotVinToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
        chatbotVinToolStripMenuItem.Text = "Informations sur le vin";
        chatbotVinToolStripMenuItem.Click += outilsRequêtesIAInfoVinToolStripMenuItem_Click;
        // 
        // chatbotAccompagnementToolStripMenuItem
        // 
        chatbotAccompagnementToolStripMenuItem.Image = DraroNo.Properties.Resources.robot_pair;
        chatbotAccompagnementToolStripMenuItem.Name = "chatbotAccompagnementToolStripMenuItem";
        chatbotAccompagnementToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
        chatbotAccompagnementToolStripMenuItem.Text = "Suggestions d'accompagnement";
        chatbotAccompagnementToolStripMenuItem.Click += outilsRequêtesIAAccompagnementDePlatToolStripMenuItem_Click;
        // 
        // toolStripSeparator15
        // 
        toolStripSeparator15.Name = "toolStripSeparator15";
        toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
        // 
        // aideToolStripButton
        // 
        aideToolStripButton.AutoToolTip = false;
        aideToolStripButton.Image = DraroNo.Properties.Resources.help;
        aideToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        aideToolStripButton.Margin = new System.Windows.Forms.Padding(2, 1, 0, 1);
        aideToolStripButton.Name = "aideToolStripButton";
        aideToolStripButton.Size = new System.Drawing.Size(51, 23);
        aideToolStripButton.Text = "Aide";
        aideToolStripButton.Click += aideToolStripMenuItem_Click;
        // 
        // statusStrip
        // 
        statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { hintToolStripStatusLabel, notificationsToolStripStatusLabel, étatJournalisationToolStripStatusLabel, occupationCellierToolStripStatusLabel, coûtCellierToolStripStatusLabel });
        statusStrip.Location = new System.Drawing.Point(0, 944);
        statusStrip.Name = "statusStrip";
        statusStrip.Size = new System.Drawing.Size(1162, 24);
        statusStrip.TabIndex = 4;
        statusStrip.Text = "statusStrip1";
        // 
        // hintToolStripStatusLabel
        // 
        hintToolStripStatusLabel.Name = "hintToolStripStatusLabel";
        hintToolStripStatusLabel.Size = new System.Drawing.Size(911, 19);
        hintToolStripStatusLabel.Spring = true;
        hintToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // notificationsToolStripStatusLabel
        // 
        notificationsToolStripStatusLabel.AutoSize = false;
        notificationsToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        notificationsToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
        notificationsToolStripStatusLabel.DoubleClickEnabled = true;
        notificationsToolStripStatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        notificationsToolStripStatusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
        notificationsToolStripStatusLabel.Name = "notificationsToolStripStatusLabel";
        notificationsToolStripStatusLabel.Size = new System.Drawing.Size(27, 19);
        notificationsToolStripStatusLabel.Text = "N";
        notificationsToolStripStatusLabel.DoubleClick += outilsNotificationsToolStripMenuItem_Click;
        // 
        // étatJournalisationToolStripStatusLabel
        // 
        étatJournalisationToolStripStatusLabel.AutoSize = false;
        étatJournalisationToolStripStatusLabel.BackColor = System.Drawing.SystemColors.Control;
        étatJournalisationToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        étatJournalisationToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
        étatJournalisationToolStripStatusLabel.DoubleClickEnabled = true;
        étatJournalisationToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
        étatJournalisationToolStripStatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        étatJournalisationToolStripStatusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
        étatJournalisationToolStripStatusLabel.Name = "étatJournalisationToolStripStatusLabel";
        étatJournalisationToolStripStatusLabel.Size = new System.Drawing.Size(27, 19);
        étatJournalisationToolStripStatusLabel.Text = "  J  ";
        étatJournalisationToolStripStatusLabel.DoubleClick += outilsJournauxToolStripMenuItem_Click;
        // 
        // occupationCellierToolStripStatusLabel
        // 
        occupationCellierToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        occupationCellierToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
        occupationCellierToolStripStatusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 4, 2);
        occupationCellierToolStripStatusLabel.Name = "occupationCellierToolStripStatusLabel";
        occupationCellierToolStripStatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
        occupationCellierToolStripStatusLabel.Size = new System.Drawing.Size(82, 19);
        occupationCellierToolStripStatusLabel.Text = "État du cellier";
        // 
        // coûtCellierToolStripStatusLabel
        // 
        coûtCellierToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        coûtCellierToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
        coûtCellierToolStripStatusLabel.Name = "coûtCellierToolStripStatusLabel";
        coûtCellierToolStripStatusLabel.Size = new System.Drawing.Size(88, 19);
        coûtCellierToolStripStatusLabel.Text = "Coût du cellier";
        coûtCellierToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // openFileDialog
        // 
        openFileDialog.DefaultExt = "drarono";
        openFileDialog.Filter = "Fichiers DraroNo (*.drarono)|*.drarono";
        openFileDialog.Title = "Ouvrir un fichier cellier";
        // 
        // notificationsTimer
        // 
        notificationsTimer.Interval = 60;
        notificationsTimer.Tick += notificationsTimer_Tick;
        // 
        // FormulairePrincipal
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1162, 968);
        Controls.Add(statusStrip);
        Controls.Add(toolStrip);
        Controls.Add(splitContainer);
        Controls.Add(menuStrip);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Name = "FormulairePrincipal";
        Text = "DraroNo";
        Activated += FormulairePrincipal_Activated;
        ResizeEnd += FormulairePrincipal_ResizeEnd;

        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
        splitContainer.ResumeLayout(false);

        gaucheSplitContainer.Panel1.ResumeLayout(false);
        gaucheSplitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gaucheSplitContainer).EndInit();
        gaucheSplitContainer.ResumeLayout(false);

        tabControl.ResumeLayout(false);

        casiersTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)casiersDataGridView).EndInit();
        casiersContextMenuStrip.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)carteDeCasierBindingSource).EndInit();

        vinsTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)vinsDataGridView).EndInit();
        vinsContextMenuStrip.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)carteDeVinBindingSource).EndInit();

        acquisitionsTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)acquisitionsDataGridView).EndInit();
        acquisitionsContextMenuStrip.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)carteDeAcquisitionBindingSource).EndInit();

        tâchesHeaderPanel.ResumeLayout(false);
        tâchesHeaderPanel.PerformLayout();
        scrollPanel.ResumeLayout(false);
        vinArchivéPanel.ResumeLayout(false);
        vinArchivéPanel.PerformLayout();
        opérationsPanel.ResumeLayout(false);
        évaluationPanel.ResumeLayout(false);
        évaluationPanel.PerformLayout();
        textBoxInactifContextMenuStrip.ResumeLayout(false);
        aciditéPanel1.ResumeLayout(false);
        boisPanel4.ResumeLayout(false);
        aciditéPanel2.ResumeLayout(false);
        boisPanel3.ResumeLayout(false);
        aciditéPanel3.ResumeLayout(false);
        boisPanel2.ResumeLayout(false);
        aciditéPanel4.ResumeLayout(false);
        sucrositéPanel1.ResumeLayout(false);
        boisPanel1.ResumeLayout(false);
        bouchePanel4.ResumeLayout(false);
        sucrositéPanel2.ResumeLayout(false);
        bouchePanel3.ResumeLayout(false);
        sucrositéPanel3.ResumeLayout(false);
        bouchePanel2.ResumeLayout(false);
        sucrositéPanel4.ResumeLayout(false);
        corpsPanel1.ResumeLayout(false);
        bouchePanel1.ResumeLayout(false);
        corpsPanel4.ResumeLayout(false);
        corpsPanel2.ResumeLayout(false);
        corpsPanel3.ResumeLayout(false);
        acquisitionPanel.ResumeLayout(false);
        acquisitionPanel.PerformLayout();
        vinPanel.ResumeLayout(false);
        vinPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)contreÉtiquettePictureBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)étiquettePictureBox).EndInit();
        menuStrip.ResumeLayout(false);
        menuStrip.PerformLayout();
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
