using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DraroNo.Definitions
{
    using Localisation;

    /// <summary>
    /// One purchase of bottles of a wine. The wine's designation is kept with the purchase, so it
    /// still reads after the wine is deleted.
    /// </summary>
    public class Acquisition
    {
		/* Attributs */

		private string id = "A-" + Utilitaires.IdUnique;
		private string? idVin;
		private string désignationVin = "";
		private string commerçant = "";
		private string codeCommerçant = "";
		private DateTime? date;
		private double? prix;
		private int quantité;
		private bool enAttente;
		private Uri? urlSource;

		/// <summary>Taux annuel d'inflation appliqué au prix des bouteilles au cellier.</summary>
		public static double TauxInflation = 0.02;


		/* Propriétés */

		public string Id { get => id; }
		public string? IdVin { get => idVin; }

		/// <summary>
		/// Links the wine (its id and designation). Null unlinks it and keeps the designation.
		/// </summary>
		public Vin? Vin
		{
			set
			{
				idVin = value?.Id;
				if (value != null) désignationVin = value.Désignation;
			}
		}

		public string DésignationVin { get => désignationVin; set => désignationVin = value; }
		public string Commerçant { get => commerçant; set => commerçant = value; }
		public string CodeCommerçant { get => codeCommerçant; set => codeCommerçant = value; }
		public DateTime? Date { get => date; set => date = value; }
		/// <summary>Prix unitaire d'une bouteille.</summary>
		public double? Prix { get => prix; set => prix = value; }
		public int Quantité { get => quantité; set => quantité = value; }
		public bool EnAttente { get => enAttente; set => enAttente = value; }
		public Uri? UrlSource { get => urlSource; set => urlSource = value; }

		/// <summary>Coût de l'acquisition : le prix unitaire fois la quantité, null sans prix.</summary>
		public double? Coût { get => prix.HasValue ? prix.Value * quantité : null; }

		public string chaînePourRecherche
		{
			get
			{
				StringBuilder recherche = new StringBuilder();

				recherche.Append(désignationVin.ToLower());
				if (commerçant.Length > 0) recherche.Append("\x1e" + commerçant.ToLower());
				if (codeCommerçant.Length > 0) recherche.Append("\x1e" + codeCommerçant.ToLower());
				if (date.HasValue) recherche.Append("\x1e" + Traduction.LocaliserDate(date.Value).ToLower());
				if (prix.HasValue) recherche.Append("\x1e" + prix.Value.ToString("0.00"));
				if (urlSource != null) recherche.Append("\x1e" + urlSource.ToString().ToLower());

				return recherche.ToString();
			}
		}


		/* Validation */

		public bool EstValide(ref List<string> erreurs)
		{
			int iAvant = erreurs.Count;
			// le prix d'une bouteille ne peut être négatif
			if (prix.HasValue && prix.Value < 0)
				erreurs.Add(Utilitaires.Localiser(222, "La valeur du champ « Prix » de l'acquisition ne peut être négative."));
			// la quantité de bouteilles ne peut être négative
			if (quantité < 0)
				erreurs.Add(Utilitaires.Localiser(223, "La valeur du champ « Quantité » de l'acquisition ne peut être négative."));
			return erreurs.Count == iAvant;
		}


		/* Encodage et décodage */

		public Acquisition(string? s = null)
		{
			if (s != null) FromString(s, true);
		}

		public override string ToString()
		{
			return ToString(false);
		}

		/// <summary>
		/// Field order is id and wine id (optional), designation, merchant, merchant code, date
		/// (invariant), unit price (invariant), quantity, pending flag and source; FromString reads
		/// them in this order.
		/// </summary>
		public string ToString(bool avecIdentificateurs)
		{
			List<string> valeurs = new List<string>();
			if (avecIdentificateurs)
			{
				valeurs.Add(id);
				valeurs.Add(idVin ?? "");
			}
			valeurs.Add(désignationVin);
			valeurs.Add(commerçant);
			valeurs.Add(codeCommerçant);
			valeurs.Add(date.HasValue ? date.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) : "");
			valeurs.Add(prix.HasValue ? prix.Value.ToString(CultureInfo.InvariantCulture) : "");
			valeurs.Add(quantité.ToString());
			valeurs.Add(enAttente ? "1" : "0");
			valeurs.Add(urlSource != null ? urlSource.OriginalString : "");

			List<string> valeursNettoyées = new List<string>();
			foreach (string valeur in valeurs) valeursNettoyées.Add(Utilitaires.Nettoyer(valeur, true));

			return String.Join(Utilitaires.DélimiteurDeSérialisation1, valeursNettoyées.ToArray());
		}

		public bool FromString(string contenu, bool avecIdentificateurs = false)
		{
			List<string> valeurs = contenu.Split(Utilitaires.DélimiteurDeSérialisation1).ToList();

			try
			{
				int i = 0;
				if (avecIdentificateurs)
				{
					id = valeurs[i++];
					idVin = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
				}
				désignationVin = valeurs[i++];
				commerçant = valeurs[i++];
				codeCommerçant = valeurs[i++];
				date = valeurs[i].Length > 0 ? DateTime.ParseExact(valeurs[i], "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) : null; i++;
				prix = valeurs[i].Length > 0 ? Utilitaires.ParseEnDouble(valeurs[i]) : null; i++;
				quantité = int.Parse(valeurs[i++]);
				enAttente = valeurs[i++] == "1";
				urlSource = valeurs[i].Length > 0 ? new Uri(valeurs[i]) : null; i++;

				return true;
			}
			catch
			{
				Utilitaires.TraceErreurFatale(Utilitaires.Localiser(238, "format invalide de désérialisation d'acquisition"));
				return false;
			}
		}

		public static Acquisition? Parse(string contenu, bool avecIdentificateurs = false)
		{
			Acquisition acquisition = new Acquisition();
			if (!acquisition.FromString(contenu, avecIdentificateurs)) return null;
			return acquisition;
		}
    }
}
