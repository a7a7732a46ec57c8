using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireGraphiqueApogées : Form
{
    private const int MARGE = 25;
    private const int LARGEUR_NOMS = 220;
    private const int HAUTEUR_LIGNE = 22;

    public delegate void DéléguéeSélectionVin(string vinId);

    /// <summary>
    /// One row per wine found in the slots; Début and Fin are the first and last years of its peak,
    /// an end left empty being filled with Vin.DuréeParDéfautApogée years counted from the other.
    /// </summary>
    private class ItemData(string idVin, string désignation, int début, int fin)
    {
        public string IdVin = idVin;
        public string Désignation = désignation;
        public int Début = début;
        public int Fin = fin;
    }

    /// <summary>
    /// Id of the wine chosen when the chart is closed with OK, or null.
    /// </summary>
    public string? Sélection { get; private set; }

    private List<ItemData> data = [];
    private int indexSélectionné = -1;
    private int annéeCourante = DateTime.Now.Year;
    private int annéeMin;
    private int annéeMax;
    private DéléguéeSélectionVin déléguéeSélection;

    private float largeurAnnée => (float)(canvasPanel.ClientSize.Width - LARGEUR_NOMS - 2 * MARGE) / (annéeMax - annéeMin + 1);
    private float xAnnée(int année) => MARGE + LARGEUR_NOMS + (année - annéeMin) * largeurAnnée;

    public FormulaireGraphiqueApogées(Cellier cellier, DéléguéeSélectionVin déléguéeSélection)
    {
        InitializeComponent();
        this.déléguéeSélection = déléguéeSélection;
        setCellier(cellier);
        canvasPanel.AutoScrollMinSize = new Size(0, 3 * MARGE + data.Count * HAUTEUR_LIGNE);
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
        data.Clear();
        // Each wine is drawn once, however many slots hold it; a wine with no peak year at all
        // cannot be placed and is left out.
        for (int i = 1; i <= cellier.Taille; i++)
        {
            string? idVin = cellier[i].IdVin;
            if (idVin == null || data.Exists(d => d.IdVin == idVin))
                continue;
            Vin? vin = cellier.GetVin(idVin);
            if (vin == null || (vin.DébutApogée == null && vin.FinApogée == null))
                continue;
            // Same window as Vin.FacteurÉvolution: e.g. only an end of 2030 with the default of 5
            // years gives 2026-2030.
            int début = vin.DébutApogée ?? vin.FinApogée!.Value - Vin.DuréeParDéfautApogée + 1;
            int fin = vin.FinApogée ?? début + Vin.DuréeParDéfautApogée - 1;
            data.Add(new ItemData(idVin, vin.Désignation, début, fin));
        }
        data.Sort((a, b) => a.Début != b.Début ? a.Début.CompareTo(b.Début) : a.Fin.CompareTo(b.Fin));

        // The axis always shows the current year, even when every peak lies before or after it.
        annéeMin = annéeCourante;
        annéeMax = annéeCourante;
        foreach (var item in data)
        {
            annéeMin = Math.Min(annéeMin, item.Début);
            annéeMax = Math.Max(annéeMax, item.Fin);
        }
    }

    private void canvasPanel_Paint(object sender, PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        g.TranslateTransform(0, canvasPanel.AutoScrollPosition.Y);
        using (Font font = new Font("Arial", 8))
        using (StringFormat format = new StringFormat())
        using (Pen pen = new Pen(Color.LightGray))
        using (SolidBrush brush = new SolidBrush(Color.Black))
        {
            float hauteur = 2 * MARGE + data.Count * HAUTEUR_LIGNE;
            // Year labels are thinned out so that they never overlap, e.g. one year in three when
            // a label is wider than two columns.
            int pas = (int)Math.Ceiling(g.MeasureString("0000", font).Width * 1.5f / largeurAnnée);
            format.Alignment = StringAlignment.Center;
            for (int année = annéeMin; année <= annéeMax; année++)
            {
                float x = xAnnée(année);
                g.DrawLine(pen, x, MARGE, x, hauteur);
                if ((année - annéeMin) % pas == 0)
                    g.DrawString(année.ToString(), font, brush, x + largeurAnnée / 2, MARGE / 2, format);
            }

            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            for (int i = 0; i < data.Count; i++)
            {
                float y = 2 * MARGE + i * HAUTEUR_LIGNE;
                if (i == indexSélectionné)
                {
                    brush.Color = SystemColors.Highlight;
                    g.FillRectangle(brush, MARGE, y, canvasPanel.ClientSize.Width - 2 * MARGE, HAUTEUR_LIGNE);
                }
                brush.Color = i == indexSélectionné ? SystemColors.HighlightText : Color.Black;
                g.DrawString(data[i].Désignation, font, brush, new RectangleF(MARGE, y, LARGEUR_NOMS, HAUTEUR_LIGNE), format);
                brush.Color = Color.SteelBlue;
                g.FillRectangle(brush, xAnnée(data[i].Début), y + 4, (data[i].Fin - data[i].Début + 1) * largeurAnnée, HAUTEUR_LIGNE - 8);
            }

            // L'année courante est marquée au centre de sa colonne.
            pen.Color = Color.Red;
            pen.Width = 2;
            float xCourant = xAnnée(annéeCourante) + largeurAnnée / 2;
            g.DrawLine(pen, xCourant, MARGE, xCourant, hauteur);
        }
    }

    private void canvasPanel_Resize(object sender, EventArgs e)
    {
        canvasPanel.Invalidate();
    }

    /// <summary>
    /// Row under a point of the panel, or -1 above the first row or below the last.
    /// </summary>
    private int ligneÀ(int y)
    {
        y -= canvasPanel.AutoScrollPosition.Y + 2 * MARGE;
        return y >= 0 && y / HAUTEUR_LIGNE < data.Count ? y / HAUTEUR_LIGNE : -1;
    }

    private void canvasPanel_MouseClick(object sender, MouseEventArgs e)
    {
        int i = ligneÀ(e.Y);
        if (i < 0)
            return;
        indexSélectionné = i;
        sélectionnerButton.Enabled = true;
        canvasPanel.Invalidate();
        déléguéeSélection?.Invoke(data[i].IdVin);
    }

    private void canvasPanel_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (ligneÀ(e.Y) >= 0)
            sélectionnerButton_Click(sender, e);
    }

    private void sélectionnerButton_Click(object sender, EventArgs e)
    {
        Sélection = data[indexSélectionné].IdVin;
        DialogResult = DialogResult.OK;
        Close();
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
