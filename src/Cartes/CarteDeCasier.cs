/*
 * A card for one storage slot (Casier). It shows the slot number, Vin columns, a price raised for
 * inflation, and a row color set by the Vin's FacteurÉvolution. Sorting follows the same
 * padded-text scheme as CarteDeAcquisition, but with its own statics and ascending order by
 * default. It adds sign-aware handling for Évolution and a fixed order for slots without a Vin.
 * Searching reads the Casier's own ids from the cellier rather than the card's ids.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using DraroNo.Definitions;
using DraroNo.Localisation;
using System.Reflection;

namespace DraroNo.Cartes
{
    public class CarteDeCasier : Carte, IComparable<CarteDeCasier>
    {
		/* Attributs */
		private int casier;


		/* Propriétés */

		public int Casier { get => casier; set => casier = cellier != null ? Math.Clamp(value, 1, cellier.Taille) : Math.Max(value, 1); }

		Vin? vin => GetVin();




		public string Nom => vin != null ? vin.Nom : "";
		public string Millésime => vin != null && vin.Millésime.HasValue ? vin.Millésime.Value.ToString() : "";
		public string Pays => vin != null && vin.Pays.HasValue ? Traduction.PaysDuMonde[vin.Pays.Value].Nom : "";
		public string Appellation => vin != null && vin.Appellation != null ? vin.Appellation : "";
		public string Couleur => vin != null && vin.Couleur.HasValue ? vin.Couleur.Value.ToLocalizedString() ?? "" : "";
		/// <summary>
		/// The factor is multiplied by 100 and rounded. For example, 0.756 gives "76 %". The text
		/// is empty when there is no Vin or no factor.
		/// </summary>
		public string Évolution => vin?.FacteurÉvolution is double facteurÉvolution ? $"{(int)Math.Round(facteurÉvolution * 100)} %" : "";
		public string Prix
		{
			get
			{
				Definitions.Acquisition? acquisition = GetAcquisition();
				if (acquisition == null || !acquisition.Prix.HasValue) return "";
				
				double prix = acquisition.Prix.Value;
				if (acquisition.Date.HasValue)
				{
					// Augmenter le prix selon le taux d'inflation annuel
					double nbAnnées = Math.Max(DateTime.Now.Year - acquisition.Date.Value.Year, 0);
					prix *= Math.Pow(1 + Definitions.Acquisition.TauxInflation, nbAnnées);
				}

				return string.Format(Utilitaires.Localiser(295, "{0:0.00} {1}"), prix, Utilitaires.SymboleMonétaire);
			}
		}


		/* Tri de cellules */

		static public int? PropriétéDeTri = 0;
		static public bool OrdreDeTriCroissant = true;


		/* Constructeurs */

		public CarteDeCasier(string? idVin, string? idAcquisition, int index) : base(idVin, idAcquisition, null)
		{
			casier = index;

            if (vin == null)
			{
				CelluleCouleurFond = Color.LightGray;
				return;
			}
            
			// The color bands are: null factor gives white; below 0 gives light yellow; 0 up to
			// but excluding 0.8 gives light green; 0.8 to 1.0 gives green with white text; above
			// 1.0 up to 1.25 gives light pink; above 1.25 gives red with white text.
			double? facteurÉvolution = vin.FacteurÉvolution;
			if (facteurÉvolution == null)
			{
				CelluleCouleurFond = Color.White;
				CelluleCouleurPolice = Color.Black;
				return;
			}

            if (facteurÉvolution < 0)
            {
				CelluleCouleurFond = Color.LightYellow;
				CelluleCouleurPolice = Color.Black;
				return;
            }

			if (facteurÉvolution < 0.8)
			{
				CelluleCouleurFond = Color.LightGreen;
				CelluleCouleurPolice = Color.Black;
				return;
			}

			if (facteurÉvolution <= 1.0)
			{
				CelluleCouleurFond = Color.Green;
				CelluleCouleurPolice = Color.White;
				return;
			}

			if (facteurÉvolution <= 1.25)
			{
				CelluleCouleurFond = Color.LightPink;
				CelluleCouleurPolice = Color.Black;
				return;
			}
			
			CelluleCouleurFond = Color.Red;
			CelluleCouleurPolice = Color.White;
		}


		/* Méthodes */

		public Casier? GetCasier()
		{
            if (cellier == null) return null;

            // The cellier is looked up by the slot number held in the field.
            return cellier[casier];
		}

        public override bool rechercher(string texte, bool complexe = false)
        {
            // Returns false without a cellier or a resolvable Casier. The order searched is
            // Casier, then its Vin, that Vin's Évaluation, and its Acquisition.
            if (cellier == null) return false;

			texte = texte.ToLower();

            Casier? casier = GetCasier();
            if (casier == null) return false;

            StringBuilder chaîneÀRechercher = new StringBuilder();
            chaîneÀRechercher.Append(casier.chaînePourRecherche);

            // The Vin and Acquisition come from the Casier's stored ids, not from this card's
            // idVin and idAcquisition.
            Vin? vin = cellier.GetVin(casier.IdVin);
            if (vin != null)
            {
                chaîneÀRechercher.Append("\x1e" + vin.chaînePourRecherche);
                Évaluation? évaluation = cellier?.GetÉvaluation(vin.IdÉvaluation);
                if (évaluation != null) chaîneÀRechercher.Append("\x1e" + évaluation.chaînePourRecherche);
            }

            Acquisition? acquisition = cellier?.GetAcquisition(casier.IdAcquisition);
            if (acquisition != null) chaîneÀRechercher.Append("\x1e" + acquisition.chaînePourRecherche);

			if (!complexe) return chaîneÀRechercher.ToString().Contains(texte);
			return Utilitaires.RechercheLogique(texte, chaîneÀRechercher.ToString());
        }


        /* Méthode internes */

        public int CompareTo(CarteDeCasier? that)
        {
            if (ReferenceEquals(this, that)) return 0;
            if (that == null) return -1;

            int index = PropriétéDeTri != null ? PropriétéDeTri.Value : 0;

            // Formate les propriétés à comparer pour supporter une comparaison lexicographique correcte
            string cetteValeurStr = "", thatValeurStr = "";
            switch (IndexEnNomPropriété(index))
            {
                // Padded so that slot 10 sorts after slot 9.
                case "Casier": cetteValeurStr = Casier.ToString().PadLeft(8, '0'); thatValeurStr = that.Casier.ToString().PadLeft(8, '0'); break;
                case "Nom": cetteValeurStr = Nom; thatValeurStr = that.Nom; break;
                case "Millésime": cetteValeurStr = Millésime; thatValeurStr = that.Millésime; break;
                case "Pays": cetteValeurStr = Pays; thatValeurStr = that.Pays; break;
                case "Appellation": cetteValeurStr = Appellation; thatValeurStr = that.Appellation; break;
                case "Couleur": cetteValeurStr = Couleur; thatValeurStr = that.Couleur; break;
				case "Évolution":
					bool évolutionsNégatives = true;
                    if (int.TryParse(Utilitaires.SupprimerCaractèresHorsNombres(Évolution), out int thisÉvol))
                    {
						// Each value gets a sign prefix, "-" or "0", then its magnitude padded to
						// 8. Because '-' sorts before '0', negatives come before non-negatives.
						// Text that does not parse is compared raw, and the swap below is then
						// turned off.
						cetteValeurStr = (thisÉvol < 0 ? "-" : "0") + Math.Abs(thisÉvol).ToString().PadLeft(8, '0');
                        évolutionsNégatives = évolutionsNégatives && thisÉvol < 0;
                    }
					else
					{
						cetteValeurStr = Évolution;
						évolutionsNégatives = false;
					}

					if (int.TryParse(Utilitaires.SupprimerCaractèresHorsNombres(that.Évolution), out int thatÉvol))
					{
						thatValeurStr = (thatÉvol < 0 ? "-" : "0") + Math.Abs(thatÉvol).ToString().PadLeft(8, '0');
						évolutionsNégatives = évolutionsNégatives && thatÉvol < 0;
					}
					else
					{
						thatValeurStr = that.Évolution;
						évolutionsNégatives = false;
					}

					// When both values are negative, a larger magnitude must sort first. For
					// example, -10 and -50 become "-00000010" and "-00000050". Swapping them makes
					// -50 order before -10.
					if (évolutionsNégatives)
					{
						string tempStr = thatValeurStr;
						thatValeurStr = cetteValeurStr;
						cetteValeurStr = tempStr;
					}
					
					break;
				// Same price encoding as in CarteDeAcquisition, applied to the inflation-adjusted
				// Prix text.
				case "Prix": if (Utilitaires.TryParseEnDouble(Utilitaires.SupprimerCaractèresHorsNombres(Prix), out double thisPrix)) cetteValeurStr = thisPrix.ToString("F2").PadLeft(8, '0'); else cetteValeurStr = Prix; if (Utilitaires.TryParseEnDouble(Utilitaires.SupprimerCaractèresHorsNombres(that.Prix), out double thatPrix)) thatValeurStr = thatPrix.ToString("F2").PadLeft(8, '0'); else thatValeurStr = that.Prix; break;
                default: return 0;
            }

            // Compare les propriétés formatées
            int résultat;
            // These tie-breaks ignore OrdreDeTriCroissant, so rows without a Vin stay last in both
            // directions.
            if (cetteValeurStr.Length == 0 && thatValeurStr.Length == 0)
            {
                // Among rows whose values are both empty, rows with no wine go last, in slot order.
                if (GetVin() == null) return that.GetVin() == null ? Casier.CompareTo(that.Casier) : 1;
                if (that.GetVin() == null) return -1;
                résultat = 0;
            }
            else if (cetteValeurStr.Length == 0 && thatValeurStr.Length != 0) résultat = 1;
            else if (cetteValeurStr.Length != 0 && thatValeurStr.Length == 0) résultat = -1;
            else résultat = cetteValeurStr.CompareTo(thatValeurStr) * (OrdreDeTriCroissant ? 1 : -1);
            return résultat;
        }


		/* Méthodes statiques de classe */

		public static int? IndexDePropriété(PropertyInfo propriété)
		{
			// Index 0 is stored unclamped because the constructor bypasses the Casier setter.
			CarteDeCasier carte = new CarteDeCasier(null, null, 0);
			return carte.NomPropriétéEnIndex(propriété.Name);
		}
	}
}
