namespace DraroNo.Formulaires;

/// <summary>
/// Base des fenêtres non modales à instance unique (Accords, Aide, Recherche). Chacune garde son
/// instance statique et l'oublie dans son OnFormClosing lorsque la fermeture n'est pas avortée :
/// une fermeture acceptée dispose la fenêtre, et le prochain Afficher en crée une nouvelle.
/// </summary>
public class SingletonFormulaireBase : Form
{
}
