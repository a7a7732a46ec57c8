/*
 * Shows a single non-modal search window over one cellar's three catalogues: racks (casiers),
 * wines and acquisitions. Afficher reuses the open window, giving it the new cellar and callback,
 * or else creates it and registers it with GestionnaireModeless; closing the window clears the
 * static instance. A search passes the lowercased query and the checkbox's depth flag to each
 * card's rechercher. The matches fill a tree with one root per catalogue. Selecting a result calls
 * the delegate with the card's catalogue index (0, 1 or 2) and the card. The checkbox state is
 * kept between sessions in the application settings as "1" or "0".
 */
namespace DraroNo.Formulaires
{
    public partial class FormulaireRecherche : SingletonFormulaireBase
    {
        /// <summary>
        /// The one open window, or null if none is open; OnFormClosing resets it only when the
        /// close is not cancelled.
        /// </summary>
        private static FormulaireRecherche instance = null;

        /// <summary>
        /// When a window already exists, only its cellar and callback are replaced; the tree keeps
        /// its old results until the next search. Show is called in both branches.
        /// </summary>
        public static void Afficher(Definitions.Cellier cellier, DéléguéeSélection déléguéeSélection)
        {
            if (instance != null)
            {
                instance.setCellier(cellier);
                instance.déléguéeSélection = déléguéeSélection;
                instance.BringToFront();
            }
            else
            {
                instance = new FormulaireRecherche(cellier, déléguéeSélection);
                GestionnaireModeless.Enregistrer(instance);
            }

            // Afficher fenêtre non-modale
            instance.Show();
        }

        private Definitions.Cellier cellier;
        /// <summary>
        /// These hold the cellar's catalogue lists as read when setCellier ran. They may be null,
        /// which rechercher treats as an empty catalogue.
        /// </summary>
        private List<Cartes.CarteDeCasier> catalogueDeCasiers;
        private List<Cartes.CarteDeVin> catalogueDeVins;
        private List<Cartes.CarteDeAcquisition> catalogueDeAcquisitions;
        private DéléguéeSélection déléguéeSélection;

        /// <summary>
        /// The constructor is private, so windows are created only through Afficher.
        /// </summary>
        private FormulaireRecherche(Definitions.Cellier cellier, DéléguéeSélection déléguéeSélection)
        {
            // After the designer loads the three icons (indices 0 to 2), a 1x1 bitmap is appended
            // as the last image. Result nodes use this image (Images.Count - 1), so they show a
            // blank icon that keeps their text in line with the roots.
            InitializeComponent();

            // Dummy: Pour aligner les colonnes de la treeview
            treeView.ImageList.Images.Add(new Bitmap(1, 1));

            setCellier(cellier);
            this.déléguéeSélection = déléguéeSélection;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // General form state is restored first, then the checkbox, and the form is translated
            // last.
            Utilitaires.RécupérerÉtat(this);
            récupérerÉtat();
            Localiser();
        }

        // Pour traducteur
        protected virtual bool Localiser()
        {
            Localisation.Traduction.LocaliserFormulaire(this);
            return true;
        }

        private bool sauvegarderÉtat()
        {
            try
            {
                // The setting is written as "1" or "0" and saved at once. Any exception is
                // swallowed and returns false, a result that OnFormClosing ignores.
                Properties.Settings.Default.FormulaireRechercheEnProfondeur = (checkBox.Checked ? "1" : "0");

                Properties.Settings.Default.Save();

                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool récupérerÉtat()
        {
            try
            {
                int enProfondeur;

                // Si pas respecté, on ignore
                if (int.TryParse(Properties.Settings.Default.FormulaireRechercheEnProfondeur, out enProfondeur))
                {
                    checkBox.Checked = (enProfondeur != 0);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void FormulaireRecherche_Activated(object? sender, EventArgs e)
        {
            // Activated fires each time the window regains focus, so going back to it puts the
            // cursor in the query box.
            textBox.Focus();
        }

        private void setCellier(Definitions.Cellier cellier)
        {
            this.cellier = cellier;
            catalogueDeCasiers = this.cellier.CatalogueDeCasiers;
            catalogueDeVins = this.cellier.CatalogueDeVins;
            catalogueDeAcquisitions = this.cellier.CatalogueDeAcquisitions;
        }

        private void fermerButton_Click(object? sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox_TextChanged(object? sender, EventArgs e)
        {
            // An empty query disables the search button, so rechercher never receives an empty
            // string from it.
            rechercherButton.Enabled = (textBox.Text.Length > 0);
        }

        private void rechercherButton_Click(object? sender, EventArgs e)
        {
            List<Cartes.CarteDeCasier> casiers;
            List<Cartes.CarteDeVin> vins;
            List<Cartes.CarteDeAcquisition> acquisitions;

            rechercher(textBox.Text, out casiers, out vins, out acquisitions);

            // Redrawing is suspended while the whole tree is cleared and rebuilt, and EndUpdate
            // resumes it.
            treeView.BeginUpdate();

            // Nettoyer
            treeView.Nodes.Clear();

            // Ajouter résultats sous forme d'arbre
            TreeNode racine = new TreeNode();

            racine.Text = Utilitaires.Localiser(216, "Casiers");
            racine.ImageIndex = racine.SelectedImageIndex = 0;
            // Root nodes carry a null Tag, which is how AfterSelect and DoubleClick tell them
            // apart from results.
            racine.Tag = null;

            treeView.Nodes.Add(racine);

            foreach (Cartes.Carte carte in casiers)
            {
                TreeNode noeud = racine.Nodes.Add(carte.ToString());
                // The Tag pairs a catalogue index (0 racks, 1 wines, 2 acquisitions) with the
                // card. AfterSelect casts it back and passes both to the delegate.
                noeud.Tag = new Tuple<int, Cartes.Carte>(0, carte);
                noeud.ImageIndex = noeud.SelectedImageIndex =  imageList.Images.Count - 1;
            }

            racine = new TreeNode();

            racine.Text = Utilitaires.Localiser(217, "Vins");
            racine.ImageIndex = racine.SelectedImageIndex = 1;
            racine.Tag = null;

            treeView.Nodes.Add(racine);

            foreach (Cartes.Carte carte in vins)
            {
                TreeNode noeud = racine.Nodes.Add(carte.ToString());
                noeud.Tag = new Tuple<int, Cartes.Carte>(1, carte);
                noeud.ImageIndex = noeud.SelectedImageIndex = imageList.Images.Count - 1;
            }

            racine = new TreeNode();

            racine.Text = Utilitaires.Localiser(218, "Acquisitions");
            racine.ImageIndex = racine.SelectedImageIndex = 2;
            racine.Tag = null;

            treeView.Nodes.Add(racine);

            foreach (Cartes.Carte carte in acquisitions)
            {
                TreeNode noeud = racine.Nodes.Add(carte.ToString());
                noeud.Tag = new Tuple<int, Cartes.Carte>(2, carte);
                noeud.ImageIndex = noeud.SelectedImageIndex = imageList.Images.Count - 1;
            }

            treeView.ExpandAll();

            treeView.EndUpdate();

            // For example, 2 racks, 0 wines and 1 acquisition give 3, which is shown as "3
            // occurrence(s)". The three roots are added even when they are empty.
            int nbOccurrences =  casiers.Count + vins.Count + acquisitions.Count;

            if (nbOccurrences == 0)
            {
                MessageBox.Show(Utilitaires.Localiser(291, "Aucune occurrence trouvée."), Utilitaires.Localiser(293, "Sommaire de recherche"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(string.Format(Utilitaires.Localiser(292, "{0} occurrence(s) trouvée(s)."), nbOccurrences), Utilitaires.Localiser(293, "Sommaire de recherche"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void rechercher(string texte, out List<Cartes.CarteDeCasier> casiers, out List<Cartes.CarteDeVin> vins, out List<Cartes.CarteDeAcquisition> acquisitions)
        {
            // Only the query is lowercased here. The depth flag is read once and applies to every
            // card in the search.
            texte = texte.ToLower();

            bool enProfondeur = checkBox.Checked;

            casiers = new List<Cartes.CarteDeCasier>();

            // A null catalogue leaves its result list empty instead of throwing, so callers always
            // get three non-null lists.
            if (catalogueDeCasiers != null)
            {
                foreach (Cartes.CarteDeCasier carte in catalogueDeCasiers)
                {
                    if (carte.rechercher(texte, enProfondeur))
                    {
                        casiers.Add(carte);
                    }
                }
            }

            vins = new List<Cartes.CarteDeVin>();

            if (catalogueDeVins != null)
            {
                foreach (Cartes.CarteDeVin carte in catalogueDeVins)
                {
                    if (carte.rechercher(texte, enProfondeur))
                    {
                        vins.Add(carte);
                    }
                }
            }

            acquisitions = new List<Cartes.CarteDeAcquisition>();

            if (catalogueDeAcquisitions != null)
            {
                foreach (Cartes.CarteDeAcquisition carte in catalogueDeAcquisitions)
                {
                    if (carte.rechercher(texte, enProfondeur))
                    {
                        acquisitions.Add(carte);
                    }
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The checkbox is saved before base processing, so it is written even if the close is
            // then cancelled.
            sauvegarderÉtat();

            base.OnFormClosing(e);

            // The instance stays set when the close is cancelled, so the next Afficher reuses this
            // window.
            if (e.Cancel == false)
            {
                instance = null;
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nothing happens when there is no selection or when a root node is selected.
            if ((treeView.SelectedNode == null) || (treeView.SelectedNode.Tag == null))
            {
                return;
            }

            if (déléguéeSélection != null)
            {
                Tuple<int, Cartes.Carte> obj = (Tuple<int, Cartes.Carte>)treeView.SelectedNode.Tag;

                // A false return from the delegate means the card could not be located, and an
                // error box is shown.
                if (déléguéeSélection(obj.Item1, obj.Item2) == false)
                {
                    // Pas sensé arriver normalement...
                    MessageBox.Show(Utilitaires.Localiser(220, "Le vin sélectionné n'est plus retrouvé dans le cellier!"), Utilitaires.Localiser(221, "Vin introuvable"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void treeView_DoubleClick(object sender, EventArgs e)
        {
            // On sélectionne l'item et on ferme
            if ((treeView.SelectedNode != null) && (treeView.SelectedNode.Tag != null))
            {
                Close();
            }
        }

        private void aideButton_Click(object sender, EventArgs e)
        {
            FormulaireAide.Afficher(this);
        }

        /// <summary>
        /// typeCarte is the catalogue index stored in the node's Tag (0, 1 or 2). Returning false
        /// reports that the card was not found.
        /// </summary>
        public delegate bool DéléguéeSélection(int typeCarte, Cartes.Carte carte);
    }
}
