namespace DraroNo;

/// <summary>
/// Affiche le curseur d'attente tant que l'objet vit : <c>using (new CurseurAttente()) { … }</c>.
/// Le curseur précédent revient à la disposition, de sorte que des blocs imbriqués se rétablissent
/// dans l'ordre.
/// </summary>
public sealed class CurseurAttente : IDisposable
{
    private readonly Cursor précédent = Cursor.Current;

    public CurseurAttente()
    {
        Cursor.Current = Cursors.WaitCursor;
    }

    public void Dispose()
    {
        Cursor.Current = précédent;
    }
}
