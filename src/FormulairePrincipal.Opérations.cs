/*
 * Holds the main form's handlers for hover hints, panel header buttons and picture clicks, and its
 * operations for saving the cellar, making a daily zip backup, editing wines and acquisitions,
 * placing bottles in slots, enabling commands and jumping to a slot. Most operations share
 * `Cellier` and `pileModifications`: an edit stores `Cellier.ToString()` in `EnAttente` before
 * changing anything and calls `Confirmer` only after the change and grid refresh succeed. Saving
 * compares `cellierSnapshot` with `Cellier.ToString()` to decide whether anything changed. Hints
 * live in `hints`, keyed by each component's hash code, so registration and lookup must use the
 * same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;
using static DraroNo.Journalisation;

namespace DraroNo
{
    /// <summary>
    /// Représente le formulaire principal de la gestion de cellier.
    /// </summary>
    public partial class FormulairePrincipal : Form
    {
        //Configuration de l'expérience utilisateur (UX )
        #region Configuration de l'expérience utilisateur

        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Any grid can share this handler, so the grid comes from the sender rather than from
            // a field.
            DataGridView? dataGridView = sender as DataGridView;
            if (dataGridView == null)
            {
                return;
            }
            // A row index of -1 with a column index of 0 or more means the column header band. For
            // example, a click on the third header stores 2, and a later click on a body cell
            // resets the field to null, so an old header index never lingers.
            DataGridView.HitTestInfo hitTest = dataGridView.HitTest(e.X, e.Y);
            if (hitTest.RowIndex == -1 && hitTest.ColumnIndex >= 0)
            {
                // Header cell clicked
                dataGridViewEntêteColonneCliquée = hitTest.ColumnIndex;
            }
            else
            {
                dataGridViewEntêteColonneCliquée = null;
            }
        }

        /// <summary>
        /// Stores the hint text and subscribes the shared enter and leave handlers. Registering the
        /// same component again replaces its text but subscribes the handlers once more; that only
        /// sets the same hint twice.
        /// </summary>
        private void attribuerHint(System.ComponentModel.Component composant, string hint)
        {
            // The key is the component's hash code, which `hints_MouseEnter` recomputes from the
            // sender, so a hint can only be found through the same component instance.
            hints[composant.GetHashCode()] = hint;
            if (composant is Control)
            {
                Control control = (Control)composant;
                control.MouseEnter += hints_MouseEnter;
                control.MouseLeave += hints_MouseLeave;
            }
            else if (composant is ToolStripItem)
            {
                ToolStripItem toolStripItem = (ToolStripItem)composant;
                toolStripItem.MouseEnter += hints_MouseEnter;
                toolStripItem.MouseLeave += hints_MouseLeave;
            }
            else if (composant is Panel)
            {
                Panel panel = (Panel)composant;
                panel.MouseEnter += hints_MouseEnter;
                panel.MouseLeave += hints_MouseLeave;
            }
        }

        /// <summary>
        /// For a tab control, the hint comes from whichever tab header is under the cursor, using
        /// the tab page's own hash code. For any other component, the sender's hash code is looked
        /// up directly. A missing entry leaves `Hint` unchanged.
        /// </summary>
        private void hints_MouseEnter(object? sender, EventArgs e)
        {
            string? msg;
            if (sender is TabControl)
            {
                TabControl? tabControl = sender as TabControl;
                if (tabControl == null)
                {
                    return;
                }
                // `Cursor.Position` is in screen coordinates while `GetTabRect` returns client
                // rectangles, so the cursor must be converted first.
                var mouse = tabControl.PointToClient(Cursor.Position);
                for (int i = 0; i < tabControl.TabPages.Count; i++)
                {
                    if (tabControl.GetTabRect(i).Contains(mouse))
                    {
                        int code = tabControl.TabPages[i].GetHashCode();
                        if (!hints.TryGetValue(code, out msg) || msg == null)
                        {
                            // Leaving the loop lands on the return below, so a tab control never
                            // falls back to a hint registered on the control itself.
                            break;
                        }
                        Hint = msg;
                        return;
                    }
                }
                // Reached when the cursor is over the tab control but not over any tab header, for
                // example the empty strip beside the last tab.
                return;
            }
            Component? component = sender as Component;
            if (component == null)
            {
                return;
            }
            int hashCode = component.GetHashCode();
            if (hints.TryGetValue(hashCode, out msg) && msg != null)
            {
                Hint = msg;
            }
        }

        private void hints_MouseLeave(object? sender, EventArgs e)
        {
            // Every registered component clears the hint on leave, whatever it showed.
            Hint = null;
        }

        private void sourceUrlButton_Click(object? sender, EventArgs e)
        {
            // An empty field does nothing; any other text must be an absolute URI, because the
            // `Uri` constructor throws otherwise.
            if (sourceUrlTextBox.Text.Length == 0)
            {
                return;
            }
            Utilitaires.AfficherAdresseWeb(new Uri(sourceUrlTextBox.Text));
        }

        private void étiquettePictureBox_Click(object? sender, EventArgs e)
        {
            // Both label pictures share this handler, so the sender must be a `PictureBox`; a
            // picture without an image opens nothing.
            PictureBox pictureBox = (PictureBox)sender!;
            if (pictureBox.Image == null)
            {
                return;
            }
            FormulaireVisualiserÉtiquette formulaire = new FormulaireVisualiserÉtiquette(pictureBox.Image);
            // Only `étiquettePictureBox` gets the front-label title; any other picture box gets
            // the back-label title.
            string titre = pictureBox == étiquettePictureBox ? étiquetteLabel.Text : contreÉtiquetteLabel.Text;
            formulaire.Text = titre;
            formulaire.ShowDialog();
        }

        private void vinArchivéLinkLabel_LinkClicked(object? sender, LinkLabelLinkClickedEventArgs e)
        {
            // The cast assumes the link label's `Tag` was set to a `Vin` before the link could be
            // clicked.
            Vin vin = (Vin)vinArchivéLinkLabel.Tag!;
            gérerArchives(vin);
        }

        private void vinArchivéPanelHeaderButton_Click(object? sender, EventArgs e)
        {
            Vin vin = (Vin)vinArchivéPanelHeaderButton.Tag!;
            gérerArchives(vin);
        }

        private void acquisitionPanelHeaderButton_Click(object? sender, EventArgs e)
        {
            // A `Tag` that is not an `Acquisition`, including null, makes the click do nothing.
            Acquisition? acquisition = acquisitionPanelHeaderButton.Tag as Acquisition;
            if (acquisition == null)
            {
                return;
            }
            éditerAcquisition(acquisition);
        }

        private void vinPanelHeaderButton_Click(object? sender, EventArgs e)
        {
            Vin? vin = vinPanelHeaderButton.Tag as Vin;
            if (vin == null)
            {
                return;
            }
            éditerVin(vin);
        }

        private void évaluationPanelHeaderButton_Click(object? sender, EventArgs e)
        {
            // Reads the wine from the wine panel's header button, then opens the same editor as
            // the wine button, but with the rating shown.
            Vin? vin = vinPanelHeaderButton.Tag as Vin;
            if (vin == null)
            {
                return;
            }
            éditerVin(vin, true);
        }

        private void mappeUrlButton_Click(object? sender, EventArgs e)
        {
            // The `Tag` is passed through `as`, so a tag that is not a `Vin` reaches the call as
            // null.
            afficherSurGoogleMap(mappeUrlButton.Tag as Vin);
        }

        private void millésimesButton_Click(object? sender, EventArgs e)
        {
            // The wine tagged on the vintage field is used only while the rating panel is visible;
            // otherwise the wine panel's wine is the fallback.
            Vin? vin = évaluationPanel.Visible ? évaluationMillésimeTextBox.Tag as Vin : null;
            if (vin != null)
            {
                afficherFormulaireMillésimes(vin);
            }
            else
            {
                vin = vinPanelHeaderButton.Tag as Vin;
                if (vin != null)
                {
                    // The fallback wine has no vintage rating of its own. The user is offered the
                    // grid anyway only if the wine has a country and that country has at least one
                    // vintage entry. A missing wine, a missing country or an empty list all end in
                    // the error message below.
                    if (vin.Pays != null && Millésime.Millésimes(vin.Pays!.Value).Count > 0)
                    {
                        if (MessageBox.Show(Utilitaires.Localiser(312, "Aucune évaluation de millésime disponible pour ce vin. Voulez-vous tout-de-même afficher la grille des millésimes ?"), Utilitaires.Localiser(305, "Information manquante"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            afficherFormulaireMillésimes(vin);
                        }
                        return;
                    }
                }
                MessageBox.Show(Utilitaires.Localiser(315, "Aucune évaluation de millésime disponible pour ce vin."), Utilitaires.Localiser(305, "Information manquante"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion  //-------- Configuration de l'expérience utilisateur


        //Opérations diverses
        #region Opérations diverses

        /// <summary>
        /// Sauvegarde le contenu du cellier dans le fichier XML courant s'il existe, sinon demande un nom de fichier puis le sauvegarde.
        /// </summary>
        /// <param name="forcer">Vrai pour forcer la sauvegarde sur disque même s'il n'y a pas eu de modifications; faux autrement.</param>
        /// <param name="répertoireParDéfaut">Répertoire de base proposé par défaut.</param>
        /// <returns>Vrai si la sauvegarde s'est bien déroulée; faux autrement.</returns>
        private bool sauvegarderCellier(bool forcer = false, string? répertoireParDéfaut = null)
        {
            // The wait cursor covers the whole save, including the dialog and the backup.
            using (new CurseurAttente())
            {
                // A cellar that was never saved has no file name. The user picks one, an existing
                // file is refused, the folder is created if needed, the name and storage setup are
                // applied, and the save is then forced so the new file is always written.
                if (Cellier.NomDeFichier == null)
                {
                    FormulaireSauvegarderCellier formulaire = new FormulaireSauvegarderCellier(null);
                    formulaire.Répertoire = répertoireParDéfaut;
                    if (formulaire.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    // Saving never overwrites an existing cellar file chosen in this dialog; the
                    // user must pick a new name.
                    if (File.Exists(formulaire.Destination))
                    {
                        MessageBox.Show(Utilitaires.Localiser(156, "Un cellier existant ne peut être supplanté."), Utilitaires.Localiser(157, "Cellier existant"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    //--- Crée le répertoire du cellier au besoin.
                    try
                    {
                        // Any failure while finding or creating the folder is reported the same
                        // way and aborts the save before the file name is assigned.
                        string dir = Path.GetDirectoryName(formulaire.Destination)!;
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                    }
                    catch
                    {
                        MessageBox.Show(Utilitaires.Localiser(158, "Impossible de créer un répertoire pour le cellier."), Utilitaires.Localiser(159, "Erreur d'accès"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    Cellier.NomDeFichier = formulaire.Destination;
                    // Runs before the first write so the new file name is in place when
                    // `Cellier.ToFile` runs.
                    configurerDépôts(Cellier.NomDeFichier, true);
                    // `NomDeFichier` was just set, so the title here always shows the file name in
                    // brackets.
                    Text = FormulairePropos.TitreApplication + (Cellier.NomDeFichier != null ? $" [{Cellier.NomDeFichier}]" : "");
                    forcer = true;
                }
                // The snapshot is the serialized cellar from the last successful save. A null
                // snapshot or any difference counts as modified. `forcer` writes the file even
                // when nothing changed.
                if (forcer || cellierSnapshot == null || cellierSnapshot != Cellier.ToString()) // ... si le cellier a été modifié depuis la dernière sauvegarde.
                {
                    //--- Sauvegarde le cellier sur le disque.
                    bool résultat = Cellier.ToFile(Cellier.NomDeFichier, false);

                    //-- Backup du cellier /seulement si modifié/ (jour d'ouverture incldue) au plus à chaque démarrage du programme DraroNo et Backup demandé par usager.
                    if (cellierSnapshot == null || cellierSnapshot != Cellier.ToString())
                    {
                        //-- Backup des dépôts de fichiers (ex: étiquette de bouteille, carte géographique) s'il y a lieu.
                        //Note: les backup des dépôts XML sont aussi inclus dans le fichier zip.
                        //-- Si le backup ZIP est ouvert par erreur par l'usager alors il se retrouvera en lecture.
                        DépôtArchives.Fermer();
                        // The backup runs only when the content really changed, not on a merely
                        // forced save. For example, a forced save of an unchanged cellar writes
                        // the XML file but makes no zip. The archive storage is closed around the
                        // backup and reopened afterwards.
                        backupCellier();
                        FormulaireBackups.SupprimerFichiersBackupÉchus(Cellier);
                        DépôtArchives.Réouvrir();
                    }
                    // The snapshot and version are updated only when the write succeeded, so after
                    // a failure the cellar still counts as modified and the next call tries again.
                    if (résultat)
                    {
                        Utilitaires.VersionCellierLu = FormulairePropos.Version;
                        cellierSnapshot = Cellier.ToString();
                    }
                    return résultat;
                }
                else // ... si le cellier n'a pas été modifié depuis la dernière sauvegarde.
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Archive les fichiers XML constituant le cellier courant dans le répertoire courant dans un fichier adéquat.
        /// </summary>
        /// <returns>Vrai si le backup s'est bien déroulé; faux autrement.</returns>
        private bool backupCellier()
        {
            // Nothing is written until the cellar has a file on disk.
            if (Cellier.NomDeFichier == null)   // ... si le fichier n'a pas encore été sauvegardé sur disque.
            {
                return false;
            }
            using (new CurseurAttente())
            {
                //--- Backup du cellier.
                string suffixeBackup = DateTime.Now.ToString("_backup_yyyyddMM");
                string nomFichierBackup = Path.GetDirectoryName(Cellier.NomDeFichier) + "\\" + Path.GetFileNameWithoutExtension(Cellier.NomDeFichier) + suffixeBackup + ".zip";
                bool résultat;
                try
                {
                    // A second backup on the same day replaces the earlier one instead of adding a
                    // new file.
                    if (File.Exists(nomFichierBackup))  // ... s'il existe déjà un backup pour cette journée.
                    {
                        //--- Supprime le backup du jour sur le disque.
                        File.Delete(nomFichierBackup);
                    }
                    //--- Archive les fichiers.
                    using (ZipArchive archive = ZipFile.Open(nomFichierBackup, ZipArchiveMode.Create))
                    {
                        // Each file is stored flat under its bare file name, with no folder part
                        // inside the zip.
                        foreach (string nomFichier in FichiersDuCellier)
                        {
                            archive.CreateEntryFromFile(nomFichier, Path.GetFileName(nomFichier), CompressionLevel.Optimal);
                        }
                    }
                    résultat = true;
                }
                catch
                {
                    // Any exception from deleting, creating or filling the zip ends here, and the
                    // zip may be left partly written.
                    résultat = false;
                }
                // Only failures that leave a zip on disk get the two extra log lines; every
                // outcome gets one of the result lines below.
                if (!résultat && File.Exists(nomFichierBackup))
                {
                    journaliserInfo(Utilitaires.Localiser(162, "Un fichier backup n'a pu être supprimé pour une raison inconnue!"));
                    journaliserInfo(string.Format(Utilitaires.Localiser(348, "Si un antivirus est actif, il faut peut-être instaurer une exeption pour le répertoire {0}."), Path.GetFullPath(nomFichierBackup)));
                }
                if (résultat)
                {
                    journaliserInfo(string.Format(Utilitaires.Localiser(164, "Backup du cellier réussi dans {0}."), nomFichierBackup));
                }
                else
                {
                    journaliserInfo(string.Format(Utilitaires.Localiser(165, "Backup du cellier ÉCHOUÉ dans {0}."), nomFichierBackup));
                }
                return résultat;
            }
        }

        /// <summary>
        /// Resolves a grid card to its wine; a null card or a null wine does nothing.
        /// </summary>
        private void éditerVin(Carte? carte)
        {
            if (carte == null)
            {
                return;
            }
            éditerVin(carte.GetVin());
        }

        private void éditerVin(Vin? vin, bool afficherÉvaluation = false)
        {
            if (vin == null)
            {
                return;
            }
            // The old name is kept to detect a renaming and to name the wine in the log message.
            string désignationOriginale = vin.Désignation;
            // The pre-edit state is recorded first; `Confirmer` is reached only at the end of an
            // accepted edit.
            pileModifications.EnAttente = Cellier.ToString();
            Évaluation? évaluation = Cellier.GetÉvaluation(vin.IdÉvaluation);
            bool évaluationExistante = évaluation != null;
            // A blank rating is created and linked before the dialog so the editor always has one
            // to fill. It is only added to the cellar if the user accepts it non-empty; otherwise
            // the link is removed.
            if (!évaluationExistante)
            {
                évaluation = new Évaluation();
                vin.IdÉvaluation = évaluation.Id;
            }
            if (new FormulaireÉditeurInscription(FormulaireÉditeurInscription.TypeFonctionnalité.ÉditionVin, vin, null, évaluation, null, afficherÉvaluation).ShowDialog(this) != DialogResult.OK)
            {
                // On cancel, only a rating created for this dialog is unlinked; an existing rating
                // keeps its link.
                if (!évaluationExistante)
                {
                    vin.IdÉvaluation = null;
                }
                return;
            }
            // After OK, four cases apply. An existing rating left empty is unlinked and then
            // purged as unused. A new rating left empty is unlinked and never added. A new
            // non-empty rating is added to the cellar. An existing non-empty rating stays as
            // edited.
            if (évaluation != null && évaluation.EstVide)
            {
                vin.IdÉvaluation = null;
                if (évaluationExistante)
                {
                    Cellier.SupprimerÉvaluationsInutilisées();
                }
            }
            else
                if (!évaluationExistante)
            {
                Cellier.Ajouter(évaluation!);
            }
            //--- Met à jour les acquisitions ayant un vin identique.
            string désignationModifié = vin.Désignation;
            // Only after a rename, every acquisition whose `IdVin` matches gets its `Vin` assigned
            // again from the edited wine.
            if (désignationModifié != désignationOriginale)
            {
                foreach (CarteDeAcquisition carte in Cellier.CatalogueDeAcquisitions)
                {
                    Acquisition? acquisition = carte.GetAcquisition();
                    if (acquisition != null && acquisition.IdVin == vin.Id)
                    {
                        acquisition.Vin = vin;
                    }
                }
            }
            // Grids are refreshed before the log line and the undo confirmation.
            rafraîchirContenuGrilles();
            string msg = string.Format(Utilitaires.Localiser(167, "Des informations sur le vin {0} ont été modifiées"), désignationOriginale);
            if (désignationModifié != désignationOriginale)
            {
                msg += string.Format(Utilitaires.Localiser(168, " (dont la désignation qui est maintenant {0})"), désignationModifié);
            }
            journaliserInfo(msg + ".");
            pileModifications.Confirmer();
        }

        private void éditerAcquisition(Carte? carte)
        {
            if (carte == null)
            {
                return;
            }
            éditerAcquisition(carte.GetAcquisition());
        }

        private void éditerAcquisition(Acquisition? acquisition)
        {
            if (acquisition == null)
            {
                return;
            }
            // The undo state is recorded before the dialog; a cancel returns without `Confirmer`.
            pileModifications.EnAttente = Cellier.ToString();
            // Empty lists become null for the editor, so the dialog receives either a non-empty
            // list or null, never an empty list.
            List<CarteDeCasier>? casiersVides = sélectionnerCasiers(carte => Cellier[carte.Casier].EstLibre);
            if (casiersVides.Count == 0) casiersVides = null;
            List<CarteDeCasier>? casiersDeAcquisition = sélectionnerCasiers(carte => Cellier[carte.Casier].IdAcquisition == acquisition.Id);
            if (casiersDeAcquisition.Count == 0) casiersDeAcquisition = null;
            FormulaireÉditeurAcquisition formulaire = new FormulaireÉditeurAcquisition(FormulaireÉditeurAcquisition.TypeFonctionnalité.ÉditerAcquisition, acquisition, casiersVides, casiersDeAcquisition);
            formulaire.Commerçants = Cellier.Commerçants;
            if (formulaire.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The dialog's selection is assumed non-null after OK and is changed in place by
            // `réviserAcquisition`.
            réviserAcquisition(acquisition, formulaire.SélectionDeCasiers!);
            rafraîchirContenuGrilles();
            journaliserInfo(string.Format(Utilitaires.Localiser(169, "Des informations sur l'acquisition {0} ont été modifiées."), acquisition.Id));
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Compares the acquisition's current slots with the selected ones: slots in both are left
        /// alone, slots only in the current set are freed, and slots only in the selection are
        /// filled. For example, current {3, 5} and selected {5, 8} free 3, keep 5 and fill 8. The
        /// caller's list is changed in place.
        /// </summary>
        private bool réviserAcquisition(Acquisition acquisition, List<CarteDeCasier> cartesDeCasier)
        {
            List<CarteDeCasier> cartesDeCasierActuelles = sélectionnerCasiers(carte => Cellier[carte.Casier].IdAcquisition == acquisition.Id);
            List<CarteDeCasier> casiersÀLibérer = new List<CarteDeCasier>();

            //--- Vérifie les casiers contenant déjà l'acquisition.
            foreach (var carte in cartesDeCasierActuelles)
            {
                // `Contains` relies on the equality of `CarteDeCasier`. Kept slots are removed
                // from the selection so only new slots remain to fill.
                if (cartesDeCasier.Contains(carte))
                {
                    cartesDeCasier.Remove(carte);
                }
                else
                {
                    // Le casier doit être libéré s'il n'est pas conservé dans la liste sélectionnée.
                    casiersÀLibérer.Add(carte);
                }
            }
            // Returning here skips the task list refresh and any message.
            if (casiersÀLibérer.Count == 0 && cartesDeCasier.Count == 0)
            {
                return true; //---> Aucun changement n'a été apporté !
            }
            Vin? vin = Cellier.GetVin(acquisition.IdVin);
            string désignationVin = vin != null ? vin.Désignation : Utilitaires.Localiser(356, "la bouteille");
            Évaluation? évaluationVin = vin != null ? Cellier.GetÉvaluation(vin.IdÉvaluation) : null;
            bool ok = true;
            //--- Libère les casiers à libérer.
            foreach (var carte in casiersÀLibérer)
            {
                // The call runs before `ok` is tested, so every slot is freed even after an
                // earlier failure.
                bool libérationOk = Cellier.Libérer(carte.Casier, DateTime.Now);
                ok = libérationOk && ok;
            }
            //--- Alloue les casiers à allouer.
            if (vin != null)
            {   //NOTE: L'attribution a été sélectionnée alors elle est forcément possible; le nombre de casiers libres est supérieur ou égal à la quantité demandée.
                foreach (var carte in cartesDeCasier)
                {
                    int casier = carte.Casier;
                    // `Insérer` returns the slot it used; the result counts as success only when
                    // it is the requested slot.
                    bool insertionOk = Cellier.Insérer(vin, acquisition, évaluationVin, casier) == casier;
                    ok = insertionOk && ok;
                }
            }
            else
            {
                // Without a wine, no slot is filled and the whole revision is reported as failed,
                // although the freed slots stay freed.
                ok = false;
            }
            // The task list is refreshed whether the revision succeeded or not.
            rafraîchirListeTâches();
            if (!ok)
            {
                MessageBox.Show(Utilitaires.Localiser(371, "Des casiers n'ont pu être synchronisés avec les modifications apportées à l'acquisition pour une raison inconnue!"), Utilitaires.Localiser(100, "Erreur imprévue"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ok;
        }

        private void enregistrerAcquisition(Vin vin, Acquisition? acquisition = null, Évaluation? évaluation = null)
        {
            // Wraps `Cellier.Enregistrer` in the same record, refresh and confirm sequence as the
            // other edits.
            pileModifications.EnAttente = Cellier.ToString();
            Cellier.Enregistrer(vin, acquisition, évaluation);
            rafraîchirContenuGrilles();
            pileModifications.Confirmer();
        }

        private int caserAcquisition(int quantité, Vin vin, Acquisition? acquisition = null, Évaluation ?évaluation = null, List<CarteDeCasier>? cartesDeCasier = null)
        {
            // Checks the free slot count first, so a request that cannot fit changes nothing and
            // records no undo state; it returns 0.
            if (Cellier.CasiersLibres < quantité)
            {
                MessageBox.Show(Utilitaires.Localiser(170, "Le cellier ne dispose pas suffisamment de casiers libres pour accommoder l'acquisition."), Utilitaires.Localiser(171, "Cellier complet"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            pileModifications.EnAttente = Cellier.ToString();
            string msg = "";
            List<int> casiersAttribués = new List<int>();
            for (int i = 0; i < quantité; i++)
            {
                int? casierLibre = null;
                // Preferred slots are taken from the front of the caller's list, which is emptied
                // as it is used. Once it runs out, null lets `Insérer` pick a free slot.
                if (cartesDeCasier != null && cartesDeCasier.Count > 0)
                {
                    casierLibre = cartesDeCasier[0].Casier;
                    cartesDeCasier.RemoveAt(0);
                }
                casierLibre = Cellier.Insérer(vin, acquisition, évaluation, casierLibre);
                // The value assumes `Insérer` always returns a slot once the free count check has
                // passed.
                casiersAttribués.Add(casierLibre!.Value);
                // Builds the slot list. For a quantity of 3 placed in 3, 7 and 9, the steps give
                // "#3", then "#3, #7", then "#3, #7 et #9"; for a quantity of 2, the second slot
                // already takes the "et" separator.
                msg = msg + (i == 0 ? "" : i == quantité - 1 ? $" {Utilitaires.Localiser(198, "et")} " : ", ") + $"#{casierLibre!.Value}";
            }
            rafraîchirContenuGrilles();
            rafraîchirListeTâches();
            string désignation = vin.Désignation;
            if (quantité > 1)
            {
                msg = string.Format(Utilitaires.Localiser(172, "{0} bouteilles de {1} ont été attribuées aux casiers {2}"), quantité, désignation, msg);
            }
            else
            {
                msg = string.Format(Utilitaires.Localiser(173, "Une boutielle de {0} a été attribuée au casier {1}"), désignation, msg);
            }
            if (acquisition != null)
            {
                if (acquisition.Prix != null)
                {
                    // The unit price is added with two decimals, and only when the acquisition has
                    // one.
                    msg += string.Format(Utilitaires.Localiser(174, ", au prix de {0:0.00} l'unité"), acquisition.Prix);
                }
            }
            journaliserInfo(msg + ".");
            pileModifications.Confirmer();
            // Returns the requested quantity, not the length of `casiersAttribués`.
            return quantité;
        }

        /// <summary>
        /// Sélectionne les casiers vérifiant le prédicat défini.
        /// </summary>
        /// <param name="predicat">Prédicat définissant les casiers qui doivent être sélectionnés.</param>
        /// <returns>Une liste des casiers sélectionnés.</returns>
        private List<CarteDeCasier> sélectionnerCasiers(Func<CarteDeCasier, bool> predicat)
        {
            // The slots grid's data source must be a `List<CarteDeCasier>`. `FindAll` returns a
            // new list in grid order, empty when nothing matches and never null.
            return ((List<CarteDeCasier>)casiersDataGridView.DataSource).FindAll(carte => predicat(carte));
        }

        #endregion  //-------- Opérations diverses


        //-- Accès aux fonctionnalités
        #region Accès aux fonctionnalités

        private void réviserAccèsFonctionnalités()
        {
            // Recomputes every command's enabled state from the current selection. The main menu
            // items are set first, because the toolbar buttons and context menu items below copy
            // their values, so that order must be kept.
            Vin? vin = vinSélectionné(true);
            Casier? casier = casierSélectionné(true);
            Acquisition? acquisition = acquisitionSélectionnée(true);
            //--- Config. MENUS
            éditerTrouverCasierToolStripMenuItem.Enabled = (vin != null && Cellier.EstDisponible(vin.Id)) || (acquisition != null && Cellier.EstDisponible(acquisition.IdVin));
            éditerAnnulerOpérationToolStripMenuItem.Enabled = pileModifications.Compte > 0;
            éditerÉditerSélectionToolStripMenuItem.Enabled = vin != null || acquisition != null || casier != null;
            vinsTriAscendantParToolStripMenuItem.Enabled = tabControl.SelectedTab == vinsTabPage;
            vinsTriDescendantParToolStripMenuItem.Enabled = tabControl.SelectedTab == vinsTabPage;
            vinsAcquérirSélectionToolStripMenuItem.Enabled = vin != null && !Cellier.Complet;
            vinsCartographierSélectionToolStripMenuItem.Enabled = (vin != null && vin.Pays != null && vin.Producteur != null);
            // Archiving is allowed only for a wine that is not archived yet and that no slot still
            // holds.
            vinsArchiverSélectionToolStripMenuItem.Enabled = (vin != null && !vin.EstArchivé && Cellier.CompterCasiersAvecVin(vin.Id) == 0);
            casiersTriAscendantParToolStripMenuItem.Enabled = tabControl.SelectedTab == casiersTabPage;
            casiersTriDescendantParToolStripMenuItem.Enabled = tabControl.SelectedTab == casiersTabPage;
            casiersLibérerSélectionToolStripMenuItem.Enabled = casier != null && casier.EstOccupé;
            // Undoing a release needs an empty slot that still has a last release to undo.
            casiersAnnulerLibérationSélectionToolStripMenuItem.Enabled = casier != null && !casier.EstOccupé && casier.DisposeDernièreLibération;
            // Moving needs an occupied slot and at least one free slot in the cellar.
            casiersDéplacerSélectionToolStripMenuItem.Enabled = casier != null && casier.EstOccupé && !Cellier.Complet;
            casiersPermuterSélectionToolStripMenuItem.Enabled = casier != null && casier.EstOccupé;
            acquisitionsTriAscendantParToolStripMenuItem.Enabled = tabControl.SelectedTab == acquisitionsTabPage;
            acquisitionsTriDescendantParToolStripMenuItem.Enabled = tabControl.SelectedTab == acquisitionsTabPage;
            acquisitionsNouvelleAcquisitionToolStripMenuItem.Enabled = !Cellier.Complet;
            // Repeating an acquisition needs a linked wine and room in the cellar.
            acquisitionsRépéterSélectionToolStripMenuItem.Enabled = acquisition != null && (acquisition.IdVin != null && !Cellier.Complet);
            outilsRequêtesIAInfoVinToolStripMenuItem.Enabled = vinPanelHeaderButton.Tag is Vin;
            //--- Config BOUTONS
            trouverCasierToolStripButton.Enabled = éditerTrouverCasierToolStripMenuItem.Enabled;
            annulerToolStripButton.Enabled = éditerAnnulerOpérationToolStripMenuItem.Enabled;
            libérerCasierToolStripButton.Enabled = casiersLibérerSélectionToolStripMenuItem.Enabled;
            éditerÉditerToolStripButton.Enabled = éditerÉditerSélectionToolStripMenuItem.Enabled;
            nouvelleAcquisitionToolStripButton.Enabled = acquisitionsNouvelleAcquisitionToolStripMenuItem.Enabled;
            //--- Config items menus contextuels
            casiersÉditerSélectionToolStripContextMenuItem.Enabled = éditerÉditerSélectionToolStripMenuItem.Enabled;
            casiersLibérerSélectionToolStripContextMenuItem.Enabled = casiersLibérerSélectionToolStripMenuItem.Enabled;
            casiersAnnulerLibérationSélectionToolStripContextMenuItem.Enabled = casiersAnnulerLibérationSélectionToolStripMenuItem.Enabled;
            casiersDéplacerSélectionToolStripContextMenuItem.Enabled = casiersDéplacerSélectionToolStripMenuItem.Enabled;
            casiersPermuterSélectionToolStripContextMenuItem.Enabled = casiersPermuterSélectionToolStripMenuItem.Enabled;
            vinsTrouverCasierToolStripContextMenuItem.Enabled = éditerTrouverCasierToolStripMenuItem.Enabled;
            vinsÉditerSélectionToolStripContextMenuItem.Enabled = éditerÉditerSélectionToolStripMenuItem.Enabled;
            vinsAcquérirSélectionToolStripContextMenuItem.Enabled = vinsAcquérirSélectionToolStripMenuItem.Enabled;
            vinsCartographierSélectionToolStripContextMenuItem.Enabled = vinsCartographierSélectionToolStripMenuItem.Enabled;
            vinsArchiverSélectionToolStripContextMenuItem.Enabled = vinsArchiverSélectionToolStripMenuItem.Enabled;
            acquisitionsTrouverCasierToolStripContextMenuItem.Enabled = éditerTrouverCasierToolStripMenuItem.Enabled;
            acquisitionsRépéterSélectionToolStripContextMenuItem.Enabled = acquisitionsRépéterSélectionToolStripMenuItem.Enabled;
            acquisitionsÉditerSélectionToolStripContextMenuItem.Enabled = éditerÉditerSélectionToolStripMenuItem.Enabled;
        }

        #endregion  //-- Accès aux fonctionnalités

        //Journalisation
        #region Journalisation

        private void journaliserInfo(string? msg)
        {
            // Every message logged through this helper uses the INFO level.
            Utilitaires.Journaliser(msg, LogLevel.INFO);
        }

        #endregion  //-- Journalisation


        #region Navigation

        /// <summary>
        /// Sélectionne le casier contenant le vin défini par son identificateur.
        /// </summary>
        /// <param name="vinId">Identificateur du vin dont le casier sera sélectionnée..</param>
        /// <param name="interactif">Vrai s'il doit y'avoir interactivité si plusieurs casiers contiennent le vin; faux autrement.</param>
        /// <returns>Vrai si le vin sélectionné a été trouvé; faux autrement.</returns>
        private bool sélectionnerCasierContenantVin(string vinId, bool interactif = true)
        {
            // Matches the wine by its identifier in every slot shown in the slots grid.
            List<CarteDeCasier>? cartesVin = sélectionnerCasiers(carte => Cellier[carte.Casier].IdVin == vinId);
            if (cartesVin.Count == 0)
            {
                if (interactif)
                {
                    MessageBox.Show(Utilitaires.Localiser(178, "Aucun casier ne contient le vin sélectionné."), Utilitaires.Localiser(179, "Vin introuvable"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            CarteDeCasier carteCasier;
            // With several matches in interactive mode, the user picks one; a cancel or an empty
            // selection returns false. In non-interactive mode, or with a single match, the first
            // slot in grid order is used.
            if (cartesVin.Count > 1 & interactif)
            {
                string msg = Utilitaires.Localiser(180, "Les casiers énumérés ci-dessous contiennent ce vin. Sélectionnez celui à consulter :");
                FormulaireSélectionCasiers formulaire = new FormulaireSélectionCasiers(cartesVin, FormulaireSélectionCasiers.TypeSélectionClientèle.Casier, msg);
                if (formulaire.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                if (formulaire.Sélection == null) //--- Aucune sélection
                {
                    return false;
                }
                carteCasier = formulaire.Sélection;
            }
            else
            {
                carteCasier = cartesVin[0];
            }
            // The slots tab is shown before the slot is selected in it.
            afficher(casiersTabPage);
            sélectionnerCasier(carteCasier.Casier);
            return true;
        }

        #endregion  //-- Navigation
    }
}
