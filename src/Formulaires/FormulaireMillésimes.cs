using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireMillésimes : Form
{
    private readonly Vin? vin;
    /// <summary>
    /// Country ids of the combo box items, in the same order.
    /// </summary>
    private readonly List<int> listeIdPays = new List<int>();
    private DataGridViewCell? celluleDuVin;

    public FormulaireMillésimes(Vin? vin)
    {
        InitializeComponent();
        this.vin = vin;

        foreach (int idPays in Millésime.ListeDePays.OrderBy(id => Traduction.PaysDuMonde[id].Nom))
        {
            listeIdPays.Add(idPays);
            paysComboBox.Items.Add(Traduction.PaysDuMonde[idPays].Nom);
        }
        // Le tableau part du pays du vin s'il en a un, sinon du premier pays de la liste.
        int index = vin?.Pays == null ? -1 : listeIdPays.IndexOf(vin.Pays.Value);
        if (paysComboBox.Items.Count > 0)
            paysComboBox.SelectedIndex = Math.Max(index, 0);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Utilitaires.RécupérerÉtat(this);
        Localiser();
    }

    protected override void OnShown(EventArgs e)
    {
        sélectionnerCelluleDuVin();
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

    /// <summary>
    /// One row per region, colour and category (named in the row header), one column per year,
    /// newest first. The wine's region and year are highlighted and their cell made current.
    /// </summary>
    private void afficher(int idPays)
    {
        dataGridView.Rows.Clear();
        dataGridView.Columns.Clear();

        bool paysDuVin = vin != null && vin.Pays == idPays;
        List<int> années = Millésime.Années(idPays);
        foreach (int année in années)
        {
            var colonne = dataGridView.Columns[dataGridView.Columns.Add(année.ToString(), année.ToString())];
            if (paysDuVin && vin!.Millésime == année)
            {
                colonne.HeaderCell.Style.Font = new Font(dataGridView.Font, FontStyle.Bold);
                colonne.DefaultCellStyle.BackColor = Color.LightYellow;
            }
        }

        string? régionDuVin = vin?.Région?.ToLower().Replace(" ", "");
        celluleDuVin = null;
        foreach (Millésime mil in Millésime.Millésimes(idPays).OrderBy(m => m.Couleur).ThenBy(m => m.Catégorie).ThenBy(m => m.Région))
        {
            int idRégion = Traduction.RégionDePays(idPays, mil.Région)!.Value;
            var valeurs = new List<object>();
            foreach (int année in années)
                valeurs.Add(Millésime.Cote(idPays, idRégion, mil.Couleur, mil.Catégorie, année).ToLocalizedString());
            var rangée = dataGridView.Rows[dataGridView.Rows.Add(valeurs.ToArray())];
            rangée.HeaderCell.Value = $"{mil.Région} ({mil.Couleur.ToLocalizedString().ToLower()}, {mil.Catégorie.ToLocalizedString().ToLower()})";

            // Comme ÉvaluationMillésimique : région sans égard à la casse ni aux espaces ; couleur et
            // catégorie du vin s'il les a.
            if (paysDuVin && régionDuVin == mil.Région.ToLower().Replace(" ", "")
                && (vin!.Couleur == null || vin.Couleur == mil.Couleur) && (vin.Catégorie == null || vin.Catégorie == mil.Catégorie))
            {
                rangée.DefaultCellStyle.BackColor = Color.LightYellow;
                rangée.DefaultCellStyle.Font = rangée.HeaderCell.Style.Font = new Font(dataGridView.Font, FontStyle.Bold);
                int colonne = vin.Millésime == null ? -1 : années.IndexOf(vin.Millésime.Value);
                if (colonne >= 0 && celluleDuVin == null)
                {
                    celluleDuVin = rangée.Cells[colonne];
                    celluleDuVin.Style.BackColor = Color.Gold;
                }
            }
        }

        dataGridView.AutoResizeColumns();
        dataGridView.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        if (Visible)
            sélectionnerCelluleDuVin();
    }

    /// <summary>
    /// Made current only once the grid is shown, so that it scrolls to a laid-out grid.
    /// </summary>
    private void sélectionnerCelluleDuVin()
    {
        if (celluleDuVin != null)
            dataGridView.CurrentCell = celluleDuVin;
        else
            dataGridView.ClearSelection();
    }

    private void paysComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (paysComboBox.SelectedIndex >= 0)
            afficher(listeIdPays[paysComboBox.SelectedIndex]);
    }

    private void fermerButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
