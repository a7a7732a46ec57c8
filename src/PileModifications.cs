/*
 * Keeps a bounded stack of string snapshots for undo. A value is first staged through EnAttente
 * and is pushed only when Confirmer is called, while Dépiler returns and removes the newest one.
 * ModifiéeDéléguée is raised after each push, pop and clear.
 */
namespace DraroNo;

public class PileModifications                                                              // Pile d'opérations pour annuler et refaire une opération
{
  #region Types

  public delegate void ModifiéeDelegate();

  #endregion

  #region Attributs privés

  private int tailleMaximale;
  private List<Item> items = new();
  private string? enAttente;

  #endregion

  #region Attributs publics

  public ModifiéeDelegate? ModifiéeDéléguée;

  #endregion

  #region Constructeur dynamique

  public PileModifications(int tailleMax = 9)
  {
    tailleMaximale = tailleMax;
  }

  #endregion

  #region Propriétés dynamiques

  public int TailleMaximale
  {
    get => tailleMaximale;

    // Lowering the maximum trims the oldest entries at once: five items with a new maximum of 3
    // keeps the three newest. This trimming does not raise ModifiéeDéléguée.
    set
    {
      tailleMaximale = value;

      while (items.Count > tailleMaximale)
      {
        items.RemoveAt(0);
      }
    }
  }

  public int Compte => items.Count;

  public string? EnAttente
  {
    set => enAttente = value;
  }

  #endregion

  #region Méthodes dynamiques publiques

  /// <summary>
  /// Returns false and pushes nothing when no value is staged; the staged value is cleared after
  /// use so it cannot be pushed twice.
  /// </summary>
  public bool Confirmer()
  {
    if (enAttente == null)
    {
      return false;
    }

    empiler(enAttente);
    enAttente = null;

    return true;
  }

  /// <summary>
  /// Returns null on an empty stack without raising the delegate.
  /// </summary>
  public string? Dépiler()
  {
    if (items.Count > 0)
    {
      var item = items[items.Count - 1];

      items.Remove(item);
      ModifiéeDéléguée?.Invoke();

      return item.data;
    }

    return null;
  }

  public void Vider()
  {
    items.Clear();
    ModifiéeDéléguée?.Invoke();
  }

  #endregion

  #region Méthodes dynamiques privées

  private void empiler(string data)
  {
    items.Add(new Item(data));

    // Only one entry is dropped here, because each push adds one and the setter keeps the count
    // within the maximum.
    if (items.Count > tailleMaximale)
    {
      items.RemoveAt(0);
    }

    ModifiéeDéléguée?.Invoke();
  }

  #endregion

  #region Sous-classe

  private class Item
  {
    public string data;

    public Item(string data)
    {
      this.data = data;
    }
  }

  #endregion

}
