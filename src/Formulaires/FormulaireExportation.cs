using System.Reflection;
using System.Text;
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireExportation : Form
{
    /// <summary>
    /// Transcribes the slots (number and wine), the wines on hand and the purchases, one tab-separated
    /// line each under a line of field names.
    /// </summary>
    public FormulaireExportation(Cellier cellier)
    {
        InitializeComponent();
        StringBuilder texte = new StringBuilder();
        transcrire(texte, Utilitaires.Localiser(216, "Casiers"), Enumerable.Range(1, cellier.Taille).Select(n => new
        {
            Casier = n,
            Vin = cellier.GetVin(cellier[n].IdVin)?.Désignation,
            cellier[n].IdVin,
            cellier[n].IdAcquisition
        }));
        transcrire(texte, Utilitaires.Localiser(217, "Vins"), cellier.CatalogueDeVins.Select(carte => cellier.GetVin(carte.IdVin())!));
        transcrire(texte, Utilitaires.Localiser(218, "Acquisitions"), cellier.CatalogueDeAcquisitions.Select(carte => cellier.GetAcquisition(carte.IdAcquisition())!));
        textBox.Text = texte.ToString();
    }

    /// <summary>
    /// Only the plain fields are written (text, numbers, dates, choices, addresses), each kept on its line.
    /// </summary>
    private static void transcrire<T>(StringBuilder texte, string titre, IEnumerable<T> éléments)
    {
        PropertyInfo[] champs = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => char.IsUpper(p.Name[0]) && (p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.PropertyType == typeof(Uri))).ToArray();
        texte.AppendLine(titre);
        texte.AppendLine(string.Join("\t", champs.Select(p => Utilitaires.Localiser(p.Name, p.Name))));
        foreach (T élément in éléments)
            texte.AppendLine(string.Join("\t", champs.Select(p => Convert.ToString(p.GetValue(élément))?.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '))));
        texte.AppendLine();
    }

    /// <summary>
    /// The text is put in the clipboard as soon as the form opens.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Utilitaires.RécupérerÉtat(this);
        Localiser();
        Clipboard.SetText(textBox.Text);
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

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
