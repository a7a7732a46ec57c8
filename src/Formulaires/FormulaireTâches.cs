using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires;

public partial class FormulaireTâches : Form
{
    private readonly Tâches tâches;

    /// <summary>
    /// Called after each change so the caller's own task list follows.
    /// </summary>
    public Action? Déléguée { get; set; }

    /// <summary>
    /// True once any task was ticked or unticked.
    /// </summary>
    public bool Modifications { get; private set; }

    public FormulaireTâches(Tâches tâches)
    {
        InitializeComponent();
        this.tâches = tâches;
        for (int index = 0; index < tâches.Count; ++index)
            tâchesCheckedListBox.Items.Add(tâches[index], tâches.GetComplétée(index));
        // Attached once the list is filled, so filling it is not taken for a change.
        tâchesCheckedListBox.ItemCheck += tâchesCheckedListBox_ItemCheck;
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
    /// The rows follow the order of the tasks, so e.Index is the task's index.
    /// </summary>
    private void tâchesCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
    {
        tâches.SetComplétée(e.Index, e.NewValue == CheckState.Checked);
        Modifications = true;
        Déléguée?.Invoke();
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
        FormulaireAide.Afficher(this);
    }
}
