using System.Globalization;
using System.Text;
using DraroNo.Formulaires;

namespace DraroNo.Definitions;

/// <summary>
/// Cellier contenant tous les vins et leurs acquisitions ainsi que les localisations des casiers.
/// </summary>
/// <remarks>
/// Tous les éléments du cellier sont strictement typés. 
/// </remarks>
public class Cellier
{
    private string nomDeFichier;
    public string NomDeFichier
    {
        get
        {
            return nomDeFichier;
        }
        set
        {
            nomDeFichier = value;
        }
    }

    /// <summary>
    /// Accéder un casier par index (numéro de casier).
    /// </summary>
    /// <param name="index">Numéro de casier (commence à 1).</param>
    /// <returns></returns>
    public Casier this[int index]
    {
        get
        {
            // Slot numbers start at 1. Number 0 or anything above Taille throws
            // ArgumentOutOfRangeException from the list.
            return casiers[index - 1];
        }
    }

    /// <summary>
    /// Retourner le nombre total de casiers.
    /// </summary>
    public int Taille
    {
        get
        {
            return casiers.Count;
        }
    }

    /// <summary>
    /// Retourner le nombre de casiers libres (non occupés).
    /// </summary>
    public int CasiersLibres
    {
        get
        {
            int nb = 0;
            for (int i = 0; i < casiers.Count; i++)
            {
                if (casiers[i].EstLibre)
                {
                    nb++;
                }
            }
            return nb;
        }
    }

    /// <summary>
    /// Retourner le nombre de casiers occupés (non libres).
    /// </summary>
    public int CasiersOccupés
    {
        get
        {
            return Taille - CasiersLibres;
        }
    }

    /// <summary>
    /// Évaluer si le cellier est complet
    /// </summary>
    public bool Complet
    {
        get
        {
            return CasiersOccupés == Taille;
        }
    }

    /// <summary>
    /// Calculer le coût total de toutes les bouteilles dans les casiers.
    /// </summary>
    /// <remarks>
    /// Ignorer les acquisitions qui n'ont pas de valeur spécifiée.
    /// </remarks>
    public double CoûtTotalDesCasiers
    {
        get
        {
            double totalCoût = 0;

            // This sums the price of the bottle in each slot. A purchase shared by two slots
            // counts twice, while empty slots and missing prices add nothing.
            foreach (Casier casier in casiers)
            {
                Acquisition? acquisition = GetAcquisition(casier.IdAcquisition);

                if (acquisition != null)
                {
                    if (acquisition.Prix != null)
                    {
                        totalCoût += (double)acquisition.Prix;
                    }
                }
            }
            return totalCoût;
        }
    }

    /// <summary>
    /// Calculer le coût total de toutes les acquisitions.
    /// </summary>
    /// <remarks>
    /// Ignorer les acquisitions qui n'ont pas de valeur spécifiée.
    /// </remarks>
    public double CoûtTotalDesAcquisitions
    {
        get
        {
            double totalCoût = 0;

            foreach (KeyValuePair<string, Acquisition> kvp in acquisitions)
            {
                // This sums the cost of every purchase whether or not a bottle is still in a slot.
                // It uses Coût, where the slot total uses Prix.
                if (kvp.Value.Coût != null)
                {
                    totalCoût += (double)kvp.Value.Coût;
                }
            }
            return totalCoût;
        }
    }

    /// <summary>
    /// Indice du dernier casier occupé (0 si tous les casiers sont libres).
    /// </summary>
    public int DernierCasierOccupé
    {
        get
        {
            // Scan backwards from the last slot and stop at the first occupied one. The result is
            // that slot's 1-based number, or 0 when every slot is free.
            int dernierIndice = casiers.Count - 1;

            while ((dernierIndice >= 0) && casiers[dernierIndice].EstLibre)
            {
                dernierIndice--;
            }
            return dernierIndice + 1;
        }
    }

    /// <summary>
    /// Retourner un catalogue des casiers.
    /// </summary>
    public List<Cartes.CarteDeCasier> CatalogueDeCasiers
    {
        get
        {
            List<Cartes.CarteDeCasier> lstCartes = new List<Cartes.CarteDeCasier>();

            for (int i = 0; i < casiers.Count; i++)
            {
                Cartes.CarteDeCasier carte;

                if (casiers[i].EstOccupé)
                {
                    carte = new Cartes.CarteDeCasier(casiers[i].IdVin, casiers[i].IdAcquisition, i + 1);
                }
                else
                {
                    carte = new Cartes.CarteDeCasier(null, null, i + 1);
                }
                lstCartes.Add(carte);
            }
            return lstCartes;
        }
    }

    /// <summary>
    /// Retourner un catalogue des vins non archivés.
    /// </summary>
    /// <remarks>
    /// L'ordre des vins du catalogue est conservé.
    /// </remarks>
    public List<Cartes.CarteDeVin> CatalogueDeVins
    {
        get
        {
            List<Cartes.CarteDeVin> lstCartes = new List<Cartes.CarteDeVin>();

            foreach (KeyValuePair<string, Vin> kvp in vins)
            {
                // Vins archivés ne les ajouter pas au catalogue.
                if (kvp.Value.EstArchivé == false)
                {
                    Cartes.CarteDeVin carte = new Cartes.CarteDeVin(kvp.Value.Id, null, CompterCasiersAvecVin(kvp.Value.Id));
                    lstCartes.Add(carte);
                }
            }
            return lstCartes;
        }
    }

    /// <summary>
    /// Retourner un catalogue des acquisitions.
    /// </summary>
    public List<Cartes.CarteDeAcquisition> CatalogueDeAcquisitions
    {
        get
        {
            List<Cartes.CarteDeAcquisition> lstCartes = new List<Cartes.CarteDeAcquisition>();

            foreach (KeyValuePair<string, Acquisition> kvp in acquisitions)
            {
                Cartes.CarteDeAcquisition carte = new Cartes.CarteDeAcquisition(kvp.Value.IdVin, kvp.Value);
                lstCartes.Add(carte);
            }
            return lstCartes;
        }
    }

    /// <summary>
    /// Retourner une liste des entreprises de commerce de bouteilles achetées.
    /// </summary>
    public List<string> Commerçants
    {
        get
        {
            List<string> lstCommerçants = new List<string>();

            foreach (KeyValuePair<string, Acquisition> kvp in acquisitions)
            {
                // Empty merchant names are skipped and duplicates are kept once. The result is
                // sorted with the current culture's comparison.
                if ((kvp.Value.Commerçant.Length > 0) && lstCommerçants.Contains(kvp.Value.Commerçant) == false)
                {
                    lstCommerçants.Add(kvp.Value.Commerçant);
                }
            }
            lstCommerçants.Sort();
            return lstCommerçants;
        }
    }
    /// <summary>
    /// Gathers every distinct dish from all tasting notes and returns them sorted. Notes without a
    /// dish list are skipped.
    /// </summary>
    public List<string> Accords
    {
        get
        {
            List<string> lstAccords = new List<string>();

            foreach (KeyValuePair<string, Évaluation> kvp in évaluations)
            {
                List<string>? lstPlats = kvp.Value.Plats;

                if (lstPlats != null)
                {
                    foreach (string plat in lstPlats)
                    {
                        if (lstAccords.Contains(plat) == false)
                        {
                            lstAccords.Add(plat);
                        }
                    }
                }
            }

            lstAccords.Sort();
            return lstAccords;
        }
    }

    public Tâches Tâches
    {
        get
        {
            return tâches;
        }
    }

    // Dictionnaires des vins, des acquisitions et des évaluations
    private Dictionary<string, Vin> vins = new Dictionary<string, Vin>();
    private Dictionary<string, Acquisition> acquisitions = new Dictionary<string, Acquisition>();
    private Dictionary<string, Évaluation> évaluations = new Dictionary<string, Évaluation>();

    // Liste des casiers dans le cellier
    private List<Casier> casiers = new List<Casier>();

    // Journal d'opérations du cellier
    private Tâches tâches = new Tâches();

    /// <summary>
    /// Construire le cellier avec son nombre de casiers initial.
    /// </summary>
    /// <param name="nombreCases">Nombre de casiers à fixer au départ (un par défaut).</param>
    public Cellier(int nombreCases = 1)
    {
        // A size below 1 is raised to 1, so the cellar always has at least one slot.
        if (nombreCases < 1)
        {
            nombreCases = 1;
        }

        for (int i = 0; i < nombreCases; i++)
        {
            casiers.Add(new Casier());
        }
    }

    /// <summary>
    /// Construire le cellier à partir d'un fichier.
    /// </summary>
    /// <param name="nomFichier"></param>
    public Cellier(string nomFichier)
    {
        // NomDeFichier is set only when the load succeeds. On failure, the object stays with empty
        // collections.
        if (FromFile(nomFichier))
        {
            NomDeFichier = nomFichier;
        }
    }

    /// <summary>
    /// Enregister un vin, sa dernière acquisition et son évaluation dans le cellier.
    /// </summary>
    /// <remarks>
    /// Il n'y a pas obligatoirement de casier associé à ce vin.
    /// </remarks>
    /// <param name="vin">Vin à enregistrer.</param>
    /// <param name="acquisition">Acquisition associée à ce vin.</param>
    /// <param name="évaluation">Évaluation associée à ce vin.</param>
    public void Enregistrer(Vin vin, Acquisition? acquisition = null, Évaluation? évaluation = null)
    {
        // Enregistrer le vin
        enregistrerVin(vin);

        // Enregister l'acquisition si elle est associée
        if (acquisition != null)
        {
            // The wine is already registered by this point, so the purchase's wine check can pass.
            // The purchase is then linked to the wine.
            enregistrerAcquisition(acquisition);

            // Associer le vin à l'acquisition
            acquisition.Vin = vin;
        }

        // Enregistrer l'évaluation si elle est associée
        if (évaluation != null)
        {
            enregistrerÉvaluation(évaluation);

            // Associer l'évaluation au vin
            vin.IdÉvaluation = évaluation.Id;
        }
        else
        {
            // Passing no tasting note clears any note previously linked to the wine; it does not
            // keep the old one.
            vin.IdÉvaluation = null;
        }
    }

    /// <summary>
    /// Insérer un vin avec ses acquisition et évaluation associées au cellier.
    /// </summary>
    /// <remarks>
    /// Si aucun casier n'est indiqué ou si le casier indiqué est déjà occupé,
    /// le premier casier libre est sélectionné.
    /// </remarks>
    /// <param name="vin">Vin à enregistrer et caser.</param>
    /// <param name="acquisition">Acquisition associée à ce vin.</param>
    /// <param name="évaluation">Évaluation associée à ce vin.</param>
    /// <param name="indexDeCasier">Numéro du casier (commence à 1).</param>
    /// <returns>Indice du casier où le vin a été inséré; null si tous les casiers sont occupés.</returns>
    public int? Insérer(Vin vin, Acquisition? acquisition = null, Évaluation? évaluation = null, int? indexDeCasier = null)
    {
        // Convertir le numéro du casier (débutant par 1) en indice.
        if (indexDeCasier != null)
        {
            // From here on, indexDeCasier is a 0-based index. The returned value adds 1 back.
            indexDeCasier = indexDeCasier - 1;
        }

        // Trouver un casier libre disponible
        if ((indexDeCasier == null) || casiers[(int)indexDeCasier].EstOccupé)
        {
            indexDeCasier = trouverCasierLibre();
        }

        // Évaluer si un casier libre a été trouvé
        if (indexDeCasier == null)
        {
            return null;
        }

        // Stocker dans le casier l'id du vin et l'id de l'aquisition du vin
        casiers[(int)indexDeCasier].Stocker(vin.Id, acquisition?.Id);
        casiers[(int)indexDeCasier].Consigner(OpérationsCasier.TypeOpération.Entrée, string.Format(Utilitaires.Localiser(228, "Bouteille insérée [{0}]"), vin.Id));

        // Enregister le vin, l'acquisition du vin et l'évaluation du vin
        Enregistrer(vin, acquisition, évaluation);

        // Ajouter au journal d'opérations
        tâches.Ajouter(Tâches.TypeOpération.Caser, new List<string>() { (indexDeCasier + 1).ToString(), vin.Désignation });

        return indexDeCasier + 1;
    }

    /// <summary>
    /// Libérer un casier de son contenu spécifié.
    /// </summary>
    /// <param name="indexCasier">Index du casier.</param>
    /// <param name="dateHeure">Date et heure de la libération.</param>
    /// <returns></returns>
    public bool Libérer(int indexCasier, DateTime? dateHeure = null)
    {
        // Only an occupied slot can be emptied. Emptying a free slot returns false and leaves no
        // log entry.
        if (casiers[indexCasier - 1].EstLibre)
        {
            // Un casier doit être occupé
            return false;
        }


        // The wine id is read before the slot is emptied, because emptying it drops the id that
        // the messages need.
        string idVin = casiers[indexCasier - 1].IdVin;
        Vin? vin = GetVin(idVin);

        // Libérer le casier
        casiers[indexCasier - 1].Libérer();
        casiers[indexCasier - 1].Consigner(OpérationsCasier.TypeOpération.Sortie, string.Format(Utilitaires.Localiser(229, "Bouteille [{0}] sortie"), idVin), dateHeure);

        // Ajouter au journal d'opérations
        tâches.Ajouter(Tâches.TypeOpération.Libérer, new List<string>() { indexCasier.ToString(), vin.Désignation });

        return true;
    }

    /// <summary>
    /// Annuler la libération de la dernière bouteille d'un casier.
    /// </summary>
    /// <param name="indexCasier">Index du casier.</param>
    /// <param name="idVin">Identifiant du vin précédent.</param>
    /// <param name="idAcquisition">Identifiant de l'acquisition précédente.</param>
    /// <returns></returns>
    /// <remarks>
    /// Fonctionne seulement si le casier n'est pas occupé (sans bouteille) et qu'il possède une dernière libération.
    /// </remarks>
    public bool AnnulerDernièreLibération(int indexCasier, out string idVin, out string idAcquisition)
    {
        idVin = null;
        idAcquisition = null;


        // Undo is allowed only on an empty slot that still remembers its last removal. A new
        // bottle in the slot, or no removal on record, blocks it.
        if (casiers[indexCasier - 1].EstOccupé || casiers[indexCasier - 1].DisposeDernièreLibération == false)
        {
            // Le casier ne doit pas avoir de bouteille
            return false;
        }

        // Vérifier le vin du casier
        Vin? vin = GetVin(casiers[indexCasier - 1].VinDernièreLibération);

        if (vin == null)
        {
            return false;
        }

        // A bottle whose wine is archived is not put back, so archived wines never reappear in
        // slots.
        if (vin.EstArchivé)
        {
            // Un vin ne doit pas être archivé
            return false;
        }

        // The slot restores the ids itself. The out parameters stay null on every false return
        // above.
        if (casiers[indexCasier - 1].AnnulerDernièreLibération(out idVin, out idAcquisition) == false)
        {
            return false;
        }
                
        casiers[indexCasier - 1].Consigner(OpérationsCasier.TypeOpération.Entrée, string.Format(Utilitaires.Localiser(119, "Bouteille retournée au casier [{0}]."), vin.Id));

        // Ajouter au journal d'opérations
        tâches.Ajouter(Tâches.TypeOpération.Restaurer, new List<string>() { indexCasier.ToString(), vin.Désignation });

        return true;
    }

    /// <summary>
    /// Transférer la bouteille d'un casier à un autre.
    /// </summary>
    /// <param name="indexCasierSource">Casier source.</param>
    /// <param name="indexCasierDestination">Casier destination.</param>
    /// <returns></returns>
    public bool Transférer(int indexCasierSource, int indexCasierDestination)
    {
        Casier casierSource = casiers[indexCasierSource - 1];
        Casier casierDest = casiers[indexCasierDestination - 1];

        // Only the source has to be occupied. Whether the destination is acceptable is decided by
        // the slot's own Transférer.
        if (casierSource.EstLibre)
        {
            // Un casier source doit être occupé
            return false;
        }

        if (casierSource.Transférer(casierDest) == false)
        {
            return false;
        }

        // Consigner les opérations dans les casiers
        casierSource.Consigner(OpérationsCasier.TypeOpération.Transfert, string.Format(Utilitaires.Localiser(230, "Bouteille [{0}] sortie pour transfert vers le casier #{1}"), casierDest.IdVin, indexCasierDestination));
        casierDest.Consigner(OpérationsCasier.TypeOpération.Transfert, string.Format(Utilitaires.Localiser(231, "Nouvelle bouteille [{0}] insérée suite à un transfert depuis le casier #{1}"), casierDest.IdVin, indexCasierSource));

        Vin? vin = GetVin(casierDest.IdVin);

        // Ajouter au journal d'opérations
        tâches.Ajouter(Tâches.TypeOpération.Déplacer, new List<string>() { indexCasierSource.ToString(), indexCasierDestination.ToString(), vin.Désignation });

        return true;
    }

    /// <summary>
    /// Faire une permutation entre les bouteilles des deux casiers.
    /// </summary>
    /// <param name="indexCasierSource">Casier source.</param>
    /// <param name="indexCasierDestination">Casier destination.</param>
    /// <returns></returns>
    public bool Permuter(int indexCasierSource, int indexCasierDestination)
    {
        Casier casierSource = casiers[indexCasierSource - 1];
        Casier casierDest = casiers[indexCasierDestination - 1];

        // A swap needs a bottle on each side. Moving a bottle into an empty slot goes through
        // Transférer instead.
        if (casierSource.EstLibre || casierDest.EstLibre)
        {
            // Les deux casiers doivent être occupés
            return false;
        }

        if (casierSource.Permuter(casierDest) == false)
        {
            return false;
        }

        // Consigner les opérations de permutation dans les casiers
        casierSource.Consigner(OpérationsCasier.TypeOpération.Permutation, string.Format(Utilitaires.Localiser(232, "Bouteille [{0}] permutée avec celle du casier #{1} [{2}]"), casierDest.IdVin, indexCasierDestination, casierSource.IdVin));
        casierDest.Consigner(OpérationsCasier.TypeOpération.Permutation, string.Format(Utilitaires.Localiser(232, "Bouteille [{0}] permutée avec celle du casier #{1} [{2}]"), casierSource.IdVin, indexCasierSource, casierDest.IdVin));

        // These lookups read the ids after the swap. vin2 is the bottle now in the destination,
        // which came from the source, so the log pairs each slot number with the bottle that left
        // it.
        Vin? vin2 = GetVin(casierDest.IdVin);
        Vin? vin1 = GetVin(casierSource.IdVin);

        // Ajouter au journal d'opérations
        tâches.Ajouter(Tâches.TypeOpération.Permuter, new List<string>() { indexCasierSource.ToString(), vin2.Désignation, indexCasierDestination.ToString(), vin1.Désignation });

        return true;
    }

    /// <summary>
    /// Ajouter une évaluation au cellier.
    /// </summary>
    /// <param name="évaluation">Évaluation à stocker.</param>
    /// <returns></returns>
    /// <remarks>
    /// Aucun vin associé à cette évaluation.
    /// </remarks>
    public bool Ajouter(Évaluation évaluation)
    {
        if (évaluation == null)
        {
            return false;
        }

        return enregistrerÉvaluation(évaluation);
    }

    /// <summary>
    /// Ajouter un vin.
    /// </summary>
    /// <param name="vin"></param>
    /// <param name="évaluation"></param>
    /// <returns></returns>
    /// <remarks>
    /// Aucune acquisition associée à ce vin.
    /// </remarks>
    public bool Ajouter(Vin vin, Évaluation? évaluation = null)
    {
        bool enregistrement = enregistrerVin(vin);

        if (enregistrement && (évaluation != null))
        {
            // The note is only stored if the wine was stored. The wine is then linked to the note
            // only when both succeed.
            enregistrement = enregistrement && enregistrerÉvaluation(évaluation);

            if (enregistrement)
            {
                vin.IdÉvaluation = évaluation.Id;
            }
        }

        return enregistrement;
    }

    /// <summary>
    /// Évaluer si le vin est disponible (contenu) dans le cellier.
    /// </summary>
    /// <param name="idVin">Identitiant unique du vin.</param>
    /// <returns></returns>
    public bool EstDisponible(string idVin)
    {
        if (idVin == null)
        {
            return false;
        }

        foreach (Casier casier in casiers)
        {
            if (casier.EstOccupé && (casier.IdVin == idVin))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Retourner un/plusieurs casier(s) contenant le vin indiqué.
    /// </summary>
    /// <param name="idVin"></param>
    /// <returns></returns>
    public List<Casier>? CasiersContenant(string idVin)
    {
        List<Casier> lstCasiersRéponse = new List<Casier>(); 
        
        foreach (Casier casier in casiers)
        {
            if (casier.EstOccupé && (casier.IdVin == idVin))
            {
                lstCasiersRéponse.Add(casier);
            }
        }

        // Returns null rather than an empty list when no slot holds the wine.
        if (lstCasiersRéponse.Count > 0)
        {
            return lstCasiersRéponse;
        }

        return null;
    }

    /// <summary>
    /// Supprimer un vin du cellier, libérer ses casiers dans lesquels il est logé.
    /// </summary>
    /// <remarks>
    /// Ses acquisitions sont détachées du vin et les évaluations inutilisées sont supprimées.
    /// </remarks>
    /// <param name="idVin"></param>
    /// <returns></returns>
    public bool SupprimerVin(string idVin)
    {
        // Lookup by key; a missing id returns false before any slot or purchase is touched.
        if (vins.TryGetValue(idVin, out Vin? vin) == false)
        {
            return false;
        }
        
        if (vin == null)
        {
            return false;
        }

        // Every slot holding this wine is emptied, not just the first one.
        foreach (Casier casier in casiers)
        {
            if (casier.EstOccupé && (casier.IdVin == idVin))
            {
                casier.Libérer();
                casier.Consigner(OpérationsCasier.TypeOpération.Supression, string.Format(Utilitaires.Localiser(233, "Bouteille [{0}] sortie"), idVin));
            }
        }

        foreach (KeyValuePair<string, Acquisition> kvp in acquisitions)
        {
            if (kvp.Value.IdVin == idVin)
            {
                // Purchases are kept but unlinked from the deleted wine, so purchase totals still
                // count them.
                kvp.Value.Vin = null;
            }
        }

        vins.Remove(idVin);

        // The cleanup scans every tasting note. It runs only when the removed wine had one,
        // because no note can become orphaned otherwise.
        if (vin.IdÉvaluation != null)
        {
            SupprimerÉvaluationsInutilisées();
        }

        return true;
    }

    /// <summary>
    /// Supprimer une acquisition du cellier.
    /// </summary>
    /// <param name="idAcquisition"></param>
    public void SupprimerAcquisition(string idAcquisition)
    {
        acquisitions.Remove(idAcquisition);
    }

    /// <summary>
    /// Supprimer une évaluation du cellier.
    /// </summary>
    /// <param name="idÉvaluation"></param>
    public void SupprimerÉvaluation(string idÉvaluation)
    {
        // Every wine linked to this note is unlinked first, so no wine is left pointing at a note
        // that no longer exists.
        for (int i = 0; i < vins.Count; i++)
        {
            Vin v = vins.ElementAt(i).Value;

            if (v.IdÉvaluation == idÉvaluation)
            {
                v.IdÉvaluation = null;
            }
        }

        évaluations.Remove(idÉvaluation);
    }

    /// <summary>
    /// Supprimer les évaluations abandonnées dans le cellier (sans référence vin).
    /// </summary>
    public void SupprimerÉvaluationsInutilisées()
    {
        // The keys are copied with ToList because entries are removed inside the loop, and
        // removing from a dictionary while enumerating it throws.
        foreach (string idÉvaluation in évaluations.Keys.ToList())
        {
            bool utilisé = false;

            // The inner search stops at the first wine that uses the note. Each note costs at most
            // one pass over the wines.
            for (int i = 0; (utilisé == false) && (i < vins.Count); i++)
            {
                utilisé = vins.ElementAt(i).Value.IdÉvaluation == idÉvaluation;
            }

            if (utilisé == false)
            {
                évaluations.Remove(idÉvaluation);
            }
        }
    }

    /// <summary>
    /// Retourner un vin de l'inventaire du cellier à partir de son id.
    /// </summary>
    /// <param name="id">L'identifiant unique du vin.</param>
    /// <returns>L'instance du vin; null si l'id du vin n'est pas trouvé.</returns>
    public Vin? GetVin(string id)
    {
        Vin? vin;

        if (id != null)
        {
            if (vins.TryGetValue(id, out vin))
            {
                return vin;
            }
        }

        return null;
    }

    /// <summary>
    /// Retourner une acquisition du cellier à partir de son id.
    /// </summary>
    /// <param name="id">L'identifiant unique de l'acquisition.</param>
    /// <returns>L'instance de l'acquisition; null si l'id de l'acquisition n'est pas trouvé.</returns>
    public Acquisition? GetAcquisition(string id)
    {
        Acquisition? acquisition;

        if (id != null)
        {
            if (acquisitions.TryGetValue(id, out acquisition))
            {
                return acquisition;
            }
        }

        return null;
    }

    /// <summary>
    /// Retourner une évaluation du cellier à partir de son id.
    /// </summary>
    /// <param name="id">L'identifiant unique de l'évaluation.</param>
    /// <returns>L'instance de l'évaluation; null si l'id de l'évaluation n'est pas trouvé.</returns>
    public Évaluation? GetÉvaluation(string id)
    {
        Évaluation? évaluation;

        if (id != null)
        {
            if (évaluations.TryGetValue(id, out évaluation))
            {
                return évaluation;
            }
        }

        return null;
    }

    /// <summary>
    /// Sérialiser le cellier au complet en format string.
    /// </summary>
    /// <returns>Le cellier sérialisé (version, vins, acquisitions, évaluations, casiers et tâches).</returns>
    public override string ToString()
    {
        StringBuilder sbVins = new StringBuilder();
        for (int i = 0; i < vins.Count; i++)
        {
            var kvp = vins.ElementAt(i);
            // A record is the key, the inner separator, then the payload. FromString cuts at the
            // first inner separator, so the key must never contain it.
            sbVins.Append(kvp.Key + Utilitaires.DélimiteurDeSérialisation1 + kvp.Value.ToString(true, true, true));
            // Records are joined without a trailing separator. A trailing separator would leave an
            // empty record, which stops the reading loop early.
            if (i < vins.Count - 1)
            {
                sbVins.Append(Utilitaires.DélimiteurDeSérialisation2);
            }
        }

        StringBuilder sbAcqus = new StringBuilder();
        for (int i = 0; i < acquisitions.Count; i++)
        {
            var kvp = acquisitions.ElementAt(i);
            sbAcqus.Append(kvp.Key + Utilitaires.DélimiteurDeSérialisation1 + kvp.Value.ToString(true));
            if (i < acquisitions.Count - 1)
            {
                sbAcqus.Append(Utilitaires.DélimiteurDeSérialisation2);
            }
        }

        StringBuilder sbEvals = new StringBuilder();
        for (int i = 0; i < évaluations.Count; i++)
        {
            var kvp = évaluations.ElementAt(i);
            sbEvals.Append(kvp.Key + Utilitaires.DélimiteurDeSérialisation1 + kvp.Value.ToString(true));
            if (i < évaluations.Count - 1)
            {
                sbEvals.Append(Utilitaires.DélimiteurDeSérialisation2);
            }
        }

        StringBuilder sbCasiers = new StringBuilder();
        for (int i = 0; i < casiers.Count; i++)
        {
            sbCasiers.Append(casiers[i].ToString());
            if (i < casiers.Count - 1)
            {
                sbCasiers.Append(Utilitaires.DélimiteurDeSérialisation2);
            }
        }

        string chaîneTâches = tâches.ToString();

        StringBuilder sb = new StringBuilder();

        // Sauvegarder la version du logiciel et les données
        sb.Append(FormulairePropos.Version.ToString(CultureInfo.InvariantCulture));
        sb.Append(Utilitaires.DélimiteurDeSérialisation3);
        sb.Append(sbVins);
        sb.Append(Utilitaires.DélimiteurDeSérialisation3);
        sb.Append(sbAcqus);
        sb.Append(Utilitaires.DélimiteurDeSérialisation3);
        sb.Append(sbEvals);
        sb.Append(Utilitaires.DélimiteurDeSérialisation3);
        sb.Append(sbCasiers);
        sb.Append(Utilitaires.DélimiteurDeSérialisation3);
        sb.Append(chaîneTâches);

        return sb.ToString();
    }

    /// <summary>
    /// Restaurer le contenu du cellier à partir d'un string.
    /// </summary>
    /// <param name="contenu">Le cellier sérialisé.</param>
    /// <returns></returns>
    public bool FromString(string contenu)
    {
        // Split on the top-level separator. A current file has six sections: version, wines,
        // purchases, tasting notes, slots and the operation log. A file with four sections or
        // fewer carries no version, so version 1.0 is assumed and its first section is read as the
        // wines.
        List<string> séquences = contenu.Split(Utilitaires.DélimiteurDeSérialisation3).ToList();

        int i = 0;

        // Fichiers plus anciens peuvent ne pas être sauvegardés avec la version du logiciel
        if (Utilitaires.TryParseEnDouble(séquences.Count > 4 ? séquences[i++] : "1.0", out double versionCellier) == false)
        {
            versionCellier = 1.0;
        }
        Utilitaires.VersionCellierLu = versionCellier;

        // Vins
        List<string> vins = séquences[i++].Split(Utilitaires.DélimiteurDeSérialisation2).ToList();
        this.vins.Clear();
        foreach (string vinString in vins)
        {
            // Each record is "key, inner separator, payload". Only the first inner separator
            // splits it, so the payload may contain more of them. A record with no separator stops
            // the loop; splitting an empty section yields exactly one such record.
            int indexDeSplit = vinString.IndexOf(Utilitaires.DélimiteurDeSérialisation1);
            if (indexDeSplit < 0)
            {
                break;
            }

            string idVin = vinString.Substring(0, indexDeSplit);
            Vin vin = new Vin(vinString.Substring(indexDeSplit + 1));

            // Dictionary.Add throws on a duplicate key. A file that repeats a wine id therefore
            // fails the load, and FromFile reports it through its catch.
            this.vins.Add(idVin, vin);
        }

        // Acquisitions
        List<string> acqus = séquences[i++].Split(Utilitaires.DélimiteurDeSérialisation2).ToList();
        acquisitions.Clear();
        foreach (string acquString in acqus)
        {
            int indexDeSplit = acquString.IndexOf(Utilitaires.DélimiteurDeSérialisation1);
            if (indexDeSplit < 0)
            {
                break;
            }

            string idAcqu = acquString.Substring(0, indexDeSplit);
            Acquisition acqu = new Acquisition(acquString.Substring(indexDeSplit + 1));

            this.acquisitions.Add(idAcqu, acqu);
        }

        // Évaluations
        List<string> evals = séquences[i++].Split(Utilitaires.DélimiteurDeSérialisation2).ToList();
        évaluations.Clear();
        foreach (string évaluString in evals)
        {
            int indexDeSplit = évaluString.IndexOf(Utilitaires.DélimiteurDeSérialisation1);
            if (indexDeSplit < 0)
            {
                break;
            }

            string idÉvalu = évaluString.Substring(0, indexDeSplit);
            Évaluation évalu = new Évaluation(évaluString.Substring(indexDeSplit + 1));

            this.évaluations.Add(idÉvalu, évalu);
        }

        // Casiers
        List<string> casiers = séquences[i++].Split(Utilitaires.DélimiteurDeSérialisation2).ToList();
        this.casiers.Clear();
        foreach (string casierString in casiers)
        {
            Casier casier = new Casier(casierString);

            this.casiers.Add(casier);
        }

        // The operation log is only read for version 1.5 and later, because older layouts end
        // after the slots. If this test were removed, an older file would index past the end of
        // the sections.
        if (versionCellier >= 1.5)
        {
           tâches.FromString(séquences[i++]);
        }

        return true;
    }

    /// <summary>
    /// Restaurer le contenu du cellier à partir d'un fichier.
    /// </summary>
    /// <param name="nomFichier"></param>
    /// <param name="enSilence"></param>
    /// <returns></returns>
    public bool FromFile(string nomFichier, bool enSilence = false)
    {
        // Full serialization is switched on only for the duration of the read. The finally block
        // switches it off again on every path, including exceptions.
        Utilitaires.ActiverSérialisationComplète();

        try
        {
            using (StreamReader reader = new StreamReader(nomFichier))
            {
                string contenu = reader.ReadToEnd();

                if (FromString(contenu))
                {
                    NomDeFichier = nomFichier;
                    reader.Close();
                    return true;
                }

                return false;
            }
        }
        catch (Exception ex)
        {
            if (enSilence == false)
            {
                MessageBox.Show(string.Format(Utilitaires.Localiser(234, "Erreur de lecture du fichier de données ({0})."), ex.Message), Utilitaires.Localiser(235, "Erreur de fichier"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            return false;
        }
        finally
        {
            Utilitaires.DésactiverSérialisationComplète();
        }
    }

    /// <summary>
    /// Sauvegarder le contenu du cellier dans un fichier.
    /// </summary>
    public bool ToFile(string nomFichier, bool enSilence = false)
    {
        // This is the same bracket as in FromFile, so the written text uses the same serialization
        // mode that the reader expects.
        Utilitaires.ActiverSérialisationComplète();

        try
        {
            using (StreamWriter writer = new StreamWriter(nomFichier))
            {
                writer.Write(ToString());
                writer.Close();
            }

            return true;
        }
        catch (Exception ex)
        {
            if (enSilence == false)
            {
                MessageBox.Show(string.Format(Utilitaires.Localiser(236, "Erreur d'écriture au fichier de données ({0})."), ex.Message), Utilitaires.Localiser(235, "Erreur de fichier"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            return false;
        }
        finally
        {
            Utilitaires.DésactiverSérialisationComplète();
        }
    }

    /// <summary>
    /// Redimensioner la taille du cellier.
    /// </summary>
    /// <param name="nouvelleTaille"></param>
    /// <returns></returns>
    public bool Redimensionner(int nouvelleTaille)
    {
        if (nouvelleTaille < 1)
        {
            return false;
        }

        // DernierCasierOccupé is a 1-based slot number. For example, with 10 slots where the last
        // occupied one is slot 7, any new size below 7 is refused. Shrinking removes slots only
        // from the end, so no bottle is ever dropped.
        if (nouvelleTaille < DernierCasierOccupé)
        {
            return false;
        }

        // Resizing to the current size reports false even though nothing is wrong, so callers can
        // treat true as "the slot count changed".
        if (nouvelleTaille == Taille)
        {
            return false;
        }

        if (Taille > nouvelleTaille)
        {
            while (Taille > nouvelleTaille)
            {
                casiers.RemoveAt(casiers.Count - 1);
            }
        }
        else
        {
            while (Taille < nouvelleTaille)
            {
                casiers.Add(new Casier());
            }
        }

        return true;
    }

    /// <summary>
    /// Compter les références d'un vin dans le cellier (casiers, vins et acquisitions).
    /// </summary>
    /// <param name="idVin"></param>
    /// <returns></returns>
    public int RéférencesVin(string idVin, List<int>? casiersTrouvés = null, List<string>? vinsTrouvés = null, List<string>? acquisitionsTrouvées = null)
    {
        int nb = 0;

        // Each category is searched only when its list is supplied. The count covers only the
        // categories that were searched.
        if (casiersTrouvés != null)
        {
            for (int i = 0; i < casiers.Count; i++)
            {
                if ((casiers[i].EstOccupé) && (casiers[i].IdVin == idVin))
                {
                    casiersTrouvés.Add(i + 1);
                    nb++;
                }
            }
        }
        if (vinsTrouvés != null)
        {
            foreach (KeyValuePair<string, Vin> kvp in vins)
            {
                if (kvp.Value.Id == idVin)
                {
                    vinsTrouvés.Add(kvp.Value.Id);
                    nb++;
                }
            }
        }

        if (acquisitionsTrouvées != null)
        {
            foreach (KeyValuePair<string, Acquisition> kvp in acquisitions)
            {
                if (kvp.Value.IdVin == idVin)
                {
                    acquisitionsTrouvées.Add(kvp.Value.Id);
                    nb++;
                }
            }
        }

        return nb;
    }

    /// <summary>
    /// Returns each wine whose tasting note lists the dish, at most once per wine. The match is
    /// exact and case-sensitive.
    /// </summary>
    public List<Vin> VinsAvecPlatDansAccords(string platRecherché)
    {
        List<Vin> lstVins = new List<Vin>();

        foreach (KeyValuePair<string, Vin> kvp in vins)
        {
            Vin v = kvp.Value;
            Évaluation? évalu = GetÉvaluation(v.IdÉvaluation);

            if (évalu != null)
            {
                List<string>? lstPlats = évalu.Plats;

                if (lstPlats != null)
                {
                    foreach (string p in lstPlats)
                    {
                        if (p == platRecherché)
                        {
                            lstVins.Add(v);
                            break;
                        }
                    }
                }
            }
        }
        return lstVins;
    }

    public int CompterCasiersAvecVin(string? id)
    {
        int nb = 0;

        foreach(Casier casier in casiers)
        {
            if (casier.EstOccupé && (casier.IdVin == id))
            {
                nb++;
            }
        }
        return nb;
    }

    /// <summary>
    /// Évaluer la consommation en mémoire vive (RAM) utilisé par le cellier.
    /// </summary>
    /// <remarks>
    /// Un calcul approximatif.
    /// </remarks>
    /// <param name="total"></param> out param
    /// <param name="parVin"></param> out param
    public void ConsommationMémoire(out int total, out int parVin)
    {
        // The size is measured in characters of the serialized text, not in bytes. This is only an
        // estimate.
        total = ToString().Length;

        parVin = 0;
        foreach (KeyValuePair<string, Vin> kvp in vins)
        {
            parVin += kvp.Value.ToString(true, true, true).Length;
        }
        // This is the average length per wine, rounded. For example, 3 wines of 100, 120 and 131
        // characters give 351 / 3 = 117. With no wines, the result is 0 and there is no division.
        parVin = vins.Count > 0 ? (int)Math.Round(1.0 * parVin / vins.Count) : 0; 
    }

    /// <summary>
    /// Évaluer la consommation sur disque dur du cellier.
    /// </summary>
    /// <remarks>
    /// Un calcul approximatif.
    /// </remarks>
    /// <param name="total"></param> out param
    /// <param name="parVin"></param> out param
    public void ConsommationDisque(out int total, out int parVin)
    {
        // Unlike the memory estimate, this turns on full serialization to match what ToFile
        // writes. Both estimates then measure the same text.
        Utilitaires.ActiverSérialisationComplète();

        total = ToString().Length;

        parVin = 0;
        foreach (KeyValuePair<string, Vin> kvp in vins)
        {
            parVin += kvp.Value.ToString(true, true, true).Length;
        }
        parVin = vins.Count > 0 ? (int)Math.Round(1.0 * parVin / vins.Count) : 0;

        Utilitaires.DésactiverSérialisationComplète();
    }

    /// <summary>
    /// Registering an existing id keeps the instance already stored and still returns true.
    /// Duplicates are ignored, not replaced.
    /// </summary>
    private bool enregistrerVin(Vin vin)
    {
        if (vins.ContainsKey(vin.Id) == false)
        {
            vins.Add(vin.Id, vin);
        }

        return true;
    }

    /// <summary>
    /// The purchase is added before its wine is checked. If the check throws, the purchase stays
    /// registered.
    /// </summary>
    private bool enregistrerAcquisition(Acquisition acquisition)
    {
        if (acquisitions.ContainsKey(acquisition.Id) == false)
        {
            acquisitions.Add(acquisition.Id, acquisition);
        }

        if (acquisition.IdVin != null)
        {
            if (vins.ContainsKey(acquisition.IdVin) == false)
            {
                throw new InvalidOperationException(Utilitaires.Localiser(237, "Le vin de l'acquisition n'est pas inscrit au cellier"));
            }
        }

        return true;
    }

    private bool enregistrerÉvaluation(Évaluation évaluation)
    {
        if (évaluations.ContainsKey(évaluation.Id) == false)
        {
            évaluations.Add(évaluation.Id, évaluation);
        }

        return true;
    }

    /// <summary>
    /// Returns the first free slot as a 0-based index, or null when every slot is occupied.
    /// </summary>
    private int? trouverCasierLibre()
    {
        for (int i = 0; i < casiers.Count; i++)
        {
            if (casiers[i].EstLibre)
            {
                return i;
            }
        }
        return null;
    }
}
