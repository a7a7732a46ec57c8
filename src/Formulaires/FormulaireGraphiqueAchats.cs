/*
 * Builds a month-by-month bar chart of acquisition costs for a cellar and lets the user scroll it
 * sideways. The constructor fills a list of monthly totals from the cellar's acquisition
 * catalogue, covering every month from the earliest to the latest parsable date, and starts the
 * view on the last four months. Each repaint draws the horizontal axis first, which places the
 * visible month labels and records their x positions. The vertical axis and the bars then read
 * those positions. The arrow buttons and the mouse wheel shift the first visible month and
 * repaint.
 */
using System.Diagnostics;
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireGraphiqueAchats : Form
{
    private const int MARGE = 25;

    /// <summary>
    /// One month of the series: the summed cost, its index counted from the first month, and the
    /// pixel centre of its label, which stays null while the month is off screen.
    /// </summary>
    private class ItemData(double totalDesAchats, int noMois)
    {
        public double TotalDesAchats = totalDesAchats;
        public int NoMois = noMois;
        public float? X = null;
    }

    private int largeurGraphique => canvasPanel.Width - (2 * MARGE);
    private int hauteurGraphique => canvasPanel.Height - (2 * MARGE);


    /// <summary>
    /// Holds one entry per calendar month with no gaps, in chronological order, so a list index is
    /// also a month offset from débutAnnée/débutMois.
    /// </summary>
    private List<ItemData> data = [];

    /// <summary>
    /// Looks only at months from premierItem onward, so bar heights rescale as the view scrolls;
    /// returns 0 when every one of those totals is 0.
    /// </summary>
    private double maximumAchatsMensuels
    {
        get
        {
            double maximum = 0;
            for (int i = premierItem; i < data.Count; i++)
            {
                maximum = (data[i].TotalDesAchats > maximum) ? data[i].TotalDesAchats : maximum;
            }
            return maximum;
        }
    }

    /// <summary>
    /// Averages from premierItem to the end of the series, including months beyond the right edge
    /// that are not drawn.
    /// </summary>
    private double moyenneAchatsMensuels
    {
        get
        {
            double somme = 0;
            for (int i = premierItem; i < data.Count; i++)
            {
                somme += data[i].TotalDesAchats;
            }
            return somme / (data.Count - premierItem);
        }
    }

    /// <summary>
    /// Index of the leftmost visible month; the horizontal axis enables or disables the arrow
    /// buttons from it.
    /// </summary>
    int premierItem;
    private Definitions.Cellier cellier;
    private int? débutMois;
    private int? débutAnnée;

    public FormulaireGraphiqueAchats(Definitions.Cellier cellier)
    {
        InitializeComponent();
        canvasPanel.MouseWheel += new MouseEventHandler(canvasPanel_MouseWheel);
        this.setCellier(cellier);
        // setCellier must run first because this reads data.Count; with 10 months this gives 6, so
        // months 6 to 9 are shown first.
        premierItem = Math.Max(data.Count - 4, 0);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Saved window state is restored before the texts are localised.
        Utilitaires.RécupérerÉtat(this);
        Localiser();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        Utilitaires.SauvegarderÉtat(this);
    }

    #region Localisation

    protected virtual bool Localiser()
    {
        Traduction.LocaliserFormulaire(this);

        return true;
    }
    #endregion

    private void fermerButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// A first pass finds the date range; a second pass adds each costed acquisition into its
    /// month's slot. If no date parses, data stays empty and débutMois stays null, and every
    /// drawing method then returns early.
    /// </summary>
    private void setCellier(Definitions.Cellier cellier)
    {
        this.cellier = cellier;

        data.Clear();

        DateTime? dateMin = null;
        DateTime? dateMax = null;

        var catalogue = cellier.CatalogueDeAcquisitions.ToList();

        foreach (var a in catalogue)
        {
            if (Traduction.DateDeChaîneLocalisée(a.Date, out DateTime? date, false) && date != null)
            {
                if (dateMin == null || date.Value < dateMin)
                {
                    dateMin = date.Value;
                }
                if (dateMax == null || date.Value > dateMax)
                {
                    dateMax = date.Value;
                }
            }
        }

        if (dateMin == null || dateMax == null)
        {
            return;
        }

        débutAnnée = dateMin.Value.Year;
        débutMois = dateMin.Value.Month;

        // Month counts are inclusive: from month 11 of one year to month 2 of the next gives 1 *
        // 12 + 2 - 11 + 1 = 4 months.
        int nbMois = (dateMax.Value.Year - dateMin.Value.Year) * 12 + dateMax.Value.Month - dateMin.Value.Month + 1;

        double[] totalParMois = new double[nbMois];

        foreach (var a in catalogue)
        {
            var acquisition = a.GetAcquisition();
            if (acquisition == null) continue;

            // Entries with no cost, or whose date does not parse, add nothing; months without
            // purchases keep a 0 total so the series stays contiguous.
            if (acquisition.Coût != null && Traduction.DateDeChaîneLocalisée(a.Date, out DateTime? date, false) && date != null)
            {
                // Uses the same formula as nbMois, so a date in the first month gives 1, which the
                // next line turns into index 0.
                int noMois = (date.Value.Year - dateMin.Value.Year) * 12 + date.Value.Month - dateMin.Value.Month + 1;
                totalParMois[noMois - 1] += acquisition.Coût.Value;
            }
        }

        for (int i = 0; i < nbMois; i++)
        {
            data.Add(new ItemData(totalParMois[i], i));
        }
    }

    private void canvasPanel_Paint(object sender, PaintEventArgs e)
    {
        // Order matters: dessinerAxeHorizontal clears and sets every X, and dessinerBarres stops
        // at the first month with no X.
        base.OnPaint(e);
        var g = e.Graphics;
        dessinerAxeHorizontal(g);
        dessinerAxeVertical(g);
        dessinerBarres(g);
    }

    private void canvasPanel_Resize(object sender, EventArgs e)
    {
        // Axis length, label spacing and bar heights all depend on the panel size, so a full
        // repaint is forced.
        canvasPanel.Refresh();
    }

    private void dessinerAxeHorizontal(Graphics g)
    {
        Debug.Assert(g != null);
        if (débutMois == null || débutAnnée == null) return;
        if (data.Count == 0) return;

        // Clears positions from the previous paint so months scrolled out of view get no bar.
        foreach (var v in data)
        {
            v.X = null;
        }

        using (Pen pen = new Pen(Color.Black, 2))
        {
            using (Font font = new Font("Arial", 8))
            {
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    using (StringFormat format = new StringFormat())
                    {
                        Point position1 = new Point(MARGE, canvasPanel.Height - (2 * MARGE));
                        Point position2 = new Point(canvasPanel.Width - MARGE, canvasPanel.Height - (2 * MARGE));
                        g.DrawLine(pen, position1, position2);

                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Far;
                        // Label slots are sized from a sample string rather than from each real
                        // label, so spacing stays even across locales.
                        float largeurDate = g.MeasureString("XXX. 0000", font).Width;

                        // The first label centre sits one label width in from the left margin, and
                        // each next one 1.5 widths further on.
                        float x = MARGE + largeurDate;
                        float y = canvasPanel.Height - MARGE;

                        gaucheButton.Enabled = (premierItem > 0);
                        droiteButton.Enabled = false;

                        DateTime date = new DateTime(débutAnnée.Value, débutMois.Value, 1);
                        date = date.AddMonths(premierItem);
                        int mois = date.Month;
                        int annee = date.Year;
                        for (int i = premierItem; i < data.Count; i++)
                        {
                            date = new DateTime(annee, mois, 1);
                            var dateAjustée = Traduction.LocaliserDate(date, false, "MMM yyyy");
                            // Upper-cases the first letter of the localised month abbreviation.
                            if (dateAjustée.Length > 1)
                            {
                                dateAjustée = Char.ToUpper(dateAjustée[0]) + dateAjustée.Substring(1);
                            }
                            g.DrawString(dateAjustée, font, brush, x, y, format);
                            data[i].X = x;

                            x += largeurDate * 1.5f;

                            // After stepping x, stops when the next label's right half would pass
                            // the right margin; the right arrow is enabled only if months remain
                            // after the last one drawn.
                            if (x + largeurDate * .5 > canvasPanel.Width - MARGE)
                            {
                                droiteButton.Enabled = (i < data.Count - 1);
                                break;
                            }
                            mois++;
                            if (mois == 13)
                            {
                                annee++;
                                mois = 1;
                            }
                        }
                    }
                }
            }
        }
    }

    private void dessinerAxeVertical(Graphics g)
    {
        if (data.Count == 0) return;

        using (Pen pen = new Pen(Color.Black, 2))
        {
            using (SolidBrush brush = new SolidBrush(Color.Red))
            {
                using (Font font = new Font("Arial", 8))
                {
                    using (StringFormat format = new StringFormat())
                    {
                        Point position1 = new Point(MARGE, canvasPanel.Height - 50);
                        Point position2 = new Point(MARGE, MARGE);
                        g.DrawLine(pen, position1, position2);

                        // Splits the height between the axis baseline (Height - 2*MARGE) and the
                        // top margin into 12 steps.
                        float hauteurPas = ((canvasPanel.Height - (2 * MARGE)) - MARGE) / 12f;
                        int i = 1;
                        int y;
                        // Each pass draws a dashed grid line and a short solid tick, then tests
                        // where the next line would fall. With a 384-pixel panel the step is
                        // 25.75, giving 12 lines with the top one at y = 25.
                        do
                        {
                            y = (int)Math.Round(canvasPanel.Height - (2 * MARGE) - (i++ * hauteurPas));

                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                            pen.Color = Color.LightGray;
                            position1 = new Point(MARGE, y);
                            position2 = new Point(canvasPanel.Width - MARGE, y);
                            g.DrawLine(pen, position1, position2);

                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            pen.Color = Color.Black;
                            position2 = new Point((int)Math.Round(MARGE * 1.25), y);
                            g.DrawLine(pen, position1, position2);

                            // y is recomputed from i on the next pass, so this subtraction serves
                            // only the loop test.
                            y = (int)Math.Round(y - hauteurPas);
                        } while (y >= MARGE - pen.Width);

                        if (maximumAchatsMensuels > 0)
                        {
                            int baseGraphique = canvasPanel.Height - (2 * MARGE);
                            int sommetGraphique = 2 * MARGE;
                            // Scaled exactly as the bars are, over the baseline-to-2*MARGE span,
                            // so the red line lines up with bar tops of the same value.
                            int valeurMoyenne = (int)Math.Round((baseGraphique - sommetGraphique) * (moyenneAchatsMensuels / maximumAchatsMensuels));

                            position1 = new Point(MARGE, baseGraphique - valeurMoyenne);
                            position2 = new Point(canvasPanel.Width - MARGE, baseGraphique - valeurMoyenne);

                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            pen.Color = brush.Color;
                            g.DrawLine(pen, position1, position2);

                            format.Alignment = StringAlignment.Far;
                            format.LineAlignment = StringAlignment.Near;

                            var texte = moyenneAchatsMensuels.ToString("C");
                            float hauteurTexte = g.MeasureString(texte, font).Height;

                            float xTexte = canvasPanel.Width - MARGE;
                            // The average's text is right-aligned at the right margin, 1.5 text
                            // heights above the line.
                            float yTexte = baseGraphique - valeurMoyenne - (hauteurTexte * 1.5f);

                            g.DrawString(texte, font, brush, xTexte, yTexte, format);
                        }

                    }
                }
            }
        }
    }

    private void dessinerBarres(Graphics g)
    {
        if (data.Count == 0) return;

        using (Pen pen = new Pen(Color.Blue, 2))
        {
            using (SolidBrush brush = new SolidBrush(Color.Blue))
            {
                using (Font font = new Font("Arial", 8))
                {
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Near;

                        int y2 = canvasPanel.Height - (2 * MARGE);
                        // Bar width comes from this sample string, not from the wider label used
                        // by the horizontal axis, which leaves gaps between bars.
                        float largeurDate = g.MeasureString("00/0000", font).Width;
                        float hauteurDate = g.MeasureString("00/0000", font).Height;


                        for (int i = premierItem; i < data.Count; i++)
                        {
                            var item = data[i];

                            // Months past the last label drawn have no X, so drawing stops there.
                            if (item.X == null) return;

                            int y = 0;

                            if (maximumAchatsMensuels > 0)
                            {
                                // When the maximum is 0 the bar keeps height 0 and only its amount
                                // is drawn.
                                y = (int)Math.Round(((y2 - (2 * MARGE)) * (item.TotalDesAchats / maximumAchatsMensuels)));
                            }

                            Rectangle rectangle = new Rectangle(
                                (int)Math.Round((item.X.Value - largeurDate * .5f)),
                                y2 - y,
                                (int)largeurDate,
                                y);
                            g.FillRectangle(brush, rectangle);

                            float x = item.X.Value;
                            float y4 = (y2 - y) - (hauteurDate * 1.5f);

                            g.DrawString(item.TotalDesAchats.ToString("C"), font, brush, x, y4, format);
                        }
                    }
                }
            }
        }
    }

    private void gaucheButton_Click(object sender, EventArgs e)
    {
        gaucheCanvasButton();
    }

    private void droiteButton_Click(object sender, EventArgs e)
    {
        droiteCanvasButton();
    }

    private void canvasPanel_MouseWheel(object? sender, MouseEventArgs e)
    {
        // Wheel up moves toward earlier months and wheel down toward later ones, each only while
        // the matching arrow is enabled.
        if (e.Delta > 0 && gaucheButton.Enabled)
        {
            gaucheCanvasButton();
        }
        else if (e.Delta < 0 && droiteButton.Enabled)
        {
            droiteCanvasButton();
        }
    }

    private void gaucheCanvasButton()
    {
        if (premierItem > 0)
        {
            premierItem--;
            canvasPanel.Refresh();
        }
    }

    private void droiteCanvasButton()
    {
        // No upper bound here; the right arrow is enabled, and the wheel calls this, only while
        // later months exist.
        premierItem++;
        canvasPanel.Refresh();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
