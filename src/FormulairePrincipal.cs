/*
 * Runs the application's main window around the current Cellier: it styles the three grids, builds
 * the sort submenus, fills in the localized hint texts and drives the load and close sequence. On
 * load, saved window and application state is restored first; if no cellar results, the user must
 * pick one or startup is cancelled. Localiser then translates the interface and registers the
 * hints, and only after that does initialiserMenus read the localized column headers. The
 * annulerDémarrage flag set on cancel is read by Activated, which keeps the window hidden, and by
 * OnFormClosing, which then skips saving.
 */
using DraroNo.Cartes;
using DraroNo.Definitions;
using static DraroNo.Definitions.Évaluation;
using DraroNo.Formulaires;
using DraroNo.Localisation;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace DraroNo;

public partial class FormulairePrincipal : Form
{
    private Cellier cellier;
    private Archivage.Dépôt? dépôtArchives;
    /// <summary>
    /// Its ModifiéeDéléguée callback is set in the constructor, and the stack is emptied in
    /// OnFormClosing once closing is confirmed.
    /// </summary>
    private readonly PileModifications pileModifications = new();
    /// <summary>
    /// initialiserHints reads entries back with the source component's GetHashCode, so a menu
    /// item's text must be registered before any context item, button or tab that copies it.
    /// </summary>
    private readonly Dictionary<int, string> hints = new();                                 // Textes d'aide par code de hachage du composant
    private string? cellierSnapshot;
    /// <summary>
    /// Set only in OnLoad when the user declines to choose a cellar; Activated then keeps the form
    /// invisible and OnFormClosing returns without saving.
    /// </summary>
    private bool annulerDémarrage;
    /// <summary>
    /// Stays true until the first activation in which the form is visible, so the notifications
    /// timer starts and notifications are shown once per run.
    /// </summary>
    private bool premièreActivation = true;
    private bool suspendreAffichageDeSélections;
    private int? dataGridViewEntêteColonneCliquée;
    private readonly List<int> indexesTâchesAffichés = new();
    private readonly List<string> messagesNotifications = new();
    private string? hintOriginalText;
    private string? hintMarqueeText;
    /// <summary>
    /// The start-delay timer fires after 1.5 seconds and the scroll timer every 150 ms; the
    /// constructor attaches their Tick handlers but does not enable either one.
    /// </summary>
    private readonly System.Windows.Forms.Timer hintMarqueeStartDelayTimer = new() { Interval = 1500 };
    private readonly System.Windows.Forms.Timer hintMarqueeScrollTimer = new() { Interval = 150 };

    /// <summary>
    /// InitializeComponent must run first because initialiserWidgets restyles the grids and status
    /// labels that it creates; the timer handlers and the modification callback are attached after
    /// that.
    /// </summary>
    public FormulairePrincipal()
    {
        InitializeComponent();
        initialiserWidgets();

        hintMarqueeStartDelayTimer.Tick += hintMarqueeStartDelayTimer_Tick;
        hintMarqueeScrollTimer.Tick += hintMarqueeScrollTimer_Tick;
        // Registers déléguéeNotification as the callback for changes to the modification stack.
        pileModifications.ModifiéeDéléguée = déléguéeNotification;
    }

    /// <summary>
    /// Les fichiers qui composent le cellier courant : son fichier et ceux de son dépôt d'archives.
    /// </summary>
    public List<string> FichiersDuCellier =>
        new[] { Cellier.NomDeFichier, DépôtArchives.FichierIndex, DépôtArchives.FichierTexte }
            .Where(f => f != null && File.Exists(f)).Select(f => f!).ToList();

    /// <summary>
    /// Gives the three grids a shared header look and blanks the status bar texts before any cellar
    /// is shown.
    /// </summary>
    private void initialiserWidgets()
    {
        // With header visual styles turned off, the grid's own ColumnHeadersDefaultCellStyle is
        // used instead of the system theme, so the SelectionBackColor assignment below has an
        // effect.
        casiersDataGridView.EnableHeadersVisualStyles = false;
        // Setting the header selection color to the normal header color keeps a column header from
        // changing color when a cell in that column is selected.
        casiersDataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor =
            casiersDataGridView.ColumnHeadersDefaultCellStyle.BackColor;

        vinsDataGridView.EnableHeadersVisualStyles = false;
        // The vins and acquisitions grids take the casiers grid's header BackColor, so selected
        // headers in all three grids use that one color.
        vinsDataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor =
            casiersDataGridView.ColumnHeadersDefaultCellStyle.BackColor;

        acquisitionsDataGridView.EnableHeadersVisualStyles = false;
        acquisitionsDataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor =
            casiersDataGridView.ColumnHeadersDefaultCellStyle.BackColor;

        // The status labels stay empty until cellar data fills them; the occupation and cost
        // labels are blank on startup.
        hintToolStripStatusLabel.Text = null;
        occupationCellierToolStripStatusLabel.Text = null;
        coûtCellierToolStripStatusLabel.Text = null;
    }

    /// <summary>
    /// Fills the ascending and descending "sort by" submenus of each grid with one entry per
    /// displayed column, built by reflection over the matching card type. It is called once from
    /// OnLoad after Localiser, so the localized column headers are already in place. Existing
    /// DropDownItems are never cleared, so a second call would append a second set of entries.
    /// </summary>
    private void initialiserMenus()
    {
        // The cards are built with null or zero arguments and serve only as type templates for
        // GetProperties and NomPropriétéEnIndex; their content is never read.
        List<(Carte carte,
            ToolStripMenuItem triAscendantPar, ToolStripMenuItem triDescendantPar)> mappage =
        [
            ( new CarteDeCasier(null, null, 0), casiersTriAscendantParToolStripMenuItem, casiersTriDescendantParToolStripMenuItem),
            ( new CarteDeVin(null, null, 0), vinsTriAscendantParToolStripMenuItem, vinsTriDescendantParToolStripMenuItem),
            ( new CarteDeAcquisition(null, null), acquisitionsTriAscendantParToolStripMenuItem, acquisitionsTriDescendantParToolStripMenuItem)
        ];

        foreach ((Carte carte, ToolStripMenuItem triAscendantPar, ToolStripMenuItem triDescendantPar) in mappage)
        {
            DataGridView? grille = null;

            // The grid is picked by card type; a card type not matched here would leave grille
            // null, and every entry would then show the raw property name.
            if (carte is CarteDeCasier)
            {
                grille = casiersDataGridView;
            }
            else if (carte is CarteDeVin)
            {
                grille = vinsDataGridView;
            }
            else if (carte is CarteDeAcquisition)
            {
                grille = acquisitionsDataGridView;
            }

            // Display names already used for this card, so that two properties with the same
            // header text produce only one pair of entries.
            List<string> nomsColonnes = [];

            foreach (PropertyInfo info in carte.GetType().GetProperties())
            {
                string nom = info.Name;
                // A null index means the property has no grid column, and the property name is
                // then used as the label.
                int? index = carte.NomPropriétéEnIndex(info.Name);

                // The index must fall inside the grid's column range. For example, index 3 in a
                // 5-column grid takes column 3's HeaderText, while index 7 in the same grid keeps
                // the property name.
                if (index != null && grille != null && index < grille!.Columns.Count)
                {
                    nom = grille.Columns[index.GetValueOrDefault()].HeaderText;
                }

                // Only the first property that yields a given display name gets menu entries;
                // later ones with the same name are skipped.
                if (nomsColonnes.IndexOf(nom) == -1)
                {
                    nomsColonnes.Add(nom);

                    // Two separate items are needed because a ToolStripMenuItem can belong to only
                    // one dropdown; both carry the same PropertyInfo in Tag for the shared click
                    // handler.
                    ToolStripMenuItem subMenu = new(nom);

                    subMenu.Click += triGrilleParToolStripMenuItem_Click;
                    subMenu.Tag = info;

                    // The column's display name is put into the localized hint template, so each
                    // entry describes its own column.
                    attribuerHint(subMenu, string.Format(Utilitaires.Localiser(12, "Effectue un tri ascendant de la grille selon la colonne {0}."), nom));

                    ToolStripMenuItem subMenu2 = new(nom);

                    subMenu2.Click += triGrilleParToolStripMenuItem_Click;
                    subMenu2.Tag = info;

                    attribuerHint(subMenu2, string.Format(Utilitaires.Localiser(13, "Effectue un tri descendant de la grille selon la colonne {0}."), nom));

                    // The ascending and descending entries are added in the same order, so the two
                    // submenus list the columns identically.
                    triAscendantPar.DropDownItems.Add(subMenu);
                    triDescendantPar.DropDownItems.Add(subMenu2);
                }
            }
        }
    }

    /// <summary>
    /// Registers the hint text of each menu item, grid, toolbar button, tab, button and status
    /// label through attribuerHint. It is called from Localiser, so the texts are rebuilt in the
    /// current language whenever Localiser runs.
    /// </summary>
    private void initialiserHints()
    {
        #region Menus
        // This region registers the main menu texts that the later regions copy, so it must stay
        // ahead of them.
        attribuerHint(fichierNouveauToolStripMenuItem,
            Utilitaires.Localiser(14, "Crée un nouveau cellier vide de taille donnée."));
        attribuerHint(fichierOuvrirToolStripMenuItem,
            Utilitaires.Localiser(15, "Ouvre un fichier existant contenant un cellier sauvegardé précédemment."));
        attribuerHint(fichierSauvegarderToolStripMenuItem,
            Utilitaires.Localiser(16, "Sauvegarde les modifications apportées au cellier."));
        attribuerHint(fichierExporterToolStripMenuItem,
            Utilitaires.Localiser(320, "Transcrit le cellier en données brutes dans le presse-papiers de l'ordinateur."));
        attribuerHint(fichierQuitterToolStripMenuItem,
            Utilitaires.Localiser(17, "Enclenche la fermeture de l'application."));

        attribuerHint(éditerTrouverCasierToolStripMenuItem,
            Utilitaires.Localiser(18, "Trouve un casier contenant le vin sélectionné dans la grille affichée."));
        attribuerHint(éditerAnnulerOpérationToolStripMenuItem,
            Utilitaires.Localiser(19, "Annule la dernière modification apportée au cellier."));
        attribuerHint(éditerÉditerSélectionToolStripMenuItem,
            Utilitaires.Localiser(20, "Édite le vin sélectionné ou l'acquisition sélectionnée dans la grille affichée."));
        attribuerHint(éditerRechercherToolStripMenuItem,
            Utilitaires.Localiser(21, "Recherche les instances d'un texte donné dans le cellier."));

        attribuerHint(casiersAfficherToolStripMenuItem,
            Utilitaires.Localiser(22, "Affiche la grille d'attribution des casiers du cellier."));
        attribuerHint(casiersTriAscendantParToolStripMenuItem,
            Utilitaires.Localiser(23, "Trier en ordre ascendant le contenu de la grille de casiers selon la colonne choisie."));
        attribuerHint(casiersTriDescendantParToolStripMenuItem,
            Utilitaires.Localiser(24, "Trier en ordre descendant le contenu de la grille de casiers selon la colonne choisie."));
        attribuerHint(casiersLibérerSélectionToolStripMenuItem,
            Utilitaires.Localiser(25, "Libère le casier présentement sélectionné dans la grille de casiers."));
        attribuerHint(casiersAnnulerLibérationSélectionToolStripMenuItem,
            Utilitaires.Localiser(26, "Annule la plus récente libération du casier présentement sélectionné dans la grille de casiers."));
        attribuerHint(casiersDéplacerSélectionToolStripMenuItem,
            Utilitaires.Localiser(27, "Déplace dans un autre casier libre le contenu du casier présentement sélectionné dans la grille de casiers."));
        attribuerHint(casiersPermuterSélectionToolStripMenuItem,
            Utilitaires.Localiser(28, "Permute le contenu du casier présentement sélectionné dans la grille de casiers avec celui d'un autre casier occupé."));
        attribuerHint(casiersTâchesToolStripMenuItem,
            Utilitaires.Localiser(363, "Gère les tâches manuelles à accomplir par l'utilisateur sur le cellier physique."));

        attribuerHint(vinsInscrireNouveauToolStripMenuItem,
            Utilitaires.Localiser(29, "Inscrit un nouveau vin au cellier, aucun casier ne lui étant attribué."));
        attribuerHint(vinsAcquérirSélectionToolStripMenuItem,
            Utilitaires.Localiser(30, "Effectue une acquisition du vin sélectionné dans la grille affichée."));
        attribuerHint(vinsAfficherToolStripMenuItem,
            Utilitaires.Localiser(31, "Affiche la grille des vins enregistrés au cellier."));
        attribuerHint(vinsTriAscendantParToolStripMenuItem,
            Utilitaires.Localiser(32, "Trier en ordre ascendant le contenu de la grille de vins selon la colonne choisie."));
        attribuerHint(vinsTriDescendantParToolStripMenuItem,
            Utilitaires.Localiser(33, "Trier en ordre descendant le contenu de la grille de vins selon la colonne choisie."));
        attribuerHint(vinsCartographierSélectionToolStripMenuItem,
            Utilitaires.Localiser(34, "Affiche via le navigateur Web de l'appareil la position du producteur sur Google Maps."));
        attribuerHint(vinsArchiverSélectionToolStripMenuItem,
            Utilitaires.Localiser(35, "Transfert aux archives le vin sélectionné dans la grille affichée."));

        attribuerHint(acquisitionsAfficherToolStripMenuItem,
            Utilitaires.Localiser(36, "Affiche la grille des acquisitions enregistrées au cellier."));
        attribuerHint(acquisitionsTriAscendantParToolStripMenuItem,
            Utilitaires.Localiser(37, "Trier en ordre ascendant le contenu de la grille d'acquisitions selon la colonne choisie."));
        attribuerHint(acquisitionsTriDescendantParToolStripMenuItem,
            Utilitaires.Localiser(38, "Trier en ordre descendant le contenu de la grille d'acquisitions selon la colonne choisie."));
        attribuerHint(acquisitionsRépéterSélectionToolStripMenuItem,
            Utilitaires.Localiser(39, "Enregistre une nouvelle acquisition basée sur celle sélectionné dans la grille."));
        attribuerHint(acquisitionsNouvelleAcquisitionToolStripMenuItem,
            Utilitaires.Localiser(40, "Enregistre une nouvelle acquisition au cellier et attribue des casiers aux vins de celle-ci."));

        attribuerHint(analysesListeCasiersToolStripMenuItem,
            Utilitaires.Localiser(41, "Génère un rapport imprimable répertoriantv les casiers occupés du cellier et leur contenu."));

        attribuerHint(analysesRapportsToolStripMenuItem,
            Utilitaires.Localiser(42, "Liste de rapports imprimables produits à partir du contenu du cellier."));
        attribuerHint(analysesGraphiquesToolStripMenuItem,
            Utilitaires.Localiser(43, "Liste de graphiques produits à partir du contenu du cellier."));
        attribuerHint(analysesListeVinsToolStripMenuItem,
            Utilitaires.Localiser(44, "Génère un rapport imprimable répertoriant les vins enregistrés au cellier."));
        attribuerHint(analysesListeSortiesToolStripMenuItem,
            Utilitaires.Localiser(45, "Génère un rapport imprimable répertoriant les vins sortis du cellier."));
        attribuerHint(analysesGraphiqueApogéesToolStripMenuItem,
            Utilitaires.Localiser(46, "Génère un graphique des apogées de vins contenus dans les casiers du cellier."));
        attribuerHint(analysesGraphiqueAchatsToolStripMenuItem,
            Utilitaires.Localiser(47, "Génère un graphique des coûts mensuels d'acquisitions enregistrées au cellier."));
        attribuerHint(analysesGraphiqueOriginesToolStripMenuItem,
            Utilitaires.Localiser(48, "Génère un graphique des pays d'origine des vins contenus dans les casiers du cellier."));

        attribuerHint(outilsRedimensionnerCellierToolStripMenuItem,
            Utilitaires.Localiser(49, "Modifie le nombre de casiers du cellier."));
        attribuerHint(analysesAccordsToolStripMenuItem,
            Utilitaires.Localiser(50, "Sélectionne un vin à partir d'un plat d'accord sélectionné."));
        attribuerHint(analysesInfoCellierToolStripMenuItem,
            Utilitaires.Localiser(267, "Affiche les informations sur le cellier : taille, contenu, mémoire et espace disque utilisés."));
        attribuerHint(outilsMillésimesToolStripMenuItem,
            Utilitaires.Localiser(296, "Affiche les années millésimées de différents pays."));

        attribuerHint(outilsRequêtesIAToolStripMenuItem,
            Utilitaires.Localiser(321, "Génère une requête d'information destinée à un chatbot IA."));
        attribuerHint(outilsRequêtesIAInfoVinToolStripMenuItem,
            Utilitaires.Localiser(340, "Génère une requête d'information pour chatbot IA visant à obtenir des information sur le vin affiché."));
        attribuerHint(outilsRequêtesIAAccompagnementDePlatToolStripMenuItem,
            Utilitaires.Localiser(341, "Génère une requête d'information pour chatbot IA visant à obtenir des suggestions d'accompagnement d'un plat."));

        attribuerHint(outilsNotificationsToolStripMenuItem,
            Utilitaires.Localiser(51, "Affiche les notifications actives."));
        attribuerHint(outilsJournauxToolStripMenuItem,
            Utilitaires.Localiser(52, "Affiche le journal des opérations au cellier."));
        attribuerHint(outilsArchivesToolStripMenuItem,
            Utilitaires.Localiser(53, "Affiche le gestionnaire d'archives."));
        attribuerHint(outilsBackupsToolStripMenuItem,
            Utilitaires.Localiser(54, "Affiche le gestionnaire des backups du cellier."));
        attribuerHint(outilsOptionsToolStripMenuItem,
            Utilitaires.Localiser(55, "Configure les diverses options du logiciel."));

        attribuerHint(aideBienvenueToolStripMenuItem,
            Utilitaires.Localiser(56, "Affiche la page d'accueil du site web de DraroNo."));
        attribuerHint(aideAideToolStripMenuItem,
            Utilitaires.Localiser(278, "Affiche l'aide en ligne sous forme de documents textuels."));
        attribuerHint(aideProposToolStripMenuItem,
            Utilitaires.Localiser(58, "Affiche une fenêtre informative sur le logiciel."));
        #endregion

        #region Menus contextuels
        // Context menu items reuse the text of their main menu counterpart by looking it up under
        // that item's hash code; a lookup for an item not registered above would throw
        // KeyNotFoundException.
        attribuerHint(casiersÉditerSélectionToolStripContextMenuItem,
            hints[éditerÉditerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(casiersTriAscendantParToolStripContextMenuItem,
            hints[casiersTriAscendantParToolStripMenuItem.GetHashCode()]);
        attribuerHint(casiersTriDescendantParToolStripContextMenuItem,
            hints[casiersTriDescendantParToolStripMenuItem.GetHashCode()]);
        attribuerHint(casiersLibérerSélectionToolStripContextMenuItem,
            hints[casiersLibérerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(casiersAnnulerLibérationSélectionToolStripContextMenuItem,
            hints[casiersAnnulerLibérationSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(casiersDéplacerSélectionToolStripContextMenuItem,
            hints[casiersDéplacerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(casiersPermuterSélectionToolStripContextMenuItem,
            hints[casiersPermuterSélectionToolStripMenuItem.GetHashCode()]);

        // Both the vins and the acquisitions context menus reuse the main "find casier" text, so
        // the same action shows the same hint everywhere.
        attribuerHint(vinsTrouverCasierToolStripContextMenuItem,
            hints[éditerTrouverCasierToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsÉditerSélectionToolStripContextMenuItem,
            hints[éditerÉditerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsTriAscendantParToolStripContextMenuItem,
            hints[vinsTriAscendantParToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsTriDescendantParToolStripContextMenuItem,
            hints[vinsTriDescendantParToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsAcquérirSélectionToolStripContextMenuItem,
            hints[vinsAcquérirSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsCartographierSélectionToolStripContextMenuItem,
            hints[vinsCartographierSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsArchiverSélectionToolStripContextMenuItem,
            hints[vinsArchiverSélectionToolStripMenuItem.GetHashCode()]);

        attribuerHint(acquisitionsTrouverCasierToolStripContextMenuItem,
            hints[éditerTrouverCasierToolStripMenuItem.GetHashCode()]);
        attribuerHint(acquisitionsÉditerSélectionToolStripContextMenuItem,
            hints[éditerÉditerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(acquisitionsTriAscendantParToolStripContextMenuItem,
            hints[acquisitionsTriAscendantParToolStripMenuItem.GetHashCode()]);
        attribuerHint(acquisitionsTriDescendantParToolStripContextMenuItem,
            hints[acquisitionsTriDescendantParToolStripMenuItem.GetHashCode()]);
        attribuerHint(acquisitionsRépéterSélectionToolStripContextMenuItem,
            hints[acquisitionsRépéterSélectionToolStripMenuItem.GetHashCode()]);
        #endregion

        // The grids get their own texts describing left click, double click and right click, since
        // they have no menu counterpart to copy from.
        attribuerHint(casiersDataGridView,
            Utilitaires.Localiser(59, "Gère les casier du cellier: un clique gauche sur un casier occupé affiche les informations du vin contenu (et énumère au bas de la fenêtre les casiers contenant ce même vin), un double-clique sur un casier occupé édite les informations du vin contenu, et un clique droit affiche un menu contextuel."));
        attribuerHint(vinsDataGridView,
            Utilitaires.Localiser(60, "Gère les vins du cellier: un clique gauche sur un vin affiche ses informations (et énumère  au bas de la fenêtre les casiers contenant ce même vin), un double-clique gauche sur un vin édite les informations du vin sélectionné, un clique droit affiche un menu contextuel."));
        attribuerHint(acquisitionsDataGridView,
            Utilitaires.Localiser(61, "Gère les acquisitions du cellier: un clique gauche sur une acquisition affiche les informations de celle-ci, un double clique édite les informations de l'acquisition sélectionnée, et un clique droit affiche un menu contextuel."));

        #region Barre d'outils
        // Each toolbar button shows the same hint as the menu command it duplicates.
        attribuerHint(ouvrirToolStripButton, hints[fichierOuvrirToolStripMenuItem.GetHashCode()]);
        attribuerHint(sauvegarderToolStripButton, hints[fichierSauvegarderToolStripMenuItem.GetHashCode()]);
        attribuerHint(trouverCasierToolStripButton, hints[éditerTrouverCasierToolStripMenuItem.GetHashCode()]);
        attribuerHint(annulerToolStripButton, hints[éditerAnnulerOpérationToolStripMenuItem.GetHashCode()]);
        attribuerHint(libérerCasierToolStripButton, hints[casiersLibérerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(inscrireVinToolStripButton, hints[vinsInscrireNouveauToolStripMenuItem.GetHashCode()]);
        attribuerHint(éditerÉditerToolStripButton, hints[éditerÉditerSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(rechercherToolStripButton, hints[éditerRechercherToolStripMenuItem.GetHashCode()]);
        attribuerHint(nouvelleAcquisitionToolStripButton, hints[acquisitionsNouvelleAcquisitionToolStripMenuItem.GetHashCode()]);
        attribuerHint(accordsToolStripButton, hints[analysesAccordsToolStripMenuItem.GetHashCode()]);
        attribuerHint(optionsToolStripButton, hints[outilsOptionsToolStripMenuItem.GetHashCode()]);
        attribuerHint(chatbotToolStripDropDownButton, hints[outilsRequêtesIAToolStripMenuItem.GetHashCode()]);
        attribuerHint(chatbotVinToolStripMenuItem, hints[outilsRequêtesIAInfoVinToolStripMenuItem.GetHashCode()]);
        attribuerHint(chatbotAccompagnementToolStripMenuItem, hints[outilsRequêtesIAAccompagnementDePlatToolStripMenuItem.GetHashCode()]);
        attribuerHint(aideToolStripButton, hints[aideAideToolStripMenuItem.GetHashCode()]);
        #endregion
        #region Onglets
        // Each tab copies the hint of the menu item that shows the same grid.
        attribuerHint(casiersTabPage, hints[casiersAfficherToolStripMenuItem.GetHashCode()]);
        attribuerHint(vinsTabPage, hints[vinsAfficherToolStripMenuItem.GetHashCode()]);
        attribuerHint(acquisitionsTabPage, hints[acquisitionsAfficherToolStripMenuItem.GetHashCode()]);
        #endregion
        #region URL
        // The map button reuses the "cartographier" menu text, while the source and millésimes
        // buttons get their own texts.
        attribuerHint(mappeUrlButton, hints[vinsCartographierSélectionToolStripMenuItem.GetHashCode()]);
        attribuerHint(sourceUrlButton, Utilitaires.Localiser(62, "Affiche via le navigateur Web de l'appareil le site web référencé dans le champs Source."));
        attribuerHint(millésimesButton, Utilitaires.Localiser(313, "Affiche le tableau des millésimes évalués pour ce vin."));
        #endregion
        #region Barre d'état
        // The notifications and journal labels mention double-clicking, and the occupation and
        // cost labels describe the figures they display.
        attribuerHint(notificationsToolStripStatusLabel, Utilitaires.Localiser(63, "Indique si des notifications sont signalées - double-cliquez pour consulter."));
        attribuerHint(étatJournalisationToolStripStatusLabel, Utilitaires.Localiser(64, "Indique l'état de la journalisation - double-cliquez pour consulter."));
        attribuerHint(occupationCellierToolStripStatusLabel, Utilitaires.Localiser(65, "Indique le nombre de casiers du cellier étant occupés."));
        attribuerHint(coûtCellierToolStripStatusLabel, Utilitaires.Localiser(66, "Indique le coût total d'achats du contenu du cellier."));
        #endregion
    }

    /// <summary>
    /// Keeps the window hidden after a cancelled startup, and on the first visible activation
    /// starts the notifications timer and shows the notifications.
    /// </summary>
    private void FormulairePrincipal_Activated(object? sender, EventArgs e)
    {
        // While annulerDémarrage is true the form is made invisible on every activation, so it
        // does not flash on screen before the deferred Close runs.
        Visible = !annulerDémarrage;

        if (!Visible)
        {
            return;
        }

        // Clearing the flag after this block means the timer is enabled and afficherNotifications
        // is called only on the first visible activation.
        if (premièreActivation)
        {            
            notificationsTimer.Enabled = true;
            afficherNotifications();
            premièreActivation = false;
        }
    }

    /// <summary>
    /// Once a resize ends, the status bar has a new width, so the hint is checked again to decide
    /// whether it needs the scrolling marquee.
    /// </summary>
    private void FormulairePrincipal_ResizeEnd(object? sender, EventArgs e)
    {
        activerEffetMarqueeHintAuBesoin();
    }

    /// <summary>
    /// Restores state, makes sure a cellar is open, then localizes the interface and builds the
    /// menus. Localiser must run before initialiserMenus, because the sort entries take their
    /// labels from the localized column headers.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // The general form state is restored first, then this form's own state, which may set
        // Cellier before the null test below.
        Utilitaires.RécupérerÉtat(this);
        récupérerÉtat();

        // Sans cellier restauré, l'utilisateur choisit d'en ouvrir ou d'en créer un ; s'il annule, le
        // programme se termine.
        if (Cellier == null)
        {
            FormulaireChoisirCellier choix = new();
            // Startup is cancelled both when the dialog is not confirmed and when it is confirmed
            // without producing a cellar.
            if (choix.ShowDialog() != DialogResult.OK || choix.Cellier == null)
            {
                annulerDémarrage = true;
                // Close is posted with BeginInvoke so that it runs after the Load handler has
                // returned, not while the form is still loading.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // The cellar chosen in the dialog becomes current before localization and menu
            // building.
            Cellier = choix.Cellier;
        }

        Localiser();

        initialiserMenus();

        // Access to features is reviewed only when a cellar is present.
        if (Cellier != null)
        {
            réviserAccèsFonctionnalités();
        }
    }

    /// <summary>
    /// Translates the form and the parts that a plain form pass does not cover, rebuilds the hints,
    /// then redraws the selected tab. It always returns true.
    /// </summary>
    protected bool Localiser()
    {
        Traduction.LocaliserFormulaire(this);

        // The price label carries the currency symbol, so it is formatted here instead of being
        // taken as is.
        prixLabel.Text = string.Format(Utilitaires.Localiser(294, "Prix ({0})"), Utilitaires.SymboleMonétaire);

        // The context menu strips are components rather than child controls of the form, so each
        // one is passed explicitly under the form's Name.
        Traduction.LocaliserContrôle(Name, casiersContextMenuStrip);
        Traduction.LocaliserContrôle(Name, vinsContextMenuStrip);
        Traduction.LocaliserContrôle(Name, acquisitionsContextMenuStrip);
        Traduction.LocaliserContrôle(Name, textBoxInactifContextMenuStrip);

        #region Zones de saisie
        // Each row of the tasting scale gets its four labels from the localized names of the
        // matching enum values, turned into phrase form by SuiteDeMotsEnPhrase.
        aciditéLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationAcidité.Mou.ToLocalizedString());
        aciditéLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationAcidité.Discrète.ToLocalizedString());
        aciditéLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationAcidité.Présente.ToLocalizedString());
        aciditéLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationAcidité.Vive.ToLocalizedString());

        sucrositéLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationSucrosité.Sec.ToLocalizedString());
        sucrositéLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationSucrosité.DemiSec.ToLocalizedString());
        sucrositéLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationSucrosité.DemiDoux.ToLocalizedString());
        sucrositéLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationSucrosité.Doux.ToLocalizedString());

        corpsLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationCorps.Maigre.ToLocalizedString());
        corpsLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationCorps.Léger.ToLocalizedString());
        corpsLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationCorps.MiCorsé.ToLocalizedString());
        corpsLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationCorps.Corsé.ToLocalizedString());

        boucheLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBouche.Court.ToLocalizedString());
        boucheLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBouche.Délicat.ToLocalizedString());
        boucheLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBouche.Généreux.ToLocalizedString());
        boucheLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBouche.Enveloppant.ToLocalizedString());

        boisLabel1.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBois.Absent.ToLocalizedString());
        boisLabel2.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBois.Délicat.ToLocalizedString());
        boisLabel3.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBois.Équilibré.ToLocalizedString());
        boisLabel4.Text = Utilitaires.SuiteDeMotsEnPhrase(TypeDégustationBois.Marqué.ToLocalizedString());
        #endregion

        // Hints are rebuilt after the controls are translated, so they use the current language.
        initialiserHints();

        // Redrawing the selected tab refreshes its contents after the texts have changed.
        afficher(tabControl.SelectedTab);

        return true;
    }

    /// <summary>
    /// Saves the cellar on close and lets the user keep the window open if the save fails. When
    /// closing goes ahead, it closes the modeless windows, saves the form and application state,
    /// empties the modification stack and logs the closure. base.OnFormClosing is not called here.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // After a cancelled startup no cellar was loaded, so nothing is saved, logged or cleaned
        // up.
        if (annulerDémarrage)
        {
            return;
        }

        // The save argument is true when the cellar version that was read is lower than the
        // application version. Because of the short-circuit &&, the message box appears only when
        // sauvegarderCellier returns false.
        if (!sauvegarderCellier(Utilitaires.VersionCellierLu < FormulairePropos.Version) &&
            MessageBox.Show(Utilitaires.Localiser(67, "Une erreur s'est produite lors de la sauvegarde et elle n'a pu être complétée. Voulez-vous quitter au risque de perdre des données ?"),
                Utilitaires.Localiser(68, "Échec de sauvegarde"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Error) == DialogResult.No)
        {
            // Answering No keeps the window open; answering Yes lets it close despite the failed
            // save.
            e.Cancel = true;            
        }

        if (!e.Cancel)
        {
            // Cleanup runs only when the close is not cancelled, so a vetoed close leaves the
            // modeless windows, saved state and modification stack as they were.
            GestionnaireModeless.FermerTous();
            Utilitaires.SauvegarderÉtat(this);
            sauvegarderÉtat();

            // The modification stack is emptied only after the state has been saved.
            pileModifications.Vider();

            Étiquette.Nettoyer();
            // The closure is logged as the last step, after all cleanup.
            journaliserInfo(Utilitaires.Localiser(10, "Le cellier est fermé."));
        }
    }

    /// <summary>
    /// Switching tabs redraws the newly selected tab through the same afficher method that
    /// Localiser uses.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
        afficher(tabControl.SelectedTab);
    }
}
