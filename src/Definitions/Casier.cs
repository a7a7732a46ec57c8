using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DraroNo.Definitions
{
    /// <summary>
    /// One numbered slot of the cellar: the bottle it holds (wine and purchase ids), the last
    /// bottle taken out of it (for undo) and the list of operations logged on it. Serialised with
    /// 0x1E between fields, the operations following the four ids.
    /// </summary>
    public class Casier
    {
		/* Attributs */

		private string? idVin;
		private string? idAcquisition;
		private string? idVinDernièreLibération;
		private string? idAcquisitionDernièreLibération;
		private List<string> opérations = new List<string>();


		/* Propriétés */

		public string? IdVin { get => idVin; }
		public string? IdAcquisition { get => idAcquisition; }
		public bool EstLibre { get => idVin == null; }
		public bool EstOccupé { get => !EstLibre; }
		public bool DisposeDernièreLibération { get => idVinDernièreLibération != null; }
		public string? VinDernièreLibération { get => idVinDernièreLibération; }
		public List<string> Opérations { get => opérations; }

		public string chaînePourRecherche { get => string.Join("\x1e", opérations).ToLower(); }


		/* Opérations */

		/// <summary>
		/// A new bottle replaces the memory of the last release, which can then no longer be
		/// undone.
		/// </summary>
		public void Stocker(string? idVin, string? idAcquisition)
		{
			this.idVin = idVin;
			this.idAcquisition = idAcquisition;
			idVinDernièreLibération = null;
			idAcquisitionDernièreLibération = null;
		}

		public void Libérer()
		{
			idVinDernièreLibération = idVin;
			idAcquisitionDernièreLibération = idAcquisition;
			idVin = null;
			idAcquisition = null;
		}

		public bool AnnulerDernièreLibération(out string idVin, out string idAcquisition)
		{
			idVin = null;
			idAcquisition = null;
			if (EstOccupé || !DisposeDernièreLibération) return false;

			idVin = idVinDernièreLibération;
			idAcquisition = idAcquisitionDernièreLibération;
			Stocker(idVin, idAcquisition);
			return true;
		}

		/// <summary>
		/// The bottle moves only into another, free slot; the source is left empty without
		/// counting as a release.
		/// </summary>
		public bool Transférer(Casier destination)
		{
			if (destination == this || EstLibre || destination.EstOccupé) return false;

			destination.Stocker(idVin, idAcquisition);
			idVin = null;
			idAcquisition = null;
			return true;
		}

		public bool Permuter(Casier autre)
		{
			if (autre == this || EstLibre || autre.EstLibre) return false;

			(idVin, autre.idVin) = (autre.idVin, idVin);
			(idAcquisition, autre.idAcquisition) = (autre.idAcquisition, idAcquisition);
			return true;
		}

		/// <summary>
		/// Entries read "[1] | 2022-02-15 15:04 | Description", as OpérationsCasier expects; the date
		/// is written in the invariant culture.
		/// </summary>
		public void Consigner(OpérationsCasier.TypeOpération type, string description, DateTime? dateHeure = null)
		{
			string date = (dateHeure ?? DateTime.Now).ToString(OpérationsCasier.FORMAT_DATE, CultureInfo.InvariantCulture);
			opérations.Add(string.Format("[{0}] | {1} | {2}", (int)type, date, Utilitaires.Nettoyer(description, true)));
		}


		/* Encodage et décodage */

		public Casier(string? s = null)
		{
			if (s != null) FromString(s);
		}

		public override string ToString()
		{
			List<string> valeurs = new List<string>();
			valeurs.Add(idVin ?? "");
			valeurs.Add(idAcquisition ?? "");
			valeurs.Add(idVinDernièreLibération ?? "");
			valeurs.Add(idAcquisitionDernièreLibération ?? "");
			valeurs.AddRange(opérations);

			List<string> valeursNettoyées = new List<string>();
			foreach (string valeur in valeurs) valeursNettoyées.Add(Utilitaires.Nettoyer(valeur, true));

			return String.Join(Utilitaires.DélimiteurDeSérialisation1, valeursNettoyées.ToArray());
		}

		public bool FromString(string contenu)
		{
			List<string> valeurs = contenu.Split(Utilitaires.DélimiteurDeSérialisation1).ToList();

			try
			{
				int i = 0;
				idVin = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
				idAcquisition = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
				idVinDernièreLibération = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
				idAcquisitionDernièreLibération = valeurs[i].Length > 0 ? valeurs[i] : null; i++;
				opérations = valeurs.Skip(i).ToList();

				return true;
			}
			catch
			{
				Utilitaires.TraceErreurFatale(Utilitaires.Localiser(227, "format invalide de désérialisation de casier"));
				return false;
			}
		}
    }
}
