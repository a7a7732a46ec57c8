/*
 * Fills a read-only summary dialog for one Cellier. The constructor computes every figure once
 * through setCellier, so the labels keep those values even if the cellar changes while the form is
 * open. OnLoad calls Utilitaires.RécupérerÉtat and then Localiser, and OnFormClosing calls
 * Utilitaires.SauvegarderÉtat.
 */
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireInfoCellier : Form
{
    public FormulaireInfoCellier(Cellier cellier)
    {
        InitializeComponent();
        setCellier(cellier);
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

    private void setCellier(Cellier cellier)
    {
        // The catalogue is read once and used for both the evaluation count and the wine total, so
        // both figures come from the same list.
        var vins = cellier.CatalogueDeVins;
        // Wines sharing one tasting note count it once; archived wines are not in the catalogue.
        int évaluations = vins.Select(carte => cellier.GetVin(carte.IdVin()!)?.IdÉvaluation)
                              .Where(id => id != null && cellier.GetÉvaluation(id) != null).Distinct().Count();
        // Each pair of out values is shown as total, then per wine, joined by " / ". For example,
        // memory values of 2048 and 512 become two formatted sizes separated by the slash.
        cellier.ConsommationMémoire(out int mémoireTotale, out int mémoireParVin);
        cellier.ConsommationDisque(out int disqueTotal, out int disqueParVin);

        fichierValeurLabel.Text = cellier.NomDeFichier ?? "";
        tailleValeurLabel.Text = cellier.Taille.ToString();
        occupésValeurLabel.Text = cellier.CasiersOccupés.ToString();
        libresValeurLabel.Text = cellier.CasiersLibres.ToString();
        vinsValeurLabel.Text = vins.Count.ToString();
        acquisitionsValeurLabel.Text = cellier.CatalogueDeAcquisitions.Count.ToString();
        évaluationsValeurLabel.Text = évaluations.ToString();
        // Format "C" uses the current culture's currency symbol and number of decimals.
        coûtCasiersValeurLabel.Text = cellier.CoûtTotalDesCasiers.ToString("C");
        coûtAcquisitionsValeurLabel.Text = cellier.CoûtTotalDesAcquisitions.ToString("C");
        mémoireValeurLabel.Text = $"{Utilitaires.OctetsEnChaîne(mémoireTotale)} / {Utilitaires.OctetsEnChaîne(mémoireParVin)}";
        disqueValeurLabel.Text = $"{Utilitaires.OctetsEnChaîne(disqueTotal)} / {Utilitaires.OctetsEnChaîne(disqueParVin)}";
    }

    private void fermerButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
