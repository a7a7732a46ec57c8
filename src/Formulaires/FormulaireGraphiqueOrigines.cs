using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireGraphiqueOrigines : Form
{
    private const int MARGE = 25;

    private static readonly Color[] couleurs =
    [
        Color.Firebrick, Color.SteelBlue, Color.Goldenrod, Color.SeaGreen, Color.MediumPurple, Color.Chocolate,
        Color.CadetBlue, Color.OliveDrab, Color.Orchid, Color.SlateGray, Color.Tomato, Color.DarkKhaki
    ];

    /// <summary>
    /// One slice per country: its count of occupied slots, its share of all the slots counted, and
    /// where its slice starts and how far it sweeps, in degrees clockwise from the top.
    /// </summary>
    private class ItemData(string nom, int nombre, double part, float départ, float balayage)
    {
        public string Nom = nom;
        public int Nombre = nombre;
        public double Part = part;
        public float Départ = départ;
        public float Balayage = balayage;
    }

    private List<ItemData> data = [];

    public FormulaireGraphiqueOrigines(Dictionary<string, int> répartitionParOrigines)
    {
        InitializeComponent();
        setRépartition(répartitionParOrigines);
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

    private void setRépartition(Dictionary<string, int> répartition)
    {
        int total = répartition.Values.Sum();
        // With no slot counted the pie stays empty rather than dividing by zero.
        if (total == 0)
            return;
        // Each slice starts where the counted shares before it end, so the last one closes the
        // circle: e.g. 3 and 1 slots give 270° from -90° then 90° from 180°.
        int cumul = 0;
        foreach (var kvp in répartition.OrderByDescending(kvp => kvp.Value).ThenBy(kvp => kvp.Key))
        {
            data.Add(new ItemData(kvp.Key, kvp.Value, (double)kvp.Value / total,
                -90f + 360f * cumul / total, 360f * kvp.Value / total));
            cumul += kvp.Value;
        }
    }

    private void canvasPanel_Paint(object sender, PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        using (Font font = new Font("Arial", 9))
        using (SolidBrush brush = new SolidBrush(Color.Black))
        {
            // The pie fills the left part of the panel; the legend lists the countries to its right.
            int diamètre = Math.Max(Math.Min(canvasPanel.ClientSize.Height, canvasPanel.ClientSize.Width * 3 / 5) - 2 * MARGE, 1);
            Rectangle cercle = new Rectangle(MARGE, (canvasPanel.ClientSize.Height - diamètre) / 2, diamètre, diamètre);
            float hauteurLigne = g.MeasureString("0", font).Height * 1.4f;
            float xLégende = cercle.Right + MARGE;
            for (int i = 0; i < data.Count; i++)
            {
                brush.Color = couleurs[i % couleurs.Length];
                g.FillPie(brush, cercle, data[i].Départ, data[i].Balayage);
                float y = MARGE + i * hauteurLigne;
                g.FillRectangle(brush, xLégende, y, hauteurLigne * .7f, hauteurLigne * .7f);
                brush.Color = Color.Black;
                g.DrawString($"{data[i].Nom} : {data[i].Nombre} ({data[i].Part:P1})", font, brush, xLégende + hauteurLigne, y);
            }
        }
    }

    private void canvasPanel_Resize(object sender, EventArgs e)
    {
        canvasPanel.Invalidate();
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
