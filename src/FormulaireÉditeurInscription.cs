/*
 * Provides an editor dialog for a wine and, when they are supplied, one of its acquisitions and
 * one of its evaluations, laid out on three tabs. The constructor stores the objects and fills the
 * free-slot list; OnLoad then fills the widgets and sets the Vin, Acquisition and Évaluation
 * properties, which take a serialized snapshot of each object. The *DeContenu accessors rebuild
 * fresh objects from the widgets. modificationsApportées compares those rebuilt objects with the
 * snapshots. When the user accepts and the fields pass validation, the editor serializes the
 * rebuilt objects and loads the text back into the original objects with FromString, so the
 * caller's references change in place. The slot list and the quantity spinner are kept in step by
 * synchroniserQuantitéEtCasiers, with ignorerSélectionsDeCasiers stopping their change events from
 * feeding back into each other.
 */
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DraroNo
{
    public partial class FormulaireÉditeurInscription : Form
    {
        /// <summary>
        /// These three objects belong to the caller and are edited in place by
        /// accepterButton_Click. The constructor assigns them directly, so the snapshot strings
        /// stay empty until OnLoad passes them through the property setters.
        /// </summary>
        private Vin vin;
        private Acquisition acquisition;
        private Évaluation évaluation;

        /// <summary>
        /// The free slots offered for this acquisition, or null when no slot choice applies. Item i
        /// of casiersListBox is always built from element i of this list, so a list-box index can
        /// be used directly as an index into it.
        /// </summary>
        private List<CarteDeCasier> cartesDeCasier;
        /// <summary>
        /// While true, casiersListBox_SelectedIndexChanged returns at once. This lets
        /// synchroniserQuantitéEtCasiers change the selection without each step rewriting the
        /// quantity.
        /// </summary>
        private bool ignorerSélectionsDeCasiers = false;

        /// <summary>
        /// Chosen by the constructor's switch and passed to FormulaireAide.Afficher by the help
        /// button. It stays null for a mode the switch does not list.
        /// </summary>
        private string codeFichierAide;

        #region Constructeurs

        /// <summary>
        /// casiersLibres decides whether the slot panel is shown at all. afficherÉvaluation opens
        /// on the evaluation tab only when an evaluation is also given. Because the widgets are
        /// filled later in OnLoad, this constructor only sets up the slot list, the tab, the size
        /// limits, the title and the help code.
        /// </summary>
        public FormulaireÉditeurInscription(TypeFonctionnalité fonctionnalité, Vin vin, Acquisition? acquisition = null, Évaluation? évaluation = null, List<CarteDeCasier>? casiersLibres = null, bool afficherÉvaluation = false)
        {
            InitializeComponent();

            this.vin = vin;
            this.acquisition = acquisition;
            this.évaluation = évaluation;
            cartesDeCasier = casiersLibres;

            // Initialiser la liste de casiers
            if (cartesDeCasier != null)
            {
                casiersBackPanel.Visible = true;

                // Remplir la liste de casiers
                foreach (CarteDeCasier carteDeCasier in cartesDeCasier)
                {
                    // Items are added in the same order as cartesDeCasier, which
                    // SélectionDeCasiers and synchroniserQuantitéEtCasiers rely on when they turn
                    // list indices into slots.
                    casiersListBox.Items.Add(string.Format(Utilitaires.Localiser(1, "Casier #{0}"), carteDeCasier.Casier));
                }

                // Assigner la quantité maximale de bouteilles étant le nombre de casiers libres
                quantitéNumericUpDown.Maximum = cartesDeCasier.Count;

                // Pour faire la synchronisation des quantités de cartes de casiers et de casiers libres
                synchroniserQuantitéEtCasiers(false);
            }
            else
            {
                casiersBackPanel.Visible = false;
            }

            // Sélectionner la bonne page
            if (afficherÉvaluation && this.évaluation != null)
            {
                // SelectedTab can only point at a page still in the TabControl;
                // initialiserAffichage(Évaluation) later removes this page when the evaluation is
                // null.
                tabControl.SelectedTab = évaluationTabPage;
            }

            // Fixer les dimensions statiques

            MinimumSize = new Size(Size.Width, Size.Height);

            // la hauteur maximale est celle de l'écran le plus large (en hauteur)
            MaximumSize = new Size(Size.Width, Screen.AllScreens.Max(s => s.Bounds.Height));

            // Each mode gives the window its localized title and the help page opened by
            // aideButton_Click.
            switch (fonctionnalité)
            {
                case TypeFonctionnalité.NouvelleAcquisition:
                    Text = Utilitaires.Localiser(79, "Nouvelle acquisition");
                    codeFichierAide = "00011";
                    break;
                case TypeFonctionnalité.ÉditionVin:
                    Text = Utilitaires.Localiser(166, "Éditer un vin");
                    codeFichierAide = "00111";
                    break;
                case TypeFonctionnalité.InscriptionVin:
                    Text = Utilitaires.Localiser(82, "Inscrire un nouveau vin");
                    codeFichierAide = "00112";
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The setter records the serialized form of the new wine in vinOriginal.
        /// modificationsApportées treats any later difference from that text as an edit, so
        /// assigning this property resets change detection for the wine.
        /// </summary>
        public Vin Vin
        {
            set
            {
                vin = value;

                // Pour ne pas prendre en compte les options de sérialisation qui ne concernent pas le contenu
                Utilitaires.ActiverSérialisationComplète();
                // Full serialization is switched on only around ToString. The same bracketing is
                // used in modificationsApportées and accepterButton_Click, so the texts being
                // compared are always produced the same way.
                vinOriginal = vin.ToString();
                Utilitaires.DésactiverSérialisationComplète();
            }
            get { return vin; }
        }

        /// <summary>
        /// Records the serialized acquisition as acquisitionOriginale, or an empty string for null.
        /// With null, modificationsApportées skips the acquisition comparison entirely.
        /// </summary>
        public Acquisition Acquisition
        {
            set
            {
                acquisition = value;
                acquisitionOriginale = acquisition != null ? acquisition.ToString() : "";
            }
            get { return acquisition; }
        }

        /// <summary>
        /// Same pattern as Acquisition: it stores the object and its serialized snapshot, or an
        /// empty string when there is no evaluation.
        /// </summary>
        public Évaluation Évaluation
        {
            set
            {
                évaluation = value;
                évaluationOriginale = évaluation != null ? évaluation.ToString() : "";
            }
            get { return évaluation; }
        }

        /// <summary>
        /// Replaces the merchant suggestions rather than appending to them. The combo box is
        /// editable, so the acquisition can still name a merchant that is not in this list.
        /// </summary>
        public List<string> Commerçants
        {
            set
            {
                commerçantComboBox.Items.Clear();

                foreach (string commerçant in value)
                {
                    commerçantComboBox.Items.Add(commerçant);
                }
            }
        }

        /// <summary>
        /// Setting true disables every direct child of the wine and evaluation tabs, leaving only
        /// the acquisition tab editable. Setting false enables them all again. The getter-less
        /// property keeps no state of its own.
        /// </summary>
        public bool ModifierAcquisitionUniquement
        { 
            set
            {
                foreach (var control in vinTabPage.Controls)
                {
                    ((Control)control).Enabled = !value;
                }

                foreach (var control in évaluationTabPage.Controls)
                {
                    ((Control)control).Enabled = !value;
                }
            }
        }

        /// <summary>
        /// The getter reads the checkbox, so SélectionDeCasiers and the accept button always follow
        /// what is on screen.
        /// </summary>
        public bool AcquisitionEnAttente
        {
            get { return enAttenteCheckBox.Checked; }
            set 
            { 
                // Changing Checked raises CheckedChanged, whose handler assigns this property
                // again with the same value. That second pass sets Checked to the value it already
                // has, so no further event fires and the recursion stops after one level.
                enAttenteCheckBox.Checked = value;
                
                // A pending delivery holds no slot yet, so the slot panel is hidden while pending
                // and also whenever no slots were supplied.
                casiersBackPanel.Visible = !enAttenteCheckBox.Checked && cartesDeCasier != null;

                if (casiersBackPanel.Visible)
                {
                    synchroniserQuantitéEtCasiers(true);
                }

                // Accept needs at least one bottle unless the delivery is pending. For example, a
                // quantity of 0 disables the button, and ticking pending enables it again.
                accepterButton.Enabled = quantitéNumericUpDown.Value > 0 || enAttenteCheckBox.Checked;
            }
        }

        /// <summary>
        /// Returns the selected slots in list order, or an empty list when no slots were given or
        /// the delivery is pending.
        /// </summary>
        public List<CarteDeCasier> SélectionDeCasiers
        {
            get
            { 
                List<CarteDeCasier> sélectionDeCasiers = new List<CarteDeCasier>();

                if (cartesDeCasier != null && !AcquisitionEnAttente)
                {
                    // SelectedIndices are list-box positions, which line up with cartesDeCasier
                    // because of how the constructor filled the list.
                    foreach (int index in casiersListBox.SelectedIndices)
                    {
                        sélectionDeCasiers.Add(cartesDeCasier[index]);
                    }
                }

                return sélectionDeCasiers;
            }
        }

        /// <summary>
        /// Stops at the first difference, checking the wine, then the acquisition, then the
        /// evaluation. Each check rebuilds an object from the widgets, including fresh clones of
        /// any label images, so a call does real work rather than reading a flag.
        /// </summary>
        private bool modificationsApportées
        {
            get
            {
                // Cet accesseur permet de détecter si des modifications ont été apportées par
                // rapport au dernier état du vin ou de ses acquisitions et évaluations
                bool modificationsApportées = false;

                // Pour ne pas prendre en compte les options de sérialisation qui ne concernent pas le contenu
                Utilitaires.ActiverSérialisationComplète();
                string vinDeContenuStr = vinDeContenu.ToString();
                Utilitaires.DésactiverSérialisationComplète();

                if (vinOriginal != vinDeContenuStr)
                {
                    modificationsApportées = true;
                }

                // The acquisition and evaluation are compared only when they exist. Without an
                // acquisition, acquisitionOriginale stays empty and would never match a rebuilt
                // object's text.
                if (!modificationsApportées && Acquisition != null)
                {
                    string acquisitionDeContenuStr = acquisitionDeContenu.ToString();

                    if (acquisitionOriginale != acquisitionDeContenuStr)
                    {
                        modificationsApportées = true;
                    }
                }

                if (!modificationsApportées && Évaluation != null)
                {
                    string évaluationDeContenuStr = évaluationDeContenu.ToString();

                    if (évaluationOriginale != évaluationDeContenuStr)
                    {
                        modificationsApportées = true;
                    }
                }

                return modificationsApportées;
            }
        }

        public enum TypeFonctionnalité
        {
            NouvelleAcquisition,
            ÉditionVin,
            InscriptionVin
        }

        // Implémentation

        private Vin vinDeContenu
        {
            // Builds a new wine from the widgets alone. Empty text becomes whatever ContenuTextBox
            // returns, numeric fields become null when they do not parse, an unchecked vintage
            // becomes null, and an unselected combo box (index -1) becomes null. Couleur and
            // Catégorie cast the combo index straight to the enum, which works because
            // initialiserWidgets adds the items in Enum.GetValues order. The country text is
            // turned back into a code with Utilitaires.CodeDePays.
            get
            {
                // Créer objet avec valeurs de base
                Vin vin = new(null)
                {
                    // Attribuer les valeurs de base
                    Nom = ContenuTextBox(nomTextBox),
                    Pays = Utilitaires.CodeDePays(ContenuTextBox(paysTextBox)),
                    Région = ContenuTextBox(régionTextBox),
                    Vignoble = ContenuTextBox(vignobleTextBox),
                    Appellation = ContenuTextBox(appellationTextBox),
                    Classification = ContenuTextBox(classificationTextBox),
                    Cépages = ContenuTextBox(cépagesTextBox),
                    Producteur = ContenuTextBox(producteurTextBox),
                    Particularités = ContenuTextBox(particularitésTextBox),
                    Température = ContenuTextBox(températureTextBox),
                    Millésime = millésimeCheckBox.Checked ? (int?) millésimeNumericUpDown.Value : null,
                    DegréAlcool = strToOptDouble(ContenuTextBox(alcoolTextBox)),
                    TauxSucre = strToOptDouble(ContenuTextBox(tauxSucreTextBox)),
                    Format = strToOptInt(ContenuTextBox(formatTextBox)),
                    DébutApogée = strToOptInt(ContenuTextBox(apogéeTextBox)),
                    FinApogée = strToOptInt(ContenuTextBox(duréeApogéeTextBox)),
                    Couleur = couleurComboBox.SelectedIndex >= 0 ? (Vin.TypeCouleur) couleurComboBox.SelectedIndex : null,
                    Catégorie = catégorieComboBox.SelectedIndex >= 0 ? (Vin.TypeCatégorie)catégorieComboBox.SelectedIndex : null
                };

                // Étiquette et contre étiquette

                Size maxResolution = new Size(1920, 1080);

                // The picture-box images are cloned, so the returned wine never shares a bitmap
                // with the form. Disposing an image from the context menu therefore cannot affect
                // a wine that was already built. A 1920×1080 bound is passed to each Étiquette.
                vin.Étiquette = étiquettePictureBox.Image != null ? new Étiquette(
                        (Image) étiquettePictureBox.Image.Clone(), maxResolution) : null;

                vin.ContreÉtiquette = contreÉtiquettePictureBox.Image != null ? new Étiquette(
                        (Image) contreÉtiquettePictureBox.Image.Clone(), maxResolution) : null;

                return vin;
            }
        }

        /// <summary>
        /// Builds a new acquisition from the acquisition tab. An unparsable price becomes null. The
        /// date is null when the picker's checkbox is off, and otherwise keeps only the date part.
        /// UrlSource is set only for an absolute URI, so a relative or malformed address becomes
        /// null; accepterButton_Click reports that case separately.
        /// </summary>
        private Acquisition acquisitionDeContenu
        {
            get
            {
                // Créer objet avec valeurs de base
                Acquisition acquisition = new((string) null)
                {
                    // Attribuer les valeurs de base
                    Commerçant = Utilitaires.Nettoyer(commerçantComboBox.Text),
                    CodeCommerçant = ContenuTextBox(codeCommerçantTextBox),

                    // Conversion explicite, l'information est indiquée par validation
                    Prix = Utilitaires.TryParseEnDouble(ContenuTextBox(prixTextBox), out double outPrix) ? outPrix : null,

                    // Conversion explicite, information indiquée par validation par contrôle
                    Quantité = (int)quantitéNumericUpDown.Value,

                    // Une livraison en attente n'occupe encore aucun casier
                    EnAttente = enAttenteCheckBox.Checked,

                    // Le champ de la date est laissé vide pour une date non fournie
                    Date = dateAcquisitionDateTimePicker.Checked ? dateAcquisitionDateTimePicker.Value.Date : null,

                    // Attribuer la source
                    UrlSource = Uri.TryCreate(ContenuTextBox(sourceUrlTextBox), UriKind.Absolute, out Uri? urlSource) ? urlSource : null
                };

                return acquisition;
            }
        }

        /// <summary>
        /// Rebuilds the evaluation from the five score labels and the text fields. Each score is
        /// read from its value label's Tag, which afficherÉvaluation keeps in step with the
        /// highlighted panels.
        /// </summary>
        private Évaluation évaluationDeContenu
        {
            get
            {
                // A Tag of -1 means cleared and null means never set; both become a null score.
                // Any other Tag is the enum value itself, because afficherÉvaluation stores valeur
                // - 1 and the afficher* methods pass (int)value + 1.
                Évaluation évaluation = new(null)
                {
                    Acidité = valeurAciditéLabel.Tag != null && (int)valeurAciditéLabel.Tag != -1 ? (Évaluation.TypeDégustationAcidité)(int)valeurAciditéLabel.Tag : null,
                    Sucrosité = valeurSucrositéLabel.Tag != null && (int)valeurSucrositéLabel.Tag != -1 ? (Évaluation.TypeDégustationSucrosité)(int)valeurSucrositéLabel.Tag : null,
                    Corps = valeurCorpsLabel.Tag != null && (int)valeurCorpsLabel.Tag != -1 ? (Évaluation.TypeDégustationCorps)(int)valeurCorpsLabel.Tag : null,
                    Bouche = valeurBoucheLabel.Tag != null && (int)valeurBoucheLabel.Tag != -1 ? (Évaluation.TypeDégustationBouche)(int)valeurBoucheLabel.Tag : null,
                    Bois = valeurBoisLabel.Tag != null && (int)valeurBoisLabel.Tag != -1 ? (Évaluation.TypeDégustationBois)(int)valeurBoisLabel.Tag : null,

                    Arômes = ContenuTextBox(arômesTextBox),
                    Accords = ContenuTextBox(accordsTextBox)
                };

                if (commentairesTextBox.Lines.Length > 0)
                {
                    // Lines are joined with a carriage return, the same separator
                    // initialiserAffichage(Évaluation) splits on, so comments round-trip through
                    // the object line for line.
                    string commentairesAvecLignes = string.Join("\r", commentairesTextBox.Lines);
                    évaluation.Commentaires = Utilitaires.Nettoyer(commentairesAvecLignes, false);
                }
                else
                {
                    évaluation.Commentaires = null;
                }

                return évaluation;
            }
        }

        /// <summary>
        /// Serialized snapshots taken when the properties are set and refreshed after a successful
        /// accept. They stay empty until OnLoad assigns the properties.
        /// </summary>
        private string vinOriginal = "";
        private string acquisitionOriginale = "";
        private string évaluationOriginale = "";

        /// <summary>
        /// Has to run before initialiserAffichage. Setting SelectedIndex on a combo box needs its
        /// items to be there already, and the vintage default set here is overwritten later when
        /// the wine has a vintage.
        /// </summary>
        private void initialiserWidgets()
        {
            // Ajuster les widgets avant d'entrer les valeurs par défaut
            millésimeNumericUpDown.Value = DateTime.Now.Year;

            // The combo index doubles as the enum value in vinDeContenu and
            // initialiserAffichage(Vin). Items must therefore be added in Enum.GetValues order,
            // and the enum values must run 0, 1, 2 and so on with no gaps.
            foreach (Vin.TypeCouleur couleur in Enum.GetValues(typeof(Vin.TypeCouleur)))
            {
                couleurComboBox.Items.Add(couleur.ToLocalizedString());
            }

            foreach (Vin.TypeCatégorie catégorie in Enum.GetValues(typeof(Vin.TypeCatégorie)))
            {
                catégorieComboBox.Items.Add(catégorie.ToLocalizedString());
            }

            // Mettre les étiquettes des gobelets
            aciditéLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationAcidité.Mou.ToLocalizedString());
            // Label n of each row names the value that a click on panel or label n selects in the
            // matching *Control_Click handler. The four rows of scales must keep their labels,
            // handlers and afficher* order in agreement.
            aciditéLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationAcidité.Discrète.ToLocalizedString());
            aciditéLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationAcidité.Présente.ToLocalizedString());
            aciditéLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationAcidité.Vive.ToLocalizedString());

            sucrositéLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationSucrosité.Sec.ToLocalizedString());
            sucrositéLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationSucrosité.DemiSec.ToLocalizedString());
            sucrositéLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationSucrosité.DemiDoux.ToLocalizedString());
            sucrositéLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationSucrosité.Doux.ToLocalizedString());

            corpsLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationCorps.Maigre.ToLocalizedString());
            corpsLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationCorps.Léger.ToLocalizedString());
            corpsLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationCorps.MiCorsé.ToLocalizedString());
            corpsLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationCorps.Corsé.ToLocalizedString());

            boucheLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBouche.Court.ToLocalizedString());
            boucheLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBouche.Délicat.ToLocalizedString());
            boucheLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBouche.Généreux.ToLocalizedString());
            boucheLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBouche.Enveloppant.ToLocalizedString());

            boisLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBois.Absent.ToLocalizedString());
            boisLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBois.Délicat.ToLocalizedString());
            boisLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBois.Équilibré.ToLocalizedString());
            boisLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(Évaluation.TypeDégustationBois.Marqué.ToLocalizedString());
        }

        /// <summary>
        /// Assigning this.Vin first takes the snapshot, then every widget is filled from that same
        /// object. A field that is null on the wine is left at its widget default, which is the
        /// empty text or nothing selected from the designer and initialiserWidgets.
        /// </summary>
        private void initialiserAffichage(Vin? vin)
        {
            // Assigner le nouvel objet
            this.Vin = vin;

            // Faire les assignations des valeurs de base
            nomTextBox.Text = Vin.Nom;
            appellationTextBox.Text = Vin.Appellation;
            classificationTextBox.Text = Vin.Classification;
            // The checkbox also shows or hides the spinner through
            // millésimeCheckBox_CheckedChanged. The spinner only accepts years from 1970 to 2099,
            // the range set in the designer.
            millésimeCheckBox.Checked = Vin.Millésime.HasValue;
            if (Vin.Millésime.HasValue)
            {
                millésimeNumericUpDown.Value = Vin.Millésime.Value;
            }
            
            if (Vin.Couleur.HasValue)
            {
                // The enum value is used as the combo index, which is the reverse of the cast in
                // vinDeContenu.
                couleurComboBox.SelectedIndex = (int)Vin.Couleur.Value;
            }

            if (Vin.Catégorie.HasValue)
            {
                catégorieComboBox.SelectedIndex = (int)Vin.Catégorie.Value;
            }

            cépagesTextBox.Text = Vin.Cépages;
            // The wine stores a country code, which is shown here as the localized country name.
            // vinDeContenu and accepterButton_Click turn that name back into a code through
            // Utilitaires.CodeDePays.
            paysTextBox.Text = Vin.Pays != null ? Localisation.Traduction.PaysDuMonde[(int) Vin.Pays].Nom : null;
            régionTextBox.Text = Vin.Région;

            vignobleTextBox.Text = Vin.Vignoble;
            
            producteurTextBox.Text = Vin.Producteur;
            particularitésTextBox.Text = Vin.Particularités;
            températureTextBox.Text = Vin.Température;

            if (Vin.DegréAlcool.HasValue)
            {
                alcoolTextBox.Text = Vin.DegréAlcool.ToString();
            }

            if (Vin.TauxSucre.HasValue)
            {
                tauxSucreTextBox.Text = Vin.TauxSucre.ToString();
            }

            if (Vin.Format.HasValue)
            {
                formatTextBox.Text = Vin.Format.ToString();
            }

            if (Vin.DébutApogée.HasValue)
            {
                apogéeTextBox.Text = Vin.DébutApogée.ToString();
            }

            if (Vin.FinApogée.HasValue)
            {
                duréeApogéeTextBox.Text = Vin.FinApogée.ToString();
            }

            // Conditionner l'apparition des étiquettes du nom du vin selon le besoin

            étiquettePictureBox.Image = Vin.Étiquette?.ClonedImage;
            contreÉtiquettePictureBox.Image = Vin.ContreÉtiquette?.ClonedImage;

            // Hides each placeholder caption when its picture box holds an image. The images are
            // ClonedImage copies, so the form owns its bitmaps and can dispose them from the
            // context menu.
            ajusterVisibilitéÉtiquettesLabels();
        }

        private void initialiserAffichage(Acquisition? acquisition)
        {
            // Assigner le nouvel objet
            this.Acquisition = acquisition;

            // Vérifier qu'il ne s'agit pas d'une absence d'acquisition avant de continuer
            if (Acquisition == null)
            {
                // Without an acquisition, the whole tab is removed, and the rest of the method is
                // skipped.
                tabControl.TabPages.Remove(acquisitionTabPage);

                return;
            }

            // Faire les assignations
            commerçantComboBox.Text = Acquisition.Commerçant;
            codeCommerçantTextBox.Text = Acquisition.CodeCommerçant;

            // When a slot list was given, the constructor set Maximum to the number of free slots,
            // so the quantity must fit within it.
            quantitéNumericUpDown.Value = Acquisition.Quantité;

            dateAcquisitionDateTimePicker.Checked = Acquisition.Date != null;
            if (Acquisition.Date != null)
            {
                dateAcquisitionDateTimePicker.Value = (DateTime) Acquisition.Date;
            }

            // Ajouter les prix avec deux décimales, puisque c'est formaté en argent
            if (Acquisition.Prix != null)
            {
                // The "0.00" format uses the current culture's decimal separator, which is the
                // same one getDollars_TextBox_KeyPress accepts. For example, 12.5 in a comma
                // culture is shown as 12,50.
                prixTextBox.Text = string.Format("{0:0.00}", Acquisition.Prix);
            }

            if (Acquisition.UrlSource != null)
            {
                // The button opens the URL stored on the acquisition, not the text in the box, so
                // it stays disabled when the acquisition has no URL even if text is typed in.
                sourceUrlTextBox.Text = Acquisition.UrlSource.ToString();
            }

            // Activer le bouton si une source est disponible
            sourceUrlButton.Enabled = Acquisition.UrlSource != null;
        }

        /// <summary>
        /// Mirrors initialiserAffichage(Acquisition): a null evaluation removes its tab. Otherwise
        /// each score is drawn through its afficher* method, so the value labels' Tags are set
        /// before évaluationDeContenu reads them.
        /// </summary>
        private void initialiserAffichage(Évaluation? évaluation)
        {
            this.Évaluation = évaluation;

            // Vérifier qu'il ne s'agit pas d'une absence d'évaluation avant de continuer
            if (Évaluation == null)
            {
                tabControl.TabPages.Remove(évaluationTabPage);

                return;
            }

            afficherAcidité(Évaluation.Acidité);
            afficherSucrosité(Évaluation.Sucrosité);
            afficherCorps(Évaluation.Corps);
            afficherBouche(Évaluation.Bouche);
            afficherBois(Évaluation.Bois);

            // Remplir le reste des sections (section corps)

            arômesTextBox.Text = Évaluation.Arômes;
            accordsTextBox.Text = Évaluation.Accords;

            // Changement de ligne avec TextBox
            // https://stackoverflow.com/questions/728964/how-do-you-create-a-multi-line-textbox-within-a-grid-that-can-wrap-to-multiple
            // https://stackoverflow.com/questions/1365837/how-to-get-new-line-whilst-printing-from-a-textbox-in-c-sharp-net

            if (Évaluation.Commentaires != null)
            {
                // Splits on the single carriage return that évaluationDeContenu uses for joining.
                string[] lignes = Évaluation.Commentaires.Split("\r", StringSplitOptions.None);
                commentairesTextBox.Lines = lignes;
            }
            else
            {
                commentairesTextBox.Text = null;
            }
        }

        /// <summary>
        /// Turns the nullable score into a count of panels to highlight plus its localized name.
        /// Null gives 0 and an empty name, which clears the whole row. afficherSucrosité,
        /// afficherCorps, afficherBouche and afficherBois follow the same pattern for their own
        /// rows.
        /// </summary>
        private void afficherAcidité(Évaluation.TypeDégustationAcidité? acidité)
        {
            int valeur = 0;
            string valeurStr = "";

            if (acidité != null)
            {
                valeur = (int)acidité.Value + 1;
                valeurStr = ((Évaluation.TypeDégustationAcidité) acidité).ToLocalizedString();
            }

            afficherÉvaluation(valeurStr, valeur, valeurAciditéLabel, aciditéPanel1, aciditéPanel2, aciditéPanel3, aciditéPanel4);
        }

        private void afficherSucrosité(Évaluation.TypeDégustationSucrosité? sucrosité)
        {
            int valeur = 0;
            string valeurStr = "";

            if (sucrosité != null)
            {
                valeur = (int)sucrosité.Value + 1;
                valeurStr = ((Évaluation.TypeDégustationSucrosité)sucrosité).ToLocalizedString();
            }

            afficherÉvaluation(valeurStr, valeur, valeurSucrositéLabel, sucrositéPanel1, sucrositéPanel2, sucrositéPanel3, sucrositéPanel4);
        }

        private void afficherCorps(Évaluation.TypeDégustationCorps? corps)
        {
            int valeur = 0;
            string valeurStr = "";

            if (corps != null)
            {
                valeur = (int)corps.Value + 1;
                valeurStr = ((Évaluation.TypeDégustationCorps)corps).ToLocalizedString();
            }

            afficherÉvaluation(valeurStr, valeur, valeurCorpsLabel, corpsPanel1, corpsPanel2, corpsPanel3, corpsPanel4);
        }

        private void afficherBouche(Évaluation.TypeDégustationBouche? bouche)
        {
            int valeur = 0;
            string valeurStr = "";

            if (bouche != null)
            {
                // Si vous ajoutez/enlevez des niveaux de qualité, ajuster le calcul suivant
                valeur = (int) bouche.Value + 1;
                valeurStr = ((Évaluation.TypeDégustationBouche)bouche).ToLocalizedString();
            }

            afficherÉvaluation(valeurStr, valeur, valeurBoucheLabel, bouchePanel1, bouchePanel2, bouchePanel3, bouchePanel4);
        }

        private void afficherBois(Évaluation.TypeDégustationBois? bois)
        {
            int valeur = 0;
            string valeurStr = "";

            if (bois != null)
            {
                // Si vous ajoutez/enlevez des niveaux de qualité, ajuster le calcul suivant
                valeur = (int)bois.Value + 1;
                valeurStr = ((Évaluation.TypeDégustationBois)bois).ToLocalizedString();
            }

            afficherÉvaluation(valeurStr, valeur, valeurBoisLabel, boisPanel1, boisPanel2, boisPanel3, boisPanel4);
        }

        /// <summary>
        /// Shared by all five score rows. valeur is the number of panels to fill, from 0 to 4,
        /// counted from the left.
        /// </summary>
        private void afficherÉvaluation(string valeurStr, int valeur, Label valeurLabel, Panel valeur1Panel, Panel valeur2Panel, Panel valeur3Panel, Panel valeur4Panel)
        {
            valeurLabel.Text = Utilitaires.SuiteDeMotsEnPhrase(valeurStr);
            // Storing valeur - 1 gives -1 for a cleared row and the enum value otherwise, which is
            // the encoding évaluationDeContenu decodes.
            valeurLabel.Tag = valeur - 1;

            // Panels 1 to valeur are highlighted. For example, an enum value of 2 gives valeur 3,
            // so panels 1 to 3 take the highlight colour, panel 4 stays white and the Tag becomes
            // 2.
            valeur1Panel.BackColor = (valeur > 0) ? SystemColors.Highlight : SystemColors.Window;
            valeur2Panel.BackColor = (valeur > 1) ? SystemColors.Highlight : SystemColors.Window;
            valeur3Panel.BackColor = (valeur > 2) ? SystemColors.Highlight : SystemColors.Window;
            valeur4Panel.BackColor = (valeur > 3) ? SystemColors.Highlight : SystemColors.Window;
        }

        /// <summary>
        /// Follows the URL saved on the acquisition rather than the box text, and does nothing when
        /// there is no acquisition or no URL.
        /// </summary>
        private void sourceUrlButton_Click(object sender, EventArgs e)
        {
            if (Acquisition == null)
            {
                return;
            }

            if (Acquisition.UrlSource != null)
            {
                Utilitaires.AfficherAdresseWeb(Acquisition.UrlSource);
            }
        }

        #region Surclassement de méthodes de controls Windows

        protected override void OnLoad(EventArgs e)
        {
            // The order matters here. Saved window state is restored, text is localized, then
            // initialiserWidgets fills the combo boxes and scale captions, and only after that are
            // the objects shown, because they set combo SelectedIndex values and the snapshots.
            base.OnLoad(e);
            Utilitaires.RécupérerÉtat(this);

            Localiser();

            // Initialiser les widgets avant d'entrer les valeurs par défaut
            initialiserWidgets();

            // Entrer les valeurs par défaut
            initialiserAffichage(Vin);
            initialiserAffichage(Acquisition);
            initialiserAffichage(Évaluation);
        }

        /// <summary>
        /// Saves the window state that Utilitaires.RécupérerÉtat restores in OnLoad.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            Utilitaires.SauvegarderÉtat(this);
        }

        #endregion

        #region Localisation

        /// <summary>
        /// Localizes the form's controls and the context menu, then sets the price caption last, so
        /// the localized format with the currency symbol is what ends up on screen.
        /// </summary>
        protected virtual bool Localiser()
        {
            Localisation.Traduction.LocaliserFormulaire(this);
            // The context menu is a component rather than a child control of the form, so it is
            // localized in a separate call.
            Localisation.Traduction.LocaliserContrôle(Name, pictureBoxMenuStrip);

            // Overwrites whatever text the form localization gave this label, in order to put the
            // current currency symbol into it.
            prixLabel.Text = string.Format(Utilitaires.Localiser(294, "Prix ({0})"), Utilitaires.SymboleMonétaire);

            return true;
        }

        #endregion

        #region Événements

        #region Widgets généraux

        #region KeyPress TextBox

        // Code semblable pour regex_TextBox_KeyPress()
        // Source : https://stackoverflow.com/questions/9076060/restrict-user-from-entering-anything-but-float-double-number-in-textbox
        // Source : https://stackoverflow.com/questions/1239730/i-need-a-masked-textbox-that-only-accepts-numbers-in-both-decimal-and-integer-f

        private void getFloat_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each KeyPress filter works the same way. It builds the text the box would hold with
            // the typed character inserted at the caret, then sets Handled, which discards the
            // key, when that text does not match the pattern. Backspace always passes through.
            TextBox textBox = (TextBox)sender;

            if (textBox == null)
            {
                return;
            }

            // Ignorer backspace (BS)
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            // The accepted separator follows the current culture, the same one the price display
            // and Utilitaires.TryParseEnDouble see.
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;

            // Accepte un nombre à virgule flottante selon le séparateur décimal de la culture courante
            string regexStr = @"^[.][0-9]+$|^[0-9]*[" + decimalSeparator + "]{0,1}[0-9]*$";

            // For example, typing "5" with the caret at the end of "12," in a comma culture checks
            // "12,5", which matches, while a second comma would check "12,," and be refused.
            string que_ca_essaie_de_rentrer = textBox.Text.Insert(textBox.SelectionStart, e.KeyChar.ToString());

            e.Handled = !validationAvecRegex(que_ca_essaie_de_rentrer, regexStr);
        }

        /// <summary>
        /// Only allows digits, then optionally one separator followed by at most two digits. With a
        /// dot separator, "12.34" is accepted and "12.345" is refused, and ".5" is refused because
        /// at least one digit must come first.
        /// </summary>
        private void getDollars_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            if (textBox == null)
            {
                return;
            }

            // Ignorer backspace (BS)
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;

            // Limite le format maximal avec deux décimales pour prix
            string regexStr = @"^[0-9]+([" + decimalSeparator + "][0-9]{0,2})?$";

            string que_ca_essaie_de_rentrer = textBox.Text.Insert(textBox.SelectionStart, e.KeyChar.ToString());

            e.Handled = !validationAvecRegex(que_ca_essaie_de_rentrer, regexStr);
        }

        /// <summary>
        /// Only accepts positive whole numbers with no leading zero. Typing "0" into an empty box
        /// is refused, while "10" is accepted. Format and the two apogee fields use this filter, so
        /// vinDeContenu sees either digits or an empty box.
        /// </summary>
        private void getInteger_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            if (textBox == null)
            {
                return;
            }

            // Ignorer backspace (BS)
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            string regexStr = @"^[1-9][0-9]*$";

            string que_ca_essaie_de_rentrer = textBox.Text.Insert(textBox.SelectionStart, e.KeyChar.ToString());

            e.Handled = !validationAvecRegex(que_ca_essaie_de_rentrer, regexStr);
        }

        // Le rôle de cette fonction est de gérer les validations à entrées par caractère
        // unique selon l'expression régulière du Tag
        private void regex_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;

            if (textBox == null)
            {
                return;
            }

            if (textBox.Tag == null)
            {
                return;
            }

            // Ignorer backspace (BS)
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }

            string regexStr = (string)textBox.Tag;

            string que_ca_essaie_de_rentrer = textBox.Text.Insert(textBox.SelectionStart, e.KeyChar.ToString());

            e.Handled = !validationAvecRegex(que_ca_essaie_de_rentrer, regexStr);
        }

        #endregion

        #region Click

        // Évaluation

        private void aciditéControl_Click(object sender, EventArgs e)
        {
            // The panel and the label filling it both route here, since clicks can land on either.
            // The clear button maps to null, which draws the row empty and leaves a Tag of -1. The
            // other four score handlers follow the same pattern.
            if (sender == aciditéEffacerButton)
            {
                afficherAcidité(null);
            }
            else if (sender == aciditéPanel1 || sender == aciditéLabel1)
            {
                afficherAcidité(Évaluation.TypeDégustationAcidité.Mou);
            }
            else if (sender == aciditéPanel2 || sender == aciditéLabel2)
            {
                afficherAcidité(Évaluation.TypeDégustationAcidité.Discrète);
            }
            else if (sender == aciditéPanel3 || sender == aciditéLabel3)
            {
                afficherAcidité(Évaluation.TypeDégustationAcidité.Présente);
            }
            else if (sender == aciditéPanel4 || sender == aciditéLabel4)
            {
                afficherAcidité(Évaluation.TypeDégustationAcidité.Vive);
            }
        }

        /// <summary>
        /// Same mapping as aciditéControl_Click, for the sweetness row.
        /// </summary>
        private void sucrositéControl_Click(object sender, EventArgs e)
        {
            if (sender == sucrositéEffacerButton)
            {
                afficherSucrosité(null);
            }
            else if (sender == sucrositéPanel1 || sender == sucrositéLabel1)
            {
                afficherSucrosité(Évaluation.TypeDégustationSucrosité.Sec);
            }
            else if (sender == sucrositéPanel2 || sender == sucrositéLabel2)
            {
                afficherSucrosité(Évaluation.TypeDégustationSucrosité.DemiSec);
            }
            else if (sender == sucrositéPanel3 || sender == sucrositéLabel3)
            {
                afficherSucrosité(Évaluation.TypeDégustationSucrosité.DemiDoux);
            }
            else if (sender == sucrositéPanel4 || sender == sucrositéLabel4)
            {
                afficherSucrosité(Évaluation.TypeDégustationSucrosité.Doux);
            }
        }

        /// <summary>
        /// Same mapping as aciditéControl_Click, for the body row.
        /// </summary>
        private void corpsControl_Click(object sender, EventArgs e)
        {
            if (sender == corpsEffacerButton)
            {
                afficherCorps(null);
            }
            else if (sender == corpsPanel1 || sender == corpsLabel1)
            {
                afficherCorps(Évaluation.TypeDégustationCorps.Maigre);
            }
            else if (sender == corpsPanel2 || sender == corpsLabel2)
            {
                afficherCorps(Évaluation.TypeDégustationCorps.Léger);
            }
            else if (sender == corpsPanel3 || sender == corpsLabel3)
            {
                afficherCorps(Évaluation.TypeDégustationCorps.MiCorsé);
            }
            else if (sender == corpsPanel4 || sender == corpsLabel4)
            {
                afficherCorps(Évaluation.TypeDégustationCorps.Corsé);
            }
        }

        /// <summary>
        /// Same mapping as aciditéControl_Click, for the mouth row.
        /// </summary>
        private void boucheControl_Click(object sender, EventArgs e)
        {
            if (sender == boucheEffacerButton)
            {
                afficherBouche(null);
            }
            else if (sender == bouchePanel1 || sender == boucheLabel1)
            {
                afficherBouche(Évaluation.TypeDégustationBouche.Court);
            }
            else if (sender == bouchePanel2 || sender == boucheLabel2)
            {
                afficherBouche(Évaluation.TypeDégustationBouche.Délicat);
            }
            else if (sender == bouchePanel3 || sender == boucheLabel3)
            {
                afficherBouche(Évaluation.TypeDégustationBouche.Généreux);
            }
            else if (sender == bouchePanel4 || sender == boucheLabel4)
            {
                afficherBouche(Évaluation.TypeDégustationBouche.Enveloppant);
            }
        }

        /// <summary>
        /// Same mapping as aciditéControl_Click, for the oak row.
        /// </summary>
        private void boisControl_Click(object sender, EventArgs e)
        {
            if (sender == boisEffacerButton)
            {
                afficherBois(null);
            }
            else if (sender == boisPanel1 || sender == boisLabel1)
            {
                afficherBois(Évaluation.TypeDégustationBois.Absent);
            }
            else if (sender == boisPanel2 || sender == boisLabel2)
            {
                afficherBois(Évaluation.TypeDégustationBois.Délicat);
            }
            else if (sender == boisPanel3 || sender == boisLabel3)
            {
                afficherBois(Évaluation.TypeDégustationBois.Équilibré);
            }
            else if (sender == boisPanel4 || sender == boisLabel4)
            {
                afficherBois(Évaluation.TypeDégustationBois.Marqué);
            }
        }

        // PictureBox étiquettes

        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse button opens the shared context menu. The menu's Tag records which picture
            // box it is acting on, so every menu handler reads its target from there.
            PictureBox pictureBox = (PictureBox) sender;

            // The Tag is not reset when the menu closes, so it keeps pointing at the last box used
            // until another one is clicked.
            pictureBoxMenuStrip.Tag = pictureBox;
            pictureBoxMenuStrip.Show(pictureBox, e.X, e.Y);
        }

        /// <summary>
        /// The placeholder caption lies over the empty picture box, so a click on it is forwarded
        /// with the picture box as the target.
        /// </summary>
        private void étiquetteLabel_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_MouseUp(étiquettePictureBox, e);
        }

        private void contreÉtiquetteLabel_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_MouseUp(contreÉtiquettePictureBox, e);
        }

        /// <summary>
        /// Runs before each display. Paste is offered only when the clipboard holds an image, file
        /// import is always offered, and view and erase need an image in the target box.
        /// </summary>
        private void pictureBoxMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Valider si une image est en mémoire dans le presse-papiers
            if (pictureBoxMenuStrip.Tag == null)
            {
                pressePapiersPictureBoxMenuItem.Enabled = false;
                fichierPictureBoxMenuItem.Enabled = false;
                visualiserPictureBoxMenuItem.Enabled = false;
                effacerPictureBoxMenuItem.Enabled = false;
            }
            else
            {
                pressePapiersPictureBoxMenuItem.Enabled = Clipboard.ContainsImage();
                fichierPictureBoxMenuItem.Enabled = true;

                // The Tag is always a PictureBox, since pictureBox_MouseUp is the only place that
                // sets it.
                PictureBox pictureBox = (PictureBox) pictureBoxMenuStrip.Tag;

                visualiserPictureBoxMenuItem.Enabled = pictureBox != null && pictureBox.Image != null;

                effacerPictureBoxMenuItem.Enabled = visualiserPictureBoxMenuItem.Enabled;
            }
        }

        /// <summary>
        /// Fills the target box from the clipboard, then updates the placeholder captions.
        /// </summary>
        private void pressePapiersPictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBoxMenuStrip.Tag == null)
            {
                return;
            }

            PictureBox pictureBox = (PictureBox)pictureBoxMenuStrip.Tag;

            // A clipboard without bitmap data yields null, which clears the box. The replaced picture is released.
            pictureBox.Image?.Dispose();
            pictureBox.Image = (Bitmap) Clipboard.GetDataObject()?.GetData(DataFormats.Bitmap);

            ajusterVisibilitéÉtiquettesLabels();
        }

        /// <summary>
        /// Lets the user pick an image file for the target box. Cancelling the dialog leaves the
        /// box unchanged.
        /// </summary>
        private void fichierPictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBoxMenuStrip.Tag == null)
            {
                return;
            }

            var ouvrirFichier = new OpenFileDialog
            {
                Filter = Utilitaires.Localiser(4, "Image Files|*.jpg;*.jpeg;")
            };

            // Returns before touching the box, so the current image is kept when the user cancels.
            if (ouvrirFichier.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            PictureBox pictureBox = (PictureBox) pictureBoxMenuStrip.Tag;

            using Bitmap image = new(ouvrirFichier.FileName);

            // Copies the bitmap so that the one loaded from the file can be disposed by the using.
            // GDI+ keeps the source file locked while a Bitmap loaded from it is alive. The replaced
            // picture is released.
            pictureBox.Image?.Dispose();
            pictureBox.Image = new Bitmap(image);

            ajusterVisibilitéÉtiquettesLabels();
        }

        /// <summary>
        /// Opens the image in a modal viewer, titled with the caption of whichever label the image
        /// belongs to.
        /// </summary>
        private void visualiserPictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            // Valider qu'une image est en mémoire avant de continuer
            if (pictureBoxMenuStrip.Tag == null)
            {
                return;
            }

            PictureBox pictureBox = (PictureBox) pictureBoxMenuStrip.Tag;

            if (pictureBox.Image == null)
            {
                return;
            }

            // A box other than the front label is treated as the back label. The menu is only
            // attached to these two boxes.
            string titreFeuilleImage = pictureBox == étiquettePictureBox ? étiquetteLabel.Text : contreÉtiquetteLabel.Text;

            // Uses the name on the stored wine, not the name box, so edits not yet accepted are
            // absent from the title. For example, a stored name "Clos" gives "Étiquette de Clos".
            if (Utilitaires.Nettoyer(Vin.Nom).Length > 0)
            {
                titreFeuilleImage += " " + Utilitaires.Localiser(5, "de") + " " + Vin.Nom;
            }

            using FormulaireVisualiserÉtiquette fenêtreVisualiserÉtiquette = new(pictureBox.Image)
            {
                Text = titreFeuilleImage
            };

            fenêtreVisualiserÉtiquette.ShowDialog();
        }

        /// <summary>
        /// Disposes the image and clears the box, which shows the placeholder caption again.
        /// </summary>
        private void effacerPictureBoxMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureBoxMenuStrip.Tag == null)
            {
                return;
            }

            PictureBox pictureBox = (PictureBox) pictureBoxMenuStrip.Tag;

            if (pictureBox.Image == null)
            {
                return;
            }

            pictureBox.Image.Dispose();
            pictureBox.Image = null;

            ajusterVisibilitéÉtiquettesLabels();
        }

        #endregion

        #region Activé

        /// <summary>
        /// Validates the wine first. If nothing changed, it closes with Cancel without checking the
        /// acquisition. Otherwise it checks the acquisition and the country, shows every message at
        /// once if anything is invalid, and on success writes back into the caller's objects and
        /// closes with OK.
        /// </summary>
        private void accepterButton_Click(object sender, EventArgs e)
        {
            // Préparer la liste de messages d'erreurs de validation
            List<string> messagesNonValide = new();
            bool estValide = true;

            // Valider vin
            Vin vin = vinDeContenu;
            // The same list collects messages from every check, so the user sees all problems
            // together.
            estValide &= vin.estValide(ref messagesNonValide);

            // Aucun champ modifié : quitter sans sauvegarder
            if (!modificationsApportées && estValide)
            {
                // Cancel tells the caller nothing was written back. This path is taken only when
                // the wine itself is valid.
                DialogResult = DialogResult.Cancel;
                Close();

                return;
            }

            // Valider acquisition
            if (Acquisition != null)
            {
                // A second rebuild is used for the URL check. Both rebuilds read the same widgets,
                // so they agree.
                estValide &= acquisitionDeContenu.EstValide(ref messagesNonValide);

                // Une source doit être une adresse web complète
                if (ContenuTextBox(sourceUrlTextBox).Length > 0 && acquisitionDeContenu.UrlSource == null)
                {
                    messagesNonValide.Add(Utilitaires.Localiser(376, "La valeur du champ « Source » de l'acquisition n'est pas une adresse web complète."));

                    estValide = false;
                }
            }

            // Valider pays
            if (paysTextBox.Text.Length > 0)
            {
                // Recognises the name and rewrites the box to the canonical localized country
                // name. It also sets the code on the wine that will be serialized, which is the
                // only place vin is changed after it was built.
                int? codePays = Utilitaires.CodeDePays(paysTextBox.Text);

                if (codePays == null)
                {
                    messagesNonValide.Add(Utilitaires.Localiser(6, "Le champ « Pays » ne contient pas un nom de pays reconnu"));

                    estValide = false;
                }
                else
                {
                    paysTextBox.Text = Localisation.Traduction.PaysDuMonde[(int)codePays].Nom;

                    vin.Pays = (int)codePays;
                }
            }

            // Stays on the form so the user can correct the fields. No write-back happens.
            if (!estValide)
            {
                using FormulaireNotifications notifications = new(Utilitaires.Localiser(7, "Les inconsistances suivantes doivent être résolues."), messagesNonValide);
                notifications.ShowDialog();

                return;
            }

            // Writing back goes through serialized text. FromString loads the new content into the
            // existing Vin object, so references the caller holds see the edit.
            Utilitaires.ActiverSérialisationComplète();
            string vinContenu = vin.ToString();
            Vin.FromString(vinContenu, false, true, true);
            Utilitaires.DésactiverSérialisationComplète();

            // Refreshing the snapshots makes modificationsApportées report no change for what was
            // just saved.
            vinOriginal = vinContenu;

            if (Acquisition != null)
            {
                string acquisitionContenu = acquisitionDeContenu.ToString();

                // The acquisition is rebuilt again here rather than reused, and it is loaded into
                // the caller's object the same way as the wine.
                Acquisition.FromString(acquisitionContenu);

                acquisitionOriginale = acquisitionContenu;
            }

            if (Évaluation != null)
            {
                string évaluationContenu = évaluationDeContenu.ToString();

                Évaluation.FromString(évaluationContenu);

                évaluationOriginale = évaluationContenu;
            }

            // OK tells the caller that the objects were updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Works from the current widgets, so edits not yet accepted are included in the request. A
        /// name is required before the request dialog opens.
        /// </summary>
        private void chatbotAiButton_Click(object sender, EventArgs e)
        {
            Vin vin = vinDeContenu;

            // A name that is empty after Utilitaires.Nettoyer counts as missing.
            if (Utilitaires.Nettoyer(vin.Nom).Length == 0)
            {
                MessageBox.Show(
                    Utilitaires.Localiser(243, "Le champ « Nom » du vin doit être attribué."),
                    Utilitaires.Localiser(338, "Information manquante"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The dialog must return OK and supply a URL before anything is opened.
            FormulaireRequêteIA chatBotForm = new(vin);

            // Supporte le résultat lorsque la fenêtre est affichée de manière modale
            if (chatBotForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Uri requêteChatbotIa = chatBotForm.ChatBotUrl;

            if (requêteChatbotIa == null)
            {
                return;
            }

            // Supporte requêtes dont l'adresse contient différents caractères accentués ou non- latins
            Process.Start("explorer", "\"" + requêteChatbotIa.AbsoluteUri + "\"");
        }

        #endregion

        #region Texte modifié

        private void apogéeTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox) sender;

            if (textBox == null)
            {
                return;
            }

            if (textBox.Tag == null)
            {
                return;
            }

            string regexStr = (string)textBox.Tag;

            // Modifier le texte en rouge s'il n'est pas valide
            if (validationAvecRegex(textBox.Text, regexStr))
            {
                textBox.BackColor = Color.White;
            }
            else
            {
                textBox.BackColor = Color.Red;
            }
        }

        #endregion

        #region Casiers

        /// <summary>
        /// A click on a slot makes the quantity follow the number of selected slots. This is
        /// skipped while synchroniserQuantitéEtCasiers is making its own selection changes.
        /// </summary>
        private void casiersListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ignorerSélectionsDeCasiers)
            {
                return;
            }

            List<CarteDeCasier> sélectionDeCasiers = SélectionDeCasiers;

            // The designer leaves Minimum at its default, so any count that is not below it is
            // copied into the spinner. Setting Value then raises
            // quantitéNumericUpDown_ValueChanged, whose synchronisation sees equal counts and
            // returns.
            if (sélectionDeCasiers.Count >= quantitéNumericUpDown.Minimum)
            {
                quantitéNumericUpDown.Value = sélectionDeCasiers.Count;
            }
        }

        /// <summary>
        /// A change in quantity selects or deselects slots to match whenever the slot panel is
        /// showing.
        /// </summary>
        private void quantitéNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (casiersBackPanel.Visible)
            {
                synchroniserQuantitéEtCasiers(true);
            }

            // Si la quantité est résolue au fur et à mesure que l'acquisition est en attente, l'ajuster
            accepterButton.Enabled = quantitéNumericUpDown.Value > 0 || enAttenteCheckBox.Checked;
        }

        #endregion

        /// <summary>
        /// When unticked, the spinner is hidden, and vinDeContenu records no vintage.
        /// </summary>
        private void millésimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            millésimeNumericUpDown.Visible = millésimeCheckBox.Checked;
        }

        /// <summary>
        /// Opens the country picker with the current text, or with null when the box is empty. The
        /// chosen name is written back only when the picker returns OK.
        /// </summary>
        private void choisirPaysButton_Click(object sender, EventArgs e)
        {
            FormulaireChoisirPays formulaireChoisirPays = new(string.IsNullOrEmpty(paysTextBox.Text) ? null : paysTextBox.Text);

            if (formulaireChoisirPays.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            paysTextBox.Text = formulaireChoisirPays.Sélection;
        }

        /// <summary>
        /// Needs a recognised country with at least one known region before the region picker
        /// opens. Each failed check stops with its own message.
        /// </summary>
        private void choisirRégionButton_Click(object sender, EventArgs e)
        {
            string pays = string.IsNullOrEmpty(paysTextBox.Text) ? null : paysTextBox.Text;

            if (string.IsNullOrEmpty(pays))
            {
                MessageBox.Show(
                        Utilitaires.Localiser(304, "Un pays d'origine doit préalablement être spécifié."),
                        Utilitaires.Localiser(305, "Information manquante"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // The box holds a localized country name, which is turned into the code that region
            // lookup needs.
            int? id = Utilitaires.CodeDePays(pays);

            if (id == null)
            {
                MessageBox.Show(
                        Utilitaires.Localiser(6, "Le champ « Pays » ne contient pas un nom de pays reconnu"),
                        Utilitaires.Localiser(308, "Pays inconnu"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // Both a null list and an empty list count as no regions.
            List<string> régions = Localisation.Traduction.RégionsDePays((int)id);

            if (régions == null || régions.Count == 0)
            {
                MessageBox.Show(
                        string.Format(Utilitaires.Localiser(306, "Aucune région viticole est répertoriée dans l'application pour ce pays ({0})."), pays),
                        Utilitaires.Localiser(307, "Régions manquantes"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            string anciennementChoisie = string.IsNullOrEmpty(régionTextBox.Text) ? null : régionTextBox.Text;

            // The current region text, or null, is passed in so the picker can show it.
            FormulaireChoisirRégion formulaireChoisirRégion = new((int)id, anciennementChoisie);

            if (formulaireChoisirRégion.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            régionTextBox.Text = formulaireChoisirRégion.Sélection;
        }

        /// <summary>
        /// Opens the help page chosen for this mode in the constructor.
        /// </summary>
        private void aideButton_Click(object sender, EventArgs e)
        {
            FormulaireAide.Afficher(codeFichierAide);
        }

        /// <summary>
        /// User clicks go through the property setter, so panel visibility, slot synchronisation
        /// and the accept button all update the same way as when a caller sets the property.
        /// </summary>
        private void enAttenteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AcquisitionEnAttente = enAttenteCheckBox.Checked;
        }

        #endregion

        #endregion

        #region Utilitaires

        /// <summary>
        /// Builds a new Regex on each call. The patterns passed in carry their own ^ and $ anchors,
        /// so the whole text must match.
        /// </summary>
        private bool validationAvecRegex(string s, string regexStr)
        {
            Regex regex = new(regexStr);

            return regex.IsMatch(s);
        }

        /// <summary>
        /// Every text field passes through Utilitaires.Nettoyer before it reaches a model object or
        /// a comparison, so the snapshots and rebuilt objects are compared on the same cleaned
        /// text.
        /// </summary>
        private string ContenuTextBox(TextBox textBox, bool inclureChangementsLignes = true)
        {
            return Utilitaires.Nettoyer(textBox.Text, inclureChangementsLignes);
        }

        /// <summary>
        /// Returns null instead of failing. For example, an empty alcohol box yields a null
        /// DegréAlcool.
        /// </summary>
        private double? strToOptDouble(string s)
        {
            return Utilitaires.TryParseEnDouble(s, out double val) ? val : (double?) null;
        }

        /// <summary>
        /// For example, "750" becomes 750, while an empty box becomes null.
        /// </summary>
        private int? strToOptInt(string s)
        {
            return int.TryParse(s, out int val) ? val : (int?) null;
        }

        /// <summary>
        /// Each placeholder caption shows only while its box is empty. Every path that changes an
        /// image calls this afterwards.
        /// </summary>
        private void ajusterVisibilitéÉtiquettesLabels()
        {
            étiquetteLabel.Visible = étiquettePictureBox.Image == null;
            contreÉtiquetteLabel.Visible = contreÉtiquettePictureBox.Image == null;
        }

        /// <summary>
        /// Changes the slot selection one step at a time until its size equals the quantity. Each
        /// added slot is the first unselected one in list order, and each removed slot is the last
        /// selected one. For example, with five slots and none selected, a quantity of 3 selects
        /// indices 0, 1 and 2; lowering it to 1 then deselects 2, then 1. The loop stops early if
        /// no slot is left to add or remove.
        /// </summary>
        private void synchroniserQuantitéEtCasiers(bool ignorerSélectionsDeCasiers)
        {
            if (cartesDeCasier == null)
            {
                return;
            }

            List<CarteDeCasier> sélectionDeCasiers = SélectionDeCasiers;

            if (sélectionDeCasiers.Count == quantitéNumericUpDown.Value)
            {
                return;
            }

            // With true, each SetSelected below would otherwise raise
            // casiersListBox_SelectedIndexChanged. That handler would copy the partial count into
            // the quantity, for example dropping a target of 3 to 1 after the first selection. The
            // constructor passes false while the quantity is still at the designer's 1, so at most
            // one slot gets selected there.
            this.ignorerSélectionsDeCasiers = ignorerSélectionsDeCasiers;

            // The selection is read again after every step, so each comparison uses the list box's
            // real state.
            while (quantitéNumericUpDown.Value != sélectionDeCasiers.Count)
            {
                if (quantitéNumericUpDown.Value > sélectionDeCasiers.Count)
                {
                    CarteDeCasier unCasierNonSélectionné = null;

                    // Scanning cartesDeCasier in order gives the lowest unselected index, the same
                    // order the list box shows.
                    foreach (CarteDeCasier unCasier in cartesDeCasier)
                    {
                        if (!sélectionDeCasiers.Contains(unCasier))
                        {
                            unCasierNonSélectionné = unCasier;

                            break;
                        }
                    }

                    if (unCasierNonSélectionné == null)
                    {
                        break;
                    }

                    int indexDeElement = cartesDeCasier.IndexOf(unCasierNonSélectionné);

                    casiersListBox.SetSelected(indexDeElement, true);
                }
                else
                {
                    CarteDeCasier unCasierÀDésélectionner = null;

                    // A reversed copy is scanned so that cartesDeCasier keeps its order, since
                    // list indices depend on that order.
                    List<CarteDeCasier> cartesInversé = new List<CarteDeCasier>(cartesDeCasier);
                    cartesInversé.Reverse();

                    foreach (CarteDeCasier unCasier in cartesInversé)
                    {
                        if (sélectionDeCasiers.Contains(unCasier))
                        {
                            unCasierÀDésélectionner = unCasier;

                            break;
                        }
                    }

                    if (unCasierÀDésélectionner == null)
                    {
                        break;
                    }

                    int indexDeElement = cartesDeCasier.IndexOf(unCasierÀDésélectionner);

                    casiersListBox.SetSelected(indexDeElement, false);
                }

                sélectionDeCasiers = SélectionDeCasiers;
            }

            // Cleared on every path that gets past the early returns, so later user clicks update
            // the quantity again.
            this.ignorerSélectionsDeCasiers = false;
        }

        #endregion
    }
}
