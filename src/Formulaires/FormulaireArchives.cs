/*
 * Lists the wines stored in an archive depot and lets the user pick one to restore. The
 * constructor reads each archive entry, keeps only the latest entry for each wine Id, and fills
 * two parallel lists whose positions match the list box rows. Sélection turns the chosen row into
 * the archive index the caller reads back, and it is null when nothing is chosen or the dialog was
 * closed with Fermer.
 */
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireArchives : Form
{
    private Archivage.Dépôt archives;

    /// <summary>
    /// The getter maps a list box row to its archive index through listeIndexArchives. The setter
    /// selects the row holding that archive index, or clears the selection when the value is null
    /// or not listed.
    /// </summary>
    public int? Sélection
    {
        get {
            if (listBox.SelectedIndex < 0)
                return null;
            return listeIndexArchives[listBox.SelectedIndex];
        }
        set {
            if (value != null)
                for (var c = 0; c < listeIndexArchives.Count; c++)
                    if (listeIndexArchives[c] == (int)value) {
                        listBox.SelectedIndex = c;
                        return;
                    }
            listBox.ClearSelected();
        }
    }

    /// <summary>
    /// Kept in step with listeIndexArchives: position i of both lists describes list box row i.
    /// </summary>
    private readonly List<Definitions.Vin> listeVins = new List<Definitions.Vin>();
    private readonly List<int> listeIndexArchives = new List<int>();

    public FormulaireArchives(Archivage.Dépôt archives)
    {
        InitializeComponent();
        this.archives = archives;
        initialiserWidgets();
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

    private void initialiserWidgets()
    {
        nomFichierLabel.Text = archives.FichierTexte;

        // Listing des vins archivés
        listBox.Items.Clear();
        listBox.ClearSelected();
        Utilitaires.ActiverSérialisationComplète();
        for (var c = 0; c < archives.Count; c++) {
            var data = archives.Récupérer(c);
            if (data != null) {
                // Only the first field before the delimiter is decoded into a wine. Null entries,
                // and entries whose first field fails to decode, are skipped.
                var dataSplit = data.Split(Utilitaires.DélimiteurDeSérialisation2).ToList();
                if (dataSplit.Count > 0) {
                    var nvin = new Definitions.Vin(null);
                    if (nvin.DeChaîneArchivage(dataSplit[0])) {
                        // Drops any earlier entry with the same wine Id, so the highest archive
                        // index wins and moves to the end. For example, entries 0 = A, 1 = B, 2 =
                        // A give rows [B, A] with indexes [1, 2].
                        var index = 0;
                        while (index < listeVins.Count)
                            if (listeVins[index].Id == nvin.Id) {
                                listeVins.RemoveAt(index);
                                listeIndexArchives.RemoveAt(index);
                            } else
                                index++;
                        listeVins.Add(nvin);
                        listeIndexArchives.Add(c);
                    }
                }
            }
        }

        Utilitaires.DésactiverSérialisationComplète();

        foreach (var vin in listeVins)
            listBox.Items.Add(vin.Désignation);
    }

    private void fermerButton_Click(object sender, EventArgs e)
    {
        // Clearing the selection makes Sélection read null once the dialog returns Cancel.
        Sélection = null;
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void restaurerButton_Click(object sender, EventArgs e)
    {
        Sélection = listeIndexArchives[listBox.SelectedIndex];
        DialogResult = DialogResult.OK;
        Close();
    }

    private void listBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        restaurerButton.Enabled = listBox.SelectedIndex >= 0;
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
