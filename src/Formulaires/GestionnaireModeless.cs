namespace DraroNo.Formulaires;

/// <summary>
/// Tient la liste des fenêtres non modales ouvertes afin de les fermer toutes lorsque le cellier
/// change ou que le programme se ferme.
/// </summary>
public static class GestionnaireModeless
{
    private static readonly List<Form> formulaires = [];

    public static void Enregistrer(Form formulaire)
    {
        formulaires.Add(formulaire);
        // Une fenêtre disposée (fermée par l'usager ou par FermerTous) quitte la liste.
        formulaire.Disposed += (sender, e) => formulaires.Remove(formulaire);
    }

    public static void FermerTous()
    {
        // Close() passe par OnFormClosing, où chaque fenêtre oublie son instance unique ; la liste
        // est copiée puisque chaque fermeture la modifie.
        foreach (Form formulaire in formulaires.ToArray())
            formulaire.Close();
    }
}
