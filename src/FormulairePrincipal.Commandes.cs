/*
 * Handles the main window's menu commands and grid events for the cellar of wines, racks (casiers)
 * and acquisitions. Most commands that change the cellar follow one pattern: resolve the selected
 * card, check preconditions with a message box, snapshot the cellar into
 * pileModifications.EnAttente, apply the change, refresh the grids and the task list, log, then
 * call Confirmer. Undo pops a snapshot string and restores the cellar from it. Saving, archiving
 * and assigning a new cellar clear that history. Click handlers build a help text, place it in the
 * status bar through Hint, and attach it to the grid with attribuerHint.
 */
using DraroNo.Cartes;
using DraroNo.Definitions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DraroNo
{
    /// <summary>
    /// Fenêtre principale de l'application pour interagir avec le cellier.
    /// </summary>
    public partial class FormulairePrincipal : Form
    {
        #region "Propriétés"
        /// <summary>
        /// Obtient le coffre aux archives.
        /// </summary>
        public Archivage.Dépôt DépôtArchives => dépôtArchives!;

        /// <summary>
        /// Obtient ou fixe l'objet du cellier.
        /// </summary>
        public Cellier Cellier
        {
            // Returns the backing field as is; every side effect happens in the setter.
            get => cellier;
            set
            {
                // The field is assigned first, and Carte.SetCellier is called before the grids are
                // refreshed, so cards resolve their wines and racks against the new cellar when
                // the grids rebind.
                cellier = value;
                Carte.SetCellier(value);
                // The undo history and the title belong to the cellar shown.
                pileModifications.Vider();
                // The title is the application name, followed by the file name in brackets when
                // the cellar has one; a cellar that was never saved shows the bare name.
                Text = Formulaires.FormulairePropos.TitreApplication + (value.NomDeFichier is not null ?
                    " [" + value.NomDeFichier + "]" : "");
                // Reconfigures the stores for the new file name before notifications and grids are
                // rebuilt from the new cellar.
                configurerDépôts(value.NomDeFichier);
                // The notification list is emptied before notificationsApogéesÉchus fills it, so
                // messages from the previous cellar do not remain.
                messagesNotifications.Clear();
                notificationsApogéesÉchus(messagesNotifications);
                // The task list and the grid contents are rebuilt last, once the cellar, the
                // stores and the notifications all reflect the new value.
                rafraîchirListeTâches();
                rafraîchirContenuGrilles();
            }
        }
        /// <summary>
        /// The getter returns the text last assigned, kept in hintOriginalText, rather than reading
        /// the status label.
        /// </summary>
        private string? Hint
        {
            get => hintOriginalText;
            set
            {
                // The hint shows in the status bar and scrolls when it is wider than its label.
                hintOriginalText = value;
                hintToolStripStatusLabel.Text = value;
                activerEffetMarqueeHintAuBesoin();
            }
        }

        #endregion
        #region "Évènements"
        /// <summary>
        /// Gérer l'affichage de l'aide lors d'un clic sur une cellule.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void vinsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Default help text, shown when no wine is resolved from the selection; the number
            // passed to Localiser picks the translated entry and the French string is its
            // fallback.
            string text = Utilitaires.Localiser(60, "Gère les vins du cellier: un clique gauche sur un vin affiche ses informations (et énumère " +
                    " au bas de la fenêtre les casiers contenant ce même vin), un double-clique gauche sur un vin édite les informations du vin " +
                    "sélectionné, un clique droit affiche un menu contextuel.");
            // A null card or a card without a wine leaves the default help text in place.
            Carte? carte = carteDeVinSélectionnée(true);
            Vin? vin = carte?.GetVin();
            if (vin != null)
            {
                // Collects every rack card whose rack holds this wine's Id, so the message can
                // list all places where the wine is stored.
                List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
                {
                    Casier casier = Cellier[carte.Casier];
                    return casier.IdVin == vin.Id;
                });
                if (casiers.Count > 0)
                {
                    text = "";
                    // Builds a list with "#" before each rack number and " et " before the last
                    // one: racks 3, 5 and 7 give "#3, #5 et #7", two racks give "#3 et #5", and a
                    // single rack gives "#3".
                    for (int i = 0; i < casiers.Count; i++)
                    {
                        CarteDeCasier casier = casiers[i];
                        if (i == 0)
                            text = "#" + casier.Casier;
                        else if (i == casiers.Count - 1)
                            text += Utilitaires.Localiser(75, " et #") + casier.Casier;
                        else
                            text += ", #" + casier.Casier;
                    }
                    // The count picks the plural or singular sentence; the case with no rack at
                    // all falls to the "Aucun casier" message.
                    if (casiers.Count > 1)
                        text = string.Format(Utilitaires.Localiser(76, "{0} est stocké dans les casiers {1}."), vin.Désignation, text);
                    else
                        text = string.Format(Utilitaires.Localiser(77, "{0} est stocké dans le casier {1}."), vin.Désignation, text);
                }
                else
                    text = string.Format(Utilitaires.Localiser(78, "Aucun casier du cellier contient {0}."), vin.Désignation);
            }
            // The same text goes to the status bar through Hint and is attached to the grid as its
            // hint.
            Hint = text;
            attribuerHint(vinsDataGridView, text);
        }

        /// <summary>
        /// Gérer l'affichage de l'aide lors d'un clic sur une cellule.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Default help text for the rack grid, replaced when the selected rack card resolves
            // to a wine.
            string text = Utilitaires.Localiser(59, "Gère les casier du cellier: un clique gauche sur un casier occupé affiche " +
                    "les informations du vin contenu (et énumère au bas de la fenêtre les casiers contenant ce même vin), " +
                    "un double-clique sur un casier occupé édite les informations du vin contenu, et un clique droit " +
                    "affiche un menu contextuel.");
            // Same lookup as the wine grid handler, but the wine comes from the selected rack
            // card, so an empty rack keeps the default text.
            Carte? carte = carteDeCasierSélectionnée(true);
            Vin? vin = carte?.GetVin();
            if (vin != null)
            {
                // Finds every rack card holding the same wine Id, including the clicked rack
                // itself.
                List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
                {
                    Casier casier = Cellier[carte.Casier];
                    return casier.IdVin == vin.Id;
                });
                if (casiers.Count > 0)
                {
                    text = "";
                    // Same "#a, #b et #c" list building as in the wine grid handler.
                    for (int i = 0; i < casiers.Count; i++)
                    {
                        CarteDeCasier casier = casiers[i];
                        if (i == 0)
                            text = "#" + casier.Casier;
                        else if (i == casiers.Count - 1)
                            text += Utilitaires.Localiser(75, " et #") + casier.Casier;
                        else
                            text += ", #" + casier.Casier;
                    }
                    if (casiers.Count > 1)
                        text = string.Format(Utilitaires.Localiser(76, "{0} est stocké dans les casiers {1}."), vin.Désignation, text);
                    else
                        text = string.Format(Utilitaires.Localiser(77, "{0} est stocké dans le casier {1}."), vin.Désignation, text);
                }
                else
                    text = string.Format(Utilitaires.Localiser(78, "Aucun casier du cellier contient {0}."), vin.Désignation);
            }
            // Shows the result in the status bar and attaches it to the rack grid.
            Hint = text;
            attribuerHint(casiersDataGridView, text);
        }

        /// <summary>
        /// Gérer l'affichage des détails du vin sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersDataGridView_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row; only data rows open the editor. The bound
            // item is cast to Carte, so a row bound to another type passes null.
            if (e.RowIndex >= 0)
                éditerVin(casiersDataGridView.Rows[e.RowIndex].DataBoundItem as Carte);
        }

        /// <summary>
        /// Gérer l'affichage des détails du vin sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void vinsDataGridView_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            // Skips the header row (index -1) and edits the wine bound to the double-clicked row.
            if (e.RowIndex >= 0)
                éditerVin(vinsDataGridView.Rows[e.RowIndex].DataBoundItem as Carte);
        }

        /// <summary>
        /// Gérer l'affichage des détails de l'acquisition sélectionnée.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void acquisitionsDataGridView_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            // Skips the header row and opens the acquisition editor for the bound card.
            if (e.RowIndex >= 0)
                éditerAcquisition(acquisitionsDataGridView.Rows[e.RowIndex].DataBoundItem as Carte);
        }

        /// <summary>
        /// Gérer l'affichage personnalisé d'une grille.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Nothing can be drawn without a graphics surface, and row header cells (column index -1)
            // have no column to read, so default painting is left to proceed.
            if (e.Graphics is null || e.ColumnIndex < 0) return;
            // The column is found by its localized header text, so renaming or retranslating the
            // "Évolution" header disables the gauge.
            string columnName = casiersDataGridView.Columns[e.ColumnIndex].HeaderText;
            // Header cells (row -1) and every other column keep default painting.
            if (e.RowIndex < 0 || Utilitaires.Localiser("Évolution") != columnName) return;
            Vin? vin = (casiersDataGridView.Rows[e.RowIndex].DataBoundItem as CarteDeCasier)?.GetVin();
            // A rack with no wine, or a wine with no evolution factor, is painted normally.
            if (vin is null) return;
            double? value = vin.FacteurÉvolution;
            if (value is null) return;
            // Clamps the factor to [-1, 2] and shifts it by +1, giving nv in [0, 3]; for example
            // 0.5 becomes 1.5, and anything above 2 lands on 3.
            double nv = Math.Clamp(value.Value, -1, +2) - -1.0;
            // The background is painted first so the images are drawn over the row's normal
            // selection or background color.
            e.PaintBackground(e.CellBounds, true);
            Image gauge = Properties.Resources.evolution_gauge;
            Image pointer = Properties.Resources.evolution_pointeur;
            // The gauge takes the top half of the cell minus 4 pixels; a 40-pixel-high cell gives
            // a 16-pixel gauge starting 4 pixels below the top.
            int gaugeH = e.CellBounds.Height / 2 - 4;
            // Scales the pointer width by the same ratio that brings its height to gaugeH, keeping
            // the image's aspect ratio.
            int pointerW = (int)(pointer.Width * (1.0f * gaugeH / pointer.Height));
            // Side margins are 4 pixels plus half the pointer width, so a pointer at either end of
            // the gauge stays inside the cell.
            int gaugeMargin = 4 + pointerW / 2;
            int gaugeX = e.CellBounds.X + gaugeMargin;
            int gaugeY = e.CellBounds.Y + 4;
            int gaugeW = e.CellBounds.Width - (2 * gaugeMargin);
            // nv / 3 is the position as a fraction of the gauge width, and the pointer is centered
            // on that point: nv 1.5 puts the pointer's center halfway along the gauge.
            int pointerX = (int)Math.Round((gaugeX + ((nv / 3.0) * gaugeW)) - (pointerW / 2.0f));
            // The pointer is drawn just below the gauge, with the same height as the gauge.
            int pointerY = gaugeY + gaugeH;
            e.Graphics.DrawImage(gauge, gaugeX, gaugeY, gaugeW, gaugeH);
            e.Graphics.DrawImage(pointer, pointerX, pointerY, pointerW, gaugeH);
            // Marking the event handled stops the grid from painting the cell's default content
            // over the gauge.
            e.Handled = true;
        }

        /// <summary>
        /// Gérer l'affichage d'un message d'erreur suite à une erreur dans une cellule sur une data grid.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The exception may be null, in which case the message falls back to a localized
            // "unknown error".
            Exception? exception = e.Exception;
            string msg = string.Format(Utilitaires.Localiser(373, "Erreur de contenu de la cellule ({0}, {1}) de la grille affichée [détails: {2}]."),
                e.ColumnIndex, e.RowIndex,
                exception?.Message ?? Utilitaires.Localiser(374, "erreur inconnue"));
            Formulaires.FormulaireNotifications notification = new Formulaires.FormulaireNotifications(
                Utilitaires.Localiser(372, "Une erreur inattendue s'est produite dans une grille."),
                msg, true);
            // The notification is shown modally before the message is logged.
            notification.ShowDialog();
            journaliserInfo(msg);
            // Setting ThrowException to false stops the grid from rethrowing the exception once it
            // has been reported.
            e.ThrowException = false;
        }

        /// <summary>
        /// Gérer la commande d'affichage d'un onglet.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void afficherTabToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // The tab is chosen by comparing the sender with each menu item; any other sender
            // leaves the current tab unchanged.
            if (sender == casiersAfficherToolStripMenuItem)
                tabControl.SelectedTab = casiersTabPage;
            else if (sender == vinsAfficherToolStripMenuItem)
                tabControl.SelectedTab = vinsTabPage;
            else if (sender == acquisitionsAfficherToolStripMenuItem)
                tabControl.SelectedTab = acquisitionsTabPage;
        }

        /// <summary>
        /// Gérer la commande de création d'une acquisition.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void acquisitionsNouvelleAcquisitionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Creates a new acquisition, a new wine and a new evaluation, then links them: the
            // acquisition holds the wine, and the wine refers to the evaluation by Id.
            Acquisition acquisition = new Acquisition((string?)null);
            Vin vin = new Vin(null);
            Évaluation évaluation = new Évaluation(null);
            acquisition.Vin = vin;
            vin.IdÉvaluation = évaluation.Id;
            // The list of free racks is built before the dialog opens; with no free rack the
            // command stops, even though the dialog also allows an acquisition without racks.
            List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
            {
                Casier casier = Cellier[carte.Casier];
                return casier.EstLibre;
            });
            if (casiers.Count == 0)
            {
                MessageBox.Show(Utilitaires.Localiser(123, "Aucun casier disponible puisque le cellier est plein."),
                    Utilitaires.Localiser(124, "Cellier plein"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            FormulaireÉditeurInscription form = new FormulaireÉditeurInscription(
                FormulaireÉditeurInscription.TypeFonctionnalité.NouvelleAcquisition,
                vin, acquisition, évaluation, casiers, false);
            // The merchant list is passed to the dialog before it is shown.
            form.Commerçants = Cellier.Commerçants;
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // An evaluation left empty in the dialog is dropped and the wine's reference to it
                // cleared, so no empty evaluation is stored.
                if (évaluation.EstVide)
                {
                    évaluation = null;
                    vin.IdÉvaluation = null;
                }
                // With no rack selected the acquisition is only recorded; otherwise
                // caserAcquisition stores its quantity in the selected racks.
                if (form.SélectionDeCasiers.Count == 0)
                    enregistrerAcquisition(vin, acquisition, évaluation);
                else
                    caserAcquisition(acquisition.Quantité, vin, acquisition, évaluation, form.SélectionDeCasiers);
                // Selects the new acquisition in its grid after it is stored.
                sélectionnerAcquisition(acquisition.Id);
            }
        }

        /// <summary>
        /// Gérer la commande d'édition de l'objet sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void éditerÉditerSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Checks the wine grid first, then the acquisition grid, then the rack grid; the first
            // selection found is edited and the rest are ignored.
            Carte? carte = carteDeVinSélectionnée(true);
            if (carte is not null)
            {
                éditerVin(carte);
                return;
            }
            carte = carteDeAcquisitionSélectionnée(true);
            if (carte is not null)
            {
                éditerAcquisition(carte);
                return;
            }
            carte = carteDeCasierSélectionnée(true);
            if (carte is not null)
            {
                // A rack card is edited through its wine, so selecting an empty rack does nothing.
                Vin? vin = (carte as CarteDeCasier)?.GetVin();
                if (vin is not null)
                    éditerVin(vin, false);
                return;
            }
        }

        /// <summary>
        /// Gérer la commande de recherche dans le cellier.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void éditerRechercherToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Opens the search form on the current cellar; déléguéeDeRecherche is the callback
            // used to jump to a found item.
            Formulaires.FormulaireRecherche.Afficher(Cellier, déléguéeDeRecherche);
        }

        /// <summary>
        /// Promptement d'afficher des informations concernant l'objet trouvé par la fonction de recherche.
        /// </summary>
        /// <param name="typeCarte">Type de carte: 0 pour casier, 1 pour vin, 2 pour acquisition.</param>
        /// <param name="carte">Carte.</param>
        private bool déléguéeDeRecherche(int typeCarte, Carte carte)
        {
            // The type code chooses the grid: 0 selects a rack by number, 1 a wine by Id, 2 an
            // acquisition by Id. The result of the selection call is returned, and any other code
            // returns false.
            if (typeCarte == 0)
            {
                // Casts without checking, so type 0 requires the card to be a CarteDeCasier.
                int casier = ((CarteDeCasier)carte).Casier;
                return sélectionnerCasier(casier);
            }
            else if (typeCarte == 1)
            {
                string id = carte.IdVin();
                return sélectionnerVin(id);
            }
            else if (typeCarte == 2)
            {
                string id = carte.IdAcquisition();
                return sélectionnerAcquisition(id);
            }
            return false;
        }

        /// <summary>
        /// Gérer la commande de sauvegarde du cellier sur fichier.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void sauvegarderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a successful save refreshes the title with the file name, which may be new, and
            // clears the undo history; after a failure the history is kept.
            if (sauvegarderCellier(true))
            {
                Text = Formulaires.FormulairePropos.TitreApplication + (Cellier.NomDeFichier is not null ?
                    " [" + Cellier.NomDeFichier + "]" : "");
                pileModifications.Vider();
            }
            else
                MessageBox.Show(
                    Utilitaires.Localiser(80, "Une erreur s'est produite lors de la sauvegarde et elle n'a pu être complétée."),
                    Utilitaires.Localiser(81, "Échec de sauvegarde"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Gérer la commande d'inscription d'un nouveau vin.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void vinsInscrireNouveauVinToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Creates a wine linked by Id to a new evaluation, as for a new acquisition but
            // without an acquisition or racks.
            Vin vin = new Vin(null);
            Évaluation évaluation = new Évaluation(null);
            vin.IdÉvaluation = évaluation.Id;
            // Snapshots the cellar before the dialog opens; Confirmer is reached only when the
            // dialog returns OK and the wine has been added.
            pileModifications.EnAttente = Cellier.ToString();
            FormulaireÉditeurInscription form = new FormulaireÉditeurInscription(
                FormulaireÉditeurInscription.TypeFonctionnalité.InscriptionVin,
                vin, null, évaluation, null, false);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // An empty evaluation is dropped and the wine's reference cleared before adding,
                // so Ajouter receives null.
                if (évaluation.EstVide)
                {
                    évaluation = null;
                    vin.IdÉvaluation = null;
                }
                Cellier.Ajouter(vin, évaluation);
                // The log message says whether the wine was added with or without an evaluation.
                if (évaluation != null)
                    journaliserInfo(string.Format(Utilitaires.Localiser(83, "Le vin {0} a été ajouté aux dossiers de cellier avec son évaluation."),
                        vin.Désignation));
                else
                    journaliserInfo(string.Format(Utilitaires.Localiser(84, "Le vin {0} a été ajouté aux dossiers de cellier sans évaluation."),
                        vin.Désignation));
                rafraîchirContenuGrilles();
                // The grids are refreshed before selecting the new wine so that its row exists in
                // the grid.
                sélectionnerVin(vin.Id);
                pileModifications.Confirmer();
            }
        }

        /// <summary>
        /// Gérer la commande d'acquisition d'un vin.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void vinsAcquérirSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Only a selected wine card with a resolved wine can be acquired; otherwise the
            // command does nothing.
            CarteDeVin? cv = carteDeVinSélectionnée(true);
            if (cv is null)
                return;
            Vin? vin = cv.GetVin();
            if (vin is null) return;
            // Reuses the wine's existing evaluation, which may be null, for the new acquisition.
            Évaluation? évaluation = Cellier.GetÉvaluation(vin.IdÉvaluation);
            Acquisition acquisition = new Acquisition((string?)null);
            // The new acquisition defaults to the current date and a quantity of 1 before the
            // dialog opens.
            acquisition.Date = DateTime.Now;
            acquisition.Quantité = 1;
            // Free racks are offered as destinations; a full cellar stops the command.
            List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
            {
                Casier casier = Cellier[carte.Casier];
                return casier.EstLibre;
            });
            if (casiers.Count == 0)
            {
                MessageBox.Show(Utilitaires.Localiser(123, "Aucun casier disponible puisque le cellier est plein."),
                    Utilitaires.Localiser(124, "Cellier plein"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Formulaires.FormulaireÉditeurAcquisition form = new Formulaires.FormulaireÉditeurAcquisition(
                Formulaires.FormulaireÉditeurAcquisition.TypeFonctionnalité.VinEnregistré,
                acquisition, casiers, null);
            form.Commerçants = Cellier.Commerçants;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // As for a new acquisition, an empty rack selection only records the acquisition,
                // and a non-empty one places its quantity in the chosen racks.
                if (form.SélectionDeCasiers.Count == 0)
                    enregistrerAcquisition(vin, acquisition, évaluation);
                else
                    caserAcquisition(acquisition.Quantité, vin, acquisition, évaluation, form.SélectionDeCasiers);
                if (acquisition is not null)
                    sélectionnerAcquisition(acquisition.Id);
            }
        }

        /// <summary>
        /// Gérer la commande d'archive d'un vin sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void vinsArchiverSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Archiving needs a selected wine card that resolves to a wine.
            CarteDeVin? cv = carteDeVinSélectionnée(true);
            if (cv is null)
                return;
            Vin? vin = cv.GetVin();
            if (vin is null)
                return;
            // Refuses a wine already archived.
            if (vin.EstArchivé)
            {
                MessageBox.Show(
                    Utilitaires.Localiser(86, "Ce vin est déjà archivé!"),
                    Utilitaires.Localiser(87, "Échec d'archivage"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Refuses while any rack still holds the wine, so no rack is left pointing to an
            // archived wine.
            if (Cellier.CompterCasiersAvecVin(vin.Id) > 0)
            {
                MessageBox.Show(
                    Utilitaires.Localiser(88, "Ce vin se retrouve dans des casiers. Il ne peut être archivé sinon les casiers ne pourrons plus s'y référer."),
                    Utilitaires.Localiser(87, "Échec d'archivage"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The user must confirm, since the archive cannot be undone; answering No stops before
            // anything is written.
            if (MessageBox.Show(string.Format(Utilitaires.Localiser(90, "Désirez-vous vraiment archiver {0} ? Un vin transféré aux archives y demeurera " +
                "définitivement, et l'opération ne peut être annulée."), vin.Désignation),
                Utilitaires.Localiser(89, "Archiver un vin"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            // The archive record is the wine's archive string, followed by the evaluation's
            // archive string after DélimiteurDeSérialisation2 when an evaluation exists.
            string fiche = vin.EnChaîneArchivage();
            Évaluation? évaluation = Cellier.GetÉvaluation(vin.IdÉvaluation);
            if (évaluation is not null)
                fiche += Utilitaires.DélimiteurDeSérialisation2 + évaluation.EnChaîneArchivage();
            bool résultat;
            // A wine that already has an archive index replaces its entry in place; otherwise a
            // new entry is added and its index stored on the wine.
            if (vin.IndexArchives is not null)
                résultat = DépôtArchives.Remplacer(vin.IndexArchives.Value, fiche);
            else
            {
                // Adding counts as a success only when Ajouter returns true and also gives back an
                // index.
                résultat = DépôtArchives.Ajouter(fiche, out int? index) && index is not null;
                vin.IndexArchives = index;
            }
            if (résultat)
                journaliserInfo(string.Format(Utilitaires.Localiser(91, "Archivage du vin {0} réussi."), vin.Désignation));
            else
                journaliserInfo(string.Format(Utilitaires.Localiser(82, "Archivage du vin {0} échoué."), vin.Désignation));
            // On failure the message is shown and the method returns before the wine is changed or
            // the cellar saved.
            if (!résultat)
            {
                MessageBox.Show(Utilitaires.Localiser(93, "L'archivage du vin a échoué pour une raison inconnue."),
                    Utilitaires.Localiser(87, "Échec d'archivage"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // After archiving, the label images are dropped and the restored flag reset; the
            // cellar is then saved at once and the undo history emptied, because the operation
            // cannot be undone.
            vin.Étiquette = vin.ContreÉtiquette = null;
            vin.EstRestauré = false;
            sauvegarderCellier(true);
            pileModifications.Vider();
            rafraîchirContenuGrilles();
        }

        /// <summary>
        /// Gérer la commande d'édition d'une acquisition.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void acquisitionsÉditerSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Opens the acquisition editor only when an acquisition card is selected.
            CarteDeAcquisition? carte = carteDeAcquisitionSélectionnée(true);
            if (carte is not null)
                éditerAcquisition(carte);
        }

        /// <summary>
        /// Gérer la commande de répétition d'une acquisition sélectionnée.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void acquisitionsRépéterSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Repeating needs a selected acquisition card that resolves to an acquisition.
            CarteDeAcquisition? ca = carteDeAcquisitionSélectionnée(true);
            if (ca is null) return;
            Acquisition? acquisition = ca.GetAcquisition();
            if (acquisition is null) return;
            // Copies the acquisition by writing it to a string and parsing it back, so later
            // changes affect the copy and not the selected acquisition; a failed parse is
            // reported.
            acquisition = Acquisition.Parse(acquisition.ToString(false), false);
            if (acquisition is null)
            {
                MessageBox.Show(Utilitaires.Localiser(99, "L'acquisition n'a pu être répétée."),
                    Utilitaires.Localiser(95, "Échec d'acquisition"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The copy is reset to the current date and a quantity of 1.
            acquisition.Date = DateTime.Now;
            acquisition.Quantité = 1;
            Vin? vin = ca.GetVin();
            if (vin is null)
            {
                MessageBox.Show(Utilitaires.Localiser(94, "Aucun vin n'est associé à l'acquisition sélectionnée."),
                    Utilitaires.Localiser(95, "Échec d'acquisition"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // An archived wine must be restored before it can be acquired again.
            if (vin.EstArchivé)
            {
                MessageBox.Show(Utilitaires.Localiser(96, "Le vin associé à cette acquisition est archivé. Veuillez au préalable le restaurer."),
                    Utilitaires.Localiser(97, "Vin archivé"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The existing evaluation, possibly null, is passed along as for a new acquisition of
            // a registered wine.
            Évaluation? évaluation = Cellier.GetÉvaluation(vin.IdÉvaluation);
            // Free racks are listed as destinations; a full cellar stops the command.
            List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
            {
                Casier casier = Cellier[carte.Casier];
                return casier.EstLibre;
            });
            if (casiers.Count == 0)
            {
                MessageBox.Show(Utilitaires.Localiser(123, "Aucun casier disponible puisque le cellier est plein."),
                    Utilitaires.Localiser(124, "Cellier plein"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Formulaires.FormulaireÉditeurAcquisition form = new Formulaires.FormulaireÉditeurAcquisition(
                Formulaires.FormulaireÉditeurAcquisition.TypeFonctionnalité.RépéterAcquisition,
                acquisition, casiers, null);
            form.Commerçants = Cellier.Commerçants;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Records only, or places the quantity in the selected racks, as in the other
                // acquisition commands.
                if (form.SélectionDeCasiers.Count == 0)
                    enregistrerAcquisition(vin, acquisition, évaluation);
                else
                    caserAcquisition(acquisition.Quantité, vin, acquisition, évaluation, form.SélectionDeCasiers);
                if (acquisition is not null)
                    sélectionnerAcquisition(acquisition.Id);
            }
        }

        /// <summary>
        /// Gérer la commande de libération du casier sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersLibérerSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Releasing applies only to a selected rack that is occupied.
            CarteDeCasier? ccs = carteDeCasierSélectionnée(true);
            if (ccs is null)
                return;
            Casier casier = Cellier[ccs.Casier];
            if (casier.EstLibre)
                return;
            Vin? vin = ccs.GetVin();
            // The release dialog shows the rack and its wine and supplies the date and time of the
            // release.
            Formulaires.FormulaireLibération form = new Formulaires.FormulaireLibération(ccs.Casier, vin);
            if (form.ShowDialog() == DialogResult.Cancel)
                return;
            // Snapshots the cellar after the dialog, so cancelling leaves no pending snapshot; a
            // failed Libérer returns before Confirmer.
            pileModifications.EnAttente = Cellier.ToString();
            if (!Cellier.Libérer(ccs.Casier, form.DateHeure))
            {
                MessageBox.Show(Utilitaires.Localiser(109, "La libération a échouée pour une raison inconnue!"), Utilitaires.Localiser(100, "Erreur imprévue"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Grids and the task list are refreshed before logging and confirming the undo
            // snapshot.
            rafraîchirContenuGrilles();
            rafraîchirListeTâches();
            journaliserInfo(string.Format(Utilitaires.Localiser(110, "{0} est retiré du casier #{1}."), vin!.Désignation, ccs.Casier));
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Gérer la commande d'annulation de libération d'un casier sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersAnnulerLibérationSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Undoing a release applies only to an empty rack that still has a record of its last
            // release.
            CarteDeCasier? ccs = carteDeCasierSélectionnée(true);
            if (ccs is null)
                return;
            Casier casier = Cellier[ccs.Casier];
            if (casier.EstOccupé || !casier.DisposeDernièreLibération)
                return;
            // The wine comes from the rack's last-release record, not from the card, because the
            // rack is now empty.
            Vin? vin = Cellier.GetVin(casier.VinDernièreLibération);
            if (vin is null)
                return;
            // An archived wine must be restored before it can go back into a rack.
            if (vin.EstArchivé)
            {
                MessageBox.Show(string.Format(Utilitaires.Localiser(113, "{0} est archivé. Il doit préalablement être restauré des archives afin d'être remis au casier."),
                    vin.Désignation), Utilitaires.Localiser(114, "Échec de restauration"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show(string.Format(Utilitaires.Localiser(115, "Voulez-vous remettre {0} dans le casier #{1} ?"), vin.Désignation, ccs.Casier), Utilitaires.Localiser(116, "Annuler la libération"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // The snapshot is taken only after the user confirms; the two out values of
            // AnnulerDernièreLibération are discarded.
            pileModifications.EnAttente = Cellier.ToString();
            if (!Cellier.AnnulerDernièreLibération(ccs.Casier, out _, out _))
            {
                MessageBox.Show(string.Format(Utilitaires.Localiser(117, "L'annulation de la libération du casier #{0} a échouée."), ccs.Casier),
                    Utilitaires.Localiser(118, "Échec d'annulation"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            rafraîchirContenuGrilles();
            rafraîchirListeTâches();
            journaliserInfo(string.Format(Utilitaires.Localiser(120, "{0} est restauré au casier #{1}."), vin.Désignation, ccs.Casier));
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Gérer la commande de déplacement du casier sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersDéplacerSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Moving applies only to a selected rack that is occupied.
            CarteDeCasier? ccs = carteDeCasierSélectionnée(true);
            if (ccs is null)
                return;
            Casier casier = Cellier[ccs.Casier];
            if (casier.EstLibre)
                return;
            // The destinations are the free racks; with none the user is told the cellar is full.
            List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
            {
                Casier casier = Cellier[carte.Casier];
                return casier.EstLibre;
            });
            if (casiers.Count == 0)
            {
                MessageBox.Show(Utilitaires.Localiser(123, "Aucun casier disponible puisque le cellier est plein."),
                    Utilitaires.Localiser(124, "Cellier plein"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string message = Utilitaires.Localiser(125, "Sélectionnez le casier de destination parmi ceux libres énumérés ci-dessous :");
            // The selection form is built from the free racks with the value 1 and a prompt; a
            // cancelled dialog or a null selection stops the command.
            Formulaires.FormulaireSélectionCasiers form = new Formulaires.FormulaireSélectionCasiers(casiers,
                1, message);
            if (form.ShowDialog() == DialogResult.Cancel)
                return;
            CarteDeCasier? ccsDestination = form.Sélection;
            if (ccsDestination is null)
                return;
            // Snapshots the cellar just before Transférer; a failure returns before Confirmer.
            pileModifications.EnAttente = Cellier.ToString();
            if (!Cellier.Transférer(ccs.Casier, ccsDestination.Casier))
            {
                MessageBox.Show(Utilitaires.Localiser(101, "Le transfert a échoué pour une raison inconnue!"), Utilitaires.Localiser(100, "Erreur imprévue"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            rafraîchirContenuGrilles();
            rafraîchirListeTâches();
            Vin? vin = ccs.GetVin();
            // Falls back to the localized "Un vin" when the card resolves no wine, so the log line
            // is always formatted.
            string? désignation = vin is null ? Utilitaires.Localiser(104, "Un vin") : vin.Désignation;
            journaliserInfo(string.Format(Utilitaires.Localiser(103, "{0} est transféré du casier #{1} au casier #{2}."), désignation, ccs.Casier, ccsDestination.Casier));
            // Selects the destination rack after the grids are rebuilt.
            sélectionnerCasier(ccsDestination.Casier);
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Gérer la commande de permutation du casier sélectionné.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void casiersPermuterSélectionToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // Swapping needs an occupied source rack.
            CarteDeCasier? source = carteDeCasierSélectionnée(true);
            if (source is null)
                return;
            Casier casier = Cellier[source.Casier];
            if (casier.EstLibre)
                return;
            // Candidates are the other occupied racks; the source card is excluded by reference.
            // With none, the user is told to use a transfer instead.
            List<CarteDeCasier> casiers = sélectionnerCasiers(carte =>
            {
                Casier casier = Cellier[carte.Casier];
                return casier.EstOccupé && carte != source;
            });
            if (casiers.Count == 0)
            {
                MessageBox.Show(
                    Utilitaires.Localiser(106, "Aucun autre casier occupé disponible pour la permutation. Effectuez plutôt un transfert."),
                    Utilitaires.Localiser(107, "Aucun casier disponible"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string message = Utilitaires.Localiser(108, "Sélectionnez le casier de répertoire parmi ceux occupés énumérés ci-dessous :");
            Formulaires.FormulaireSélectionCasiers form = new Formulaires.FormulaireSélectionCasiers(casiers,
                1, message);
            if (form.ShowDialog() == DialogResult.Cancel)
                return;
            CarteDeCasier? ccsRépertoire = form.Sélection;
            if (ccsRépertoire is null)
                return;
            // The chosen rack is checked again, and a free rack stops the swap.
            casier = Cellier[ccsRépertoire.Casier];
            if (casier.EstLibre)
                return;
            // Snapshots the cellar before Permuter; a failure returns before Confirmer.
            pileModifications.EnAttente = Cellier.ToString();
            if (!Cellier.Permuter(source.Casier, ccsRépertoire.Casier))
            {
                MessageBox.Show(Utilitaires.Localiser(126, "La permutation a échouée pour une raison inconnue!"), Utilitaires.Localiser(100, "Erreur imprévue"),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            rafraîchirContenuGrilles();
            rafraîchirListeTâches();
            Vin? vinSource = source.GetVin();
            // Reads both designations after the swap; a missing wine falls back to "Un vin" for
            // the first name and to the lowercase form for the second, matching their positions in
            // the sentence.
            string? désignationSource = vinSource is null ? Utilitaires.Localiser(197, "Un vin") : vinSource.Désignation;
            Vin? vinRépertoire = ccsRépertoire.GetVin();
            string? désignationRépertoire = vinRépertoire is null ? Utilitaires.Localiser(197, "un vin").ToLower() : vinRépertoire.Désignation;
            journaliserInfo(string.Format(Utilitaires.Localiser(127, "{0} est permuté du casier #{1} avec {2} du casier #{3}."), désignationSource,
                source.Casier, désignationRépertoire, ccsRépertoire.Casier));
            pileModifications.Confirmer();
        }

        /// <summary>
        /// Gérer la commande d'annulation de la dernière modification au cellier, déclenchée par une commande du menu Éditer.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void éditerAnnulerOpérationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null result means there is no snapshot to restore, and nothing happens.
            string? inscription = pileModifications.Dépiler();
            if (inscription is null)
                return;
            // Replaces the whole cellar state with the popped snapshot, then rebuilds grids and
            // tasks from it.
            Cellier.FromString(inscription);
            rafraîchirContenuGrilles();
            rafraîchirListeTâches();
            journaliserInfo(Utilitaires.Localiser(130, "La dernière opération est annulée."));
            // Closes all modeless windows after the restore.
            Formulaires.GestionnaireModeless.FermerTous();
        }

        /// <summary>
        /// Gérer la commande pour fermer l'application.
        /// </summary>
        /// <param name="sender">Source de l'évènement.</param>
        /// <param name="e">Arguments.</param>
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the main window through the form's normal closing path.
            Close();
        }

        #endregion

    }
}
