/*
 * A card for an acquisition row. It shows text built from the Acquisition resolved through the
 * cellier, colors the row, searches, and sorts by one column. The sort column and direction are
 * the statics PropriétéDeTri and OrdreDeTriCroissant, shared by all instances. CompareTo turns the
 * chosen column into strings that order correctly as text and puts empty values after filled ones.
 */
using DraroNo.Definitions;
using DraroNo.Localisation;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DraroNo.Cartes
{
    public class CarteDeAcquisition : Carte, IComparable<CarteDeAcquisition>
    {
		/* Attributs privés pour limiter les accès */

		Vin? vin => GetVin();
		/// <summary>
		/// These are re-resolved through the cellier on every access; nothing is cached.
		/// </summary>
		Acquisition? acquisition => GetAcquisition();


		/* Tri de cellules */

		static public int? PropriétéDeTri = 0;
        /// <summary>
        /// PropriétéDeTri is an index into the property list. The default, false, sorts in
        /// descending order.
        /// </summary>
        static public bool OrdreDeTriCroissant = false;


        /* Propriétés */

        public string Date => acquisition != null && acquisition.Date.HasValue ? Traduction.LocaliserDate(acquisition.Date.Value) : "";
		public int Quantité => acquisition != null ? acquisition.Quantité : 0;
		public string Vin => acquisition != null ? acquisition.DésignationVin : "";
		public string Commerçant => acquisition != null && acquisition.Commerçant != null ? acquisition.Commerçant : "";
		/// <summary>
		/// Formatted with localized pattern 295 and the currency symbol.
		/// </summary>
		public string Prix => acquisition != null && acquisition.Prix.HasValue ? string.Format(Utilitaires.Localiser(295, "{0:0.00} {1}"), acquisition.Prix, Utilitaires.SymboleMonétaire) : "";


		/* Constructeur et méthodes */

		public CarteDeAcquisition(string? idVin, Acquisition? acquisition) : base(idVin, acquisition != null ? acquisition.Id : null, null)
		{
			// The row is gray when GetVin returns null, which includes when no cellier is set. It
			// is pink when the acquisition is EnAttente. Otherwise it is white.
			if (vin == null)
			{
				CelluleCouleurFond = Color.LightGray;
                return;
			}
			
			if (acquisition != null && acquisition.EnAttente)
			{
				CelluleCouleurFond = Color.LightPink;
				return;
			}

			CelluleCouleurFond = Color.White;
		}

		public override bool rechercher(string texte, bool complexe = false)
		{
			// Only the query is lowercased here. The text it is searched in is whatever the
			// chaînePourRecherche properties return.
			texte = texte.ToLower();
			StringBuilder chaîneÀRechercher = new StringBuilder();

			Acquisition? acquisition = GetAcquisition();
			if (acquisition != null) chaîneÀRechercher.Append(acquisition.chaînePourRecherche);

            Vin? vin = GetVin();
            if (vin != null)
            {
                // The pieces are joined with \x1e in this order: acquisition, Vin, then the Vin's
                // Évaluation.
                if (chaîneÀRechercher.Length > 0) chaîneÀRechercher.Append("\x1e" + vin.chaînePourRecherche);
                else chaîneÀRechercher.Append(vin.chaînePourRecherche);

				// The Évaluation comes from vin.IdÉvaluation, because this card passes null as its
				// own Évaluation id.
				Évaluation? évaluation = cellier?.GetÉvaluation(vin.IdÉvaluation);
				if (évaluation != null)
				{
					if (chaîneÀRechercher.Length > 0) chaîneÀRechercher.Append("\x1e" + évaluation.chaînePourRecherche);
					else chaîneÀRechercher.Append(évaluation.chaînePourRecherche);
				}
            }

            if (!complexe) return chaîneÀRechercher.ToString().Contains(texte);
			return Utilitaires.RechercheLogique(texte, chaîneÀRechercher.ToString());
		}

		public int CompareTo(CarteDeAcquisition? that)
        {
            if (ReferenceEquals(this, that)) return 0;
            // A null card sorts after this one.
            if (that == null) return -1;

            int index = PropriétéDeTri != null ? PropriétéDeTri.Value : 0;

            // Formate les propriétés à comparer pour supporter une comparaison lexicographique correcte
            string cetteValeurStr = "", thatValeurStr = "";
            switch (IndexEnNomPropriété(index))
            {
                // Dates are parsed back from the localized display text and rewritten as
                // yyyy/MM/dd, so text order matches chronological order. A date that cannot be
                // parsed becomes empty.
                case "Date": if (Traduction.DateDeChaîneLocalisée(Date, out DateTime? thisDate) && thisDate != null) cetteValeurStr = thisDate.Value.ToString("yyyy/MM/dd"); if (Traduction.DateDeChaîneLocalisée(that.Date, out DateTime? thatDate) && thatDate != null) thatValeurStr = thatDate.Value.ToString("yyyy/MM/dd"); break;
                // Zero-padding to 8 makes 12 ("00000012") sort after 9 ("00000009").
                case "Quantité": cetteValeurStr = Quantité.ToString().PadLeft(8, '0'); thatValeurStr = that.Quantité.ToString().PadLeft(8, '0'); break;
                case "Vin": cetteValeurStr = Vin; thatValeurStr = that.Vin; break;
                case "Commerçant": cetteValeurStr = Commerçant; thatValeurStr = that.Commerçant; break;
                // The price is reduced to its number characters, parsed, and written as F2 padded
                // to 8. For example, 9.5 becomes "00009.50" and 12 becomes "00012.00". Text that
                // does not parse is compared as is.
                case "Prix": if (Utilitaires.TryParseEnDouble(Utilitaires.SupprimerCaractèresHorsNombres(Prix), out double thisPrix)) cetteValeurStr = thisPrix.ToString("F2").PadLeft(8, '0'); else cetteValeurStr = Prix; if (Utilitaires.TryParseEnDouble(Utilitaires.SupprimerCaractèresHorsNombres(that.Prix), out double thatPrix)) thatValeurStr = thatPrix.ToString("F2").PadLeft(8, '0'); else thatValeurStr = that.Prix; break;
                default: return 0;
            }

            // Compare les propriétés formatées
            int résultat;
            // Empty values go after filled ones whatever OrdreDeTriCroissant says. The direction
            // only applies when both sides have a value.
            if (cetteValeurStr.Length == 0 && thatValeurStr.Length == 0) return 0;
            else if (cetteValeurStr.Length == 0 && thatValeurStr.Length != 0) résultat = 1;
            else if (cetteValeurStr.Length != 0 && thatValeurStr.Length == 0) résultat = -1;
            else résultat = cetteValeurStr.CompareTo(thatValeurStr) * (OrdreDeTriCroissant ? 1 : -1);
            return résultat;
        }

		/* Méthodes statiques de classe */

		public static int? IndexDePropriété(PropertyInfo propriété)
		{
			// A throwaway card with null ids is built just to reach the instance reflection
			// helpers.
			CarteDeAcquisition carte = new CarteDeAcquisition(null, null);
			return carte.NomPropriétéEnIndex(propriété.Name);
		}
	}
}
