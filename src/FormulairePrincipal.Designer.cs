using System.Drawing;
using System.Windows.Forms;
using DraroNo.Properties;

namespace DraroNo
{
    public partial class FormulairePrincipal
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            commentairesToolTip = new ToolTip(components);
            tâchesCheckedListBox = new CheckedListBox();
            splitContainer = new SplitContainer();
            gaucheSplitContainer = new SplitContainer();
            tabControl = new TabControl();
            casiersTabPage = new TabPage();
            casiersDataGridView = new DataGridView();
            casierDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nomDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            millésimeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            paysDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            appellationDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            couleurDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            évolutionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            prixDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            casiersContextMenuStrip = new ContextMenuStrip(components);
            casiersÉditerSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripMenuItem13 = new ToolStripSeparator();
            casiersTriAscendantParToolStripContextMenuItem = new ToolStripMenuItem();
            casiersTriDescendantParToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            casiersLibérerSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            casiersAnnulerLibérationSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripMenuItem19 = new ToolStripSeparator();
            casiersDéplacerSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            casiersPermuterSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            carteDeCasierBindingSource = new BindingSource(components);
            vinsTabPage = new TabPage();
            vinsDataGridView = new DataGridView();
            quantitéDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nomDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            millésimeDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            paysDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            appellationDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            couleurDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            apogéeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            vinsContextMenuStrip = new ContextMenuStrip(components);
            vinsTrouverCasierToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            vinsTriAscendantParToolStripContextMenuItem = new ToolStripMenuItem();
            vinsTriDescendantParToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripMenuItem16 = new ToolStripSeparator();
            vinsÉditerSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            vinsAcquérirSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            vinsCartographierSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            vinsArchiverSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            carteDeVinBindingSource = new BindingSource(components);
            acquisitionsTabPage = new TabPage();
            acquisitionsDataGridView = new DataGridView();
            dateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            quantitéDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            vinDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            commerçantDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            prixDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            acquisitionsContextMenuStrip = new ContextMenuStrip(components);
            acquisitionsTrouverCasierToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            acquisitionsTriAscendantParToolStripContextMenuItem = new ToolStripMenuItem();
            acquisitionsTriDescendantParToolStripContextMenuItem = new ToolStripMenuItem();
            toolStripMenuItem17 = new ToolStripSeparator();
            acquisitionsÉditerSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            acquisitionsRépéterSélectionToolStripContextMenuItem = new ToolStripMenuItem();
            carteDeAcquisitionBindingSource = new BindingSource(components);
            tâchesHeaderPanel = new Panel();
            tâchesHeaderEditerButton = new Button();
            tâchesHeaderLabel = new Label();
            scrollPanel = new Panel();
            vinArchivéPanel = new Panel();
            vinArchivéPanelHeaderButton = new Button();
            vinArchivéPostLabel = new Label();
            vinArchivéLinkLabel = new LinkLabel();
            vinArchivéPreLabel = new Label();
            vinArchivéPanelHeaderLabel = new Label();
            opérationsPanel = new Panel();
            opérationsListBox = new ListBox();
            opérationsPanelHeaderLabel = new Label();
            évaluationPanel = new Panel();
            millésimesButton = new Button();
            évaluationMillésimeTextBox = new TextBox();
            évaluationMillésimeLabel = new Label();
            évaluationPanelHeaderButton = new Button();
            commentairesTextBox = new TextBox();
            textBoxInactifContextMenuStrip = new ContextMenuStrip(components);
            textBoxInactifCopierToolStripMenuItem = new ToolStripMenuItem();
            commentairesLabel = new Label();
            accordsTextBox = new TextBox();
            accordsLabel = new Label();
            arômesTextBox = new TextBox();
            aciditéLabel = new Label();
            arômesLabel = new Label();
            aciditéPanel1 = new Panel();
            aciditéLabel1 = new Label();
            valeurAciditéLabel = new Label();
            boisPanel4 = new Panel();
            boisLabel4 = new Label();
            aciditéPanel2 = new Panel();
            aciditéLabel2 = new Label();
            boisPanel3 = new Panel();
            boisLabel3 = new Label();
            aciditéPanel3 = new Panel();
            aciditéLabel3 = new Label();
            boisPanel2 = new Panel();
            boisLabel2 = new Label();
            aciditéPanel4 = new Panel();
            aciditéLabel4 = new Label();
            valeurBoisLabel = new Label();
            boisLabel = new Label();
            sucrositéPanel1 = new Panel();
            sucrositéLabel1 = new Label();
            boisPanel1 = new Panel();
            boisLabel1 = new Label();
            sucrositéLabel = new Label();
            valeurSucrositéLabel = new Label();
            bouchePanel4 = new Panel();
            boucheLabel4 = new Label();
            sucrositéPanel2 = new Panel();
            sucrositéLabel2 = new Label();
            bouchePanel3 = new Panel();
            boucheLabel3 = new Label();
            sucrositéPanel3 = new Panel();
            sucrositéLabel3 = new Label();
            bouchePanel2 = new Panel();
            boucheLabel2 = new Label();
            sucrositéPanel4 = new Panel();
            sucrositéLabel4 = new Label();
            valeurBoucheLabel = new Label();
            boucheLabel = new Label();
            corpsPanel1 = new Panel();
            corpsLabel1 = new Label();
            bouchePanel1 = new Panel();
            boucheLabel1 = new Label();
            corpsLabel = new Label();
            valeurCorpsLabel = new Label();
            corpsPanel4 = new Panel();
            corpsLabel4 = new Label();
            corpsPanel2 = new Panel();
            corpsLabel2 = new Label();
            corpsPanel3 = new Panel();
            corpsLabel3 = new Label();
            évaluationPanelHeaderLabel = new Label();
            acquisitionPanel = new Panel();
            enAttenteTextBox = new TextBox();
            acquisitionPanelHeaderButton = new Button();
            dateAcquisitionLabel = new Label();
            dateAcquisitionTextBox = new TextBox();
            quantitéTextBox = new TextBox();
            commerçantTextBox = new TextBox();
            quantitéLabel = new Label();
            commerçantLabel = new Label();
            sourceUrlLabel = new Label();
            prixTextBox = new TextBox();
            sourceUrlTextBox = new TextBox();
            prixLabel = new Label();
            sourceUrlButton = new Button();
            codeCommerçantTextBox = new TextBox();
            codeCommerçantLabel = new Label();
            acquisitionPanelHeaderLabel = new Label();
            vinPanel = new Panel();
            mappeUrlButton = new Button();
            vinPanelHeaderButton = new Button();
            finApogéeTextBox = new TextBox();
            finApogéeLabel = new Label();
            contreÉtiquetteLabel = new Label();
            étiquetteLabel = new Label();
            catégorieTextBox = new TextBox();
            couleurTextBox = new TextBox();
            millésimeTextBox = new TextBox();
            contreÉtiquettePictureBox = new PictureBox();
            étiquettePictureBox = new PictureBox();
            débutApogéeTextBox = new TextBox();
            débutApogéeLabel = new Label();
            catégorieLabel = new Label();
            vignobleLabel = new Label();
            vignobleTextBox = new TextBox();
            régionLabel = new Label();
            régionTextBox = new TextBox();
            paysLabel = new Label();
            paysTextBox = new TextBox();
            températureTextBox = new TextBox();
            nomLabel = new Label();
            TempératureLabel = new Label();
            particularitésLabel = new Label();
            producteurTextBox = new TextBox();
            nomTextBox = new TextBox();
            couleurLabel = new Label();
            producteurLabel = new Label();
            formatTextBox = new TextBox();
            cépagesLabel = new Label();
            appellationTextBox = new TextBox();
            cépagesTextBox = new TextBox();
            formatLabel = new Label();
            classificationLabel = new Label();
            appellationLabel = new Label();
            classificationTextBox = new TextBox();
            tauxSucreTextBox = new TextBox();
            alcoolLabel = new Label();
            millésimeLabel = new Label();
            tauxSucreLabel = new Label();
            alcoolTextBox = new TextBox();
            particularitésTextBox = new TextBox();
            vinPanelHeaderLabel = new Label();
            menuStrip = new MenuStrip();
            fichierToolStripMenuItem = new ToolStripMenuItem();
            fichierNouveauToolStripMenuItem = new ToolStripMenuItem();
            fichierOuvrirToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            fichierSauvegarderToolStripMenuItem = new ToolStripMenuItem();
            fichierSauvegarderSousToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            fichierExporterToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            fichierQuitterToolStripMenuItem = new ToolStripMenuItem();
            éditerToolStripMenuItem = new ToolStripMenuItem();
            éditerÉditerSélectionToolStripMenuItem = new ToolStripMenuItem();
            éditerRechercherToolStripMenuItem = new ToolStripMenuItem();
            éditerTrouverCasierToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            éditerAnnulerOpérationToolStripMenuItem = new ToolStripMenuItem();
            casiersToolStripMenuItem = new ToolStripMenuItem();
            casiersAfficherToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            casiersTriAscendantParToolStripMenuItem = new ToolStripMenuItem();
            casiersTriDescendantParToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            casiersLibérerSélectionToolStripMenuItem = new ToolStripMenuItem();
            casiersAnnulerLibérationSélectionToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem18 = new ToolStripSeparator();
            casiersDéplacerSélectionToolStripMenuItem = new ToolStripMenuItem();
            casiersPermuterSélectionToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem14 = new ToolStripSeparator();
            casiersTâchesToolStripMenuItem = new ToolStripMenuItem();
            vinsToolStripMenuItem = new ToolStripMenuItem();
            vinsAfficherToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripSeparator();
            vinsTriAscendantParToolStripMenuItem = new ToolStripMenuItem();
            vinsTriDescendantParToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            vinsAcquérirSélectionToolStripMenuItem = new ToolStripMenuItem();
            vinsInscrireNouveauToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            vinsCartographierSélectionToolStripMenuItem = new ToolStripMenuItem();
            vinsArchiverSélectionToolStripMenuItem = new ToolStripMenuItem();
            acquisitionsToolStripMenuItem = new ToolStripMenuItem();
            acquisitionsAfficherToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem15 = new ToolStripSeparator();
            acquisitionsTriAscendantParToolStripMenuItem = new ToolStripMenuItem();
            acquisitionsTriDescendantParToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            acquisitionsRépéterSélectionToolStripMenuItem = new ToolStripMenuItem();
            acquisitionsNouvelleAcquisitionToolStripMenuItem = new ToolStripMenuItem();
            analysesToolStripMenuItem = new ToolStripMenuItem();
            analysesAccordsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripSeparator();
            analysesInfoCellierToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            analysesRapportsToolStripMenuItem = new ToolStripMenuItem();
            analysesListeCasiersToolStripMenuItem = new ToolStripMenuItem();
            analysesListeVinsToolStripMenuItem = new ToolStripMenuItem();
            analysesListeSortiesToolStripMenuItem = new ToolStripMenuItem();
            analysesGraphiquesToolStripMenuItem = new ToolStripMenuItem();
            analysesGraphiqueApogéesToolStripMenuItem = new ToolStripMenuItem();
            analysesGraphiqueAchatsToolStripMenuItem = new ToolStripMenuItem();
            analysesGraphiqueOriginesToolStripMenuItem = new ToolStripMenuItem();
            outilsToolStripMenuItem = new ToolStripMenuItem();
            outilsMillésimesToolStripMenuItem = new ToolStripMenuItem();
            outilsRequêtesIAToolStripMenuItem = new ToolStripMenuItem();
            outilsRequêtesIAInfoVinToolStripMenuItem = new ToolStripMenuItem();
            outilsRequêtesIAAccompagnementDePlatToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator14 = new ToolStripSeparator();
            outilsNotificationsToolStripMenuItem = new ToolStripMenuItem();
            outilsJournauxToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem12 = new ToolStripSeparator();
            outilsArchivesToolStripMenuItem = new ToolStripMenuItem();
            outilsBackupsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            outilsRedimensionnerCellierToolStripMenuItem = new ToolStripMenuItem();
            outilsOptionsToolStripMenuItem = new ToolStripMenuItem();
            aideToolStripMenuItem = new ToolStripMenuItem();
            aideAideToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator13 = new ToolStripSeparator();
            aideBienvenueToolStripMenuItem = new ToolStripMenuItem();
            aideProposToolStripMenuItem = new ToolStripMenuItem();
            toolStrip = new ToolStrip();
            ouvrirToolStripButton = new ToolStripButton();
            sauvegarderToolStripButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            éditerÉditerToolStripButton = new ToolStripButton();
            trouverCasierToolStripButton = new ToolStripButton();
            rechercherToolStripButton = new ToolStripButton();
            annulerToolStripButton = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            libérerCasierToolStripButton = new ToolStripButton();
            inscrireVinToolStripButton = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            nouvelleAcquisitionToolStripButton = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            accordsToolStripButton = new ToolStripButton();
            optionsToolStripButton = new ToolStripButton();
            toolStripSeparator12 = new ToolStripSeparator();
            chatbotToolStripDropDownButton = new ToolStripDropDownButton();
            chatbotVinToolStripMenuItem = new ToolStripMenuItem();
            chatbotAccompagnementToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator15 = new ToolStripSeparator();
            aideToolStripButton = new ToolStripButton();
            statusStrip = new StatusStrip();
            hintToolStripStatusLabel = new ToolStripStatusLabel();
            notificationsToolStripStatusLabel = new ToolStripStatusLabel();
            étatJournalisationToolStripStatusLabel = new ToolStripStatusLabel();
            occupationCellierToolStripStatusLabel = new ToolStripStatusLabel();
            coûtCellierToolStripStatusLabel = new ToolStripStatusLabel();
            openFileDialog = new OpenFileDialog();
            notificationsTimer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gaucheSplitContainer).BeginInit();
            this.gaucheSplitContainer.Panel1.SuspendLayout();
            this.gaucheSplitContainer.Panel2.SuspendLayout();
            this.gaucheSplitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.casiersTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.casiersDataGridView).BeginInit();
            this.casiersContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.carteDeCasierBindingSource).BeginInit();
            this.vinsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.vinsDataGridView).BeginInit();
            this.vinsContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.carteDeVinBindingSource).BeginInit();
            this.acquisitionsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.acquisitionsDataGridView).BeginInit();
            this.acquisitionsContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.carteDeAcquisitionBindingSource).BeginInit();
            this.tâchesHeaderPanel.SuspendLayout();
            this.scrollPanel.SuspendLayout();
            this.vinArchivéPanel.SuspendLayout();
            this.opérationsPanel.SuspendLayout();
            this.évaluationPanel.SuspendLayout();
            this.textBoxInactifContextMenuStrip.SuspendLayout();
            this.aciditéPanel1.SuspendLayout();
            this.boisPanel4.SuspendLayout();
            this.aciditéPanel2.SuspendLayout();
            this.boisPanel3.SuspendLayout();
            this.aciditéPanel3.SuspendLayout();
            this.boisPanel2.SuspendLayout();
            this.aciditéPanel4.SuspendLayout();
            this.sucrositéPanel1.SuspendLayout();
            this.boisPanel1.SuspendLayout();
            this.bouchePanel4.SuspendLayout();
            this.sucrositéPanel2.SuspendLayout();
            this.bouchePanel3.SuspendLayout();
            this.sucrositéPanel3.SuspendLayout();
            this.bouchePanel2.SuspendLayout();
            this.sucrositéPanel4.SuspendLayout();
            this.corpsPanel1.SuspendLayout();
            this.bouchePanel1.SuspendLayout();
            this.corpsPanel4.SuspendLayout();
            this.corpsPanel2.SuspendLayout();
            this.corpsPanel3.SuspendLayout();
            this.acquisitionPanel.SuspendLayout();
            this.vinPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.contreÉtiquettePictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.étiquettePictureBox).BeginInit();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // commentairesToolTip
            // 
            this.commentairesToolTip.AutoPopDelay = 5000;
            this.commentairesToolTip.InitialDelay = 250;
            this.commentairesToolTip.IsBalloon = true;
            this.commentairesToolTip.ReshowDelay = 100;
            this.commentairesToolTip.ShowAlways = true;
            // 
            // tâchesCheckedListBox
            // 
            this.tâchesCheckedListBox.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tâchesCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tâchesCheckedListBox.Font = new System.Drawing.Font("Consolas", 9F);
            this.tâchesCheckedListBox.FormattingEnabled = true;
            this.tâchesCheckedListBox.IntegralHeight = false;
            this.tâchesCheckedListBox.Location = new System.Drawing.Point(2, 24);
            this.tâchesCheckedListBox.Name = "tâchesCheckedListBox";
            this.tâchesCheckedListBox.Size = new System.Drawing.Size(311, 115);
            this.tâchesCheckedListBox.TabIndex = 0;
            this.tâchesCheckedListBox.ItemCheck += this.tâchesCheckedListBox_ItemCheck;
            this.tâchesCheckedListBox.MouseLeave += this.tâchesCheckedListBox_MouseLeave;
            this.tâchesCheckedListBox.MouseMove += this.tâchesCheckedListBox_MouseMove;
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Location = new System.Drawing.Point(2, 52);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.gaucheSplitContainer);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.scrollPanel);
            this.splitContainer.Size = new System.Drawing.Size(1159, 891);
            this.splitContainer.SplitterDistance = 317;
            this.splitContainer.TabIndex = 1;
            // 
            // gaucheSplitContainer
            // 
            this.gaucheSplitContainer.Dock = DockStyle.Fill;
            this.gaucheSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gaucheSplitContainer.Name = "gaucheSplitContainer";
            this.gaucheSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gaucheSplitContainer.Panel1
            // 
            this.gaucheSplitContainer.Panel1.Controls.Add(this.tabControl);
            // 
            // gaucheSplitContainer.Panel2
            // 
            this.gaucheSplitContainer.Panel2.Controls.Add(this.tâchesHeaderPanel);
            this.gaucheSplitContainer.Panel2.Controls.Add(this.tâchesCheckedListBox);
            this.gaucheSplitContainer.Size = new System.Drawing.Size(313, 887);
            this.gaucheSplitContainer.SplitterDistance = 746;
            this.gaucheSplitContainer.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.casiersTabPage);
            this.tabControl.Controls.Add(this.vinsTabPage);
            this.tabControl.Controls.Add(this.acquisitionsTabPage);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(313, 746);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += this.tabControl_SelectedIndexChanged;
            this.tabControl.MouseEnter += this.hints_MouseEnter;
            this.tabControl.MouseLeave += this.hints_MouseLeave;
            // 
            // casiersTabPage
            // 
            this.casiersTabPage.Controls.Add(this.casiersDataGridView);
            this.casiersTabPage.Location = new System.Drawing.Point(4, 27);
            this.casiersTabPage.Name = "casiersTabPage";
            this.casiersTabPage.Padding = new Padding(3);
            this.casiersTabPage.Size = new System.Drawing.Size(305, 715);
            this.casiersTabPage.TabIndex = 0;
            this.casiersTabPage.Text = "Casiers";
            this.casiersTabPage.UseVisualStyleBackColor = true;
            // 
            // casiersDataGridView
            // 
            this.casiersDataGridView.AllowUserToAddRows = false;
            this.casiersDataGridView.AllowUserToDeleteRows = false;
            this.casiersDataGridView.AllowUserToOrderColumns = true;
            this.casiersDataGridView.AllowUserToResizeRows = false;
            this.casiersDataGridView.AutoGenerateColumns = false;
            this.casiersDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.casiersDataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.casiersDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.casiersDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.casiersDataGridView.Columns.AddRange(new DataGridViewColumn[] { this.casierDataGridViewTextBoxColumn, this.nomDataGridViewTextBoxColumn, this.millésimeDataGridViewTextBoxColumn, this.paysDataGridViewTextBoxColumn, this.appellationDataGridViewTextBoxColumn, this.couleurDataGridViewTextBoxColumn, this.évolutionDataGridViewTextBoxColumn, this.prixDataGridViewTextBoxColumn });
            this.casiersDataGridView.ContextMenuStrip = this.casiersContextMenuStrip;
            this.casiersDataGridView.DataSource = this.carteDeCasierBindingSource;
            this.casiersDataGridView.Dock = DockStyle.Fill;
            this.casiersDataGridView.Location = new System.Drawing.Point(3, 3);
            this.casiersDataGridView.MultiSelect = false;
            this.casiersDataGridView.Name = "casiersDataGridView";
            this.casiersDataGridView.ReadOnly = true;
            this.casiersDataGridView.RowHeadersVisible = false;
            this.casiersDataGridView.RowHeadersWidth = 51;
            this.casiersDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.casiersDataGridView.Size = new System.Drawing.Size(299, 709);
            this.casiersDataGridView.TabIndex = 0;
            this.casiersDataGridView.CellClick += this.casiersDataGridView_CellClick;
            this.casiersDataGridView.CellContextMenuStripNeeded += this.dataGridView_CellContextMenuStripNeeded;
            this.casiersDataGridView.CellDoubleClick += this.casiersDataGridView_CellDoubleClick;
            this.casiersDataGridView.CellPainting += this.casiersDataGridView_CellPainting;
            this.casiersDataGridView.DataError += this.dataGridView_DataError;
            this.casiersDataGridView.RowPrePaint += this.dataGridView_RowPrePaint;
            this.casiersDataGridView.SelectionChanged += this.dataGridView_SelectionChanged;
            this.casiersDataGridView.MouseDown += this.dataGridView_MouseDown;
            // 
            // casierDataGridViewTextBoxColumn
            // 
            this.casierDataGridViewTextBoxColumn.DataPropertyName = "Casier";
            this.casierDataGridViewTextBoxColumn.HeaderText = "Casier";
            this.casierDataGridViewTextBoxColumn.Name = "casierDataGridViewTextBoxColumn";
            this.casierDataGridViewTextBoxColumn.ReadOnly = true;
            this.casierDataGridViewTextBoxColumn.Width = 65;
            // 
            // nomDataGridViewTextBoxColumn
            // 
            this.nomDataGridViewTextBoxColumn.DataPropertyName = "Nom";
            this.nomDataGridViewTextBoxColumn.HeaderText = "Nom";
            this.nomDataGridViewTextBoxColumn.Name = "nomDataGridViewTextBoxColumn";
            this.nomDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomDataGridViewTextBoxColumn.Width = 59;
            // 
            // millésimeDataGridViewTextBoxColumn
            // 
            this.millésimeDataGridViewTextBoxColumn.DataPropertyName = "Millésime";
            this.millésimeDataGridViewTextBoxColumn.HeaderText = "Millésime";
            this.millésimeDataGridViewTextBoxColumn.Name = "millésimeDataGridViewTextBoxColumn";
            this.millésimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.millésimeDataGridViewTextBoxColumn.Width = 85;
            // 
            // paysDataGridViewTextBoxColumn
            // 
            this.paysDataGridViewTextBoxColumn.DataPropertyName = "Pays";
            this.paysDataGridViewTextBoxColumn.HeaderText = "Pays";
            this.paysDataGridViewTextBoxColumn.Name = "paysDataGridViewTextBoxColumn";
            this.paysDataGridViewTextBoxColumn.ReadOnly = true;
            this.paysDataGridViewTextBoxColumn.Width = 56;
            // 
            // appellationDataGridViewTextBoxColumn
            // 
            this.appellationDataGridViewTextBoxColumn.DataPropertyName = "Appellation";
            this.appellationDataGridViewTextBoxColumn.HeaderText = "Appellation";
            this.appellationDataGridViewTextBoxColumn.Name = "appellationDataGridViewTextBoxColumn";
            this.appellationDataGridViewTextBoxColumn.ReadOnly = true;
            this.appellationDataGridViewTextBoxColumn.Width = 95;
            // 
            // couleurDataGridViewTextBoxColumn
            // 
            this.couleurDataGridViewTextBoxColumn.DataPropertyName = "Couleur";
            this.couleurDataGridViewTextBoxColumn.HeaderText = "Couleur";
            this.couleurDataGridViewTextBoxColumn.Name = "couleurDataGridViewTextBoxColumn";
            this.couleurDataGridViewTextBoxColumn.ReadOnly = true;
            this.couleurDataGridViewTextBoxColumn.Width = 75;
            // 
            // évolutionDataGridViewTextBoxColumn
            // 
            this.évolutionDataGridViewTextBoxColumn.DataPropertyName = "Évolution";
            this.évolutionDataGridViewTextBoxColumn.HeaderText = "Évolution";
            this.évolutionDataGridViewTextBoxColumn.Name = "évolutionDataGridViewTextBoxColumn";
            this.évolutionDataGridViewTextBoxColumn.ReadOnly = true;
            this.évolutionDataGridViewTextBoxColumn.Width = 84;
            // 
            // prixDataGridViewTextBoxColumn
            // 
            this.prixDataGridViewTextBoxColumn.DataPropertyName = "Prix";
            this.prixDataGridViewTextBoxColumn.HeaderText = "Prix";
            this.prixDataGridViewTextBoxColumn.Name = "prixDataGridViewTextBoxColumn";
            this.prixDataGridViewTextBoxColumn.ReadOnly = true;
            this.prixDataGridViewTextBoxColumn.Width = 54;
            // 
            // casiersContextMenuStrip
            // 
            this.casiersContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.casiersÉditerSélectionToolStripContextMenuItem, this.toolStripMenuItem13, this.casiersTriAscendantParToolStripContextMenuItem, this.casiersTriDescendantParToolStripContextMenuItem, this.toolStripSeparator5, this.casiersLibérerSélectionToolStripContextMenuItem, this.casiersAnnulerLibérationSélectionToolStripContextMenuItem, this.toolStripMenuItem19, this.casiersDéplacerSélectionToolStripContextMenuItem, this.casiersPermuterSélectionToolStripContextMenuItem });
            this.casiersContextMenuStrip.Name = "casiersContextMenuStrip";
            this.casiersContextMenuStrip.Size = new System.Drawing.Size(179, 176);
            this.casiersContextMenuStrip.Opening += this.dataGridView_ContextMenuStrip_Opening;
            // 
            // casiersÉditerSélectionToolStripContextMenuItem
            // 
            this.casiersÉditerSélectionToolStripContextMenuItem.Image = Resources.edit;
            this.casiersÉditerSélectionToolStripContextMenuItem.Name = "casiersÉditerSélectionToolStripContextMenuItem";
            this.casiersÉditerSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersÉditerSélectionToolStripContextMenuItem.Text = "Éditer...";
            this.casiersÉditerSélectionToolStripContextMenuItem.Click += this.éditerÉditerSélectionToolStripMenuItem_Click;
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(175, 6);
            // 
            // casiersTriAscendantParToolStripContextMenuItem
            // 
            this.casiersTriAscendantParToolStripContextMenuItem.Name = "casiersTriAscendantParToolStripContextMenuItem";
            this.casiersTriAscendantParToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersTriAscendantParToolStripContextMenuItem.Text = "Tri ascendant par";
            this.casiersTriAscendantParToolStripContextMenuItem.Click += this.triParToolStripContextMenuItem_Click;
            // 
            // casiersTriDescendantParToolStripContextMenuItem
            // 
            this.casiersTriDescendantParToolStripContextMenuItem.Name = "casiersTriDescendantParToolStripContextMenuItem";
            this.casiersTriDescendantParToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersTriDescendantParToolStripContextMenuItem.Text = "Tri descendant par";
            this.casiersTriDescendantParToolStripContextMenuItem.Click += this.triParToolStripContextMenuItem_Click;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // casiersLibérerSélectionToolStripContextMenuItem
            // 
            this.casiersLibérerSélectionToolStripContextMenuItem.Image = Resources.boire_verre_mini;
            this.casiersLibérerSélectionToolStripContextMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.casiersLibérerSélectionToolStripContextMenuItem.Name = "casiersLibérerSélectionToolStripContextMenuItem";
            this.casiersLibérerSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersLibérerSélectionToolStripContextMenuItem.Text = "Libérer...";
            this.casiersLibérerSélectionToolStripContextMenuItem.Click += this.casiersLibérerSélectionToolStripMenuItem_Click;
            // 
            // casiersAnnulerLibérationSélectionToolStripContextMenuItem
            // 
            this.casiersAnnulerLibérationSélectionToolStripContextMenuItem.Name = "casiersAnnulerLibérationSélectionToolStripContextMenuItem";
            this.casiersAnnulerLibérationSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersAnnulerLibérationSélectionToolStripContextMenuItem.Text = "Annuler libération...";
            this.casiersAnnulerLibérationSélectionToolStripContextMenuItem.Click += this.casiersAnnulerLibérationSélectionToolStripMenuItem_Click;
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(175, 6);
            // 
            // casiersDéplacerSélectionToolStripContextMenuItem
            // 
            this.casiersDéplacerSélectionToolStripContextMenuItem.Name = "casiersDéplacerSélectionToolStripContextMenuItem";
            this.casiersDéplacerSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersDéplacerSélectionToolStripContextMenuItem.Text = "Déplacer...";
            this.casiersDéplacerSélectionToolStripContextMenuItem.Click += this.casiersDéplacerSélectionToolStripMenuItem_Click;
            // 
            // casiersPermuterSélectionToolStripContextMenuItem
            // 
            this.casiersPermuterSélectionToolStripContextMenuItem.Name = "casiersPermuterSélectionToolStripContextMenuItem";
            this.casiersPermuterSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(178, 22);
            this.casiersPermuterSélectionToolStripContextMenuItem.Text = "Permuter...";
            this.casiersPermuterSélectionToolStripContextMenuItem.Click += this.casiersPermuterSélectionToolStripMenuItem_Click;
            // 
            // carteDeCasierBindingSource
            // 
            this.carteDeCasierBindingSource.DataSource = typeof(Cartes.CarteDeCasier);
            // 
            // vinsTabPage
            // 
            this.vinsTabPage.Controls.Add(this.vinsDataGridView);
            this.vinsTabPage.Location = new System.Drawing.Point(4, 27);
            this.vinsTabPage.Name = "vinsTabPage";
            this.vinsTabPage.Padding = new Padding(3);
            this.vinsTabPage.Size = new System.Drawing.Size(305, 715);
            this.vinsTabPage.TabIndex = 2;
            this.vinsTabPage.Text = "Vins";
            this.vinsTabPage.UseVisualStyleBackColor = true;
            // 
            // vinsDataGridView
            // 
            this.vinsDataGridView.AllowUserToAddRows = false;
            this.vinsDataGridView.AllowUserToDeleteRows = false;
            this.vinsDataGridView.AllowUserToOrderColumns = true;
            this.vinsDataGridView.AllowUserToResizeRows = false;
            this.vinsDataGridView.AutoGenerateColumns = false;
            this.vinsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.vinsDataGridView.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.vinsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.vinsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vinsDataGridView.Columns.AddRange(new DataGridViewColumn[] { this.quantitéDataGridViewTextBoxColumn, this.nomDataGridViewTextBoxColumn1, this.millésimeDataGridViewTextBoxColumn1, this.paysDataGridViewTextBoxColumn1, this.appellationDataGridViewTextBoxColumn1, this.couleurDataGridViewTextBoxColumn1, this.apogéeDataGridViewTextBoxColumn });
            this.vinsDataGridView.ContextMenuStrip = this.vinsContextMenuStrip;
            this.vinsDataGridView.DataSource = this.carteDeVinBindingSource;
            this.vinsDataGridView.Dock = DockStyle.Fill;
            this.vinsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.vinsDataGridView.MultiSelect = false;
            this.vinsDataGridView.Name = "vinsDataGridView";
            this.vinsDataGridView.ReadOnly = true;
            this.vinsDataGridView.RowHeadersVisible = false;
            this.vinsDataGridView.RowHeadersWidth = 51;
            this.vinsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.vinsDataGridView.Size = new System.Drawing.Size(299, 709);
            this.vinsDataGridView.TabIndex = 1;
            this.vinsDataGridView.CellClick += this.vinsDataGridView_CellClick;
            this.vinsDataGridView.CellContextMenuStripNeeded += this.dataGridView_CellContextMenuStripNeeded;
            this.vinsDataGridView.CellDoubleClick += this.vinsDataGridView_CellDoubleClick;
            this.vinsDataGridView.DataError += this.dataGridView_DataError;
            this.vinsDataGridView.RowPrePaint += this.dataGridView_RowPrePaint;
            this.vinsDataGridView.SelectionChanged += this.dataGridView_SelectionChanged;
            this.vinsDataGridView.MouseDown += this.dataGridView_MouseDown;
            // 
            // quantitéDataGridViewTextBoxColumn
            // 
            this.quantitéDataGridViewTextBoxColumn.DataPropertyName = "Quantité";
            this.quantitéDataGridViewTextBoxColumn.HeaderText = "Quantité";
            this.quantitéDataGridViewTextBoxColumn.Name = "quantitéDataGridViewTextBoxColumn";
            this.quantitéDataGridViewTextBoxColumn.ReadOnly = true;
            this.quantitéDataGridViewTextBoxColumn.Width = 81;
            // 
            // nomDataGridViewTextBoxColumn1
            // 
            this.nomDataGridViewTextBoxColumn1.DataPropertyName = "Nom";
            this.nomDataGridViewTextBoxColumn1.HeaderText = "Nom";
            this.nomDataGridViewTextBoxColumn1.Name = "nomDataGridViewTextBoxColumn1";
            this.nomDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nomDataGridViewTextBoxColumn1.Width = 59;
            // 
            // millésimeDataGridViewTextBoxColumn1
            // 
            this.millésimeDataGridViewTextBoxColumn1.DataPropertyName = "Millésime";
            this.millésimeDataGridViewTextBoxColumn1.HeaderText = "Millésime";
            this.millésimeDataGridViewTextBoxColumn1.Name = "millésimeDataGridViewTextBoxColumn1";
            this.millésimeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.millésimeDataGridViewTextBoxColumn1.Width = 85;
            // 
            // paysDataGridViewTextBoxColumn1
            // 
            this.paysDataGridViewTextBoxColumn1.DataPropertyName = "Pays";
            this.paysDataGridViewTextBoxColumn1.HeaderText = "Pays";
            this.paysDataGridViewTextBoxColumn1.Name = "paysDataGridViewTextBoxColumn1";
            this.paysDataGridViewTextBoxColumn1.ReadOnly = true;
            this.paysDataGridViewTextBoxColumn1.Width = 56;
            // 
            // appellationDataGridViewTextBoxColumn1
            // 
            this.appellationDataGridViewTextBoxColumn1.DataPropertyName = "Appellation";
            this.appellationDataGridViewTextBoxColumn1.HeaderText = "Appellation";
            this.appellationDataGridViewTextBoxColumn1.Name = "appellationDataGridViewTextBoxColumn1";
            this.appellationDataGridViewTextBoxColumn1.ReadOnly = true;
            this.appellationDataGridViewTextBoxColumn1.Width = 95;
            // 
            // couleurDataGridViewTextBoxColumn1
            // 
            this.couleurDataGridViewTextBoxColumn1.DataPropertyName = "Couleur";
            this.couleurDataGridViewTextBoxColumn1.HeaderText = "Couleur";
            this.couleurDataGridViewTextBoxColumn1.Name = "couleurDataGridViewTextBoxColumn1";
            this.couleurDataGridViewTextBoxColumn1.ReadOnly = true;
            this.couleurDataGridViewTextBoxColumn1.Width = 75;
            // 
            // apogéeDataGridViewTextBoxColumn
            // 
            this.apogéeDataGridViewTextBoxColumn.DataPropertyName = "Apogée";
            this.apogéeDataGridViewTextBoxColumn.HeaderText = "Apogée";
            this.apogéeDataGridViewTextBoxColumn.Name = "apogéeDataGridViewTextBoxColumn";
            this.apogéeDataGridViewTextBoxColumn.ReadOnly = true;
            this.apogéeDataGridViewTextBoxColumn.Width = 75;
            // 
            // vinsContextMenuStrip
            // 
            this.vinsContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.vinsTrouverCasierToolStripContextMenuItem, this.toolStripMenuItem9, this.vinsTriAscendantParToolStripContextMenuItem, this.vinsTriDescendantParToolStripContextMenuItem, this.toolStripMenuItem16, this.vinsÉditerSélectionToolStripContextMenuItem, this.vinsAcquérirSélectionToolStripContextMenuItem, this.toolStripSeparator3, this.vinsCartographierSélectionToolStripContextMenuItem, this.vinsArchiverSélectionToolStripContextMenuItem });
            this.vinsContextMenuStrip.Name = "vinsContextMenuStrip";
            this.vinsContextMenuStrip.Size = new System.Drawing.Size(172, 176);
            this.vinsContextMenuStrip.Opening += this.dataGridView_ContextMenuStrip_Opening;
            // 
            // vinsTrouverCasierToolStripContextMenuItem
            // 
            this.vinsTrouverCasierToolStripContextMenuItem.Name = "vinsTrouverCasierToolStripContextMenuItem";
            this.vinsTrouverCasierToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.vinsTrouverCasierToolStripContextMenuItem.Text = "Trouver casier...";
            this.vinsTrouverCasierToolStripContextMenuItem.Click += this.éditerTrouverCasierToolStripMenuItem_Click;
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(168, 6);
            // 
            // vinsTriAscendantParToolStripContextMenuItem
            // 
            this.vinsTriAscendantParToolStripContextMenuItem.Name = "vinsTriAscendantParToolStripContextMenuItem";
            this.vinsTriAscendantParToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.vinsTriAscendantParToolStripContextMenuItem.Text = "Tri ascendant par";
            this.vinsTriAscendantParToolStripContextMenuItem.Click += this.triParToolStripContextMenuItem_Click;
            // 
            // vinsTriDescendantParToolStripContextMenuItem
            // 
            this.vinsTriDescendantParToolStripContextMenuItem.Name = "vinsTriDescendantParToolStripContextMenuItem";
            this.vinsTriDescendantParToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.vinsTriDescendantParToolStripContextMenuItem.Text = "Tri descendant par";
            this.vinsTriDescendantParToolStripContextMenuItem.Click += this.triParToolStripContextMenuItem_Click;
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(168, 6);
            // 
            // vinsÉditerSélectionToolStripContextMenuItem
            // 
            this.vinsÉditerSélectionToolStripContextMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.vinsÉditerSélectionToolStripContextMenuItem.Name = "vinsÉditerSélectionToolStripContextMenuItem";
            this.vinsÉditerSélectionToolStripContextMenuItem.Size = new System.Drawing.Size(171, 22);
            this.InitializeComponentOngletAcquisitionsEtPanneaux();
            this.InitializeComponentPanneauxVinEtAcquisition();
            this.InitializeComponentMenusEtBarreOutils();
            this.InitializeComponentBarreÉtat();
        }

        private System.ComponentModel.Container components;
        private ToolTip commentairesToolTip;
        private CheckedListBox tâchesCheckedListBox;
        private SplitContainer splitContainer;
        private SplitContainer gaucheSplitContainer;
        private TabControl tabControl;
        private TabPage casiersTabPage;
        private DataGridView casiersDataGridView;
        private DataGridViewTextBoxColumn casierDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn millésimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn paysDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn appellationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn couleurDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn évolutionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn prixDataGridViewTextBoxColumn;
        private ContextMenuStrip casiersContextMenuStrip;
        private ToolStripMenuItem casiersÉditerSélectionToolStripContextMenuItem;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem casiersTriAscendantParToolStripContextMenuItem;
        private ToolStripMenuItem casiersTriDescendantParToolStripContextMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem casiersLibérerSélectionToolStripContextMenuItem;
        private ToolStripMenuItem casiersAnnulerLibérationSélectionToolStripContextMenuItem;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripMenuItem casiersDéplacerSélectionToolStripContextMenuItem;
        private ToolStripMenuItem casiersPermuterSélectionToolStripContextMenuItem;
        private BindingSource carteDeCasierBindingSource;
        private TabPage vinsTabPage;
        private DataGridView vinsDataGridView;
        private DataGridViewTextBoxColumn quantitéDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn millésimeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn paysDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn appellationDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn couleurDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn apogéeDataGridViewTextBoxColumn;
        private ContextMenuStrip vinsContextMenuStrip;
        private ToolStripMenuItem vinsTrouverCasierToolStripContextMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem vinsTriAscendantParToolStripContextMenuItem;
        private ToolStripMenuItem vinsTriDescendantParToolStripContextMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem vinsÉditerSélectionToolStripContextMenuItem;
        private ToolStripMenuItem vinsAcquérirSélectionToolStripContextMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem vinsCartographierSélectionToolStripContextMenuItem;
        private ToolStripMenuItem vinsArchiverSélectionToolStripContextMenuItem;
        private BindingSource carteDeVinBindingSource;
        private TabPage acquisitionsTabPage;
        private DataGridView acquisitionsDataGridView;
        private DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantitéDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn vinDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commerçantDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn prixDataGridViewTextBoxColumn1;
        private ContextMenuStrip acquisitionsContextMenuStrip;
        private ToolStripMenuItem acquisitionsTrouverCasierToolStripContextMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem acquisitionsTriAscendantParToolStripContextMenuItem;
        private ToolStripMenuItem acquisitionsTriDescendantParToolStripContextMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem acquisitionsÉditerSélectionToolStripContextMenuItem;
        private ToolStripMenuItem acquisitionsRépéterSélectionToolStripContextMenuItem;
        private BindingSource carteDeAcquisitionBindingSource;
        private Panel tâchesHeaderPanel;
        private Button tâchesHeaderEditerButton;
        private Label tâchesHeaderLabel;
        private Panel scrollPanel;
        private Panel vinArchivéPanel;
        private Button vinArchivéPanelHeaderButton;
        private Label vinArchivéPostLabel;
        private LinkLabel vinArchivéLinkLabel;
        private Label vinArchivéPreLabel;
        private Label vinArchivéPanelHeaderLabel;
        private Panel opérationsPanel;
        private ListBox opérationsListBox;
        private Label opérationsPanelHeaderLabel;
        private Panel évaluationPanel;
        private Button millésimesButton;
        private TextBox évaluationMillésimeTextBox;
        private Label évaluationMillésimeLabel;
        private Button évaluationPanelHeaderButton;
        private TextBox commentairesTextBox;
        private ContextMenuStrip textBoxInactifContextMenuStrip;
        private ToolStripMenuItem textBoxInactifCopierToolStripMenuItem;
        private Label commentairesLabel;
        private TextBox accordsTextBox;
        private Label accordsLabel;
        private TextBox arômesTextBox;
        private Label aciditéLabel;
        private Label arômesLabel;
        private Panel aciditéPanel1;
        private Label aciditéLabel1;
        private Label valeurAciditéLabel;
        private Panel boisPanel4;
        private Label boisLabel4;
        private Panel aciditéPanel2;
        private Label aciditéLabel2;
        private Panel boisPanel3;
        private Label boisLabel3;
        private Panel aciditéPanel3;
        private Label aciditéLabel3;
        private Panel boisPanel2;
        private Label boisLabel2;
        private Panel aciditéPanel4;
        private Label aciditéLabel4;
        private Label valeurBoisLabel;
        private Label boisLabel;
        private Panel sucrositéPanel1;
        private Label sucrositéLabel1;
        private Panel boisPanel1;
        private Label boisLabel1;
        private Label sucrositéLabel;
        private Label valeurSucrositéLabel;
        private Panel bouchePanel4;
        private Label boucheLabel4;
        private Panel sucrositéPanel2;
        private Label sucrositéLabel2;
        private Panel bouchePanel3;
        private Label boucheLabel3;
        private Panel sucrositéPanel3;
        private Label sucrositéLabel3;
        private Panel bouchePanel2;
        private Label boucheLabel2;
        private Panel sucrositéPanel4;
        private Label sucrositéLabel4;
        private Label valeurBoucheLabel;
        private Label boucheLabel;
        private Panel corpsPanel1;
        private Label corpsLabel1;
        private Panel bouchePanel1;
        private Label boucheLabel1;
        private Label corpsLabel;
        private Label valeurCorpsLabel;
        private Panel corpsPanel4;
        private Label corpsLabel4;
        private Panel corpsPanel2;
        private Label corpsLabel2;
        private Panel corpsPanel3;
        private Label corpsLabel3;
        private Label évaluationPanelHeaderLabel;
        private Panel acquisitionPanel;
        private TextBox enAttenteTextBox;
        private Button acquisitionPanelHeaderButton;
        private Label dateAcquisitionLabel;
        private TextBox dateAcquisitionTextBox;
        private TextBox quantitéTextBox;
        private TextBox commerçantTextBox;
        private Label quantitéLabel;
        private Label commerçantLabel;
        private Label sourceUrlLabel;
        private TextBox prixTextBox;
        private TextBox sourceUrlTextBox;
        private Label prixLabel;
        private Button sourceUrlButton;
        private TextBox codeCommerçantTextBox;
        private Label codeCommerçantLabel;
        private Label acquisitionPanelHeaderLabel;
        private Panel vinPanel;
        private Button mappeUrlButton;
        private Button vinPanelHeaderButton;
        private TextBox finApogéeTextBox;
        private Label finApogéeLabel;
        private Label contreÉtiquetteLabel;
        private Label étiquetteLabel;
        private TextBox catégorieTextBox;
        private TextBox couleurTextBox;
        private TextBox millésimeTextBox;
        private PictureBox contreÉtiquettePictureBox;
        private PictureBox étiquettePictureBox;
        private TextBox débutApogéeTextBox;
        private Label débutApogéeLabel;
        private Label catégorieLabel;
        private Label vignobleLabel;
        private TextBox vignobleTextBox;
        private Label régionLabel;
        private TextBox régionTextBox;
        private Label paysLabel;
        private TextBox paysTextBox;
        private TextBox températureTextBox;
        private Label nomLabel;
        private Label TempératureLabel;
        private Label particularitésLabel;
        private TextBox producteurTextBox;
        private TextBox nomTextBox;
        private Label couleurLabel;
        private Label producteurLabel;
        private TextBox formatTextBox;
        private Label cépagesLabel;
        private TextBox appellationTextBox;
        private TextBox cépagesTextBox;
        private Label formatLabel;
        private Label classificationLabel;
        private Label appellationLabel;
        private TextBox classificationTextBox;
        private TextBox tauxSucreTextBox;
        private Label alcoolLabel;
        private Label millésimeLabel;
        private Label tauxSucreLabel;
        private TextBox alcoolTextBox;
        private TextBox particularitésTextBox;
        private Label vinPanelHeaderLabel;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fichierToolStripMenuItem;
        private ToolStripMenuItem fichierNouveauToolStripMenuItem;
        private ToolStripMenuItem fichierOuvrirToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem fichierSauvegarderToolStripMenuItem;
        private ToolStripMenuItem fichierSauvegarderSousToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem fichierExporterToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem fichierQuitterToolStripMenuItem;
        private ToolStripMenuItem éditerToolStripMenuItem;
        private ToolStripMenuItem éditerÉditerSélectionToolStripMenuItem;
        private ToolStripMenuItem éditerRechercherToolStripMenuItem;
        private ToolStripMenuItem éditerTrouverCasierToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem éditerAnnulerOpérationToolStripMenuItem;
        private ToolStripMenuItem casiersToolStripMenuItem;
        private ToolStripMenuItem casiersAfficherToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem casiersTriAscendantParToolStripMenuItem;
        private ToolStripMenuItem casiersTriDescendantParToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem casiersLibérerSélectionToolStripMenuItem;
        private ToolStripMenuItem casiersAnnulerLibérationSélectionToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem casiersDéplacerSélectionToolStripMenuItem;
        private ToolStripMenuItem casiersPermuterSélectionToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem casiersTâchesToolStripMenuItem;
        private ToolStripMenuItem vinsToolStripMenuItem;
        private ToolStripMenuItem vinsAfficherToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem vinsTriAscendantParToolStripMenuItem;
        private ToolStripMenuItem vinsTriDescendantParToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem vinsAcquérirSélectionToolStripMenuItem;
        private ToolStripMenuItem vinsInscrireNouveauToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem vinsCartographierSélectionToolStripMenuItem;
        private ToolStripMenuItem vinsArchiverSélectionToolStripMenuItem;
        private ToolStripMenuItem acquisitionsToolStripMenuItem;
        private ToolStripMenuItem acquisitionsAfficherToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem acquisitionsTriAscendantParToolStripMenuItem;
        private ToolStripMenuItem acquisitionsTriDescendantParToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem acquisitionsRépéterSélectionToolStripMenuItem;
        private ToolStripMenuItem acquisitionsNouvelleAcquisitionToolStripMenuItem;
        private ToolStripMenuItem analysesToolStripMenuItem;
        private ToolStripMenuItem analysesAccordsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem analysesInfoCellierToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem analysesRapportsToolStripMenuItem;
        private ToolStripMenuItem analysesListeCasiersToolStripMenuItem;
        private ToolStripMenuItem analysesListeVinsToolStripMenuItem;
        private ToolStripMenuItem analysesListeSortiesToolStripMenuItem;
        private ToolStripMenuItem analysesGraphiquesToolStripMenuItem;
        private ToolStripMenuItem analysesGraphiqueApogéesToolStripMenuItem;
        private ToolStripMenuItem analysesGraphiqueAchatsToolStripMenuItem;
        private ToolStripMenuItem analysesGraphiqueOriginesToolStripMenuItem;
        private ToolStripMenuItem outilsToolStripMenuItem;
        private ToolStripMenuItem outilsMillésimesToolStripMenuItem;
        private ToolStripMenuItem outilsRequêtesIAToolStripMenuItem;
        private ToolStripMenuItem outilsRequêtesIAInfoVinToolStripMenuItem;
        private ToolStripMenuItem outilsRequêtesIAAccompagnementDePlatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem outilsNotificationsToolStripMenuItem;
        private ToolStripMenuItem outilsJournauxToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem outilsArchivesToolStripMenuItem;
        private ToolStripMenuItem outilsBackupsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem outilsRedimensionnerCellierToolStripMenuItem;
        private ToolStripMenuItem outilsOptionsToolStripMenuItem;
        private ToolStripMenuItem aideToolStripMenuItem;
        private ToolStripMenuItem aideAideToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem aideBienvenueToolStripMenuItem;
        private ToolStripMenuItem aideProposToolStripMenuItem;
        private ToolStrip toolStrip;
        private ToolStripButton ouvrirToolStripButton;
        private ToolStripButton sauvegarderToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton éditerÉditerToolStripButton;
        private ToolStripButton trouverCasierToolStripButton;
        private ToolStripButton rechercherToolStripButton;
        private ToolStripButton annulerToolStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton libérerCasierToolStripButton;
        private ToolStripButton inscrireVinToolStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton nouvelleAcquisitionToolStripButton;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton accordsToolStripButton;
        private ToolStripButton optionsToolStripButton;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripDropDownButton chatbotToolStripDropDownButton;
        private ToolStripMenuItem chatbotVinToolStripMenuItem;
        private ToolStripMenuItem chatbotAccompagnementToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton aideToolStripButton;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel hintToolStripStatusLabel;
        private ToolStripStatusLabel notificationsToolStripStatusLabel;
        private ToolStripStatusLabel étatJournalisationToolStripStatusLabel;
        private ToolStripStatusLabel occupationCellierToolStripStatusLabel;
        private ToolStripStatusLabel coûtCellierToolStripStatusLabel;
        private OpenFileDialog openFileDialog;
        private System.Windows.Forms.Timer notificationsTimer;
    }
}
