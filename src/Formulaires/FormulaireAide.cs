///////////////////////////////////////////////////////////////////////////////
///
///     DraroNo - Bottle Cellaring & Wine Tracking
///
///     Module:         Formulaires
///     Entité :        Formulaire pour afficher la documentation du produit
///     Dernier édit:   2024.07.10
///     Statut:         Actif
///
///////////////////////////////////////////////////////////////////////////////

using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraroNo.Localisation;
using DraroNo.Properties;
using System.IO;

namespace DraroNo.Formulaires
{
    // Formulaire pour afficher de l'aide en ligne                          ■
    //────────────────────────────────────────────────────────────────────────
    public class FormulaireAide : SingletonFormulaireBase
    {
        //--------------------------------------------------------------------
        // Internals
        //--------------------------------------------------------------------
        private static Dictionary<Type, string> dicCodesFichiers;
        /// <summary>
        /// Fills the table that Afficher(Form) uses to map a window's runtime type to the help code
        /// of its page. Because Dictionary.Add throws on a duplicate key, listing the same type
        /// twice makes type initialization fail, and then FormulaireAide cannot be used at all.
        /// </summary>
        static FormulaireAide()
        {
            dicCodesFichiers = new Dictionary<Type, string>();

            // Remarque : mise à jour requise à chaque nouvelle Aide.
            dicCodesFichiers.Add(typeof(FormulaireAccords), "00002");
            dicCodesFichiers.Add(typeof(FormulaireAide), "00003");
            dicCodesFichiers.Add(typeof(FormulaireArchives), "00004");
            dicCodesFichiers.Add(typeof(FormulaireBackups), "00027");
            dicCodesFichiers.Add(typeof(FormulaireChoisirCellier), "00000");
            dicCodesFichiers.Add(typeof(FormulaireChoisirPays), "00008");
            dicCodesFichiers.Add(typeof(FormulaireChoisirRégion), "00007");
            dicCodesFichiers.Add(typeof(FormulaireDimensionCellier), "00009");
            dicCodesFichiers.Add(typeof(FormulaireExportation), "00032");
            dicCodesFichiers.Add(typeof(FormulaireGraphiqueAchats), "00012");
            dicCodesFichiers.Add(typeof(FormulaireGraphiqueApogées), "00013");
            dicCodesFichiers.Add(typeof(FormulaireGraphiqueOrigines), "00014");
            dicCodesFichiers.Add(typeof(FormulaireInfoCellier), "00015");
            dicCodesFichiers.Add(typeof(FormulaireJournaux), "00017");
            dicCodesFichiers.Add(typeof(FormulaireLibération), "00016");
            dicCodesFichiers.Add(typeof(FormulaireMillésimes), "00031");
            dicCodesFichiers.Add(typeof(FormulaireNotifications), "00005");
            dicCodesFichiers.Add(typeof(FormulaireNouveauCellier), "00018");
            dicCodesFichiers.Add(typeof(FormulaireOptions), "00019");
            dicCodesFichiers.Add(typeof(FormulairePropos), "00020");
            dicCodesFichiers.Add(typeof(FormulaireRecherche), "00023");
            dicCodesFichiers.Add(typeof(FormulaireRequêteIA), "00033");
            dicCodesFichiers.Add(typeof(FormulaireSauvegarderCellier), "00024");
            dicCodesFichiers.Add(typeof(FormulaireSélectionCasiers), "00025");
            dicCodesFichiers.Add(typeof(FormulaireTâches), "00034");
            dicCodesFichiers.Add(typeof(FormulaireVisualiserÉtiquette), "00026");
        }
        /// <summary>
        /// Shared single window. OnFormClosing resets it to null once a close goes through, so the
        /// next read of Instance builds a fresh form and reads the catalogue again.
        /// </summary>
        private static FormulaireAide instance = null;

        //--------------------------------------------------------------------
        // Propriétés statiques
        //--------------------------------------------------------------------
        public static FormulaireAide Instance
        {
            get
            {
                // Creating the form here runs the private constructor, which reads cat.txt. So
                // even Disponible() can cause the catalogue to load.
                if (instance == null)
                    instance = new FormulaireAide();
                return instance;
            }
        }

        //--------------------------------------------------------------------
        // Méthodes statiques
        //--------------------------------------------------------------------
        public static void Afficher(Form formulaire)
        {
            // Types missing from the table resolve to null. Afficher(string) then keeps the
            // current page, or falls back to its default code.
            if (!dicCodesFichiers.TryGetValue(formulaire.GetType(), out var codeFichier))
                codeFichier = null;
            Afficher(codeFichier);
        }

        /// <summary>
        /// Order of choice: a non-null code given by the caller wins. Otherwise the page already
        /// selected stays. Only when nothing is selected is "00006" used.
        /// </summary>
        public static void Afficher(string? codeFichier = null)
        {
            if (codeFichier != null)
                Instance.CodeFichier = codeFichier;
            else if (Instance.CodeFichier == null)
                Instance.CodeFichier = "00006";

            // Show() and BringToFront() do not undo a minimized state, so a minimized window is
            // restored first.
            if (Instance.WindowState == FormWindowState.Minimized)
                Instance.WindowState = FormWindowState.Normal;
            Instance.Show();
            Instance.BringToFront();
        }

        /// <summary>
        /// Compares against Item.CodeFichier, which already has the part after the last underscore
        /// removed. For example, "00018" matches a catalogue entry "00018_nouveau.html".
        /// </summary>
        public static bool Disponible(string codeFichier)
        {
            foreach (var item in Instance.Items)
                if (item.CodeFichier == codeFichier)
                    return true;
            return false;
        }

        //--------------------------------------------------------------------
        // Propriétés
        //--------------------------------------------------------------------
        // Liste des Items à afficher.
        //------------------------------------
        private List<Item> Items
        {
            // When the catalogue has entries, this returns the field itself. When it is empty, it
            // returns a new empty list, so every read still gives a usable list.
            get => items.Count > 0 ? items : new List<Item>();
        }

        // Obtenir / spécifier le code de l'Item qui servira à afficher le contenu.
        //------------------------------------
        public string? CodeFichier
        {
            // Category nodes carry a null Tag, and the pattern match fails on them, so selecting a
            // category or nothing gives null.
            get => treeView.SelectedNode?.Tag is Item item ? item.CodeFichier : null;
            set
            {
                // Scans in sorted order, so when several files share a code, the first item by
                // category then title is chosen. Setting SelectedNode also raises AfterSelect,
                // which shows the same item again.
                if (value != null)
                {
                    for (int i = 0; i < Items.Count; i++)
                        if (Items[i].CodeFichier == value)
                        {
                            // Returns null if the item never made it into the tree. Assigning null
                            // then simply clears the selection.
                            TreeNode noeud = noeudDeItemDansTreeView(Items[i]);
                            treeView.SelectedNode = noeud;
                            afficherDocumentIndexé(i);
                            return;
                        }
                }
                // Reached for a null code or a code with no item. The tree is cleared without
                // raising AfterSelect, and the "unavailable" page is shown.
                effacerSélectionTreeView();
                afficherDocumentIndexé(-1);
            }
        }

        //--------------------------------------------------------------------
        // Attributs
        //--------------------------------------------------------------------
        // Internal
        //------------------------------------
        private static string urlRacine => Application.StartupPath! + "\\Web\\" + Traduction.CodeLangueActive;
        /// <summary>
        /// Rebuilt on each read from the start-up folder and the active language code, e.g.
        /// StartupPath\Web\&lt;langue&gt;\documentation. Every item path and cat.txt follow the
        /// language that is current at the moment of use.
        /// </summary>
        private static string urlDocumentation => urlRacine + "\\documentation";
        /// <summary>
        /// Created in initialiserWidgets and placed in backPanel. It stays null until then, which
        /// afficherDocument checks.
        /// </summary>
        private WebBrowser? webBrowser;
        /// <summary>
        /// Category names in file order. A category's position here is both Item.Catégorie and the
        /// index of its root node in the tree.
        /// </summary>
        private List<string> catégories = new List<string>();
        /// <summary>
        /// Catalogue entries, sorted by category then title once loading ends.
        /// </summary>
        private List<Item> items = new List<Item>();
        /// <summary>
        /// Navigation history. indexPileNavigation points at the page now shown, and -1 means the
        /// history is empty.
        /// </summary>
        private List<Uri> pileNavigation = new List<Uri>();
        private int indexPileNavigation = -1;
        /// <summary>
        /// Set by the back and forward buttons so that webBrowser_Navigated does not record their
        /// navigation as new history.
        /// </summary>
        private bool navigationViaPile = false;

        //--------------------------------------------------------------------
        // Attribus relatifs à l'interface
        //--------------------------------------------------------------------
        private IContainer? components = null;
        private Button? fermerButton;
        private SplitContainer? splitContainer;
        private Panel? backPanel;
        private Button? aideButton;
        private Button? arrièreButton;
        private Button? avantButton;
        private TreeView? treeView;
        private ImageList? imageList;

        //--------------------------------------------------------------------
        // Constructeur
        //--------------------------------------------------------------------
        private FormulaireAide(string? codeFichier = null)
        {
            // InitializeComponent must come first: initialiserWidgets needs treeView's ImageList
            // and backPanel, and the catalogue fills treeView.
            InitializeComponent();
            initialiserWidgets();

            récupérerCatalogue(); // doit être complété avant le Localiser() !
            if (codeFichier != null)
                CodeFichier = codeFichier;
            // Leaves the history empty and both arrow buttons disabled once construction ends.
            effacerHistorique();
        }

        /// <summary>
        /// Adds a 1x1 bitmap so that image index 0, which the tree and every node use, points to a
        /// real image.
        /// </summary>
        private void initialiserWidgets()
        {
            // Placeholder pour corriger un bug d'affichage lors de l'accrochage v2.4.12.
            treeView!.ImageList!.Images.Add(new Bitmap(1, 1));

            // Instanciation du navigateur web, car on ne peut pas le faire dans le .Designer.
            webBrowser = new WebBrowser();
            // Navigation must stay allowed: links inside pages are routed through
            // webBrowser_Navigating, which decides between an external opening and a catalogue
            // selection.
            webBrowser.AllowNavigation = true;
            webBrowser.IsWebBrowserContextMenuEnabled = false;
            webBrowser.ScrollBarsEnabled = true;
            webBrowser.Dock = DockStyle.Fill;
            // Navigating keeps the tree in step with the page. Navigated records the back/forward
            // history.
            webBrowser.Navigating += webBrowser_Navigating;
            webBrowser.Navigated += webBrowser_Navigated;
            backPanel!.Controls.Add(webBrowser);
        }

        private void webBrowser_Navigating(object? sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url != null)
            {
                string url = e.Url.ToString();
                if (!url.StartsWith("file:///"))
                {
                    // Cas des urls https://...
                    Process.Start("explorer", url);
                    // Cancelling keeps the current help page shown while the external program
                    // opens the link.
                    e.Cancel = true;
                    return;
                }

                #region Conditionnel : accès à un fichier spécifique dans le répertoire Web/documentation
                url = url.Substring("file:///".Length);
                url = url.Replace("/", "\\");
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].Fichier == url)
                    {
                        TreeNode noeud = noeudDeItemDansTreeView(Items[i]);
                        // Assigning only when the node differs avoids raising AfterSelect again
                        // for a node that is already selected.
                        if (treeView!.SelectedNode != noeud)
                            treeView!.SelectedNode = noeud;
                        return;
                    }
                #endregion
            }
            // Reached for a null URL or a local file that is not in the catalogue. The selection
            // is cleared without AfterSelect, and navigation continues to that page.
            effacerSélectionTreeView();
        }

        /// <summary>
        /// For navigation not caused by the arrow buttons, forward entries are dropped, then the
        /// URL is pushed unless it equals the current one (Uri compares by value). Example: history
        /// [A,B,C] at index 0, then navigating to D gives [A,D] at index 1.
        /// </summary>
        private void webBrowser_Navigated(object? sender, WebBrowserNavigatedEventArgs e)
        {
            if (e.Url == null)
                return;

            if (!navigationViaPile)
            {
                if (indexPileNavigation < pileNavigation.Count - 1)
                    pileNavigation.RemoveRange(indexPileNavigation + 1, pileNavigation.Count - indexPileNavigation - 1);

                if (indexPileNavigation == -1 || pileNavigation[indexPileNavigation] != e.Url)
                {
                    pileNavigation.Add(e.Url);
                    indexPileNavigation++;
                    réviserAccèsBoutonsPileDeNavigation();
                }
            }
            // Reset after every completed navigation, so only the navigation started by a button
            // is excluded from history.
            navigationViaPile = false;
        }

        private void effacerSélectionTreeView()
        {
            // Detaching the handler prevents clearing the selection from raising AfterSelect.
            treeView!.AfterSelect -= treeView_AfterSelect;
            treeView.SelectedNode = null;
            treeView!.AfterSelect += treeView_AfterSelect;
        }

        //--------------------------------------------------------------------
        // Méthode : Localiser()
        //----------------------------------------------------------------────
        //  Mettre à jour la localisation du formulaire.
        //
        protected virtual bool Localiser()
        {
            // Depends on the catalogue already being loaded, since OnLoad calls it after the
            // constructor.
            Traduction.LocaliserFormulaire(this);
            return true;
        }

        //--------------------------------------------------------------------
        // Gestion du TreeView.
        //--------------------------------------------------------------------
        private void treeView_AfterSelect(object? sender, TreeViewEventArgs e)
        {
            // Category nodes have a null Tag and stop here, leaving the current page shown.
            if (treeView!.SelectedNode == null || treeView.SelectedNode.Tag == null)
                return;

            Item item = (Item)treeView.SelectedNode.Tag;
            // Item does not override Equals, so IndexOf finds the exact object stored in the
            // node's Tag.
            int idxItem = items.IndexOf(item);
            if (idxItem >= 0)
            {
                // Un Item a été sélectionné dans la branche du TreeView.
                afficherDocumentIndexé(idxItem);
            }
            else
            {
                // Une catégorie a été sélectionné dans le TreeView.
                afficherDocumentIndexé(-1);
            }
        }

        private void afficherDocumentIndexé(int idx)
        {
            // Any index outside 0..Count-1, including -1, falls back to unavail.html in the
            // current language's documentation folder.
            string? url = idx >= 0 && idx < Items.Count ? Items[idx].Fichier : null;
            if (url != null)
                afficherDocument(url);
            else
                afficherDocument(urlDocumentation + "\\unavail.html");
        }

        // - afficherDocument() --------------------------------------------
        //  Afficher le document spécifié à l'URI.
        //------------------------------------------------
        private void afficherDocument(string url)
        {
            // Guards the period before initialiserWidgets has created the browser.
            if (webBrowser == null)
                return;

            // Navigation is skipped when the target string equals the browser's current URL
            // string.
            string? urlActuel = webBrowser.Url?.ToString();
            if (url != urlActuel && url != null)
                webBrowser.Navigate(url);
        }

        //--------------------------------------------------------------------
        // Gestion des éléments d'interface.
        //--------------------------------------------------------------------
        private void fermerButton_Click(object? sender, EventArgs e)
        {
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Order: the base load, then the window state restored by Utilitaires, then the
            // splitter position, then the translated texts.
            base.OnLoad(e);
            Utilitaires.RécupérerÉtat(this);
            récupérerÉtat();
            Localiser();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved before the base call, so the splitter position is stored even if the close is
            // later cancelled.
            sauvegarderÉtat();
            base.OnFormClosing(e);

            // Si on a pas avorté la fermeture du formulaire, on doit ré-autoriser son instanciation !
            if (!e.Cancel)
                instance = null!;
        }

        private bool sauvegarderÉtat()
        {
            try
            {
                // Stored as text. Any failure is swallowed and reported by a false return, which
                // the callers here ignore.
                Settings.Default.FormulaireAideSlice = splitContainer!.SplitterDistance.ToString();
                Settings.Default.Save();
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
                // An empty or non-numeric setting, or a distance the control rejects, throws
                // inside the try. In that case the designer value of 310 is kept.
                splitContainer!.SplitterDistance = int.Parse(Settings.Default.FormulaireAideSlice);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads cat.txt line by line. A line starting with "//" opens a category, and an empty
        /// name gets a translated default. Any other non-blank line is an item
        /// "fichier|titre|description" attached to the latest category. Items seen before the first
        /// "//" get category -1. A missing file makes the StreamReader constructor throw, and this
        /// method does not catch it.
        /// </summary>
        private void récupérerCatalogue()
        {
            using (var sr = new StreamReader(urlDocumentation + "\\cat.txt"))
            {
                string? ligne;
                while ((ligne = sr.ReadLine()) != null)
                {
                    if (ligne.StartsWith("//"))
                    {
                        string nomCatégorie = ligne.Substring(2).Trim();
                        catégories.Add(nomCatégorie.Length > 0
                                       ? nomCatégorie
                                       : Utilitaires.Localiser(290, "Documents non catégorisés"));
                    }
                    else if (ligne.Trim().Length > 0)
                        items.Add(new Item(catégories.Count - 1, ligne.Trim()));
                }
                // Sorting by category then title fixes the order of child nodes under each
                // category.
                items.Sort();

                // With no items, an error is shown and the tree is left unbuilt, with no
                // categories and no items.
                if (Items.Count == 0)
                {
                    string? msg = Utilitaires.Localiser(281, "L'aide en ligne n'est pas disponible. Essayez de réinstaller DraroNo.");
                    string? titre = Utilitaires.Localiser(282, "Aide inaccessible");
                    MessageBox.Show(msg, titre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The longest title sets a padding width. In the monospace Consolas font of the
                // tree, descriptions then line up in one column.
                int largeurMaxTitre = 0;
                foreach (var item in items)
                    largeurMaxTitre = item.Titre.Length > largeurMaxTitre ? item.Titre.Length : largeurMaxTitre;
                // Construire la branche du TreeView à partir du catalogue d'Items.
                treeView!.BeginUpdate();
                treeView.Nodes.Clear();
                foreach (string categorie in catégories)
                {
                    TreeNode node = new TreeNode();
                    node.Text = categorie;
                    node.ImageIndex = node.SelectedImageIndex = 0;
                    node.Tag = null;
                    // Each category node gets its own bold copy of the tree font.
                    node.NodeFont = new Font(treeView.Font, FontStyle.Bold);
                    treeView.Nodes.Add(node);
                }

                foreach (Item item in Items)
                    if (item.Catégorie < treeView.Nodes.Count)
                    {
                        // The item is stored in Tag. AfterSelect and noeudDeItemDansTreeView later
                        // find it there by reference.
                        TreeNode node = treeView.Nodes[item.Catégorie].Nodes.Add(item.ToString(largeurMaxTitre));
                        node.Tag = item;
                        node.ImageIndex = node.SelectedImageIndex = 0;
                    }
                // Every category opens expanded, so all items are visible after loading.
                treeView.ExpandAll();
                treeView.EndUpdate();
            }
        }

        //--------------------------------------------------------------------
        // Internals
        //--------------------------------------------------------------------
        private void aideButton_Click(object sender, EventArgs e)
        {
            // Looks up this window's own type, so the help window displays its own help page (code
            // "00003").
            Afficher(this);
        }

        /// <summary>
        /// Moves back one entry. The flag tells webBrowser_Navigated not to push this page again.
        /// </summary>
        private void arrièreButton_Click(object? sender, EventArgs e)
        {
            if (webBrowser != null && indexPileNavigation > 0)
            {
                indexPileNavigation--;
                navigationViaPile = true;
                webBrowser.Navigate(pileNavigation[indexPileNavigation]);
                réviserAccèsBoutonsPileDeNavigation();
            }
        }

        /// <summary>
        /// Mirror of the back button: moves forward one entry without adding history.
        /// </summary>
        private void avantButton_Click(object? sender, EventArgs e)
        {
            if (webBrowser != null && indexPileNavigation < pileNavigation.Count - 1)
            {
                indexPileNavigation++;
                navigationViaPile = true;
                webBrowser.Navigate(pileNavigation[indexPileNavigation]);
                réviserAccèsBoutonsPileDeNavigation();
            }
        }

        /// <summary>
        /// Back needs an entry before the current one. Forward needs one after it.
        /// </summary>
        private void réviserAccèsBoutonsPileDeNavigation()
        {
            arrièreButton!.Enabled = indexPileNavigation > 0;
            avantButton!.Enabled = indexPileNavigation < pileNavigation.Count - 1;
        }

        /// <summary>
        /// Empties the stack and resets the index and flag together, keeping the invariant that -1
        /// means empty.
        /// </summary>
        private void effacerHistorique()
        {
            pileNavigation.Clear();
            indexPileNavigation = -1;
            navigationViaPile = false;
            réviserAccèsBoutonsPileDeNavigation();
        }

        /// <summary>
        /// Depth-first search of each root and its children. Tag is compared by reference, and null
        /// is returned when no node holds the item.
        /// </summary>
        private TreeNode? noeudDeItemDansTreeView(Item item)
        {
            static TreeNode? trouverNoeud(TreeNode noeud, ref Item item)
            {
                if (noeud.Tag == item)
                    return noeud;
                foreach (var n in noeud.Nodes)
                {
                    TreeNode? trouvé = trouverNoeud((TreeNode)n, ref item);
                    if (trouvé != null)
                        return trouvé;
                }
                return null;
            }
            foreach (TreeNode noeud in treeView!.Nodes)
            {
                TreeNode? n = trouverNoeud(noeud, ref item);
                if (n != null)
                    return n;
            }
            return null;
        }

        //--------------------------------------------------------------------
        // Overrides internals
        //--------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components owns imageList, so disposing it releases the tree's images.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        //--------------------------------------------------------------------
        // Composante visuelle Version 1 - Microsoft Winforms
        //--------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fermerButton = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.backPanel = new System.Windows.Forms.Panel();
            this.aideButton = new System.Windows.Forms.Button();
            this.arrièreButton = new System.Windows.Forms.Button();
            this.avantButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fermerButton
            // 
            this.fermerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fermerButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.fermerButton.Location = new System.Drawing.Point(805, 470);
            this.fermerButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fermerButton.Name = "fermerButton";
            this.fermerButton.Size = new System.Drawing.Size(88, 27);
            this.fermerButton.TabIndex = 27;
            this.fermerButton.Text = "Fermer";
            this.fermerButton.Click += new System.EventHandler(this.fermerButton_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(12, 12);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.backPanel);
            this.splitContainer.Size = new System.Drawing.Size(881, 446);
            this.splitContainer.SplitterDistance = 310;
            this.splitContainer.TabIndex = 28;
            // 
            // treeView
            // 
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(881, 310);
            this.treeView.TabIndex = 1;
            this.treeView.AfterSelect += treeView_AfterSelect;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // backPanel
            // 
            this.backPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.backPanel.Dock = DockStyle.Fill;
            this.backPanel.Location = new System.Drawing.Point(0, 0);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(881, 132);
            this.backPanel.TabIndex = 0;
            // 
            // aideButton
            // 
            this.aideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aideButton.Location = new System.Drawing.Point(723, 472);
            this.aideButton.Name = "aideButton";
            this.aideButton.Size = new System.Drawing.Size(75, 23);
            this.aideButton.TabIndex = 40;
            this.aideButton.Text = "Aide";
            this.aideButton.UseVisualStyleBackColor = true;
            this.aideButton.Click += aideButton_Click;
            // 
            // arrièreButton
            // 
            this.arrièreButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.arrièreButton.Enabled = false;
            this.arrièreButton.Image = global::DraroNo.Properties.Resources.backward;
            this.arrièreButton.Location = new System.Drawing.Point(12, 468);
            this.arrièreButton.Name = "arrièreButton";
            this.arrièreButton.Size = new System.Drawing.Size(31, 31);
            this.arrièreButton.TabIndex = 41;
            this.arrièreButton.UseVisualStyleBackColor = true;
            this.arrièreButton.Click += arrièreButton_Click;
            // 
            // avantButton
            // 
            this.avantButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.avantButton.Enabled = false;
            this.avantButton.Image = global::DraroNo.Properties.Resources.forward;
            this.avantButton.Location = new System.Drawing.Point(51, 468);
            this.avantButton.Name = "avantButton";
            this.avantButton.Size = new System.Drawing.Size(31, 31);
            this.avantButton.TabIndex = 42;
            this.avantButton.UseVisualStyleBackColor = true;
            this.avantButton.Click += avantButton_Click;
            // 
            // FormulaireAide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 509);
            this.Controls.Add(this.avantButton);
            this.Controls.Add(this.arrièreButton);
            this.Controls.Add(this.aideButton);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.fermerButton);
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "FormulaireAide";
            this.Text = "Aide textuelle";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        //--------------------------------------------------------------------
        // Internal interface
        //--------------------------------------------------------------------
        private class Item : IComparable<Item>
        {
            //------------------------------------
            // Propriétés
            //------------------------------------
            public int Catégorie { get => catégorie; set => catégorie = value; }
            /// <summary>
            /// Used both as the node label and as the second sort key.
            /// </summary>
            public string Titre { get => titre; set => titre = value; }
            public string Description { get => description; set => description = value; }
            /// <summary>
            /// Only the file name is kept. The getter prefixes it with the documentation folder of
            /// the current language. Example: fichier "a.html" reads as
            /// ...\Web\&lt;langue&gt;\documentation\a.html.
            /// </summary>
            public string Fichier { get => FormulaireAide.urlDocumentation + "\\" + fichier; set => fichier = Path.GetFileName(value) ?? ""; }
            /// <summary>
            /// File name without extension, cut at the last underscore. "00018_nouveau.html" gives
            /// "00018", and "00006.html" stays "00006".
            /// </summary>
            public string CodeFichier
            {
                get
                {
                    string? nom = Path.GetFileNameWithoutExtension(Fichier);
                    int idx = nom.LastIndexOf("_", StringComparison.Ordinal);
                    if (idx >= 0)
                        nom = nom.Substring(0, idx);
                    return nom!;
                }
            }

            //------------------------------------
            // Attributs
            //------------------------------------
            private int catégorie;
            private string titre;
            private string description;
            private string fichier;

            //------------------------------------
            // Constructeurs
            //------------------------------------
            public Item(int catégorie, string titre, string description, string fichier)
            {
                this.catégorie = catégorie;
                this.titre = titre;
                this.description = description;
                this.fichier = fichier;
            }

            /// <summary>
            /// Fields are file, then title, then description. Extra fields are ignored, and fewer
            /// than three throws IndexOutOfRangeException. Fields are not trimmed one by one.
            /// </summary>
            public Item(int catégorie, string deChaîne)
            {
                this.catégorie = catégorie;
                string[] args = deChaîne.Split('|');
                titre = args[1];
                description = args[2];
                fichier = args[0];
            }

            //------------------------------------
            // Méthodes publiques
            //------------------------------------
            public string ToString(int? largeurTitre = null)
            {
                // With a width, "Titre:   " is padded to width + 4. For example, width 10 and
                // title "Cave" give 8 characters padded to 14. Without a width, the title is
                // followed directly by the description.
                string result = Titre + ":   ";
                if (largeurTitre is int largeur)
                    result = result.PadRight(largeur + ":   ".Length);
                else                
                    result = Titre;
                result += Description;
                return result;
            }

            //------------------------------------
            // Méthodes interface
            //------------------------------------
            public int CompareTo(Item? other)
            {
                // The same object gives 0, and null sorts after any item. Otherwise items sort by
                // category index, then by title using the current culture's string comparison.
                if (this == other)
                    return 0;
                if (other == null)
                    return -1;
                if (catégorie != other.catégorie)
                    return catégorie.CompareTo(other.catégorie);
                else
                    return Titre.CompareTo(other.Titre);
            }
        }
    }
}
