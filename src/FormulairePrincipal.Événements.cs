using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;
using DraroNo.Localisation;

namespace DraroNo
{
    public partial class FormulairePrincipal
    {
        /// <summary>
        /// Shared by Open (menu item and toolbar button) and New. It builds the replacement cellar
        /// first, then saves the current one, and only then swaps in the new one. A cancelled
        /// dialog, an unreadable file or a refused save therefore leaves the current cellar in
        /// place. Any other sender is ignored by the final else branch.
        /// </summary>
        private void fichierChangerCellierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cellier recharger = null;

            // On crée un nouveau cellier à partir d'un fichier ou d'une taille, selon la commande invoquée.
            if (sender == fichierOuvrirToolStripMenuItem || sender == ouvrirToolStripButton)
            {
                // If the file dialog is not confirmed, recharger stays null and the null check
                // below returns before any save is attempted.
                if (openFileDialog.ShowDialog() == DialogResult.OK) // Fichier de cellier
                {
                    recharger = new Cellier(openFileDialog.FileName);
                    if (recharger.NomDeFichier == null) return; // Lecture échouée : le cellier courant reste.
                }
            }
            else if (sender == fichierNouveauToolStripMenuItem)
            {
                FormulaireNouveauCellier dlg = new FormulaireNouveauCellier();
                // Cancel leaves the method before a cellar is built, so nothing is saved or
                // replaced.
                if (dlg.ShowDialog(this) == DialogResult.Cancel) // La taille demandée pour le nouveau cellier 
                {
                    return;
                }

                recharger = new Cellier(dlg.Taille);
            }
            else
            {
                return;
            }

            // La sauvegarde du cellier actuel n'est pas une étape obligatoire. Il faut quand même demander confirmation à l'utilisateur s'il veut procéder sans enregistrer.
            if (recharger == null)
            {
                // Only the Open path can arrive here with null, when its file dialog was
                // dismissed; the New path either returned already or assigned a constructed
                // cellar.
                return;
            }

            // Thanks to the && short-circuit, the question is asked only when saving the current
            // cellar reports failure. Answering No keeps the current cellar and drops the one that
            // was just loaded or created.
            if (!sauvegarderCellier(false, null) && MessageBox.Show(Utilitaires.Localiser(131, "Une erreur s'est produite lors de la sauvegarde du cellier actuel et celle-ci n'a pu être complétée. Voulez-vous poursuivre au risque de perdre des données ?"), Utilitaires.Localiser(132, "Échec de sauvegarde"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Reopening the current cellar's file reads what the save above has just written.
            if (recharger.NomDeFichier != null && recharger.NomDeFichier == Cellier.NomDeFichier)
            {
                recharger = new Cellier(recharger.NomDeFichier);
            }

            // This assignment is the single point where the new cellar replaces the old one; every
            // earlier return leaves Cellier as it was.
            Cellier = recharger;
        }

        /// <summary>
        /// Save As: clears the cellar's file name and its deposit configuration, then saves with a
        /// suggested folder. If that save fails, it puts the previous name and deposit
        /// configuration back.
        /// </summary>
        private void fichierSauvegarderSousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Kept so the cellar can return to its former identity when the save under a new name
            // does not complete.
            string nomDeFichierCellierInitial = Cellier.NomDeFichier;

            // Fallback starting folder, used when the cellar has never had a file name.
            string dossier = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            
            // Si un nom de fichier existe déjà, proposer le dossier parent de son dossier plutôt que le dossier des documents.
            if (nomDeFichierCellierInitial != null && dossier != null)
            {
                // Two GetDirectoryName calls climb two levels. For example,
                // Caves\Maison\cellier.dat gives Caves\Maison and then Caves. A path too short to
                // have a grandparent yields null, and the documents folder is kept.
                string dossierParent = System.IO.Path.GetDirectoryName(nomDeFichierCellierInitial);
                dossierParent = System.IO.Path.GetDirectoryName(dossierParent);
                if (dossierParent != null)
                {
                    dossier = dossierParent;
                }
            }

            // On défait la configuration des dépôts avant l'enregistrement sous un nouveau nom; en cas d'échec, on restaure le nom de fichier initial.
            configurerDépôts(null, true);
            // With the name cleared, a failed save would leave the cellar nameless, which is why
            // the branch below restores it.
            Cellier.NomDeFichier = null;
            if (!sauvegarderCellier(true, dossier))
            {
                Cellier.NomDeFichier = nomDeFichierCellierInitial;
                // The restored name is passed back so the deposits are reconfigured exactly as
                // they were before the attempt.
                configurerDépôts(Cellier.NomDeFichier, true);
            }
        }

        private void exporterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormulaireExportation(Cellier).ShowDialog();
        }

        /// <summary>
        /// Resizes the cellar to a size chosen in a dialog whose lower bound protects occupied
        /// casiers. The undo snapshot is confirmed only after a successful resize.
        /// </summary>
        private void outilsRedimensionnerCellierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormulaireDimensionCellier dlg = new FormulaireDimensionCellier();
            dlg.Taille = Cellier.Taille;                                    // On conserve la même taille par défaut pour le dialogue
            // Example: if the highest occupied casier is 37, the dialog cannot go below 37. In an
            // empty cellar, where DernierCasierOccupé is 0, Math.Max raises the bound to 1.
            dlg.TailleMinimale = Math.Max(Cellier.DernierCasierOccupé, 1);  // On requiert au moins un casier au cellier
            // Picking the current size is treated like Cancel, so no snapshot is taken and no log
            // entry or undo step is produced.
            if (dlg.ShowDialog() == DialogResult.Cancel || (dlg.Taille == Cellier.Taille))
            {
                return;
            }

            // The snapshot is taken only after the dialog, so a cancelled or unchanged request
            // never touches the modification stack.
            pileModifications.EnAttente = Cellier.ToString();  // Mémorise la version du cellier avant de muter
            if (!Cellier.Redimensionner(dlg.Taille))
            {
                // On affiche un message, mais on ne journalise rien car la méthode de redimensionnement devrait le faire
                MessageBox.Show(Utilitaires.Localiser(133, "Le cellier n'a pu être redimensionné comme demandé."), Utilitaires.Localiser(134, "Cellier inchangé"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the grids are not refreshed and Confirmer is not called, so no undo
                // step is recorded for this attempt.
                return;
            }

            rafraîchirContenuGrilles();

            journaliserInfo(string.Format(Utilitaires.Localiser(135, "Le cellier a été redimensionné à {0} casiers."), dlg.Taille));
            // Confirmed last, after the grids show the new size and the resize has been logged.
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Deletes the wine selected in the vins grid. Casier references block the deletion;
        /// acquisition references only need the user's consent. A final confirmation comes before
        /// the snapshot and the deletion itself.
        /// </summary>
        private void vinsSupprimerSélectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns null unless the vins tab is active, so the command does nothing from the
            // other tabs.
            CarteDeVin carte = carteDeVinSélectionnée();
            if (carte == null)
            {
                return;
            }

            Vin vinASupprimer = carte.GetVin();
            if (vinASupprimer == null)
            {
                return;
            }

            // Vérifier si des casiers réfèrent au vin
            List<int> casiersRéférençantVin = new List<int>();
            // Only the casier list is passed here, so the count and the list describe casier
            // references alone. The deletion is refused only when both are non-zero.
            if (Cellier.RéférencesVin(vinASupprimer.Id, casiersRéférençantVin, null, null) > 0 && casiersRéférençantVin.Count > 0)
            {
                MessageBox.Show(Utilitaires.Localiser(136, "Le vin ne peut être supprimé puisque des casiers y réfèrent."), Utilitaires.Localiser(137, "Suppression refusée"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Vérifier si des acquisitions réfèrent au vin. Il faut les confirmer avant d'invoquer la suppression de l'acquisition.
            List<string> acquisitionsRéférençantVin = new List<string>();
            // A second call collects only acquisition references. The question appears only when
            // some exist. Answering Yes continues to the general confirmation, and No stops here.
            if (Cellier.RéférencesVin(vinASupprimer.Id, null, acquisitionsRéférençantVin, null) > 0 && acquisitionsRéférençantVin.Count > 0 && MessageBox.Show(Utilitaires.Localiser(138, "Une ou plusieurs acquisitions se réfèrent au vin; sa suppression occasionera une perte de ces références dans celles-ci. Voulez-vous tout de même procéder à la suppression du vin ?"), Utilitaires.Localiser(139, "Acquisitions affectées"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Demander confirmation. Si la suppression échoue, l'information sera consignée dans le journal d'opération
            if (MessageBox.Show(string.Format(Utilitaires.Localiser(140, "Désirez-vous vraiment supprimer le vin {0} du cellier ?"), vinASupprimer.Désignation), Utilitaires.Localiser(141, "Supprimer un vin"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Taken after every check and confirmation, so refusing at any earlier step leaves the
            // stack untouched.
            pileModifications.EnAttente = Cellier.ToString();  // Mémorise la version du cellier avant de muter
            // If SupprimerVin fails, the method returns before refreshing, and the snapshot is not
            // confirmed.
            if (!Cellier.SupprimerVin(vinASupprimer.Id))
            {
                return;
            }

            journaliserInfo(String.Format(Utilitaires.Localiser(142, "Le vin {0} a été supprimé des dossiers de cellier."), vinASupprimer.Désignation));
            rafraîchirContenuGrilles();
            // Confirmed once the grids have been refreshed, so the undo step matches the displayed
            // state.
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Jumps to a casier linked to the selected wine or acquisition. Since each selection
        /// reader returns null off its own tab, the active tab decides which branch runs.
        /// </summary>
        private void éditerTrouverCasierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CarteDeVin carteDeVin = carteDeVinSélectionnée();   // Vin réfèrant au casier à sélectionner
            if (carteDeVin != null)
            {
                // The null-conditional guards against a card whose wine can no longer be resolved;
                // the id check then stops the search.
                string vinId = carteDeVin.GetVin()?.Id;
                if (vinId == null)
                {
                    return;
                }

                sélectionnerCasierContenantVin(vinId, true);
            }
            else
            {
                CarteDeAcquisition carteDAcquisition = carteDeAcquisitionSélectionnée();  // Acquisition réfèrant au casier à sélectionner
                if (carteDAcquisition != null)
                {
                    string acquisitionId = carteDAcquisition.GetAcquisition()?.Id;
                    if (acquisitionId == null)
                    {
                        return;
                    }

                    sélectionnerCasierContenantAcquisition(acquisitionId, true);
                }
            }
        }

        private void outilsJournauxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utilitaires.AfficherJournaux();
        }

        private void outilsArchivesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gérerArchives(null);
        }

        private void outilsBackupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gérerBackups();
        }

        /// <summary>
        /// Builds an HTML report with one entry per wine row in the vins grid. Each entry is the
        /// wine's HTML plus its bottle count, and a centred title is placed on top.
        /// </summary>
        private void analysesListeVinsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> lignes = new List<string>();

            for (int i = 0; i < vinsDataGridView.Rows.Count; i++)
            {
                // Rows whose bound item is not a CarteDeVin, or whose wine is missing, are skipped
                // rather than reported empty.
                CarteDeVin carte = vinsDataGridView.Rows[i].DataBoundItem as CarteDeVin;
                if (carte == null)
                {
                    continue;
                }

                Vin vin = carte.GetVin();
                if (vin == null)
                {
                    continue;
                }

                String metadonnées = vin.ToHTML();

                // On ajoute l'information du nombre de bouteilles au cellier
                int indx = metadonnées.IndexOf("<br>");
                // The count goes in front of the first <br>, so it ends the first line of the
                // wine's HTML. If there is no <br>, the entry is added without a count.
                if (indx >= 0)
                {
                    // On ajoute la quantité de bouteilles en cellier seulement à la première ligne (en italique)
                    String quantitéTexte = " : <i>" + string.Format(Utilitaires.Localiser(148, "{0} bouteille{1} en cellier") + "</i>", carte.Quantité, (carte.Quantité > 1 ? "s" : ""));
                    metadonnées = metadonnées.Insert(indx, quantitéTexte);
                }

                lignes.Add(metadonnées);
            }

            // Ligne d'entête du rapport
            lignes.Insert(0, "<h1 style=\"text-align: center\">" + Utilitaires.Localiser(149, "Vins enregistrés au cellier") + "</h1>");

            // Affichage du rapport
            using FormulaireRapport rapport = new FormulaireRapport(lignes, "00022");
            // The using declaration disposes the report form when the method ends, after the modal
            // dialog closes.
            rapport.ShowDialog();
        }

        /// <summary>
        /// Lists, per casier row, each Sortie operation with its date and the first wine it names.
        /// Casiers without any Sortie get no entry.
        /// </summary>
        private void analysesListeSortiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The digit count of the cellar size sets the zero padding. Example: with Taille 120
            // the width is 3, so casier 7 is shown as 007.
            int présentationCasier = Cellier.Taille.ToString().Length;   // Padding pour l'affichage du casier 
            List<string> lignes = new List<string>();
            for (int i = 0; i < casiersDataGridView.Rows.Count; i++)
            {
                CarteDeCasier carte = casiersDataGridView.Rows[i].DataBoundItem as CarteDeCasier;
                if (carte == null)
                {
                    continue;
                }

                Casier casier = carte.GetCasier();
                if (casier == null)
                {
                    continue;
                }

                String metadonnées = "";

                // On extrait chaque sortie de casier.
                foreach (var opération in casier.Opérations)
                {
                    // Operations whose type cannot be extracted count as non-Sortie and are
                    // skipped.
                    OpérationsCasier.TypeOpération? type = OpérationsCasier.ExtraireTypeOpération(opération);
                    if (!type.HasValue || type.GetValueOrDefault() != OpérationsCasier.TypeOpération.Sortie)
                    {
                        continue;
                    }

                    // Affichage du numéro de casier. Comme la liste peut s'allonger, s'assurer qu'il y a toujours une entête de casier
                    if (metadonnées.Length == 0)
                    {
                        // The header is written on the first Sortie found, so casiers with no
                        // Sortie keep an empty string and are left out below.
                        metadonnées = "<b>" + Utilitaires.Localiser(150, "CASIER #") + carte.Casier.ToString().PadLeft(présentationCasier, '0') + "</b> : <br>";
                    }

                    DateTime? dateSortie = OpérationsCasier.ExtraireDate(opération);
                    if (!dateSortie.HasValue)
                    {
                        // A Sortie with no readable date adds nothing to the entry.
                        continue;
                    }

                    metadonnées += "&nbsp;&nbsp;&nbsp;&nbsp;" + dateSortie.Value.ToString("yyyy/MM/dd HH:mm");

                    List<string> vins = OpérationsCasier.ExtraireVins(opération);
                    if (vins != null && vins.Count > 0)
                    {
                        // Only the first extracted wine id is looked up; a wine id that
                        // Cellier.GetVin cannot resolve keeps the line without a designation.
                        Vin vinSorti = Cellier.GetVin(vins[0]); // Normalement un vin est sorti à la fois
                        if (vinSorti != null)
                        {
                            metadonnées += "&nbsp;&nbsp;&nbsp;&nbsp;" + vinSorti.Désignation;
                        }

                        metadonnées += "<br>";
                    }
                }

                // Only casiers that produced text are added, so the report may hold nothing but
                // its title.
                if (metadonnées.Length > 0)
                {
                    lignes.Add(metadonnées);
                }
            }

            // Ligne d'entête du rapport
            lignes.Insert(0, "<h1 style=\"text-align: center\">" + Utilitaires.Localiser(151, "Casiers libérés du cellier") + "</h1>");

            // Affichage du rapport
            using FormulaireRapport rapport = new FormulaireRapport(lignes, "00028");
            rapport.ShowDialog();
        }

        /// <summary>
        /// Lists every occupied casier with a resolvable wine, with padded number, the wine's HTML
        /// and, when present, the price.
        /// </summary>
        private void analysesListeCasiersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int présentationCasier = Cellier.Taille.ToString().Length;   // Padding pour l'affichage du casier 
            List<string> lignes = new List<string>();
            for (int i = 0; i < casiersDataGridView.Rows.Count; i++)
            {
                CarteDeCasier carte = casiersDataGridView.Rows[i].DataBoundItem as CarteDeCasier;
                if (carte == null)
                {
                    continue;
                }

                Casier casier = carte.GetCasier();
                // Free casiers, and occupied ones whose wine cannot be found, are both left out of
                // the report.
                if (casier == null || casier.EstLibre)
                {
                    continue;
                }

                Vin vinContenu = carte.GetVin();
                if (vinContenu == null)
                {
                    continue;
                }

                // Affichage du numéro de casier
                String metadonnées = "<b>" + Utilitaires.Localiser(150, "CASIER #") + carte.Casier.ToString().PadLeft(présentationCasier, '0') + "</b> : ";

                // Affichage des métadonnées du vin
                metadonnées += vinContenu.ToHTML();

                // Extension du rapport avec le prix si la donnée existe
                if (carte.Prix.Length > 0)
                {
                    // Appended only when Prix is non-empty, so an unpriced casier does not end
                    // with a dangling comma.
                    metadonnées += ", " + carte.Prix;
                }

                lignes.Add(metadonnées);
            }

            // Ligne d'entête du rapport
            lignes.Insert(0, "<h1 style=\"text-align: center\">" + Utilitaires.Localiser(152, "Casiers occupés du cellier") + "</h1>");

            // Affichage du rapport
            using FormulaireRapport rapport = new FormulaireRapport(lignes, "00029");
            rapport.ShowDialog();
        }

        /// <summary>
        /// Opens the options dialog with the current values, then applies each one. Choosing a new
        /// language causes a save and a restart when the user agrees.
        /// </summary>
        private void outilsOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The header texts of the three grids are given to the dialog in column order.
            FormulaireOptions dlg = new FormulaireOptions(colonnesDeDataGridView(casiersDataGridView), colonnesDeDataGridView(vinsDataGridView), colonnesDeDataGridView(acquisitionsDataGridView));
            dlg.LangueActive = Traduction.LangueActive;
            dlg.TaillePileModifications = pileModifications.TailleMaximale;
            dlg.NombreMaximumTâches = Tâches.NombreMaximumDeTâches;
            dlg.BackupsDuréeModifications = FormulaireBackups.MoisConservationBackups;
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Appliquer les options choisies
            pileModifications.TailleMaximale = dlg.TaillePileModifications;
            Tâches.NombreMaximumDeTâches = dlg.NombreMaximumTâches;
            // Called after the new maximum is set, so the cellar's task list is trimmed against
            // the updated limit.
            Cellier.Tâches.LimiterNombreDeTâches();

            // Suppression des fichiers de backup si la durée est plus restreinte 
            FormulaireBackups.MoisConservationBackups = dlg.BackupsDuréeModifications;
            // The retention period is set first, since SupprimerFichiersBackupÉchus decides what
            // has expired after it is written.
            FormulaireBackups.SupprimerFichiersBackupÉchus(Cellier);

            // Important de redémarrer le logiciel si les textes doivent être changés (éléments fixes déjà initialisés)
            if (Traduction.LangueActive != dlg.LangueActive && MessageBox.Show(Utilitaires.Localiser(265, "DraroNo va redémarrer afin que le changement de langue soit effectif. Voulez-vous toujours appliquer le changement de langue ?"), Utilitaires.Localiser(266, "Redémarrage requis"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The language is only stored after the user says Yes. Answering No keeps the old
                // language, while the other options stay applied.
                Traduction.LangueActive = dlg.LangueActive;
                sauvegarderÉtat();
                // Application.Restart launches a new instance, and Environment.Exit(0) ends this
                // process at once so the rest of the handler does not run.
                Application.Restart();
                Environment.Exit(0);
            }

            // Reached when the language did not change or the restart was declined; the grids are
            // redrawn with the new settings.
            rafraîchirContenuGrilles();
        }

        /// <summary>
        /// Starts the explorer process with the welcome page address, to which the active language
        /// code is appended as the final path segment.
        /// </summary>
        private void aideBienvenueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // La page d'accueil est affichée dans la langue active du logiciel
            System.Diagnostics.Process.Start("explorer", "http://cellier-accueil.example/" + Traduction.CodeLangueActive);
        }

        private void aideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast gives the null literal a type, so the call binds to the string-typed
            // parameter.
            FormulaireAide.Afficher((string?)null);
        }

        private void aideProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormulairePropos().ShowDialog();
        }

        private void menuStrip_MenuActivate(object sender, EventArgs e)
        {
            // Runs when the menu bar activates, so item availability is recomputed just before the
            // user can pick an item.
            réviserAccèsFonctionnalités();
        }

        /// <summary>
        /// The callback lets the chart select a wine while it is still open. When the dialog closes
        /// with a selection, the vins tab is shown and that wine is selected.
        /// </summary>
        private void analysesGraphiqueApogéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormulaireGraphiqueApogées dlg = new FormulaireGraphiqueApogées(Cellier, (string vinId) => { sélectionnerVin(vinId); });
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (dlg.Sélection == null)
            {
                return;
            }

            // The tab is shown even if the wine is no longer in the grid's list, in which case
            // sélectionnerVin finds nothing and returns false.
            afficher(vinsTabPage);
            sélectionnerVin(dlg.Sélection);
        }

        private void analysesGraphiqueAchatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormulaireGraphiqueAchats dlg = new FormulaireGraphiqueAchats(Cellier);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Counts casier rows per country of their wine and charts the totals. Rows without a card
        /// or wine are skipped.
        /// </summary>
        private void analysesGraphiqueOriginesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dictionary<string, int> répartitionParOrigines = new Dictionary<string, int>();

            for (int i = 0; i < casiersDataGridView.Rows.Count; i++)
            {
                CarteDeCasier carte = casiersDataGridView.Rows[i].DataBoundItem as CarteDeCasier;
                if (carte == null)
                {
                    continue;
                }

                Vin vin = carte.GetVin();
                if (vin == null)
                {
                    continue;
                }

                // Un pays non renseigné est regroupé sous « Inconnu »
                String nomPays = vin.Pays.HasValue ? Traduction.PaysDuMonde[vin.Pays.Value].Nom : null;
                // Example: three casiers holding wines from one country and one holding a wine
                // with no country give that country's name mapped to 3 and the localized "Inconnu"
                // mapped to 1.
                nomPays = nomPays ?? Utilitaires.Localiser(153, "Inconnu");

                // Regrouper les casiers de même origine
                int nombrePays = 0;
                // TryGetValue tells a first occurrence, stored as 1, from later ones, which are
                // incremented.
                if (répartitionParOrigines.TryGetValue(nomPays, out nombrePays))
                {
                    répartitionParOrigines[nomPays] = nombrePays + 1;
                }
                else
                {
                    répartitionParOrigines[nomPays] = 1;
                }
            }

            new FormulaireGraphiqueOrigines(répartitionParOrigines).ShowDialog();
        }

        /// <summary>
        /// The callback checks the active tab each time it runs: on the casiers tab it selects a
        /// casier holding the wine, and on any other tab it selects the wine in the vins grid.
        /// </summary>
        private void analysesAccordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormulaireAccords.Afficher(Cellier, (string vinId) =>
            {
                // La sélection se fait dans l'onglet actif
                if (tabControl.SelectedTab == casiersTabPage)
                {
                    sélectionnerCasierContenantVin(vinId, false);
                }
                else
                {
                    sélectionnerVin(vinId);
                }
            });
        }

        private void analysesInfoCellierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormulaireInfoCellier(Cellier).ShowDialog();
        }

        /// <summary>
        /// The task form changes Cellier.Tâches directly, so the snapshot is taken before it opens.
        /// It is confirmed only if the form reports changes.
        /// </summary>
        private void casiersTâchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pileModifications.EnAttente = Cellier.ToString();  // Mémorise la version du cellier avant de muter (les tâches sont incluses)
            // Déléguée lets the form refresh the main window's task list while it is open.
            FormulaireTâches dlg = new FormulaireTâches(Cellier.Tâches) { Déléguée = rafraîchirListeTâches };
            dlg.ShowDialog();
               
            // Conserver les modifications au cellier si des ajouts, suppression de tâches ou exécutions ont été faites via le formulaire.
            if (dlg.Modifications)
            {
                // Without changes the pending snapshot is not confirmed, so simply browsing the
                // tasks adds no undo step.
                pileModifications.Confirmer();
            }
        }

        private void outilsMillésimesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag holds the wine currently shown in the wine panel; if it is not a Vin, null
            // is passed.
            afficherFormulaireMillésimes(vinPanelHeaderButton.Tag as Vin);
        }

        private void outilsRequêtesIAInfoVinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            afficherFormulaireRequêteIA(vinPanelHeaderButton.Tag as Vin);
        }

        /// <summary>
        /// Builds the list of wines for a dish-pairing query from the catalogue, keeping only wines
        /// present in at least one casier.
        /// </summary>
        private void outilsRequêtesIAAccompagnementDePlatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On veut seulement considérer les vins disponibles au cellier (présents)
            List<Vin> vinsAuCellier = new List<Vin>();
            foreach (CarteDeVin carte in Cellier.CatalogueDeVins)
            {
                Vin vin = carte.GetVin();
                // CompterCasiersAvecVin is called once per catalogue wine; a wine whose card
                // cannot resolve it is skipped.
                if (vin != null && Cellier.CompterCasiersAvecVin(vin.Id) > 0)
                {
                    vinsAuCellier.Add(vin);
                }
            }

            afficherFormulaireRequêteIA(vinsAuCellier);
        }

        private void outilsNotificationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message box appears only when afficherNotifications returns false.
            if (!afficherNotifications())
            {
                MessageBox.Show(Utilitaires.Localiser(154, "Aucune notification à signaler."), Utilitaires.Localiser(155, "Notifications"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shared by the read-only text boxes' context menu: enables Copy only when the box under
        /// the menu has selected text.
        /// </summary>
        private void textBoxInactifContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox textBox = ((ContextMenuStrip)sender).SourceControl as TextBox;
            if (textBox == null)
            {
                return;
            }

            textBox.Focus();                                // Forcer changement de focus pour la mise à jour
            // Evaluated after Focus, so SelectionLength reflects the box the menu opened on.
            textBoxInactifCopierToolStripMenuItem.Enabled = (textBox.SelectionLength > 0);
        }

        private void textBoxInactifCopierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Finds the text box by climbing from the clicked item to its owning ContextMenuStrip
            // and then to the control the menu opened on. Any missing link yields null.
            TextBox textBox = (((sender as ToolStripItem)?.Owner as ContextMenuStrip)?.SourceControl as TextBox);
            if (textBox == null)
            {
                return;
            }

            // The Opening handler enables this item only when the box has a selection.
            Clipboard.SetText(textBox.SelectedText);
        }

        /// <summary>
        /// Sorts a grid from the sort submenus. The parent submenu gives the direction, and the
        /// item's Tag holds the PropertyInfo to sort by.
        /// </summary>
        private void triGrilleParToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem élément = sender as ToolStripMenuItem;
            if (élément == null)
            {
                return;
            }

            // Any parent other than the three ascending submenus means descending.
            bool croissant = (élément.OwnerItem == casiersTriAscendantParToolStripMenuItem || élément.OwnerItem == vinsTriAscendantParToolStripMenuItem || élément.OwnerItem == acquisitionsTriAscendantParToolStripMenuItem);
            PropertyInfo propriété = élément.Tag as PropertyInfo;
            if (propriété == null)
            {
                return;
            }

            // Le type déclarant la propriété détermine la grille à trier
            if (propriété.DeclaringType == typeof(CarteDeCasier))
            {
                // PropriétéDeTri and OrdreDeTriCroissant are set through the type name, so they
                // apply to every card of that class until changed again.
                CarteDeCasier.PropriétéDeTri = CarteDeCasier.IndexDePropriété(propriété);
                CarteDeCasier.OrdreDeTriCroissant = croissant;
            }
            else if (propriété.DeclaringType == typeof(CarteDeVin))
            {
                CarteDeVin.PropriétéDeTri = CarteDeVin.IndexDePropriété(propriété);
                CarteDeVin.OrdreDeTriCroissant = croissant;
            }
            else if (propriété.DeclaringType == typeof(CarteDeAcquisition))
            {
                CarteDeAcquisition.PropriétéDeTri = CarteDeAcquisition.IndexDePropriété(propriété);
                CarteDeAcquisition.OrdreDeTriCroissant = croissant;
            }
            else
            { 
                return;
            }

            // Not reached for unknown properties, so the grids are redrawn only when a sort
            // setting actually changed.
            rafraîchirContenuGrilles();
        }

        /// <summary>
        /// Sorts by the column whose header was clicked before the context menu opened, in the
        /// direction of the item chosen.
        /// </summary>
        private void triParToolStripContextMenuItem_Click(object sender, EventArgs e)
        {
            // Without a remembered header there is no column to sort by; the Opening handler also
            // disables these items in that case.
            if (dataGridViewEntêteColonneCliquée == null)
            {
                return;
            }

            ToolStripMenuItem élément = sender as ToolStripMenuItem;
            if (élément == null)
            {
                return;
            }

            if (élément == casiersTriAscendantParToolStripContextMenuItem || élément == casiersTriDescendantParToolStripContextMenuItem)
            {
                // The clicked column index is stored in the same field that
                // triGrilleParToolStripMenuItem_Click fills from IndexDePropriété.
                CarteDeCasier.PropriétéDeTri = dataGridViewEntêteColonneCliquée;
                CarteDeCasier.OrdreDeTriCroissant = élément == casiersTriAscendantParToolStripContextMenuItem;
            }
            else if (élément == vinsTriAscendantParToolStripContextMenuItem || élément == vinsTriDescendantParToolStripContextMenuItem)
            {
                CarteDeVin.PropriétéDeTri = dataGridViewEntêteColonneCliquée;
                CarteDeVin.OrdreDeTriCroissant = élément == vinsTriAscendantParToolStripContextMenuItem;
            }
            else if (élément == acquisitionsTriAscendantParToolStripContextMenuItem || élément == acquisitionsTriDescendantParToolStripContextMenuItem)
            {
                CarteDeAcquisition.PropriétéDeTri = dataGridViewEntêteColonneCliquée;
                CarteDeAcquisition.OrdreDeTriCroissant = élément == acquisitionsTriAscendantParToolStripContextMenuItem;
            }
            else
            {
                return;
            }

            rafraîchirContenuGrilles();
        }

        private void vinsCartographierSélectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CarteDeVin carteSélectionnée = carteDeVinSélectionnée();
            if (carteSélectionnée == null)
            {
                return;
            }

            // GetVin may return null; the card's wine is passed on as it is.
            afficherSurGoogleMap(carteSélectionnée.GetVin());
        }

        /// <summary>
        /// Returns the card of the first selected casier row. With the default grilleVisible, it
        /// returns null unless the casiers tab is active; passing false reads the selection on any
        /// tab.
        /// </summary>
        private CarteDeCasier carteDeCasierSélectionnée(bool grilleVisible = true)
        {
            // On attend que le controle avec le DataSource soit visible pour prélever la sélection.
            if (grilleVisible && tabControl.SelectedTab != casiersTabPage)
            {
                return null;
            }

            // -1 stands for an empty selection and leads to the null return below.
            int sélection = casiersDataGridView.SelectedRows.Count > 0 ? casiersDataGridView.SelectedRows[0].Index : -1;
            if (sélection < 0)
            {
                return null;
            }

            return casiersDataGridView.Rows[sélection].DataBoundItem as CarteDeCasier;
        }

        /// <summary>
        /// Same tab rule as carteDeCasierSélectionnée, followed by the card's casier.
        /// </summary>
        private Casier casierSélectionné(bool grilleVisible = true)
        {
            CarteDeCasier carte = carteDeCasierSélectionnée(grilleVisible);
            if (carte == null)
            {
                return null;
            }
            
            return carte.GetCasier();
        }

        /// <summary>
        /// Vins grid counterpart of carteDeCasierSélectionnée, tied to the vins tab.
        /// </summary>
        private CarteDeVin carteDeVinSélectionnée(bool grilleVisible = true)
        {
            // On attend que le controle avec le DataSource soit visible pour prélever la sélection.
            if (grilleVisible && tabControl.SelectedTab != vinsTabPage)
            {
                return null;
            }

            int sélection = vinsDataGridView.SelectedRows.Count > 0 ? vinsDataGridView.SelectedRows[0].Index : -1;
            if (sélection < 0)
            {
                return null;
            }

            return vinsDataGridView.Rows[sélection].DataBoundItem as CarteDeVin;
        }

        /// <summary>
        /// Null when there is no selected card, or when the card cannot resolve its wine.
        /// </summary>
        private Vin vinSélectionné(bool grilleVisible = true)
        {
            CarteDeVin carte = carteDeVinSélectionnée(grilleVisible);
            if (carte == null)
            {
                return null;
            }
            
            return carte.GetVin();
        }

        /// <summary>
        /// Acquisitions grid counterpart of carteDeCasierSélectionnée, tied to the acquisitions
        /// tab.
        /// </summary>
        private CarteDeAcquisition carteDeAcquisitionSélectionnée(bool grilleVisible = true)
        {
            // On attend que le controle avec le DataSource soit visible pour prélever la sélection.
            if (grilleVisible && tabControl.SelectedTab != acquisitionsTabPage)
            {
                return null;
            }

            int sélection = acquisitionsDataGridView.SelectedRows.Count > 0 ? acquisitionsDataGridView.SelectedRows[0].Index : -1;
            if (sélection < 0)
            {
                return null;
            }

            return acquisitionsDataGridView.Rows[sélection].DataBoundItem as CarteDeAcquisition;
        }

        /// <summary>
        /// Null when there is no selected card, or when the card cannot resolve its acquisition.
        /// </summary>
        private Acquisition acquisitionSélectionnée(bool grilleVisible = true)
        {
            CarteDeAcquisition carte = carteDeAcquisitionSélectionnée(grilleVisible);
            if (carte == null)
            {
                return null;
            }
            
            return carte.GetAcquisition();
        }

        /// <summary>
        /// Finds the casier by number in the grid's DataSource list and selects its row. Position i
        /// in the list is taken as row i of the grid. Returns false when the casier is not among
        /// the displayed cards.
        /// </summary>
        private bool sélectionnerCasier(int casier)
        {
            // The cast assumes the DataSource is a List<CarteDeCasier>.
            List<CarteDeCasier> casiersAffichés = (List<CarteDeCasier>)casiersDataGridView.DataSource;
            for (int i = 0; i < casiersAffichés.Count; i++)
            {
                if (casiersAffichés[i].Casier == casier)
                {
                    // The tab is brought forward before selecting, so the selection is made on the
                    // grid being shown.
                    tabControl.SelectedTab = casiersTabPage;
                    casiersDataGridView.Rows[i].Selected = true;
                    // Setting CurrentCell also scrolls the row into view.
                    casiersDataGridView.CurrentCell = casiersDataGridView.Rows[i].Cells[0];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same approach as sélectionnerCasier, matching on wine id; cards whose wine cannot be
        /// resolved are skipped.
        /// </summary>
        private bool sélectionnerVin(string vinId)
        {
            List<CarteDeVin> vinsAffichés = (List<CarteDeVin>)vinsDataGridView.DataSource;
            for (int i = 0; i < vinsAffichés.Count; i++)
            {
                Vin vinAffiché = vinsAffichés[i].GetVin();
                if (vinAffiché != null && vinAffiché.Id == vinId)
                {
                    tabControl.SelectedTab = vinsTabPage;
                    vinsDataGridView.Rows[i].Selected = true;
                    vinsDataGridView.CurrentCell = vinsDataGridView.Rows[i].Cells[0];
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Same approach as sélectionnerCasier, matching on acquisition id in the acquisitions
        /// grid.
        /// </summary>
        private bool sélectionnerAcquisition(string acquisitionId)
        {
            List<CarteDeAcquisition> acquisitionsAffichés = (List<CarteDeAcquisition>)acquisitionsDataGridView.DataSource;
            for (int i = 0; i < acquisitionsAffichés.Count; i++)
            {
                Acquisition acquisitionAffichée = acquisitionsAffichés[i].GetAcquisition();
                if (acquisitionAffichée != null && acquisitionAffichée.Id == acquisitionId)
                {
                    tabControl.SelectedTab = acquisitionsTabPage;
                    acquisitionsDataGridView.Rows[i].Selected = true;
                    acquisitionsDataGridView.CurrentCell = acquisitionsDataGridView.Rows[i].Cells[0];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects the header texts of a grid's columns in collection order, for the options
        /// dialog.
        /// </summary>
        private List<string> colonnesDeDataGridView(DataGridView grid)
        {
            List<string> colonnes = new List<string>();
            foreach (DataGridViewColumn col in grid.Columns)
            {
                colonnes.Add(col.HeaderText);
            }

            return colonnes;
        }

        /// <summary>
        /// Prepares the sort items of the grid whose context menu is opening. They are enabled only
        /// when a header was clicked, and that column's header text is appended to their labels.
        /// </summary>
        private void dataGridView_ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // L'entête de colonne avait été mémorisée avant l'ouverture du menu contextuel.
            ToolStripMenuItem triCroissantParX = null;
            ToolStripMenuItem triDécroissantParX = null;
            DataGridView grid;
            if (sender == casiersContextMenuStrip)
            {
                grid = casiersDataGridView;
                triCroissantParX = casiersTriAscendantParToolStripContextMenuItem;
                triDécroissantParX = casiersTriDescendantParToolStripContextMenuItem;
            }
            else if (sender == vinsContextMenuStrip)
            {
                grid = vinsDataGridView;
                triCroissantParX = vinsTriAscendantParToolStripContextMenuItem;
                triDécroissantParX = vinsTriDescendantParToolStripContextMenuItem;
            }
            else if (sender == acquisitionsContextMenuStrip)
            {
                grid = acquisitionsDataGridView;
                triCroissantParX = acquisitionsTriAscendantParToolStripContextMenuItem;
                triDécroissantParX = acquisitionsTriDescendantParToolStripContextMenuItem;
            }
            else
            {
                return;
            }

            // Both items share one enabled state: with no remembered header, neither can be
            // chosen.
            triCroissantParX.Enabled = triDécroissantParX.Enabled = (dataGridViewEntêteColonneCliquée != null);
            // The labels are reset each time the menu opens, so the column name does not pile up.
            // Example: a header "Prix" gives "Tri ascendant par Prix".
            triCroissantParX.Text = Utilitaires.Localiser(8, "Tri ascendant par");
            triDécroissantParX.Text = Utilitaires.Localiser(9, "Tri descendant par");
            if (dataGridViewEntêteColonneCliquée != null)
            {
                triCroissantParX.Text += " " + grid.Columns[dataGridViewEntêteColonneCliquée.Value].HeaderText;
                triDécroissantParX.Text += " " + grid.Columns[dataGridViewEntêteColonneCliquée.Value].HeaderText;
            }
        }
    }
}
