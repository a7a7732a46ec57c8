/*
 * Drives the Analyses, Outils and Aide commands of a real main window, opened by the base fixture
 * over a saved six-casier cellier, and reads back what each dialog shows or what state the window
 * is left in. Most tests call a private menu handler by reflection through Menu. Menu hands the
 * first dialog of the expected type to a callback, which reads private fields or controls and then
 * closes it; Modales closes any other modal. Background searches and browser launches are awaited
 * with SpinWait loops bounded at five seconds. Tests that change static settings or environment
 * variables put them back in finally blocks.
 */
using System.Collections;
using System.Reflection;
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;

namespace DraroNo.Tests;

/// <summary>
/// Les menus Analyses, Outils et Aide de la fenêtre principale, sur un cellier de 6 casiers : le #1
/// tient un bordeaux à l'apogée échue (accordé au bœuf et à l'agneau, 2 bouteilles achetées en
/// janvier 2023), le #2 un riesling (accordé au poisson, acheté en mars 2023), le #3 a vu sortir
/// l'autre bordeaux.
/// </summary>
public class AnalysesOutilsTests : FenêtreDeTest
{
    /// <summary>
    /// Hands remplir to the base fixture, which fills a fresh six-casier cellier with it, saves it
    /// and opens the main window on that file before each test.
    /// </summary>
    public AnalysesOutilsTests() : base(remplir) { }

    /// <summary>
    /// The bordeaux, its purchase and its pairings are the same objects in casiers #1 and #3, so
    /// the cellier counts each once: the info test expects 2 wines, 2 acquisitions and 2
    /// évaluations after three insertions. Releasing #3 leaves one bottle of the bordeaux in the
    /// cellier and gives #3 its only sortie.
    /// </summary>
    static void remplir(Cellier c)
    {
        var bordeaux = new Vin { Nom = "Château Témoin", Millésime = 1990, DébutApogée = 1995, FinApogée = 2000 };
        var achat = new Acquisition { Date = new DateTime(2023, 1, 10), Prix = 20, Quantité = 2 };
        var accords = new Évaluation { Accords = "bœuf, agneau" };
        c.Insérer(bordeaux, achat, accords, 1);
        c.Insérer(new Vin { Nom = "Riesling Témoin", Millésime = 2019 }, new Acquisition { Date = new DateTime(2023, 3, 5), Prix = 15, Quantité = 1 }, new Évaluation { Accords = "poisson" }, 2);
        c.Insérer(bordeaux, achat, accords, 3);
        c.Libérer(3, new DateTime(2024, 2, 1, 19, 0, 0));
    }

    /// <summary>
    /// Reads an instance field, public or not, by its exact name; the null-forgiving operators mean
    /// a renamed field fails the test with an exception rather than yielding a default.
    /// </summary>
    static T Privé<T>(object o, string nom) =>
        (T)o.GetType().GetField(nom, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(o)!;

    // Ce que fait un double-clic sur un libellé de la barre d'état ; chaque fenêtre modale passe à répondre puis se ferme.
    static List<string> DoubleCliquer(ToolStripItem libellé, Action<Form> répondre) =>
        Modales.Fermer(() => typeof(ToolStripItem).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(libellé, [EventArgs.Empty]),
                       f => { répondre(f); return false; });

    /// <summary>
    /// Each case opens one report, takes the HTML lines it built from its private contenu field,
    /// and looks for a line beginning with the expected text; the sorties case shows the release
    /// time and the wine of #3.
    /// </summary>
    [Theory]
    [InlineData("analysesListeCasiersToolStripMenuItem_Click", "<b>CASIER #1</b> : <b>Château Témoin 1990</b><br>apogée = 1995-2000")]
    [InlineData("analysesListeVinsToolStripMenuItem_Click", "<b>Château Témoin 1990</b> : <i>1 bouteille en cellier</i><br>apogée = 1995-2000")]
    [InlineData("analysesListeSortiesToolStripMenuItem_Click", "<b>CASIER #3</b> : <br>&nbsp;&nbsp;&nbsp;&nbsp;2024/02/01 19:00&nbsp;&nbsp;&nbsp;&nbsp;Château Témoin 1990<br>")]
    public void Rapports_TiennentLesVinsDuCellier(string commande, string ligne)
    {
        List<string> contenu = [];
        Menu<FormulaireRapport>(commande, f => { contenu = Privé<List<string>>(f, "contenu"); Cliquer(f, "fermerButton"); });
        // StartsWith lets the line carry more text after the expected start; the first entry must
        // be the heading.
        Assert.Contains(contenu, l => l.StartsWith(ligne));
        Assert.StartsWith("<h1", contenu[0]);
    }

    [Fact]
    public void RapportDesSorties_UneEntréeParCasierAvecChacuneDeSesSorties()
    {
        // A second wine goes through casier #3 and leaves a month after the first sortie, so #3
        // now has two sorties.
        Cellier.Insérer(new Vin { Nom = "Clos Témoin", Millésime = 2001 }, null, null, 3);
        Cellier.Libérer(3, new DateTime(2024, 3, 1, 19, 0, 0));
        List<string> contenu = [];
        Menu<FormulaireRapport>("analysesListeSortiesToolStripMenuItem_Click", f => { contenu = Privé<List<string>>(f, "contenu"); Cliquer(f, "fermerButton"); });
        // Single proves both sorties of #3 are gathered in one entry; EndsWith proves the later
        // one is written last.
        string casier = Assert.Single(contenu, l => l.Contains("CASIER #3"));
        Assert.EndsWith("2024/03/01 19:00&nbsp;&nbsp;&nbsp;&nbsp;Clos Témoin 2001<br>", casier);
    }

    [Fact]
    public void Achats_TotalisentLesCoûtsDeChaqueMoisMêmeVide()
    {
        List<double> totaux = [];
        Menu<FormulaireGraphiqueAchats>("analysesGraphiqueAchatsToolStripMenuItem_Click", f =>
        {
            // data holds one item per month, and each item's TotalDesAchats is read by reflection.
            totaux = Privé<IEnumerable>(f, "data").Cast<object>().Select(d => Privé<double>(d, "TotalDesAchats")).ToList();
            f.Close();
        });
        // Purchases fall in the first and third months, so the middle month appears with 0: 20 × 2
        // = 40 for the bordeaux, bought once with quantity 2, then 15 for the riesling.
        Assert.Equal([40.0, 0, 15], totaux);
    }

    [Fact]
    public void Achats_LeBoutonDroitSÉteintQuandTousLesMoisTiennentEtLeDessinLaisseSesGraphics()
    {
        var droite = new List<bool>();
        Exception? erreur = null;
        Menu<FormulaireGraphiqueAchats>("analysesGraphiqueAchatsToolStripMenuItem_Click", f =>
        {
            var panneau = C<Panel>(f, "canvasPanel");
            // At width 150 the months do not all fit and the right button stays enabled; at 1000
            // they fit and it turns off, which gives true then false.
            foreach (int largeur in new[] { 150, 1000 })
            {
                panneau.Width = largeur;
                droite.Add(C<Button>(f, "droiteButton").Enabled);
            }
            using var image = new Bitmap(10, 10);
            using var g = Graphics.FromImage(image);
            // Paints the panel into a Graphics the test owns, calling the protected OnPaint
            // directly.
            typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(panneau, [new PaintEventArgs(g, Rectangle.Empty)]);
            // Clear throws if the paint handler disposed the Graphics it was given, so no
            // exception means the handler left it to its owner.
            erreur = Record.Exception(() => g.Clear(Color.White));
            f.Close();
        });
        Assert.Equal([true, false], droite);
        Assert.Null(erreur);
    }

    [Fact]
    public void Accords_LePlatChoisiMontreSesVinsEtLeVinChoisiEstSélectionné()
    {
        Modales.Fermer(() =>
        {
            // The Accords form stays open after the handler returns, so it is found among the open
            // forms rather than through a modal callback.
            Appeler("analysesAccordsToolStripMenuItem_Click", fenêtre, EventArgs.Empty);
            var accords = Application.OpenForms.OfType<FormulaireAccords>().Single();
            var plats = C<ListBox>(accords, "platsListBox");
            var vins = C<ListBox>(accords, "vinsListBox");
            // The dishes come from the accords fields split on commas, capitalized and sorted; «
            // bœuf » is listed as Boeuf.
            Assert.Equal(["Agneau", "Boeuf", "Poisson"], plats.Items.Cast<string>());
            // Selecting Poisson starts a background search; the loop pumps messages until the wine
            // list fills, for up to five seconds.
            plats.SetSelected(2, true);
            SpinWait.SpinUntil(() => { Application.DoEvents(); return vins.Items.Count > 0; }, 5000);
            Assert.Equal(["Riesling Témoin 2019"], vins.Items.Cast<object>().Select(v => v.ToString()));
            // Choosing the wine selects its casier in the main window, checked after the form
            // closes: the riesling sits in #2.
            vins.SelectedIndex = 0;
            accords.Close();
        });
        var casiers = Champ<DataGridView>("casiersDataGridView");
        Assert.Equal(2, ((CarteDeCasier)casiers.CurrentRow.DataBoundItem).Casier);
    }

    [Fact]
    public void Accords_LaDernièreRechercheLancéeEmporteSurCellesEnCours()
    {
        Modales.Fermer(() =>
        {
            Appeler("analysesAccordsToolStripMenuItem_Click", fenêtre, EventArgs.Empty);
            var accords = Application.OpenForms.OfType<FormulaireAccords>().Single();
            var plats = C<ListBox>(accords, "platsListBox");
            // Waits until the form's BackgroundWorker is idle, pumping messages so its completion
            // can run, then reads the listed wines.
            List<string> vins()
            {
                SpinWait.SpinUntil(() => { Application.DoEvents(); return !Privé<System.ComponentModel.BackgroundWorker>(accords, "backgroundWorker").IsBusy; }, 5000);
                return C<ListBox>(accords, "vinsListBox").Items.Cast<object>().Select(v => v.ToString()).ToList();
            }
            // La recherche du poisson a fini son travail sans voir l'annulation quand celle de l'agneau part.
            C<TextBox>(accords, "rechercheTextBox").Text = "poisson";
            // The 300 ms pause gives the poisson search time to finish before agneau replaces it;
            // the final list must still hold only the agneau wine, the bordeaux.
            Thread.Sleep(300);
            C<TextBox>(accords, "rechercheTextBox").Text = "agneau";
            Assert.Equal(["Château Témoin 1990"], vins());
            // Un plat choisi puis un autre désélectionné pendant la recherche.
            plats.SetSelected(2, true);
            // Selection changes while a search is running; the list must end with the wine for the
            // dish left selected, the riesling for Poisson.
            plats.SetSelected(0, false);
            Assert.Equal(["Riesling Témoin 2019"], vins());
            accords.Close();
        });
    }

    [Fact]
    public void InfoCellier_CompteCasiersVinsAchatsEtNotes()
    {
        List<string> valeurs = [];
        Menu<FormulaireInfoCellier>("analysesInfoCellierToolStripMenuItem_Click", f =>
        {
            // Each label name is the value name plus ValeurLabel; the order here matches the
            // expected array below.
            foreach (var nom in new[] { "fichier", "taille", "occupés", "libres", "vins", "acquisitions", "évaluations", "coûtAcquisitions", "mémoire" })
                valeurs.Add(C<Label>(f, nom + "ValeurLabel").Text);
            Cliquer(f, "fermerButton");
        });
        // 6 casiers, of which 2 are occupied and 4 free after the sortie of #3; the cost is 20 × 2
        // + 15 × 1 = 55, formatted in the current currency.
        Assert.Equal([fichier, "6", "2", "4", "2", "2", "2", 55.0.ToString("C")], valeurs.Take(8));
        // Memory use varies from run to run, so only its shape is checked: a figure in octets or
        // Ko, then a figure in octets.
        Assert.Matches(@"^\d+ (octets|Ko) / \d+ octets$", valeurs[8]);
    }

    [Fact]
    public void Notifications_LeLibelléNRougitEtMontreLeVinÀLApogéeÉchue()
    {
        var n = Champ<ToolStripStatusLabel>("notificationsToolStripStatusLabel");
        // Runs one timer tick directly instead of waiting for the timer; the expired apogée of the
        // bordeaux is what turns the label red.
        Appeler("notificationsTimer_Tick", null, EventArgs.Empty);
        Assert.Equal(Color.Red, n.BackColor);
        string texte = "";
        // The double-click opens a modal whose textBox holds the messages, each followed by a
        // newline.
        DoubleCliquer(n, f => texte = C<TextBox>(f, "textBox").Text);
        Assert.Equal("Le casier #1 contient un Château Témoin 1990 dont la période d'apogée est échue." + Environment.NewLine, texte);
    }

    [Fact]
    public void Notifications_SansMessageLeMenuLeDit()
    {
        // With the message list emptied, the menu falls back to a plain message; a single form
        // proves that nothing else opened.
        Champ<List<string>>("messagesNotifications").Clear();
        var formulaires = new List<Form>();
        Modales.Fermer(Champ<ToolStripMenuItem>("outilsNotificationsToolStripMenuItem").PerformClick, f => { formulaires.Add(f); return false; });
        Assert.IsNotType<FormulaireNotifications>(Assert.Single(formulaires));
        Assert.Equal("Notifications", formulaires[0].Text);
    }

    [Fact]
    public void Journaux_LeLibelléJOuvreLeJournalDuCellier()
    {
        var j = Champ<ToolStripStatusLabel>("étatJournalisationToolStripStatusLabel");
        // The label is enabled because the window opened a log beside the cellier file.
        Assert.True(j.Enabled);
        string nom = "";
        DoubleCliquer(j, f => nom = C<Label>(f, "nomFichierLabel").Text);
        Assert.Equal(Path.ChangeExtension(fichier, ".log"), nom);
    }

    [Fact]
    public void Journaux_SansJournalLeMenuLeDit()
    {
        // Clearing the log file makes the menu report an error instead of opening the log; only
        // that one titled modal appears.
        Utilitaires.AttribuerFichierJournalisation(null);
        var titres = Modales.Fermer(Champ<ToolStripMenuItem>("outilsJournauxToolStripMenuItem").PerformClick);
        Assert.Equal(["Erreur de journalisation"], titres);
    }

    [Fact]
    public void Options_PrennentEffet()
    {
        // avant records every setting the options dialog can change so that finally restores them;
        // all but the pile size are static and shared by later tests.
        var pile = Champ<PileModifications>("pileModifications");
        var avant = (pile.TailleMaximale, Tâches.NombreMaximumDeTâches, FormulaireBackups.MoisConservationBackups, Vin.DuréeParDéfautApogée, Acquisition.TauxInflation, CarteDeVin.PropriétéDeTri, CarteDeVin.OrdreDeTriCroissant);
        // Twelve tasks, so lowering the maximum to 10 has to drop two.
        for (int i = 0; i < 12; i++)
            Cellier.Tâches.Ajouter(Tâches.TypeOpération.Caser, ["1", "Château Témoin 1990"]);
        // Backup names are the cellier name plus a dated suffix: one is four months old, one two
        // months old, and a third carries another cellier's prefix.
        string vieux = Path.Combine(dossier, "cave" + DateTime.Now.AddMonths(-4).ToString("_backup_yyyyddMM") + ".zip");
        string récent = Path.Combine(dossier, "cave" + DateTime.Now.AddMonths(-2).ToString("_backup_yyyyddMM") + ".zip");
        File.WriteAllText(vieux, "");
        File.WriteAllText(récent, "");
        string autreCellier = Path.Combine(dossier, "ma" + Path.GetFileName(vieux));
        File.WriteAllText(autreCellier, "");
        var vins = Champ<DataGridView>("vinsDataGridView");
        // Index of the Nom column; the test relies on the sort-column combo listing the columns in
        // grid order, so the same index picks Nom.
        int nom = vins.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Nom").Index;
        string? langue = null;
        try
        {
            Menu<FormulaireOptions>("outilsOptionsToolStripMenuItem_Click", f =>
            {
                C<ComboBox>(f, "grillesVinsTriColonneComboBox").SelectedIndex = nom;
                C<ComboBox>(f, "grillesVinsTriOrdreComboBox").SelectedIndex = 1;
                C<NumericUpDown>(f, "pileTailleNumericUpDown").Value = 7;
                C<NumericUpDown>(f, "tâchesNombreNumericUpDown").Value = 10;
                C<NumericUpDown>(f, "backupsDuréeNumericUpDown").Value = 3;
                C<NumericUpDown>(f, "apogéesNumericUpDown").Value = 8;
                // Text with a decimal comma; 2,5 becomes a rate of 0.025, read as a percentage.
                C<TextBox>(f, "inflationTextBox").Text = "2,5";
                langue = C<ComboBox>(f, "languageComboBox").Text;
                Cliquer(f, "accepterButton");
            });
            // Descending order on Nom puts the riesling before the château.
            Assert.Equal(["Riesling Témoin", "Château Témoin"], vins.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[nom].Value));
            Assert.Equal((7, 10, 3, 8, 0.025), (pile.TailleMaximale, Tâches.NombreMaximumDeTâches, FormulaireBackups.MoisConservationBackups, Vin.DuréeParDéfautApogée, Acquisition.TauxInflation));
            // Applying the maximum of 10 trims the task list from 12 to 10.
            Assert.Equal(10, Cellier.Tâches.Count);
            // With 3 months kept, the four-month backup is deleted, the two-month one stays, and
            // the other cellier's file is left alone even though its name ends the same way.
            Assert.False(File.Exists(vieux));
            Assert.True(File.Exists(récent));
            Assert.True(File.Exists(autreCellier));
            // The active language is listed under its French name.
            Assert.StartsWith("Français", langue);
        }
        finally
        {
            (pile.TailleMaximale, Tâches.NombreMaximumDeTâches, FormulaireBackups.MoisConservationBackups, Vin.DuréeParDéfautApogée, Acquisition.TauxInflation, CarteDeVin.PropriétéDeTri, CarteDeVin.OrdreDeTriCroissant) = avant;
        }
    }

    /// <summary>L'adresse que le programme a demandé au navigateur (le stand-in de stubs/bin) d'ouvrir.</summary>
    string AdresseOuverte(Action action)
    {
        // Goes five folders above the test assembly, then into stubs/bin; that folder is put first
        // on PATH, so the program launched to open an address is found there.
        string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AnalysesOutilsTests).Assembly.Location)!, "..", "..", "..", "..", "..", "stubs", "bin"));
        string adresses = Path.Combine(dossier, "urls.txt");
        string? path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
        // Names the file where the launched program is expected to write the address it received.
        Environment.SetEnvironmentVariable("DRARONO_URLS", adresses);
        try
        {
            action();
            // Waits up to five seconds because the launch runs in a separate process; a missing or
            // empty file fails here.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(adresses) && File.ReadAllText(adresses).Length > 0, 5000));
            return File.ReadAllText(adresses).Trim();
        }
        finally
        {
            // PATH and the variable are restored even when the action or the wait fails, so later
            // tests see the environment unchanged.
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.SetEnvironmentVariable("DRARONO_URLS", null);
        }
    }

    [Fact]
    public void Bienvenue_OuvreLaPageDAccueilDansLaLangueActive()
    {
        // The handler must build the address from the active language.
        Assert.Equal("http://cellier-accueil.example/fr", AdresseOuverte(() => Appeler("aideBienvenueToolStripMenuItem_Click", fenêtre, EventArgs.Empty)));
    }

    [Fact]
    public void Propos_MontreLeTitreEtLaVersionEtOuvreLAdresseDuSupport()
    {
        string titre = "", version = "";
        string adresse = AdresseOuverte(() => Menu<FormulairePropos>("aideProposToolStripMenuItem_Click", f =>
        {
            (titre, version) = (f.Text, C<Label>(f, "labelVersion").Text);
            // Invokes the link handler directly with a null sender and null arguments, so it must
            // not rely on either.
            typeof(FormulairePropos).GetMethod("labelSupport_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(f, [null, null]);
            Cliquer(f, "okButton");
        }));
        Assert.Equal("À propos de DraroNo", titre);
        Assert.StartsWith("Version 1.5.", version);
        Assert.Equal("mailto:support@vignoble.example", adresse);
        // Opening the support address leaves the main window shown.
        Assert.True(fenêtre.Visible);
    }
}
