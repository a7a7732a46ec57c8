using System.Text;
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireRequêteIA : Form
{
    // Adresse du chatbot : la question lui est transmise en paramètre de requête.
    private const string ADRESSE_CHATBOT = "https://chatgpt.com/?q=";

    private readonly List<Vin>? vins;

    /// <summary>
    /// The chatbot address carrying the question as typed, or null when the question is empty.
    /// </summary>
    public Uri? ChatBotUrl
    {
        get {
            string question = questionTextBox.Text.Trim();
            if (question.Length == 0)
                return null;
            return new Uri(ADRESSE_CHATBOT + Uri.EscapeDataString(question));
        }
    }

    /// <summary>
    /// Question about one wine; there is no dish to enter.
    /// </summary>
    public FormulaireRequêteIA(Vin vin)
    {
        InitializeComponent();
        platLabel.Visible = platTextBox.Visible = false;
        // La question prend la place laissée par le plat.
        int décalage = questionLabel.Top - platLabel.Top;
        questionLabel.Top -= décalage;
        questionTextBox.Top -= décalage;
        questionTextBox.Height += décalage;
        questionTextBox.Text = string.Format(Utilitaires.Localiser(322, "Que sais-tu du vin {0} ? Décris son producteur, son terroir, son style, son potentiel de garde et les plats qu'il accompagne bien."), décrire(vin));
    }

    /// <summary>
    /// Question asking which of the wines go with the dish; editing the dish composes it again.
    /// </summary>
    public FormulaireRequêteIA(List<Vin> vins, string? plat)
    {
        InitializeComponent();
        this.vins = vins;
        platTextBox.Text = plat ?? "";
        composerQuestionAccords();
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

    /// <summary>
    /// The designation followed by the details the wine has, e.g. "NOM 2015 (producteur, région, pays, rouge, tranquille)".
    /// </summary>
    private static string décrire(Vin vin)
    {
        var détails = new List<string?> { vin.Producteur, vin.Vignoble, vin.Appellation, vin.Classification, vin.Région,
            vin.Pays == null ? null : Traduction.PaysDuMonde[vin.Pays.Value].Nom,
            vin.Couleur?.ToLocalizedString().ToLower(), vin.Catégorie?.ToLocalizedString().ToLower(), vin.Cépages };
        détails.RemoveAll(d => string.IsNullOrWhiteSpace(d));
        return détails.Count == 0 ? vin.Désignation : $"{vin.Désignation} ({string.Join(", ", détails)})";
    }

    private void composerQuestionAccords()
    {
        var sb = new StringBuilder(string.Format(Utilitaires.Localiser(323, "Parmi les vins suivants, lesquels accompagneraient le mieux ce plat : {0} ?"), platTextBox.Text.Trim()));
        foreach (Vin vin in vins!)
            sb.Append(Environment.NewLine + "- " + décrire(vin));
        questionTextBox.Text = sb.ToString();
    }

    private void platTextBox_TextChanged(object sender, EventArgs e)
    {
        if (vins != null)
            composerQuestionAccords();
    }

    private void questionTextBox_TextChanged(object sender, EventArgs e)
    {
        accepterButton.Enabled = questionTextBox.Text.Trim().Length > 0;
    }

    private void annulerButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void accepterButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
