/*
 * Base for card rows that hold a Vin id, an Acquisition id and an Évaluation id, and resolve them
 * through one Cellier shared by every card. Until SetCellier has been called, GetVin,
 * GetAcquisition and GetÉvaluation return null. Subclasses expose public properties whose order,
 * as returned by GetType().GetProperties(), acts as the column index. ToString,
 * NomPropriétéEnIndex and IndexEnNomPropriété all use that order.
 */
using System.Drawing;
using System.Reflection;
using DraroNo.Localisation;
using DraroNo.Definitions;

namespace DraroNo.Cartes
{
    public abstract class Carte
    {
		/* Attributs */

		protected static Cellier? cellier = null;

		protected string? idVin;
		protected string? idAcquisition;
		protected string? idÉvaluation;


		/* Propriétés */

		public Color CelluleCouleurFond = Color.White;
		public Color CelluleCouleurPolice = Color.Black;

		public static void SetCellier(Cellier c)
		{
			cellier = c;
		}

		/* Constructeur */

		public Carte(string? idVin, string? idAchat, string? idÉvaluation)
		{
			this.idVin = idVin;
			this.idAcquisition = idAchat;
			this.idÉvaluation = idÉvaluation;
		}


		/* Méthodes virtuelles */

		public abstract bool rechercher(string texte, bool complexe = false);


		/* Méthodes de la classe de base */

		public override string ToString()
        {
            string chaîne = "";

            foreach (PropertyInfo prop in GetType().GetProperties())
            {
                string? chaîneAjoutée = prop.GetValue(this)?.ToString();
                // Each property with non-empty text adds "LocalizedName=value, ". For example,
                // Quantité 3 and Vin "X" give "Quantité=3, Vin=X" after the trim below.
                if (chaîneAjoutée != null && chaîneAjoutée.Length > 0) chaîne += Utilitaires.Localiser(prop.Name, prop.Name) + "=" + prop.GetValue(this)?.ToString() + ", ";
            }

            // Drops the trailing ", " left by the last pair. The result stays empty when no
            // property has text.
            if (chaîne.Length > 0) chaîne = chaîne.Substring(0, chaîne.Length - 2);

            return chaîne;
        }

        public Definitions.Vin? GetVin()
        {
            if (cellier == null) return null;
            return cellier.GetVin(idVin);
        }

        public Definitions.Acquisition? GetAcquisition()
        {
            if (cellier == null) return null;
            return cellier.GetAcquisition(idAcquisition);
        }

        public Definitions.Évaluation? GetÉvaluation()
        {
            if (cellier == null) return null;
            return cellier.GetÉvaluation(idÉvaluation);
        }

        public string? IdVin() => idVin;
        public string? IdAcquisition() => idAcquisition;
        public string? IdÉvaluation() => idÉvaluation;

        public int? NomPropriétéEnIndex(string nomPropriété)
        {
            PropertyInfo[]? propriétés = GetType().GetProperties();
            if (propriétés == null) return null;

            // Linear scan by exact name. An unknown name returns null.
            for (int i = 0; i < propriétés.Length; i++) if (propriétés[i].Name == nomPropriété) return i;

            return null;
        }

        public string? IndexEnNomPropriété(int index)
        {
            PropertyInfo[]? propriétés = GetType().GetProperties();
            if (propriétés == null) return null;

            // An out-of-range index returns null. The subclass sorters send that null to their
            // default case.
            if ((index >= 0) && (index < propriétés.Length)) return propriétés[index].Name;

            return null;
        }
    }
}
