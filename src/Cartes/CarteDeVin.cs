/*
 * Wraps a wine reference and a quantity as a card whose display properties turn missing wine data
 * into empty strings, and supplies text search and sorting. Each property read looks the wine up
 * again through GetVin. CompareTo picks one of those properties from the shared static sort
 * settings and compares their strings, so those settings must be set before a sort and apply to
 * every card at once.
 */
using DraroNo.Definitions;
using DraroNo.Localisation;
using System;
using System.Text;

namespace DraroNo.Cartes
{
    public class CarteDeVin : Carte, IComparable<CarteDeVin>
    {
        /// <summary>
        /// Shared by every card: the index that CompareTo turns into a property name through
        /// IndexEnNomPropriété; null is treated as 0.
        /// </summary>
        public static int? PropriétéDeTri = 0;
        /// <summary>
        /// Flips the sign of non-empty comparisons only; empty values sort last in either
        /// direction.
        /// </summary>
        public static bool OrdreDeTriCroissant = true;

        private int quantité;

        private Vin? vin { get { return GetVin(); } }

        public int Quantité { get { return quantité; } }

        public string Nom
        {
            get
            {
                if (vin == null) return "";
                return vin.Nom;
            }
        }

        public string Millésime
        {
            get
            {
                if (vin == null || !vin.Millésime.HasValue) return "";
                return vin.Millésime.Value.ToString();
            }
        }

        public string Pays
        {
            get
            {
                if (vin == null || !vin.Pays.HasValue) return "";
                return Traduction.PaysDuMonde[vin.Pays.Value].Nom;
            }
        }

        public string Appellation
        {
            get
            {
                if (vin == null || vin.Appellation == null) return "";
                return vin.Appellation;
            }
        }

        public string Couleur
        {
            get
            {
                if (vin == null || !vin.Couleur.HasValue) return "";
                return vin.Couleur.Value.ToLocalizedString();
            }
        }

        public string Apogée
        {
            get
            {
                if (vin == null) return "";
                if (!vin.DébutApogée.HasValue && !vin.FinApogée.HasValue) return "";
                // With only an end year, the start is derived so the span covers
                // DuréeParDéfautApogée years inclusive, e.g. end 2030 with a span of 5 gives
                // 2026-2030.
                if (!vin.DébutApogée.HasValue) return (vin.FinApogée.Value - Vin.DuréeParDéfautApogée + 1).ToString() + "-" + vin.FinApogée.Value.ToString();
                if (!vin.FinApogée.HasValue) return vin.DébutApogée.Value.ToString() + '-' + (vin.DébutApogée.Value + Vin.DuréeParDéfautApogée - 1).ToString();
                return vin.DébutApogée.Value.ToString() + '-' + vin.FinApogée.Value.ToString();
            }
        }

        public CarteDeVin(string idVin, string? idAcquisition, int quantité) : base(idVin, idAcquisition, null)
        {
            this.quantité = quantité;

            // A card with no bottles left gets a grey cell background.
            if (this.quantité == 0)
                CelluleCouleurFond = System.Drawing.Color.LightGray;
            else
                CelluleCouleurFond = System.Drawing.Color.White;
        }

        public override bool rechercher(string texte, bool complexe=false)
        {
            texte = texte.ToLower();
            Vin? c = GetVin();
            if (c == null) return false;
            // Archived wines never match, whatever the query.
            if (c.EstArchivé) return false;

            StringBuilder chaîneÀRechercher = new StringBuilder();
            chaîneÀRechercher.Append(c.chaînePourRecherche);
            Évaluation? évaluation = cellier?.GetÉvaluation(c.IdÉvaluation);
            if (évaluation != null)
                chaîneÀRechercher.Append("\u001E" + évaluation.chaînePourRecherche);

            if (complexe)
                return Utilitaires.RechercheLogique(texte, chaîneÀRechercher.ToString());
            else
                return chaîneÀRechercher.ToString().Contains(texte);

        }

        public int CompareTo(CarteDeVin? that)
        {
            if (ReferenceEquals(this, that)) return 0;
            // A null other card sorts after this one.
            if (that is null) return -1;

            int propTrie = PropriétéDeTri.HasValue ? PropriétéDeTri.Value : 0;

            string? ceci = "";
            string? cela = "";

            switch (IndexEnNomPropriété(propTrie))
            {
                case "Quantité":
                    // Zero-padding to eight digits makes the string comparison follow numeric
                    // order, e.g. 00000009 before 00000012.
                    ceci = Quantité.ToString().PadLeft(8, '0');
                    cela = that.Quantité.ToString().PadLeft(8, '0');
                    break;
                case "Nom":
                    ceci = Nom;
                    cela = that.Nom;
                    break;
                case "Millésime":
                    ceci = Millésime;
                    cela = that.Millésime;
                    break;
                case "Pays":
                    ceci = Pays;
                    cela = that.Pays;
                    break;
                case "Appellation":
                    ceci = Appellation;
                    cela = that.Appellation;
                    break;
                case "Couleur":
                    ceci = Couleur;
                    cela = that.Couleur;
                    break;
                case "Apogée":
                    ceci = Apogée;
                    cela = that.Apogée;
                    break;
                default:
                    // An index with no matching property name treats the cards as equal, leaving
                    // their order alone.
                    return 0;
            }

            // Empty values from missing data are handled before the direction is applied, so they
            // go last whether the sort is ascending or descending.
            if (ceci.Length == 0 && cela.Length == 0) return 0;
            if (ceci.Length == 0 && cela.Length != 0) return 1;
            if (ceci.Length != 0 && cela.Length == 0) return -1;

            return ceci.CompareTo(cela) * (OrdreDeTriCroissant ? 1 : -1);
        }

        public static int? IndexDePropriété(System.Reflection.PropertyInfo propriété)
        {
            // A throwaway card with no wine is built only to reach the instance method
            // NomPropriétéEnIndex, which maps the property name to its sort index.
            CarteDeVin carte = new(null, null, 0);
            return carte.NomPropriétéEnIndex(propriété.Name);
        }

    }
}
