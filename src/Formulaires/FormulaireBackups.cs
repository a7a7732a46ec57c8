/*
 * Finds a cellar's backup zips, lists them newest first for restoring, and deletes those older
 * than the retention period. Both paths start from GetFichiersBackup, which matches files named
 * after the cellar file, then read the eight-digit date as year, day, month. The dialog keeps
 * files and dates index-aligned and sorts a separate index list, so a list box row maps to a file
 * through listeIndexes. The chosen path is exposed in FichierBackupSélectionné when the dialog
 * returns OK.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireBackups : Form
{
    // Période de rétention des backups
    public static int MoisConservationBackups
    {
        set => moisConservationBackups = value;

        get => moisConservationBackups;
    }

    /// <summary>
    /// Shared by all instances and read by SupprimerFichiersBackupÉchus; the default keeps six
    /// months of backups.
    /// </summary>
    private static int moisConservationBackups = 6;

    public string? FichierBackupSélectionné;
    private List<string>? listeFichiersBackup;
    private List<int>? listeIndexes;

    // Retourne la liste complète des fichiers de backup de l'utilisateur en tenant compte du préfixe du fichier cellier de l'utilisateur.
    private static List<string>? GetFichiersBackup(Definitions.Cellier cellier)
    {
        // Returns null when the cellar has no file name or no directory, and callers treat that as
        // having no backups.
        var fichierCellier = cellier.NomDeFichier;
        if (fichierCellier == null)
            return null;

        var dossierCellier = Path.GetDirectoryName(fichierCellier);
        if (dossierCellier == null)
            return null;

        var prefixeFichiers = Path.GetFileNameWithoutExtension(fichierCellier);
        // Keeps only zips in the cellar's folder named prefix_backup_ plus eight digits. For a
        // cellar file cave.xml, cave_backup_YYYY1503.zip matches, but other_backup_YYYY1503.zip
        // does not.
        var reg = new Regex("^" + Regex.Escape(prefixeFichiers) + @"_backup_[0-9]{8}.zip$");
        var fichiers = Directory.GetFiles(dossierCellier, "*.zip");
        return fichiers.Where(path => reg.IsMatch(Path.GetFileName(path))).ToList();
    }

    // Suppimre les backups du cellier dont la période de conservation est échue
    // Retourne le nombre de fichiers supprimés
    public static int SupprimerFichiersBackupÉchus(Definitions.Cellier cellier)
    {
        var listeFichiersBackup = GetFichiersBackup(cellier);
        if (listeFichiersBackup == null)
            return 0;

        // A backup is expired when its date is strictly before now minus the retention months.
        // With six months, a backup made seven months ago is deleted and one made five months ago
        // is kept. Files whose digits do not form a valid year-day-month date are left alone.
        var dateLimite = DateTime.Now.AddMonths(-moisConservationBackups);
        // Sélection des dates échues et des index
        var listeFichiersÉchus = new List<string>();
        var ereg = new Regex(@"[0-9]{8}.zip");
        foreach (var file in listeFichiersBackup) {
            var match = ereg.Match(file);
            if (!match.Success)
                continue;

            // yyyyddMM : YYYY année, dd jour MM mois
            if (!DateTime.TryParseExact(match.Value.Substring(0, 8), "yyyyddMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateBackup))
                continue;
            if (dateBackup < dateLimite) {
                listeFichiersÉchus.Add(file);
            }
        }

        var résultat = 0;
        // Suppression des fichiers échus
        foreach (var file in listeFichiersÉchus)
            try {
                // A file counts toward the result only if Delete returns without throwing.
                // Failures are logged at the same INFO level and the loop goes on to the next
                // file.
                File.Delete(file);
                résultat++;
                Utilitaires.Journaliser(string.Format(Utilitaires.Localiser(287, "Fichier backup {0} supprimé car dépassant l'échéance de rétention de {1} mois."), file,
                    MoisConservationBackups), Journalisation.LogLevel.INFO);
            } catch (Exception ex) {
                Utilitaires.Journaliser(string.Format(Utilitaires.Localiser(288, "Fichier backup {0} n'a pu être supprimé [{1}]."), file, ex.Message), Journalisation.LogLevel.INFO);
            }

        return résultat;
    }


    public FormulaireBackups(Definitions.Cellier cellier)
    {
        InitializeComponent();
        initialiserWidgets(cellier);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Utilitaires.RécupérerÉtat(this);
        Localiser();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        Utilitaires.SauvegarderÉtat(this);
    }

    protected virtual bool Localiser()
    {
        Traduction.LocaliserFormulaire(this);
        return true;
    }

    private void initialiserWidgets(Definitions.Cellier cellier)
    {
        listeFichiersBackup = GetFichiersBackup(cellier);
        if (listeFichiersBackup == null)
            return;

        // Collection des dates de fichiers de backup
        var listeDates = new List<DateTime>();
        var ereg = new Regex(@"[0-9]{8}.zip");
        // The index only advances when a date was parsed. Otherwise the file is removed in place,
        // so listeFichiersBackup and listeDates stay the same length and index-aligned.
        for (var c = 0; c < listeFichiersBackup.Count;) {
            var dateTrouvée = false;
            var match = ereg.Match(listeFichiersBackup[c]);
            if (match.Success) {
                var d = match.Value.Substring(0, 8);
                try {
                    // yyyyddMM : YYYY année, dd jour MM mois
                    var date = DateTime.ParseExact(d, "yyyyddMM", CultureInfo.InvariantCulture);
                    listeDates.Add(date);
                    dateTrouvée = true;
                }
                catch {
                }
            }

            if (dateTrouvée)
                c++;
            else
                listeFichiersBackup.RemoveAt(c);
        }

        // Construction de la liste des indexes qui feront le lien entre la sélection de la listBox et l'indexe réel des fichiers dans listeFichiersBackup
        listeIndexes = new List<int>();
        for (var c = 0; c < listeDates.Count; c++)
            listeIndexes.Add(c);
        // Sorts file indexes by descending date, so the newest backup is the first row. For
        // example, dates at indexes 0, 1, 2 of January, March, February give listeIndexes [1, 2,
        // 0].
        listeIndexes.Sort((x, y) => -listeDates[x].CompareTo(listeDates[y]));
        // Remplissage de la listBox
        listBox.Items.Clear();
        foreach (var i in listeIndexes) {
            var d = Traduction.LocaliserDate(listeDates[i], true);
            listBox.Items.Add(d);
        }
    }

    private void listBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row r resolves to listeFichiersBackup[listeIndexes[r]]. Any other state resets the
        // selection to null, which also empties the label and disables Restaurer.
        if (listeFichiersBackup != null && listeIndexes != null && listBox.SelectedIndex >= 0 && listBox.SelectedIndex < listeFichiersBackup.Count)
            FichierBackupSélectionné = listeFichiersBackup[listeIndexes[listBox.SelectedIndex]];
        else
            FichierBackupSélectionné = null;
        infoFichierLabel.Text = FichierBackupSélectionné != null ? Path.GetFileName(FichierBackupSélectionné) : null;
        restaurerButton.Enabled = FichierBackupSélectionné != null;
    }

    private void restaurerButton_Click(object sender, EventArgs e)
    {
        // OK is only returned when a file is actually selected, so callers can rely on
        // FichierBackupSélectionné being set.
        if (FichierBackupSélectionné != null) {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
