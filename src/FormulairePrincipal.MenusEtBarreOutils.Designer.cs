using DraroNo.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace DraroNo
{
    public partial class FormulairePrincipal : Form
    {
        /********************************************/
        private void InitializeComponentMenusEtBarreOutils()
        {
            ////
            // Édition Items...
            ////
            éditerToolStripMenuItem.Text = "Éditer";

            éditerÉditerSélectionToolStripMenuItem.Image = global::DraroNo.Properties.Resources.edit;
            éditerÉditerSélectionToolStripMenuItem.Name = "éditerÉditerSélectionToolStripMenuItem";
            éditerÉditerSélectionToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            éditerÉditerSélectionToolStripMenuItem.Text = "Éditer la sélection...";
            éditerÉditerSélectionToolStripMenuItem.Click += new System.EventHandler(this.éditerÉditerSélectionToolStripMenuItem_Click);

            éditerRechercherToolStripMenuItem.Image = global::DraroNo.Properties.Resources.magnifier;
            éditerRechercherToolStripMenuItem.Name = "éditerRechercherToolStripMenuItem";
            éditerRechercherToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            éditerRechercherToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            éditerRechercherToolStripMenuItem.Text = "Rechercher...";
            éditerRechercherToolStripMenuItem.Click += new System.EventHandler(this.éditerRechercherToolStripMenuItem_Click);

            éditerTrouverCasierToolStripMenuItem.Image = global::DraroNo.Properties.Resources.store;
            éditerTrouverCasierToolStripMenuItem.Name = "éditerTrouverCasierToolStripMenuItem";
            éditerTrouverCasierToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            éditerTrouverCasierToolStripMenuItem.Text = "Trouver casier...";
            éditerTrouverCasierToolStripMenuItem.Click += new System.EventHandler(this.éditerTrouverCasierToolStripMenuItem_Click);

            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(208, 6);

            éditerAnnulerOpérationToolStripMenuItem.Image = global::DraroNo.Properties.Resources.undo;
            éditerAnnulerOpérationToolStripMenuItem.Name = "éditerAnnulerOpérationToolStripMenuItem";
            éditerAnnulerOpérationToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            éditerAnnulerOpérationToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            éditerAnnulerOpérationToolStripMenuItem.Text = "Annuler opération";
            éditerAnnulerOpérationToolStripMenuItem.Click += new System.EventHandler(this.éditerAnnulerOpérationToolStripMenuItem_Click);

            ////
            // Casiers Items...
            ////
            casiersToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { casiersAfficherToolStripMenuItem,
                toolStripMenuItem8, casiersTriAscendantParToolStripMenuItem, casiersTriDescendantParToolStripMenuItem,
                toolStripMenuItem7,casiersLibérerSélectionToolStripMenuItem, casiersAnnulerLibérationSélectionToolStripMenuItem,
                toolStripMenuItem18, casiersDéplacerSélectionToolStripMenuItem, casiersPermuterSélectionToolStripMenuItem,
                toolStripMenuItem14, casiersTâchesToolStripMenuItem });
            casiersToolStripMenuItem.Name = "casiersToolStripMenuItem";
            casiersToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            casiersToolStripMenuItem.Text = "Casiers";

            casiersAfficherToolStripMenuItem.Name = "casiersAfficherToolStripMenuItem";
            casiersAfficherToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersAfficherToolStripMenuItem.Text = "Afficher";
            casiersAfficherToolStripMenuItem.Click += new System.EventHandler(this.afficherTabToolStripMenuItem_Click);

            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(191, 6);

            casiersTriAscendantParToolStripMenuItem.Name = "casiersTriAscendantParToolStripMenuItem";
            casiersTriAscendantParToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersTriAscendantParToolStripMenuItem.Text = "Tri ascendant par";

            casiersTriDescendantParToolStripMenuItem.Name = "casiersTriDescendantParToolStripMenuItem";
            casiersTriDescendantParToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersTriDescendantParToolStripMenuItem.Text = "Tri descendant par";

            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(191, 6);

            casiersLibérerSélectionToolStripMenuItem.Image = global::DraroNo.Properties.Resources.toast;
            casiersLibérerSélectionToolStripMenuItem.Name = "casiersLibérerSélectionToolStripMenuItem";
            casiersLibérerSélectionToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersLibérerSélectionToolStripMenuItem.Text = "Libérer la sélection...";
            casiersLibérerSélectionToolStripMenuItem.Click += new System.EventHandler(this.casiersLibérerSélectionToolStripMenuItem_Click);

            casiersAnnulerLibérationSélectionToolStripMenuItem.Name = "casiersAnnulerLibérationSélectionToolStripMenuItem";
            casiersAnnulerLibérationSélectionToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersAnnulerLibérationSélectionToolStripMenuItem.Text = "Annuler libération...";
            casiersAnnulerLibérationSélectionToolStripMenuItem.Click += new System.EventHandler(this.casiersAnnulerLibérationSélectionToolStripMenuItem_Click);

            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new System.Drawing.Size(191, 6);

            casiersDéplacerSélectionToolStripMenuItem.Name = "casiersDéplacerSélectionToolStripMenuItem";
            casiersDéplacerSélectionToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersDéplacerSélectionToolStripMenuItem.Text = "Déplacer la sélection...";
            casiersDéplacerSélectionToolStripMenuItem.Click += new System.EventHandler(this.casiersDéplacerSélectionToolStripMenuItem_Click);

            casiersPermuterSélectionToolStripMenuItem.Name = "casiersPermuterSélectionToolStripMenuItem";
            casiersPermuterSélectionToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersPermuterSélectionToolStripMenuItem.Text = "Permuter la sélection...";
            casiersPermuterSélectionToolStripMenuItem.Click += new System.EventHandler(this.casiersPermuterSélectionToolStripMenuItem_Click);

            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(191, 6);

            casiersTâchesToolStripMenuItem.Name = "casiersTâchesToolStripMenuItem";
            casiersTâchesToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            casiersTâchesToolStripMenuItem.Text = "Tâches...";
            casiersTâchesToolStripMenuItem.Click += new System.EventHandler(this.casiersTâchesToolStripMenuItem_Click);

            ////
            // Vins Items...
            ////
            vinsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { vinsAfficherToolStripMenuItem,
                toolStripMenuItem10, vinsTriAscendantParToolStripMenuItem, vinsTriDescendantParToolStripMenuItem,
                toolStripMenuItem1, vinsAcquérirSélectionToolStripMenuItem, vinsInscrireNouveauToolStripMenuItem,
                toolStripMenuItem2, vinsCartographierSélectionToolStripMenuItem, vinsArchiverSélectionToolStripMenuItem });
            vinsToolStripMenuItem.Name = "vinsToolStripMenuItem";
            vinsToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            vinsToolStripMenuItem.Text = "Vins";

            vinsAfficherToolStripMenuItem.Name = "vinsAfficherToolStripMenuItem";
            vinsAfficherToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsAfficherToolStripMenuItem.Text = "Afficher";
            vinsAfficherToolStripMenuItem.Click += new System.EventHandler(this.afficherTabToolStripMenuItem_Click);

            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(203, 6);

            vinsTriAscendantParToolStripMenuItem.Name = "vinsTriAscendantParToolStripMenuItem";
            vinsTriAscendantParToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsTriAscendantParToolStripMenuItem.Text = "Tri ascendant par";

            vinsTriDescendantParToolStripMenuItem.Name = "vinsTriDescendantParToolStripMenuItem";
            vinsTriDescendantParToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsTriDescendantParToolStripMenuItem.Text = "Tri descendant par";

            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);

            vinsAcquérirSélectionToolStripMenuItem.Name = "vinsAcquérirSélectionToolStripMenuItem";
            vinsAcquérirSélectionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsAcquérirSélectionToolStripMenuItem.Text = "Acquérir la sélection...";
            vinsAcquérirSélectionToolStripMenuItem.Click += new System.EventHandler(this.vinsAcquérirSélectionToolStripMenuItem_Click);

            vinsInscrireNouveauToolStripMenuItem.Image = global::DraroNo.Properties.Resources.red_wine;
            vinsInscrireNouveauToolStripMenuItem.Name = "vinsInscrireNouveauToolStripMenuItem";
            vinsInscrireNouveauToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsInscrireNouveauToolStripMenuItem.Text = "Inscrire un nouveau vin...";
            vinsInscrireNouveauToolStripMenuItem.Click += new System.EventHandler(this.vinsInscrireNouveauVinToolStripMenuItem_Click);

            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);

            vinsCartographierSélectionToolStripMenuItem.Name = "vinsCartographierSélectionToolStripMenuItem";
            vinsCartographierSélectionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsCartographierSélectionToolStripMenuItem.Text = "Cartographier...";
            vinsCartographierSélectionToolStripMenuItem.Click += new System.EventHandler(this.vinsCartographierSélectionToolStripMenuItem_Click);

            vinsArchiverSélectionToolStripMenuItem.Name = "vinsArchiverSélectionToolStripMenuItem";
            vinsArchiverSélectionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            vinsArchiverSélectionToolStripMenuItem.Text = "Archiver...";
            vinsArchiverSélectionToolStripMenuItem.Click += new System.EventHandler(this.vinsArchiverSélectionToolStripMenuItem_Click);

            ////
            // Acquisitions Items...
            ////
            acquisitionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { acquisitionsAfficherToolStripMenuItem,
                toolStripMenuItem15, acquisitionsTriAscendantParToolStripMenuItem, acquisitionsTriDescendantParToolStripMenuItem,
                toolStripMenuItem5, acquisitionsRépéterSélectionToolStripMenuItem, acquisitionsNouvelleAcquisitionToolStripMenuItem});
            acquisitionsToolStripMenuItem.Name = "acquisitionsToolStripMenuItem";
            acquisitionsToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            acquisitionsToolStripMenuItem.Text = "Acquisitions";
            acquisitionsToolStripMenuItem.Click += new System.EventHandler(this.afficherTabToolStripMenuItem_Click);

            acquisitionsAfficherToolStripMenuItem.Name = "acquisitionsAfficherToolStripMenuItem";
            acquisitionsAfficherToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            acquisitionsAfficherToolStripMenuItem.Text = "Afficher";
            acquisitionsAfficherToolStripMenuItem.Click += new System.EventHandler(this.afficherTabToolStripMenuItem_Click);

            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(188, 6);

            acquisitionsTriAscendantParToolStripMenuItem.Name = "acquisitionsTriAscendantParToolStripMenuItem";
            acquisitionsTriAscendantParToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            acquisitionsTriAscendantParToolStripMenuItem.Text = "Tri ascendant par";

            acquisitionsTriDescendantParToolStripMenuItem.Name = "acquisitionsTriDescendantParToolStripMenuItem";
            acquisitionsTriDescendantParToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            acquisitionsTriDescendantParToolStripMenuItem.Text = "Tri descendant par";

            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(188, 6);

            acquisitionsRépéterSélectionToolStripMenuItem.Name = "acquisitionsRépéterSélectionToolStripMenuItem";
            acquisitionsRépéterSélectionToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            acquisitionsRépéterSélectionToolStripMenuItem.Text = "Répéter la sélection...";
            acquisitionsRépéterSélectionToolStripMenuItem.Click += new System.EventHandler(this.acquisitionsRépéterSélectionToolStripMenuItem_Click);

            acquisitionsNouvelleAcquisitionToolStripMenuItem.Image = global::DraroNo.Properties.Resources.add_to_cart;
            acquisitionsNouvelleAcquisitionToolStripMenuItem.Name = "acquisitionsNouvelleAcquisitionToolStripMenuItem";
            acquisitionsNouvelleAcquisitionToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            acquisitionsNouvelleAcquisitionToolStripMenuItem.Text = "Nouvelle acquisition...";
            acquisitionsNouvelleAcquisitionToolStripMenuItem.Click += new System.EventHandler(this.acquisitionsNouvelleAcquisitionToolStripMenuItem_Click);

            ////
            // Analyses Items...
            ////
            analysesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { analysesAccordsToolStripMenuItem,
                toolStripMenuItem11, analysesInfoCellierToolStripMenuItem, toolStripSeparator10, analysesRapportsToolStripMenuItem,
                analysesGraphiquesToolStripMenuItem});
            analysesToolStripMenuItem.Name = "analysesToolStripMenuItem";
            analysesToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            analysesToolStripMenuItem.Text = "Analyses";

            analysesAccordsToolStripMenuItem.Image = global::DraroNo.Properties.Resources.eating;
            analysesAccordsToolStripMenuItem.Name = "analysesAccordsToolStripMenuItem";
            analysesAccordsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            analysesAccordsToolStripMenuItem.Text = "Accords plats et vins...";
            analysesAccordsToolStripMenuItem.Click += new System.EventHandler(this.analysesAccordsToolStripMenuItem_Click);

            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(201, 6);

            analysesInfoCellierToolStripMenuItem.Name = "analysesInfoCellierToolStripMenuItem";
            analysesInfoCellierToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            analysesInfoCellierToolStripMenuItem.Text = "Informations sur cellier...";
            analysesInfoCellierToolStripMenuItem.Click += new System.EventHandler(this.analysesInfoCellierToolStripMenuItem_Click);

            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(201, 6);

            analysesRapportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            { analysesListeCasiersToolStripMenuItem, analysesListeVinsToolStripMenuItem, analysesListeSortiesToolStripMenuItem});
            analysesRapportsToolStripMenuItem.Name = "analysesRapportsToolStripMenuItem";
            analysesRapportsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            analysesRapportsToolStripMenuItem.Text = "Rapports";

            analysesListeCasiersToolStripMenuItem.Name = "analysesListeCasiersToolStripMenuItem";
            analysesListeCasiersToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            analysesListeCasiersToolStripMenuItem.Text = "Casiers occupés...";
            analysesListeCasiersToolStripMenuItem.Click += new System.EventHandler(this.analysesListeCasiersToolStripMenuItem_Click);

            analysesListeVinsToolStripMenuItem.Name = "analysesListeVinsToolStripMenuItem";
            analysesListeVinsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            analysesListeVinsToolStripMenuItem.Text = "Vins au cellier...";
            analysesListeVinsToolStripMenuItem.Click += new System.EventHandler(this.analysesListeVinsToolStripMenuItem_Click);

            analysesListeSortiesToolStripMenuItem.Name = "analysesListeSortiesToolStripMenuItem";
            analysesListeSortiesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            analysesListeSortiesToolStripMenuItem.Text = "Vins sortis...";
            analysesListeSortiesToolStripMenuItem.Click += new System.EventHandler(this.analysesListeSortiesToolStripMenuItem_Click);

            analysesGraphiquesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            { analysesGraphiqueApogéesToolStripMenuItem, analysesGraphiqueAchatsToolStripMenuItem,
            analysesGraphiqueOriginesToolStripMenuItem});
            analysesGraphiquesToolStripMenuItem.Name = "analysesGraphiquesToolStripMenuItem";
            analysesGraphiquesToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            analysesGraphiquesToolStripMenuItem.Text = "Graphiques...";

            analysesGraphiqueApogéesToolStripMenuItem.Name = "analysesGraphiqueApogéesToolStripMenuItem";
            analysesGraphiqueApogéesToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            analysesGraphiqueApogéesToolStripMenuItem.Text = "Apogées...";
            analysesGraphiqueApogéesToolStripMenuItem.Click += new System.EventHandler(this.analysesGraphiqueApogéesToolStripMenuItem_Click);

            analysesGraphiqueAchatsToolStripMenuItem.Name = "analysesGraphiqueAchatsToolStripMenuItem";
            analysesGraphiqueAchatsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            analysesGraphiqueAchatsToolStripMenuItem.Text = "Achats...";
            analysesGraphiqueAchatsToolStripMenuItem.Click += new System.EventHandler(this.analysesGraphiqueAchatsToolStripMenuItem_Click);

            analysesGraphiqueOriginesToolStripMenuItem.Name = "analysesGraphiqueOriginesToolStripMenuItem";
            analysesGraphiqueOriginesToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            analysesGraphiqueOriginesToolStripMenuItem.Text = "Origines...";
            analysesGraphiqueOriginesToolStripMenuItem.Click += new System.EventHandler(this.analysesGraphiqueOriginesToolStripMenuItem_Click);

            ////
            // Outils Items...
            ////
            outilsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { outilsMillésimesToolStripMenuItem,
                outilsRequêtesIAToolStripMenuItem, toolStripSeparator14, outilsNotificationsToolStripMenuItem, outilsJournauxToolStripMenuItem,
                toolStripMenuItem12, outilsArchivesToolStripMenuItem, outilsBackupsToolStripMenuItem, toolStripSeparator6,
                outilsRedimensionnerCellierToolStripMenuItem, outilsOptionsToolStripMenuItem});
            outilsToolStripMenuItem.Name = "outilsToolStripMenuItem";
            outilsToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            outilsToolStripMenuItem.Text = "Outils";

            outilsMillésimesToolStripMenuItem.Name = "outilsMillésimesToolStripMenuItem";
            outilsMillésimesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsMillésimesToolStripMenuItem.Text = "Millésimes...";
            outilsMillésimesToolStripMenuItem.Click += new System.EventHandler(this.outilsMillésimesToolStripMenuItem_Click);

            outilsRequêtesIAToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            { outilsRequêtesIAInfoVinToolStripMenuItem, outilsRequêtesIAAccompagnementDePlatToolStripMenuItem });
            outilsRequêtesIAToolStripMenuItem.Image = global::DraroNo.Properties.Resources.robot;
            outilsRequêtesIAToolStripMenuItem.Name = "outilsRequêtesIAToolStripMenuItem";
            outilsRequêtesIAToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsRequêtesIAToolStripMenuItem.Text = "Requêtes pour chatbot IA";

            outilsRequêtesIAInfoVinToolStripMenuItem.Image = global::DraroNo.Properties.Resources.robot_vin;
            outilsRequêtesIAInfoVinToolStripMenuItem.Name = "outilsRequêtesIAInfoVinToolStripMenuItem";
            outilsRequêtesIAInfoVinToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            outilsRequêtesIAInfoVinToolStripMenuItem.Text = "Informations sur le vin...";
            outilsRequêtesIAInfoVinToolStripMenuItem.Click += new System.EventHandler(this.outilsRequêtesIAInfoVinToolStripMenuItem_Click);

            outilsRequêtesIAAccompagnementDePlatToolStripMenuItem.Image = global::DraroNo.Properties.Resources.robot_pair;
            outilsRequêtesIAAccompagnementDePlatToolStripMenuItem.Name = "outilsRequêtesIAAccompagnementDePlatToolStripMenuItem";
            outilsRequêtesIAAccompagnementDePlatToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            outilsRequêtesIAAccompagnementDePlatToolStripMenuItem.Text = "Suggestions d'accompagnement...";
            outilsRequêtesIAAccompagnementDePlatToolStripMenuItem.Click += new System.EventHandler(this.outilsRequêtesIAAccompagnementDePlatToolStripMenuItem_Click);

            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(212, 6);

            outilsNotificationsToolStripMenuItem.Name = "outilsNotificationsToolStripMenuItem";
            outilsNotificationsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsNotificationsToolStripMenuItem.Text = "Notifications...";
            outilsNotificationsToolStripMenuItem.Click += new System.EventHandler(this.outilsNotificationsToolStripMenuItem_Click);

            outilsJournauxToolStripMenuItem.Name = "outilsJournauxToolStripMenuItem";
            outilsJournauxToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsJournauxToolStripMenuItem.Text = "Journaux...";
            outilsJournauxToolStripMenuItem.Click += new System.EventHandler(this.outilsJournauxToolStripMenuItem_Click);

            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(212, 6);

            outilsArchivesToolStripMenuItem.Name = "outilsArchivesToolStripMenuItem";
            outilsArchivesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsArchivesToolStripMenuItem.Text = "Archives...";
            outilsArchivesToolStripMenuItem.Click += new System.EventHandler(this.outilsArchivesToolStripMenuItem_Click);

            outilsBackupsToolStripMenuItem.Name = "outilsBackupsToolStripMenuItem";
            outilsBackupsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsBackupsToolStripMenuItem.Text = "Backups...";
            outilsBackupsToolStripMenuItem.Click += new System.EventHandler(this.outilsBackupsToolStripMenuItem_Click);

            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(212, 6);

            outilsRedimensionnerCellierToolStripMenuItem.Name = "outilsRedimensionnerCellierToolStripMenuItem";
            outilsRedimensionnerCellierToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsRedimensionnerCellierToolStripMenuItem.Text = "Redimensionner le cellier...";
            outilsRedimensionnerCellierToolStripMenuItem.Click += new System.EventHandler(this.outilsRedimensionnerCellierToolStripMenuItem_Click);

            outilsOptionsToolStripMenuItem.Image = global::DraroNo.Properties.Resources.options1;
            outilsOptionsToolStripMenuItem.Name = "outilsOptionsToolStripMenuItem";
            outilsOptionsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1;
            outilsOptionsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            outilsOptionsToolStripMenuItem.Text = "Options...";
            outilsOptionsToolStripMenuItem.Click += new System.EventHandler(this.outilsOptionsToolStripMenuItem_Click);

            ////
            // Aide Items...
            ////
            aideToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aideAideToolStripMenuItem, toolStripSeparator13, aideBienvenueToolStripMenuItem, aideProposToolStripMenuItem });
            aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            aideToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            aideToolStripMenuItem.Text = "Aide";

            aideAideToolStripMenuItem.Image = global::DraroNo.Properties.Resources.help;
            aideAideToolStripMenuItem.Name = "aideAideToolStripMenuItem";
            aideAideToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1;
            aideAideToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            aideAideToolStripMenuItem.Text = "Aide";
            aideAideToolStripMenuItem.Click += new System.EventHandler(this.aideToolStripMenuItem_Click);

            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(207, 6);

            aideBienvenueToolStripMenuItem.Name = "aideBienvenueToolStripMenuItem";
            aideBienvenueToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            aideBienvenueToolStripMenuItem.Text = "Bienvenue à DraroNo...";
            aideBienvenueToolStripMenuItem.Click += new System.EventHandler(this.aideBienvenueToolStripMenuItem_Click);

            aideProposToolStripMenuItem.Name = "aideProposToolStripMenuItem";
            aideProposToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            aideProposToolStripMenuItem.Text = "À propos de DraroNo...";
            aideProposToolStripMenuItem.Click += new System.EventHandler(this.aideProposToolStripMenuItem_Click);

            ////
            // Barre d'outils Items...
            ////
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Items.AddRange(new ToolStripItem[] { ouvrirToolStripButton, sauvegarderToolStripButton, toolStripSeparator1,
                éditerÉditerToolStripButton, trouverCasierToolStripButton, rechercherToolStripButton, annulerToolStripButton, toolStripSeparator2,
                libérerCasierToolStripButton, inscrireVinToolStripButton, toolStripSeparator4, nouvelleAcquisitionToolStripButton,
                toolStripSeparator9, accordsToolStripButton, optionsToolStripButton, toolStripSeparator12,
                chatbotToolStripDropDownButton, toolStripSeparator15, aideToolStripButton});
            toolStrip.Location = new System.Drawing.Point(0, 24);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(1162, 25);
            toolStrip.TabIndex = 3;
            toolStrip.Text = "toolStrip1";

            // 1
            ouvrirToolStripButton.AutoToolTip = false;
            ouvrirToolStripButton.Image = global::DraroNo.Properties.Resources.open1;
            ouvrirToolStripButton.ImageTransparentColor = Color.Magenta;
            ouvrirToolStripButton.Margin = new Padding(2, 1, 0, 1);
            ouvrirToolStripButton.Name = "ouvrirToolStripButton";
            ouvrirToolStripButton.Size = new System.Drawing.Size(69, 23);
            ouvrirToolStripButton.Text = "Ouvrir...";
            ouvrirToolStripButton.Click += new System.EventHandler(this.fichierChangerCellierToolStripMenuItem_Click);

            // 2
            sauvegarderToolStripButton.AutoToolTip = false;
            sauvegarderToolStripButton.Image = global::DraroNo.Properties.Resources.disk;
            sauvegarderToolStripButton.ImageTransparentColor = Color.Magenta;
            sauvegarderToolStripButton.Margin = new Padding(2, 1, 0, 1);
            sauvegarderToolStripButton.Name = "sauvegarderToolStripButton";
            sauvegarderToolStripButton.Size = new System.Drawing.Size(92, 23);
            sauvegarderToolStripButton.Text = "Sauvegarder";
            sauvegarderToolStripButton.Click += new System.EventHandler(this.sauvegarderToolStripMenuItem_Click);

            // Separator 1
            toolStripSeparator1.Margin = new Padding(2, 0, 0, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

            // 3
            éditerÉditerToolStripButton.AutoToolTip = false;
            éditerÉditerToolStripButton.Image = global::DraroNo.Properties.Resources.edit;
            éditerÉditerToolStripButton.ImageTransparentColor = Color.Magenta;
            éditerÉditerToolStripButton.Margin = new Padding(2, 1, 0, 1);
            éditerÉditerToolStripButton.Name = "éditerÉditerToolStripButton";
            éditerÉditerToolStripButton.Size = new System.Drawing.Size(57, 23);
            éditerÉditerToolStripButton.Text = "Éditer";
            éditerÉditerToolStripButton.Click += new System.EventHandler(this.éditerÉditerSélectionToolStripMenuItem_Click);

            // 4
            trouverCasierToolStripButton.AutoToolTip = false;
            trouverCasierToolStripButton.Image = global::DraroNo.Properties.Resources.store;
            trouverCasierToolStripButton.ImageTransparentColor = Color.Magenta;
            trouverCasierToolStripButton.Margin = new Padding(2, 1, 0, 1);
            trouverCasierToolStripButton.Name = "trouverCasierToolStripButton";
            trouverCasierToolStripButton.Size = new System.Drawing.Size(59, 23);
            trouverCasierToolStripButton.Text = "Casier";
            trouverCasierToolStripButton.Click += new System.EventHandler(this.éditerTrouverCasierToolStripMenuItem_Click);

            // 5
            rechercherToolStripButton.Image = global::DraroNo.Properties.Resources.magnifier;
            rechercherToolStripButton.ImageTransparentColor = Color.Magenta;
            rechercherToolStripButton.Margin = new Padding(2, 1, 0, 1);
            rechercherToolStripButton.Name = "rechercherToolStripButton";
            rechercherToolStripButton.Size = new System.Drawing.Size(86, 23);
            rechercherToolStripButton.Text = "Rechercher";
            rechercherToolStripButton.Click += new System.EventHandler(this.éditerRechercherToolStripMenuItem_Click);

            // 6
            annulerToolStripButton.AutoToolTip = false;
            annulerToolStripButton.Image = global::DraroNo.Properties.Resources.undo;
            annulerToolStripButton.ImageTransparentColor = Color.Magenta;
            annulerToolStripButton.Margin = new Padding(2, 1, 0, 1);
            annulerToolStripButton.Name = "annulerToolStripButton";
            annulerToolStripButton.Size = new System.Drawing.Size(69, 23);
            annulerToolStripButton.Text = "Annuler";
            annulerToolStripButton.Click += new System.EventHandler(this.éditerAnnulerOpérationToolStripMenuItem_Click);

            // Separator 2
            toolStripSeparator2.Margin = new Padding(2, 0, 0, 0);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

            // 7
            libérerCasierToolStripButton.AutoToolTip = false;
            libérerCasierToolStripButton.Image = global::DraroNo.Properties.Resources.toast;
            libérerCasierToolStripButton.ImageTransparentColor = Color.Magenta;
            libérerCasierToolStripButton.Margin = new Padding(2, 1, 0, 1);
            libérerCasierToolStripButton.Name = "libérerCasierToolStripButton";
            libérerCasierToolStripButton.Size = new System.Drawing.Size(63, 23);
            libérerCasierToolStripButton.Text = "Libérer";
            libérerCasierToolStripButton.Click += new System.EventHandler(this.casiersLibérerSélectionToolStripMenuItem_Click);

            // 8
            inscrireVinToolStripButton.AutoToolTip = false;
            inscrireVinToolStripButton.Image = global::DraroNo.Properties.Resources.red_wine;
            inscrireVinToolStripButton.ImageTransparentColor = Color.Magenta;
            inscrireVinToolStripButton.Margin = new Padding(2, 1, 0, 1);
            inscrireVinToolStripButton.Name = "inscrireVinToolStripButton";
            inscrireVinToolStripButton.Size = new System.Drawing.Size(65, 23);
            inscrireVinToolStripButton.Text = "Inscrire";
            inscrireVinToolStripButton.Click += new System.EventHandler(this.vinsInscrireNouveauVinToolStripMenuItem_Click);

            // Separator 4
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);

            // 9
            nouvelleAcquisitionToolStripButton.AutoToolTip = false;
            nouvelleAcquisitionToolStripButton.Image = global::DraroNo.Properties.Resources.add_to_cart;
            nouvelleAcquisitionToolStripButton.ImageTransparentColor = Color.Magenta;
            nouvelleAcquisitionToolStripButton.Margin = new Padding(2, 1, 0, 1);
            nouvelleAcquisitionToolStripButton.Name = "nouvelleAcquisitionToolStripButton";
            nouvelleAcquisitionToolStripButton.Size = new System.Drawing.Size(72, 23);
            nouvelleAcquisitionToolStripButton.Text = "Acquérir";
            nouvelleAcquisitionToolStripButton.Click += new System.EventHandler(this.acquisitionsNouvelleAcquisitionToolStripMenuItem_Click);

            // Separator 9
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 25);

            // 10
            accordsToolStripButton.AutoToolTip = false;
            accordsToolStripButton.Image = global::DraroNo.Properties.Resources.eating;
            accordsToolStripButton.ImageTransparentColor = Color.Magenta;
            accordsToolStripButton.Margin = new Padding(2, 1, 0, 1);
            accordsToolStripButton.Name = "accordsToolStripButton";
            accordsToolStripButton.Size = new System.Drawing.Size(70, 23);
            accordsToolStripButton.Text = "Accords";
            accordsToolStripButton.Click += new System.EventHandler(this.analysesAccordsToolStripMenuItem_Click);

            // 11
            optionsToolStripButton.AutoToolTip = false;
            optionsToolStripButton.Image = global::DraroNo.Properties.Resources.options1;
            optionsToolStripButton.ImageTransparentColor = Color.Magenta;
            optionsToolStripButton.Margin = new Padding(2, 1, 0, 1);
            optionsToolStripButton.Name = "optionsToolStripButton";
            optionsToolStripButton.Size = new System.Drawing.Size(69, 23);
            optionsToolStripButton.Text = "Options";
            optionsToolStripButton.Click += new System.EventHandler(this.outilsOptionsToolStripMenuItem_Click);

            // Separator 12
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new System.Drawing.Size(6, 25);

            // 12
            chatbotToolStripDropDownButton.AutoToolTip = false;
        }
    }
}
