/*
 * A tasting record made of five optional enum scales and three optional text fields, with an id of
 * "E-" plus a unique value. It serializes to one line of fields joined by
 * DélimiteurDeSérialisation1; only the archive form carries the id. It also builds a lowercased
 * search string and derives a deduplicated list of dishes from Accords.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DraroNo.Definitions
{
    public class Évaluation
    {
		/* Attributs */

		private string id = "E-" + Utilitaires.IdUnique;

		private TypeDégustationAcidité? acidité;
		private TypeDégustationSucrosité? sucrosité;
		private TypeDégustationCorps? corps;
		private TypeDégustationBouche? bouche;
		private TypeDégustationBois? bois;
		private string? arômes;
		private string? accords;
		private string? commentaires;


		/* Propriétés */

		public string Id { get => id; }

		public TypeDégustationAcidité? Acidité { get => acidité; set => acidité = value; }
		public TypeDégustationSucrosité? Sucrosité { get => sucrosité; set => sucrosité = value; }
		public TypeDégustationCorps? Corps { get => corps; set => corps = value; }
		public TypeDégustationBouche? Bouche { get => bouche; set => bouche = value; }
		public TypeDégustationBois? Bois { get => bois; set => bois = value; }
		public string? Arômes { get => arômes; set => arômes = value; }
		public string? Accords { get => accords; set => accords = value; }
		public string? Commentaires { get => commentaires; set => commentaires = value; }

		/// <summary>
		/// True only when all eight fields are unset. The id is ignored, and an empty string counts
		/// as set.
		/// </summary>
		public bool EstVide { get => !acidité.HasValue && !sucrosité.HasValue && !corps.HasValue && !bouche.HasValue && !bois.HasValue
									 && arômes == null && accords == null && commentaires == null; }

		public List<string>? Plats
		{
			get
			{
				if (Accords == null) return null;
				List<string> plats = new List<string>();
				// Accords is split on commas and each piece normalized. For example, "poisson.,
				// Bœuf, poisson" gives ["Poisson", "Boeuf"], with the repeat skipped after
				// normalization. The result is null when Accords is null.
				foreach (string p in Accords.Split(','))
				{
					string plat = p;
					plat = plat.Trim();
					if (plat.Length <= 0) continue;
					// Only one trailing mark is removed, so "plat!!" becomes "plat!".
					if (".;,!?".Contains(plat[plat.Length - 1])) plat = plat.Remove(plat.Length - 1);
					if (plat.Length <= 0) continue;
					plat = plat.Replace("œ", "oe");
					if (plat.Length > 1) plat = Char.ToUpper(plat[0]) + plat.Substring(1);
					else if (plat.Length > 0) plat = plat.ToUpper();
					if (!plats.Contains(plat)) plats.Add(plat);
				}
				return plats;
			}
		}

		public string chaînePourRecherche
		{
			get
			{
				StringBuilder recherche = new StringBuilder();

				// Each piece is prefixed with \x1e, so any non-empty result starts with that
				// separator. Plats repeats the Accords content in its normalized form.
				if (Acidité.HasValue) recherche.Append("\x1e" + Acidité.Value.ToLocalizedString().ToLower());
				if (Sucrosité.HasValue) recherche.Append("\x1e" + Sucrosité.Value.ToLocalizedString().ToLower());
				if (Corps.HasValue) recherche.Append("\x1e" + Corps.Value.ToLocalizedString().ToLower());
				if (Bouche.HasValue) recherche.Append("\x1e" + Bouche.Value.ToLocalizedString().ToLower());
				if (Bois.HasValue) recherche.Append("\x1e" + Bois.Value.ToLocalizedString().ToLower());
				if (Arômes != null) recherche.Append("\x1e" + Arômes.ToLower());
				if (Accords != null) recherche.Append("\x1e" + Accords.ToLower());
				if (Commentaires != null) recherche.Append("\x1e" + Commentaires.ToLower());
				if (Plats != null) foreach (string p in Plats) recherche.Append("\x1e" + p.ToLower());

				return recherche.ToString();
			}
		}


		/* Énumérations */

		public enum TypeDégustationAcidité
		{
			/// <summary>
			/// Enum values are saved as their integer, 0 to 3 in declaration order. Reordering or
			/// inserting members in any of these five enums changes the meaning of saved data.
			/// </summary>
			Mou,
			Discrète,
			Présente,
			Vive
		}

		public enum TypeDégustationSucrosité
		{
			Sec,
			DemiSec,
			DemiDoux,
			Doux
		}

		public enum TypeDégustationCorps
		{
			Maigre,
			Léger,
			MiCorsé,
			Corsé
		}

		public enum TypeDégustationBouche
		{
			Court,
			Délicat,
			Généreux,
			Enveloppant
		}

		public enum TypeDégustationBois
		{
			Absent,
			Délicat,
			Équilibré,
			Marqué
		}


		/* Encodage et décodage */

		public Évaluation(string? s = null)
		{
			// A string passed here is read in the form that includes the id.
			if (s != null) FromString(s, true);
		}

		public override string ToString()
        {
            return ToString(false);
        }

        public string ToString(bool avecIdentificateurs)
        {
            // The field order (id if requested, arômes, accords, commentaires, then the five enums
            // as integers) must match FromString. Null becomes an empty field. Each value goes
            // through Nettoyer before joining.
            List<string> valeurs = new List<string>();
            if (avecIdentificateurs) valeurs.Add(id);
            valeurs.Add(arômes != null ? arômes : "");
            valeurs.Add(accords != null ? accords : "");
            valeurs.Add(commentaires != null ? commentaires : "");
            valeurs.Add(acidité.HasValue ? ((int)acidité.Value).ToString() : "");
            valeurs.Add(sucrosité.HasValue ? ((int)sucrosité.Value).ToString() : "");
            valeurs.Add(corps.HasValue ? ((int)corps.Value).ToString() : "");
            valeurs.Add(bouche.HasValue ? ((int)bouche.Value).ToString() : "");
            valeurs.Add(bois.HasValue ? ((int)bois.Value).ToString() : "");

            List<string> valeursNettoyées = new List<string>();
            foreach (string valeur in valeurs) valeursNettoyées.Add(Utilitaires.Nettoyer(valeur, true));

            return String.Join(Utilitaires.DélimiteurDeSérialisation1, valeursNettoyées.ToArray());
        }

        public bool FromString(string contenu, bool avecIdentificateurs = false)
        {
            // Missing fields or a non-integer enum field throw. The catch reports the error and
            // returns false. Fields read before the failure keep their new values, and extra
            // fields are ignored.
            List<string> valeurs = contenu.Split(new char[] {Utilitaires.DélimiteurDeSérialisation1}).ToList();

            try
            {
                int i = 0;
                // The id is read only in the form with identifiers.
                if (avecIdentificateurs) id = valeurs[i++];
                arômes = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
                accords = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
                commentaires = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
                acidité = valeurs[i].Length > 0 ? (TypeDégustationAcidité)int.Parse(valeurs[i]) : null; i++;
                sucrosité = valeurs[i].Length > 0 ? (TypeDégustationSucrosité)int.Parse(valeurs[i]) : null; i++;
                corps = valeurs[i].Length > 0 ? (TypeDégustationCorps)int.Parse(valeurs[i]) : null; i++;
                bouche = valeurs[i].Length > 0 ? (TypeDégustationBouche)int.Parse(valeurs[i]) : null; i++;
                bois = valeurs[i].Length > 0 ? (TypeDégustationBois)int.Parse(valeurs[i]) : null; i++;

                return true;
            }
            catch
            {
				Utilitaires.TraceErreurFatale(Utilitaires.Localiser(238, "format invalide de désérialisation d'acquisition"));
                return false;
            }
        }

        public string EnChaîneArchivage()
        {
            // The archive form is the serialization with the id first.
            return ToString(true);
        }

        public bool DeChaîneArchivage(string s)
        {
            return FromString(s, true);
        }

        public static Évaluation? Parse(string contenu, bool avecIdentificateurs = false)
        {
            Évaluation évaluation = new Évaluation();
            // Returns null when parsing fails. Without identifiers, the result keeps the id the
            // new instance generated.
            if (!évaluation.FromString(contenu, avecIdentificateurs)) return null;
            return évaluation;
        }
    }
}
