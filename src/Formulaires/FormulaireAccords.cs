/*
 * Shows a singleton dialog that lists dishes from a Cellier and, for the dishes selected by the
 * user or matched by the search box, lists the unarchived wines paired with them. Each change of
 * dish selection calls activerRecherche, which empties the wine list and hands the selected dish
 * names to a fresh BackgroundWorker; its completion handler fills the wine list unless a newer
 * search has replaced it. Choosing a wine passes its Id to the caller's delegate. The chatbot
 * button gathers every wine in the catalogue and opens FormulaireRequêteIA, then launches the URL
 * it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires {
    public partial class FormulaireAccords : SingletonFormulaireBase {
        /// <summary>
        /// The single open form; it is set by Afficher and reset to null once a close goes through,
        /// so the next Afficher builds a new form.
        /// </summary>
        private static FormulaireAccords instance;

        private Cellier cellier;
        private DéléguéeSélectionVin déléguéeSélection;

        public delegate void DéléguéeSélectionVin(string vinId);

        /// <summary>
        /// True only while activerRecherche runs synchronously, so selection events raised by its
        /// own list changes do not start another search.
        /// </summary>
        private bool ignorerSélectionsDePlats;

        /// <summary>
        /// The latest worker started; completion results from any other worker are dropped.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// An open form is reused: it takes the new cellier and delegate and is brought to the
        /// front. Otherwise a new form is created and registered with GestionnaireModeless.
        /// </summary>
        public static void Afficher(Cellier cellier, DéléguéeSélectionVin déléguéeSélection) {
            if (instance != null) {
                instance.cellier = cellier;
                instance.déléguéeSélection = déléguéeSélection;
                instance.BringToFront();
            } else {
                instance = new FormulaireAccords(cellier, déléguéeSélection);
                GestionnaireModeless.Enregistrer(instance);
            }

            instance.Show();
        }

        private FormulaireAccords(Cellier cellier, DéléguéeSélectionVin déléguéeSélection) {
            InitializeComponent();

            setCellier(cellier);

            this.déléguéeSélection = déléguéeSélection;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            Utilitaires.RécupérerÉtat(this);
            Localiser();
        }

        protected virtual bool Localiser() {
            Traduction.LocaliserFormulaire(this);
            return true;
        }

        private void setCellier(Cellier cellier) {
            this.cellier = cellier;

            platsListBox.Items.AddRange(this.cellier.Accords.ToArray());
        }

        private void rechercheTextBox_TextChanged(object sender, EventArgs e) {
            // The search is case-insensitive and ignores surrounding spaces, so "  Poi" matches
            // both "Poisson grillé" and "poires".
            string texteRecherché = rechercheTextBox.Text.ToLower().Trim();

            // An empty search deselects every dish and returns without an explicit search.
            if (texteRecherché.Length == 0) {
                platsListBox.ClearSelected();
                return;
            }

            for (int i = 0; i < platsListBox.Items.Count; i++) {
                string? plat = platsListBox.Items[i].ToString();
                if (plat != null) {
                    plat = plat.ToLower();

                    // Each dish is selected only when its lowercased text contains the search
                    // text, so dishes selected earlier by hand are deselected when they do not
                    // match.
                    platsListBox.SetSelected(i, plat.Contains(texteRecherché));
                }
            }

            // Runs one search on the final selection, even if no SetSelected call changed
            // anything.
            activerRecherche();
        }

        private void activerRecherche() {
            if (cellier == null) {
                return;
            }

            // Pour éviter que le BackgroundWorker soit activé deux fois à cause de l'appel à Items.Clear ici et de l'appel à ClearSelected dans rechercheTextBox_TextChanged.
            ignorerSélectionsDePlats = true;

            vinsListBox.Items.Clear();

            List<string> listeDePlats = new List<string>();

            for (int i = 0; i < platsListBox.Items.Count; i++) {
                if (platsListBox.GetSelected(i)) {
                    // Items come from cellier.Accords, and their display text is the dish name
                    // passed to the worker.
                    listeDePlats.Add(platsListBox.Items[i].ToString()!);
                }
            }

            démarrerBackgroundWorker(listeDePlats);

            // The worker runs asynchronously, so this flag only guards events raised during the
            // calls above and not during the worker's run.
            ignorerSélectionsDePlats = false;
        }

        private void platsListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (!ignorerSélectionsDePlats) {
                activerRecherche();
            }
        }

        private void effacerRechercheButton_Click(object sender, EventArgs e) {
            rechercheTextBox.Text = "";

            // Setting Text to "" may already raise TextChanged. The direct call makes sure the
            // dishes are cleared either way.
            rechercheTextBox_TextChanged(sender, e);
        }

        private void vinsListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (déléguéeSélection == null) {
                return;
            }

            // Only VinItem entries carry a wine. The Id goes to the delegate, and the form is then
            // brought back to the front.
            if (vinsListBox.SelectedItem is VinItem vin) {
                déléguéeSélection(vin.Vin.Id);

                BringToFront();
            }
        }

        /// <summary>
        /// Activated is wired to this handler, so each time the form is activated the selected
        /// wine, if any, is sent to the delegate again.
        /// </summary>
        private void sélectionnerButton_Click(object sender, EventArgs e) {
            if (déléguéeSélection == null) {
                return;
            }

            if (vinsListBox.SelectedItem is VinItem vin) {
                déléguéeSélection(vin.Vin.Id);
            }
        }

        private void vinsListBox_DoubleClick(object sender, EventArgs e) {
            Close();
        }

        private void FormulaireAccords_Activated(object sender, EventArgs e) {
            rechercheTextBox.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);

            // Another handler may cancel the close. In that case the form stays open and remains
            // the reused instance.
            if (!e.Cancel) {
                instance = null;
            }
        }

        private void fermerButton_Click(object sender, EventArgs e) {
            Close();
        }

        private void aideButton_Click(object sender, EventArgs e) {
            FormulaireAide.Afficher(this);
        }

        private void chatbotButton_Click(object sender, EventArgs e) {
            var vins = new List<Vin>();
            if (cellier != null) {
                foreach (CarteDeVin carte in cellier.CatalogueDeVins) {
                    Vin? vin = carte.GetVin();
                    if (vin != null) {
                        vins.Add(vin);
                    }
                }
            }

            // A blank search is passed as null rather than an empty string.
            string? recherche = rechercheTextBox.Text.Trim().Length > 0 ?
                rechercheTextBox.Text.Trim() : null;

            var formulaire = new FormulaireRequêteIA(vins, recherche);
            // Only an OK result with a non-null URL goes any further.
            if (formulaire.ShowDialog() != DialogResult.OK) {
                return;
            }
            var uri = formulaire.ChatBotUrl;
            if (uri == null) {
                return;
            }
            // The absolute URI is wrapped in quotes so that it reaches explorer as a single
            // argument.
            Process.Start("explorer", "\"" + uri.AbsoluteUri + "\"");
        }

        /// <summary>
        /// Wraps a wine for the list box. Equality and hashing use the display text, so wines with
        /// the same name and vintage, such as "Chablis 2019", count as one item.
        /// </summary>
        private class VinItem : IEquatable<VinItem> {
            public Vin Vin;

            public VinItem(Vin vin) {
                Vin = vin;
            }

            public bool Equals(VinItem? other) {
                if ((object?)other == this) {
                    return true;
                }

                if (other == null) {
                    return false;
                }

                return this.ToString() == other.ToString();
            }

            public override bool Equals(object? obj) {
                return Equals(obj as VinItem);
            }

            public override string ToString() {
                // A wine without a vintage shows its name alone.
                return Vin.Nom + (Vin.Millésime.HasValue ? " " + Vin.Millésime.Value.ToString() : "");
            }

            public override int GetHashCode() {
                return ToString().GetHashCode();
            }
        }

        private void démarrerBackgroundWorker(List<string> listeDePlats) {
            if (cellier == null) {
                return;
            }

            // Starting a new search cancels any worker still running and replaces it. A replaced
            // worker's RunWorkerCompleted is ignored, so its result is never shown, even when it
            // had passed its last cancellation check.
            if (backgroundWorker != null && backgroundWorker.IsBusy) {
                backgroundWorker.CancelAsync();
            }

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync(listeDePlats);
        }

        private void BackgroundWorker_DoWork(object? sender, DoWorkEventArgs e) {
            // Uses the sender rather than the field, because the field may already point to a
            // newer worker.
            BackgroundWorker worker = (sender as BackgroundWorker)!;

            List<string> accordsSélectionnés = (List<string>)e.Argument!;

            List<VinItem> vinItems = new List<VinItem>();

            for (int i = 0; i < accordsSélectionnés.Count; i++) {
                // Cancellation is only checked between dishes, so one dish's wines are always
                // fully scanned.
                if (worker.CancellationPending) {
                    e.Cancel = true;
                    return;
                }

                string? accord = accordsSélectionnés[i];

                if (accord != null) {
                    foreach (Vin vin in cellier.VinsAvecPlatDansAccords(accord)) {
                        // Archived wines never appear in the results.
                        if (vin.EstArchivé) {
                            continue;
                        }

                        VinItem item = new VinItem(vin);

                        // Contains compares with VinItem.Equals, so a wine paired with several
                        // selected dishes is listed once, in the order it is first found.
                        if (!vinItems.Contains(item)) {
                            vinItems.Add(item);
                        }
                    }
                }
            }

            e.Result = vinItems;
        }

        private void BackgroundWorker_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e) {
            // The selection is cleared even when the result is then ignored.
            vinsListBox.ClearSelected();

            // These checks must come before reading e.Result, which throws after an error or a
            // cancellation. A stale worker's result is also dropped, because the list already
            // belongs to a newer search.
            if (e.Cancelled || e.Error != null || sender != backgroundWorker) {
                return;
            }

            List<VinItem> vinItems = (List<VinItem>)e.Result!;

            foreach (VinItem vinItem in vinItems) {
                // Keeps the wine list free of duplicates that share a display text.
                if (!vinsListBox.Items.Contains(vinItem)) {
                    vinsListBox.Items.Add(vinItem);
                }
            }
        }
    }
}
