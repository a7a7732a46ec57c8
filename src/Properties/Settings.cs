// Paramètres de l'utilisateur : un par réglage que le programme lit et écrit, et un par formulaire
// (position et taille, voir Utilitaires.SauvegarderÉtat et RécupérerÉtat).
using System.Configuration;

namespace DraroNo.Properties;

/// <summary>
/// Keeps the program's user-scoped settings through ApplicationSettingsBase, with every value typed
/// as a string and defaulting to the empty string, so an empty value stands for one that was never
/// stored. Each property reads and writes the base indexer under its own name taken with nameof, so
/// the property name is the stored key. One shared Default instance serves all code, and values set
/// on it are written out only when the inherited Save is called.
/// </summary>
internal sealed class Settings : ApplicationSettingsBase
{
    /// <summary>
    /// Synchronized marks the new instance so reads and writes through it are locked against
    /// concurrent threads; the cast back to Settings holds because Synchronized returns the same
    /// object it was given. Since all code goes through this single instance, a value set in one
    /// place is seen everywhere before any Save.
    /// </summary>
    public static Settings Default { get; } = (Settings)Synchronized(new Settings());

    /// <summary>
    /// The (string) cast on the indexer stays valid only while nothing but strings is stored under
    /// these keys; with the empty default, a first run reads "" here rather than null.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePrincipalSlice { get => (string)this[nameof(FormulairePrincipalSlice)]; set => this[nameof(FormulairePrincipalSlice)] = value; }

    /// <summary>
    /// Renaming any of these properties changes its key: a value saved under the old name is no
    /// longer read, and the property falls back to "".
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePrincipalGrilles { get => (string)this[nameof(FormulairePrincipalGrilles)]; set => this[nameof(FormulairePrincipalGrilles)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePrincipalNomDeFichier { get => (string)this[nameof(FormulairePrincipalNomDeFichier)]; set => this[nameof(FormulairePrincipalNomDeFichier)] = value; }

    /// <summary>
    /// Even when a setting holds a count or a size, it is kept as text, so code reading it has to
    /// cope with the empty default before parsing it.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePrincipalTaillePile { get => (string)this[nameof(FormulairePrincipalTaillePile)]; set => this[nameof(FormulairePrincipalTaillePile)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePrincipalNombreTâches { get => (string)this[nameof(FormulairePrincipalNombreTâches)]; set => this[nameof(FormulairePrincipalNombreTâches)] = value; }

    /// <summary>
    /// Like every entry here, a setter call changes only the in-memory value until Save runs;
    /// closing without saving keeps the previous stored text.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireBackupMoisConservation { get => (string)this[nameof(FormulaireBackupMoisConservation)]; set => this[nameof(FormulaireBackupMoisConservation)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string DuréeParDéfautApogée { get => (string)this[nameof(DuréeParDéfautApogée)]; set => this[nameof(DuréeParDéfautApogée)] = value; }

    /// <summary>
    /// A rate stored as text depends on the culture used to format and parse it, so writer and
    /// reader have to agree on that format for the value to round-trip.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string TauxInflation { get => (string)this[nameof(TauxInflation)]; set => this[nameof(TauxInflation)] = value; }

    /// <summary>
    /// An empty Langue is the unsaved default; which language that leads to is left to the code
    /// that reads this setting.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string Langue { get => (string)this[nameof(Langue)]; set => this[nameof(Langue)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireAideSlice { get => (string)this[nameof(FormulaireAideSlice)]; set => this[nameof(FormulaireAideSlice)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireRechercheEnProfondeur { get => (string)this[nameof(FormulaireRechercheEnProfondeur)]; set => this[nameof(FormulaireRechercheEnProfondeur)] = value; }

    /// <summary>
    /// From here each property bears the name of a form, matching the Name set by that form's
    /// designer, as with FormulaireSélectionCasiers, FormulaireTâches and
    /// FormulaireVisualiserÉtiquette.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePrincipal { get => (string)this[nameof(FormulairePrincipal)]; set => this[nameof(FormulairePrincipal)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireChoisirCellier { get => (string)this[nameof(FormulaireChoisirCellier)]; set => this[nameof(FormulaireChoisirCellier)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireÉditeurInscription { get => (string)this[nameof(FormulaireÉditeurInscription)]; set => this[nameof(FormulaireÉditeurInscription)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireÉditeurAcquisition { get => (string)this[nameof(FormulaireÉditeurAcquisition)]; set => this[nameof(FormulaireÉditeurAcquisition)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireAccords { get => (string)this[nameof(FormulaireAccords)]; set => this[nameof(FormulaireAccords)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireAide { get => (string)this[nameof(FormulaireAide)]; set => this[nameof(FormulaireAide)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireArchives { get => (string)this[nameof(FormulaireArchives)]; set => this[nameof(FormulaireArchives)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireBackups { get => (string)this[nameof(FormulaireBackups)]; set => this[nameof(FormulaireBackups)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireChoisirPays { get => (string)this[nameof(FormulaireChoisirPays)]; set => this[nameof(FormulaireChoisirPays)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireGraphiqueAchats { get => (string)this[nameof(FormulaireGraphiqueAchats)]; set => this[nameof(FormulaireGraphiqueAchats)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireNotifications { get => (string)this[nameof(FormulaireNotifications)]; set => this[nameof(FormulaireNotifications)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireNouveauCellier { get => (string)this[nameof(FormulaireNouveauCellier)]; set => this[nameof(FormulaireNouveauCellier)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireOptions { get => (string)this[nameof(FormulaireOptions)]; set => this[nameof(FormulaireOptions)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulairePropos { get => (string)this[nameof(FormulairePropos)]; set => this[nameof(FormulairePropos)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireQuantité { get => (string)this[nameof(FormulaireQuantité)]; set => this[nameof(FormulaireQuantité)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireRapport { get => (string)this[nameof(FormulaireRapport)]; set => this[nameof(FormulaireRapport)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireRecherche { get => (string)this[nameof(FormulaireRecherche)]; set => this[nameof(FormulaireRecherche)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireJournaux { get => (string)this[nameof(FormulaireJournaux)]; set => this[nameof(FormulaireJournaux)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireLibération { get => (string)this[nameof(FormulaireLibération)]; set => this[nameof(FormulaireLibération)] = value; }

    /// <summary>
    /// FormulaireSélectionCasiers calls RécupérerÉtat when it loads and SauvegarderÉtat when it
    /// closes, so its placement entry is read once per opening and written on every close,
    /// including a cancelled one.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireSélectionCasiers { get => (string)this[nameof(FormulaireSélectionCasiers)]; set => this[nameof(FormulaireSélectionCasiers)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireDimensionCellier { get => (string)this[nameof(FormulaireDimensionCellier)]; set => this[nameof(FormulaireDimensionCellier)] = value; }

    /// <summary>
    /// FormulaireTâches follows the same load and close pattern, so this entry changes each time
    /// the task list window is closed, whether or not any task was ticked.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireTâches { get => (string)this[nameof(FormulaireTâches)]; set => this[nameof(FormulaireTâches)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireSauvegarderCellier { get => (string)this[nameof(FormulaireSauvegarderCellier)]; set => this[nameof(FormulaireSauvegarderCellier)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireExportation { get => (string)this[nameof(FormulaireExportation)]; set => this[nameof(FormulaireExportation)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireChoisirRégion { get => (string)this[nameof(FormulaireChoisirRégion)]; set => this[nameof(FormulaireChoisirRégion)] = value; }

    /// <summary>
    /// All label windows share the one form name, so they share this single entry: the last one
    /// closed sets where and how large the next one opens.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireVisualiserÉtiquette { get => (string)this[nameof(FormulaireVisualiserÉtiquette)]; set => this[nameof(FormulaireVisualiserÉtiquette)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireMillésimes { get => (string)this[nameof(FormulaireMillésimes)]; set => this[nameof(FormulaireMillésimes)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireRequêteIA { get => (string)this[nameof(FormulaireRequêteIA)]; set => this[nameof(FormulaireRequêteIA)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireGraphiqueApogées { get => (string)this[nameof(FormulaireGraphiqueApogées)]; set => this[nameof(FormulaireGraphiqueApogées)] = value; }

    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireGraphiqueOrigines { get => (string)this[nameof(FormulaireGraphiqueOrigines)]; set => this[nameof(FormulaireGraphiqueOrigines)] = value; }

    /// <summary>
    /// A new form needs a property here in the same pattern: the attribute pair, a string type, and
    /// nameof in both accessors so the key cannot drift from the property name.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("")]
    public string FormulaireInfoCellier { get => (string)this[nameof(FormulaireInfoCellier)]; set => this[nameof(FormulaireInfoCellier)] = value; }
}
