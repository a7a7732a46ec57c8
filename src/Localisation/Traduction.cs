using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using DraroNo.Definitions;
using System.Globalization;

namespace DraroNo.Localisation
{
	/// <summary>
	/// Assure un accueil élémentaire à un système de traduction.
	/// Les langues disponibles selon le catalogue sont mises en mémoire, lesquelles sont initialiement décrites par les résumés de la section Langue de la classe plus bas.
	/// L'internationnalisation des contrôles est supportée par des fichiers dictionnaires externe au logiciel, lesquels fichiers c'est placés dans un répertoire local.
	/// L'internationnalisation des noms de pays est supportée par un fichier dictionnaire aussi dans le même répertoire local.
    /// 
    /// Architecture des fichiers de localisation et qui rend possible l'active de chaque type de fichier uniquement en déposant un fichier textuel contenant un dictionnaire de données, chaque ligne au format clé=valeur:
    ///   - le catalogue des dictionnaires contenant les locales disponibles (cat.txt)
    ///   - présence optionnelle d'un dictionnaire pour la traduction des noms des pays (pays_LOC.txt)
    ///   - présence optionnelle d'un dictionnaire pour la traduction des éléments de formulaires (frms_LOC.txt)
    /// 
	/// Le nom du répertoire de localisation est défini dans la classe Utilitaires.
	/// </summary>
	public static class Traduction
	{
		/// <summary>
		/// Classe représentant une langue et ses dictionnaires associés.
		/// </summary>
		private class Langue
		{
			// Le code typiquement deux lettres (éventuellement plus) de la langue selon ISO-639 (par exemple: fr)
			private string code;
			/// <summary>
			/// Le code représentant la langue.
			/// </summary>
			public string Code
			{
				get { return code; }
			}

			// La désignation de la langue (par exemple, Français)
			private string désignation;
			/// <summary>
			/// La désignation de la langue.
			/// </summary>
			public string Désignation
			{
				get { return désignation; }
			}

			// Le nom de l'auteur de la langue
			private string? auteur;
			/// <summary>
			/// Le nom de l'auteur de la langue.
			/// </summary>
			public string? Auteur
			{
				get { return auteur; }
			}

			// Dictionnaire de prise en compte des éléments de formulaire
			private string? fichierFormulaires;
			/// <summary>
			/// La valeur du fichier de dictionnaire de formulaires pour la langue.
			/// </summary>
			public string? FichierFormulaires
			{
				get { return fichierFormulaires; }
			}
			// Cache du dictionnaire de formulaires
			private Dictionnaire dictionnaireFormulaires;
			/// <summary>
			/// Le dictionnaire de formulaires concerné (s'il est chargé, sinon reste null).
			/// </summary>
			public Dictionnaire? DictionnaireFormulaires
			{
				get
				{
					// Loaded once on first access and cached for the life of the language object.
					if (dictionnaireFormulaires != null) return dictionnaireFormulaires;
					else if (fichierFormulaires == null) return null;

					// A missing or unreadable file still yields a non-null, empty Dictionnaire, so
					// every lookup then misses.
					dictionnaireFormulaires = new Dictionnaire(fichierFormulaires);
					return dictionnaireFormulaires;
				}
			}

			// Dictionnaire de noms de pays
			private string? fichierPays;
			/// <summary>
			/// La valeur du fichier de dictionnaire de pays pour la langue.
			/// </summary>
			public string? FichierPays
			{
				get { return fichierPays; }
			}
			// Cache du dictionnaire de pays
			private Dictionary<int, Pays> dictionnairePays;
			/// <summary>
			/// Le dictionnaire de pays concerné (s'il est chargé, sinon reste null).
			/// </summary>
			public Dictionary<int, Pays>? DictionnairePays
			{
				get
				{
					if (dictionnairePays != null) return dictionnairePays;
					else if (fichierPays == null) return null;

					Dictionnaire dic = new Dictionnaire(fichierPays);
					List<KeyValuePair<string, string>> l = dic.ListeDePaires;
					dictionnairePays = new Dictionary<int, Pays>();
					foreach (KeyValuePair<string, string> pair in l)
					{
						// Every key must be an integer; a non-numeric key throws FormatException,
						// and this getter does not catch it.
						int id = int.Parse(pair.Key);
						// Each country starts with only an id and a name, so regions depend on
						// what Pays does.
						dictionnairePays.Add(id, new Pays(id, pair.Value));
					}
					return dictionnairePays;
				}
			}

			/// <summary>
			/// Constructeur, cnstruction de l'instance en fonction d'un éventuel dictionnaire lu depuis le fichier indiqué pour la langue indiquée.
			/// </summary>
			/// <param name="deChaîne">La chaîne décrivant la langue sous forme textuelle selon le format utilisé dans les fichiers de catalogue.</param>
			public Langue(string deChaîne)
			{
				// Catalogue line format: code|désignation|auteur|fichierFormulaires|fichierPays,
				// for example "en|English|X|frms_en.txt|pays_en.txt". Split always returns at
				// least one element, so the "fr" default never applies; an empty line gives the
				// code "".
				var énoncés = deChaîne.Split('|');
				this.code = énoncés.Length >= 1 ? énoncés[0] : "fr";
				this.désignation = énoncés.Length >= 2 ? énoncés[1] : "Français";
				this.auteur = énoncés.Length >= 3 ? énoncés[2] : null;
				// File names are relative to the localisation directory, and the prefix is joined
				// by plain concatenation.
				this.fichierFormulaires = énoncés.Length >= 4 ? Utilitaires.RépertoireDeLocalisation + énoncés[3] : null;
				this.fichierPays = énoncés.Length >= 5 ? Utilitaires.RépertoireDeLocalisation + énoncés[4] : null;
                // On vérifie aussi l'existence des fichiers, sous peine de les écarter.
                if (fichierFormulaires != null && !File.Exists(fichierFormulaires)) fichierFormulaires = null;
                // A listed file that does not exist is dropped here, so the lazy getters then
                // return null rather than failing.
                if (fichierPays != null && !File.Exists(fichierPays)) fichierPays = null;
            }

			/// <summary>
			/// Créer et retourner une instance de langue décrivant le français, langue de développement. Les dictionnaires seront nuls car cette langue est "en dur" dans le logiciel, mais on crée quand même la liste des pays du monde.
			/// </summary>
			/// <returns>Création et retour d'une instance de classe dans la langue du développement Français.</returns>
			public static Langue LangueDeDéveloppement()
			{
                List<string> pays = new List<string>() {
                    "Afghanistan",
                    "Afrique du Sud",
                    "Albanie",
                    "Algérie",
                    "Allemagne",
                    "Andorre",
                    "Angola",
                    "Antigua-et-Barbuda",
                    "Arabie Saoudite",
                    "Argentine",
                    "Arménie",
                    "Aruba",
                    "Australie",
                    "Autriche",
                    "Azerbaïdjan",
                    "Bahamas",
                    "Bahreïn",
                    "Bangladesh",
                    "Barbade",
                    "Belgique",
                    "Belize",
                    "Bénin",
                    "Bermudes",
                    "Bhoutan",
                    "Biélorussie",
                    "Birmanie",
                    "Bolivie",
                    "Bosnie-Herzégovine",
                    "Botswana",
                    "Brésil",
                    "Brunei",
                    "Bulgarie",
                    "Burkina Faso",
                    "Burundi",
                    "Cambodge",
                    "Cameroun",
                    "Canada",
                    "Cap Vert",
                    "Chili",
                    "Chine",
                    "Chypre",
                    "Colombie",
                    "Comores",
                    "Congo",
                    "Congo (Rép. dém.)",
                    "Corée du Nord",
                    "Corée du Sud",
                    "Costa Rica",
                    "Côte dIvoire",
                    "Croatie",
                    "Cuba",
                    "Curaçao",
                    "Danemark",
                    "Djibouti",
                    "Dominique",
                    "Egypte",
                    "Emirats arabes unis",
                    "Equateur",
                    "Erythrée",
                    "Espagne",
                    "Estonie",
                    "Eswatini",
                    "Etats-Unis",
                    "Ethiopie",
                    "Fidji",
                    "Finlande",
                    "France",
                    "Gabon",
                    "Gambie",
                    "Géorgie",
                    "Ghana",
                    "Gibraltar",
                    "Grèce",
                    "Grenade",
                    "Groenland",
                    "Guam",
                    "Guatemala",
                    "Guinée",
                    "Guinée-Bissau",
                    "Guinée-Équatoriale",
                    "Guyana",
                    "Haïti",
                    "Honduras",
                    "Hong Kong (Chine)",
                    "Hongrie",
                    "Île de Man",
                    "Ile Maurice",
                    "Îles Caïmans",
                    "Îles Féroé",
                    "Îles Mariannes du Nord",
                    "Îles Marshall",
                    "Îles Salomon",
                    "Îles Turques-et-Caïques",
                    "Îles Vierges britanniques",
                    "Inde",
                    "Indonésie",
                    "Irak",
                    "Iran",
                    "Irlande",
                    "Islande",
                    "Israël",
                    "Italie",
                    "Jamaïque",
                    "Japon",
                    "Jordanie",
                    "Kazakhstan",
                    "Kenya",
                    "Kirghizistan",
                    "Kiribati",
                    "Kosovo",
                    "Koweït",
                    "Laos",
                    "Lesotho",
                    "Lettonie",
                    "Liban",
                    "Liberia",
                    "Libye",
                    "Liechtenstein",
                    "Lituanie",
                    "Luxembourg",
                    "Macao (Chine)",
                    "Macédoine du Nord",
                    "Madagascar",
                    "Malaisie",
                    "Malawi",
                    "Maldives",
                    "Mali",
                    "Malte",
                    "Maroc",
                    "Mauritanie",
                    "Mexique",
                    "Micronésie",
                    "Moldavie",
                    "Monaco",
                    "Mongolie",
                    "Monténégro",
                    "Mozambique",
                    "Namibie",
                    "Nauru",
                    "Népal",
                    "Nicaragua",
                    "Niger",
                    "Nigéria",
                    "Norvège",
                    "Nouvelle-Zélande",
                    "Oman",
                    "Ouzbékistan",
                    "Pakistan",
                    "Palaos",
                    "Panama",
                    "Papouasie-Nouvelle-Guinée",
                    "Paraguay",
                    "Pays-Bas",
                    "Pérou",
                    "Philippines",
                    "Pologne",
                    "Porto Rico",
                    "Portugal",
                    "Qatar",
                    "Antartique",
                    "République centrafricaine",
                    "République dominicaine",
                    "République tchèque",
                    "Roumanie",
                    "Royaume-Uni",
                    "Russie",
                    "Rwanda",
                    "Saint Martin (partie néerlandaise)",
                    "Saint-Christophe-et-Niévès",
                    "Sainte-Lucie",
                    "Saint-Marin",
                    "Saint-Martin (partie française)",
                    "Saint-Vincent-et-les-Grenadines",
                    "Salvador",
                    "Samoa",
                    "Samoa américaines",
                    "Sao Tomé-et-Principe",
                    "Sénégal",
                    "Serbie",
                    "Seychelles",
                    "Sierra Leone",
                    "Singapour",
                    "Slovaquie",
                    "Slovénie",
                    "Somalie",
                    "Soudan",
                    "Soudan du Sud",
                    "Sri Lanka",
                    "Suède",
                    "Suisse",
                    "Suriname",
                    "Syrie",
                    "Tadjikistan",
                    "Taïwan",
                    "Tanzanie",
                    "Tchad",
                    "Territoires palestiniens",
                    "Thaïlande",
                    "Timor oriental",
                    "Togo",
                    "Tonga",
                    "Trinité et Tobago",
                    "Tunisie",
                    "Turkménistan",
                    "Turquie",
                    "Tuvalu",
                    "Uganda",
                    "Ukraine",
                    "Uruguay",
                    "Vanuatu",
                    "Vatican",
                    "Venezuela",
                    "Viêt Nam",
                    "Yémen",
                    "Zambie",
                    "Zimbabwe"
                };
                // With only three fields, both file paths are null.
                Langue l = new Langue("fr|Français|Jean Dupuis");
                l.fichierFormulaires = null;
                l.dictionnairePays = new Dictionary<int, Pays>();
				// Ids start at 1 and follow the order of the list above, so inserting or
				// reordering names changes the id of every later country; any pays_LOC.txt file
				// keyed by these ids must be kept aligned.
				int id = 1;
                foreach(string p in pays)
                {
                    l.dictionnairePays.Add(id, new Pays(id, p));
                    id += 1;
                }
                return l;
			}
		}

		// La langue active mémorisée par langueActive, langues est la liste des langues disponibles dans l'application selon le catalogue existant.
		private static Langue langueActive;
		/// <summary>
		/// Filled once by the static constructor, which guarantees at least one entry and a
		/// non-null langueActive.
		/// </summary>
		private static List<Langue> langues;
        
        // Formatage local d'une date.
        private static string FORMAT_DATE
        {
            get
            {
                string? fmt = LocaliserParClé("Traduction.FORMAT_DATE");
                // The date format itself is a translatable key; without it the fallback is
                // day/month/year, for example 05/03/2024.
                return fmt?? "dd/MM/yyyy";
            }
        }
        private static string FORMAT_DATE_AVEC_JOUR
        {
            get
            {
                string? fmt = LocaliserParClé("Traduction.FORMAT_DATE_AVEC_JOUR");
                // The fallback has no day name, so without a dictionary entry the "avec jour"
                // variant matches the plain format.
                return fmt ?? "dd/MM/yyyy";
            }
        }

        /// <summary>
        /// Index de la langue active parmi les langues disponibles.
        /// </summary>
        public static int LangueActive {
			get {
				// Returns -1 only if langueActive were not in the list, which the static
				// constructor prevents.
				return langues.IndexOf(langueActive);
			}
			set {
				// An out-of-range index is silently ignored and the current language stays active.
				if (value < 0 || value >= langues.Count) return;

				if (langues[value] != langueActive)
				{
					// On a changé de langue.
					langueActive = langues[value];
				}
			}
		}

		/// <summary>
		/// Le code de la langue active.
		/// </summary>
		public static string CodeLangueActive { get { return langues[LangueActive].Code; } }

		/// <summary>
		/// Le dictionnaire de formulaires utilisé pour la langue active.
		/// </summary>
		private static Dictionnaire? dicoFormulaires { get { return langueActive.DictionnaireFormulaires; } }

        /// <summary>
        /// Le dictionnaire de pays utilisé pour la langue active.
        /// </summary>
        public static Dictionary<int, Pays>? DictionnairePays { get { return langueActive.DictionnairePays; } }

		/// <summary>
		/// Les pays du monde reconnus pour l'application, selon la langue.
		/// </summary>
		public static Dictionary<int, Pays>? PaysDuMonde { get { return DictionnairePays; } }


		/// <summary>
		/// Constructeur. Initialise la liste des langues depuis le catalogue et détermine la langue à utiliser selon la langue réglée dans l'ordinateur.
		/// </summary>
		/// <remarks>Statique, association automatique.</remarks>
		static Traduction()
		{
			// Initialisation des langues: obtenir le catalogue de dictionnaires.
			langues = new List<Langue>();
			if (!lireCatalogue())
			{
				// Runs inside the static constructor, so the dialog appears on the first use of
				// any Traduction member.
				MessageBox.Show("Une erreur s'est produite lors de la lecture des configurations de langues. La langue par défaut (Français) est utilisée.", "Aucune langue disponible", MessageBoxButtons.OK, MessageBoxIcon.Error);

				// La seule langue disponible devient le français.
				langues.Clear();
				// Fallback language: no form dictionary, so forms keep their designer texts, plus
				// the built-in French country list.
				langues.Add(Langue.LangueDeDéveloppement());
			}

			// Sélection initiale de la langue active en fonction de celle qui est installée dans l'ordinateur?
			CultureInfo culture = CultureInfo.InstalledUICulture;
			foreach (Langue lang in langues)
			{
				// Catalogue codes must be lowercase two-letter ISO 639-1 codes to match; "FR" or
				// "fr-CA" would never match.
				if (lang.Code == culture.TwoLetterISOLanguageName)
				{
					langueActive = lang;
					// The first matching entry wins when two catalogue lines share a code.
					return;
				}
			}
			// Non, alors la première langue disponible.
			langueActive = langues[0];
		}

		/// <summary>
		/// Retourner des informations de toutes les langues disponibles: codes ISO, désignations et noms des auteurs.
		/// </summary>
		/// <param name="codes">En référence, une liste synchrone de codes ISO des langues disponibles.</param>
		/// <param name="désignations">En référence, une liste synchrone de désignations des langues disponibles.</param>
		/// <param name="auteurs">En référence, une liste synchrone de noms des auteurs des langues disponibles.</param>
		public static void InformationLangues(out List<string> codes, out List<string> désignations, out List<string> auteurs)
		{
			codes = new List<string>();
			désignations = new List<string>();
			auteurs = new List<string>();
			foreach (Langue lang in langues)
			{
				// Languages without an author are left out, which keeps the three lists
				// index-aligned but can make them shorter than the language list and out of step
				// with the LangueActive index.
				if (lang.Code != null && lang.Désignation != null && lang.Auteur != null)
				{
					codes.Add(lang.Code);
					désignations.Add(lang.Désignation);
					auteurs.Add(lang.Auteur);
				}
			}
		}

		/// <summary>
		/// Localiser un contrôle en fonction des dictionnaires existants: son texte s'il y a lieu,  et il fait de même pour ses contrôles courants.
		/// </summary>
		/// <param name="frm">Le formulaire associé au dictionnaire.</param>
		public static void LocaliserFormulaire(Form frm)
		{
			// La valeur de la clé à utiliser pour le texte sera le nom du contrôle (le formulaire est le contrôle global).
			string? ctrlText = LocaliserParClé(frm.Name);
			// The form title key is just the form name, without a control prefix.
			if (ctrlText != null) frm.Text = ctrlText;
			// Ensuite, localiser tous les contrôles contenus dans le formulaire.
			foreach (Control ctrl in frm.Controls)
			{
				// Only direct children are passed here; LocaliserContrôle handles the deeper
				// recursion.
				LocaliserContrôle(frm.Name, ctrl);
			}
		}

		/// <summary>
		/// Retourner la valeur de la clé dans le dictionnaire de formulaires s'il y a lieu.
		/// </summary>
		/// <param name="clé"></param>
		/// <returns>La valeur associée si la clé existe en entrée de dictionnaire, sinon null.</returns>
		public static string? LocaliserParClé(string clé)
		{
			// A missing dictionary and a missing key both give null, so callers keep their own
			// default text.
			if (dicoFormulaires == null)
				return null;
			else if (!dicoFormulaires.CléDisponible(clé))
				return null;
			else 
				return dicoFormulaires[clé];
		}

        /// <summary>
        /// Retourne la date spécifiée placée dans un format approprié selon la langue active, avec l'option avec ou sans le jour. fmt, s'il est spécifié, contient le formatage local (cf. <see cref="System.DateTime.ToString(string?, IFormatProvider?)"/>).
        /// </summary>
        /// <param name="date"></param>
        /// <returns>La date passée en paramètre, au format local de date.</returns>
        public static string LocaliserDate(DateTime date, bool avecJour = false, string? fmt = null)
        {
            // The culture affects only the culture-specific parts of the pattern, such as month or
            // day names and separators; the pattern comes from the dictionary or the fallback.
            CultureInfo languageFormat = new CultureInfo(langueActive.Code);
            // An explicit fmt takes precedence over avecJour.
            return date.ToString(fmt != null? fmt : avecJour? FORMAT_DATE_AVEC_JOUR : FORMAT_DATE, languageFormat);
        }

        /// <summary>
        /// Retourne true si la chaîne représente une date localisée correctement, en déterminant s'il y a lieu la date en référence. Si avecJour = vrai, la date est analysée comme devant contenir le jour.
        /// </summary>
        /// <param name="dateStr"></param>
        /// <param name="date"></param>
        /// <param name="avecJour"></param>
        /// <returns></returns>
        public static bool DateDeChaîneLocalisée(string dateStr, out DateTime? date, bool avecJour = false)
        {
            CultureInfo languageFormat = new CultureInfo(langueActive.Code);
            // Parsing is exact, so the input must match the whole pattern: with "dd/MM/yyyy",
            // "5/3/2024" fails because of the single digits.
            bool bStatus = DateTime.TryParseExact(dateStr, avecJour? FORMAT_DATE_AVEC_JOUR : FORMAT_DATE, languageFormat, DateTimeStyles.None, out DateTime dtValue);
            date = bStatus ? dtValue : null;
            return bStatus;
        }

		/// <summary>
		/// Localiser un contrôle et ses contrôles enfants, de même récursivement. Le type du contrôle est évalué afin d'appeler la méthode de localisation appropriée (MenuStrip, ToolStrip, DataGridView ou autre contrôle).
		/// Les étiquettes sont préfixées en fonction du nom du formulaires (par exemple, fmProfilAmateur.chkMonProfil_Anglais).
		/// </summary>
		/// <param name="nomFrm">Le nom du formulaire associé.</param>
		/// <param name="ctrl">Le contrôle.</param>
		public static void LocaliserContrôle(string nomFrm, Control ctrl)
		{
			// The checks must stay in this order because MenuStrip derives from ToolStrip; testing
			// ToolStrip first would send menus to the wrong handler.
			if (ctrl is MenuStrip)
			{
				localiserMenuStrip(nomFrm, ctrl as MenuStrip);
			}
			else if (ctrl is ToolStrip)
			{
				localiserToolStrip(nomFrm, ctrl as ToolStrip);
			}
			else if (ctrl is DataGridView)
			{
				localiserDataGridView(nomFrm, ctrl as DataGridView);
			}
			else
			{
				// Any other control type is handled generically, and its children come back
				// through this dispatcher.
				localiserContrôlesRécursivement(nomFrm, ctrl);
			}
		}

        /// <summary>
		/// Retourner le nom approprié d'une région (un subdivision interne) d'un pays passé en paramètre ou null en cas d'erreur. Le dictionnaire de pays de la langue active sera utilisé.
		/// </summary>
		/// <param name="idPays"></param>
		/// <param name="idRégion"></param>
		/// <returns>Le nom approprié de la région en cas de succès, sinon null en cas d'erreur.</returns>
		public static string? RégionDePays(int idPays, int idRégion)
		{
            Pays? pays;
			// DictionnairePays is null when the active language has no country file; null is
			// then returned.
			if (DictionnairePays == null || ! DictionnairePays.TryGetValue(idPays, out pays)){
				return null;
			}
			else if (pays == null)
			{
				return null;
			}

			// The result depends on Pays.GetRégion for an unknown region id.
			return pays.GetRégion(idRégion);
		}


        /// <summary>
        /// Retourner l'identificateur d'une région dans un pays passé en paramètre ou null en cas d'erreur. Le dictionnaire de pays de la langue active sera utilisé.
        /// </summary>
        /// <param name="idPays"></param>
        /// <param name="région"></param>
        /// <returns>L'identifiant de la région en cas de succès, sinon null en cas d'erreur.</returns>
        public static int? RégionDePays(int idPays, string? région)
		{
            // A null region name short-circuits before the country lookup.
            if (région == null) return null;
            Pays? pays;
            if (DictionnairePays == null || !DictionnairePays.TryGetValue(idPays, out pays))
            {
                return null;
            }
            else if (pays == null)
            {
                return null;
            }

            // The match rules for the name are those of Pays.IdDeRégion.
            return pays.IdDeRégion(région);
        }


        /// <summary>
        /// Retourner les régions reconnus pour le pays passé en paramètre. Le dictionnaire de pays de la langue active sera utilisé. null est retourné en cas d'erreur.
        /// </summary>
        /// <param name="idPays"></param>
        /// <returns>La liste des régions connues pour le pays en cas de succès, sinon null en cas d'erreur.</returns>
        public static List<string>? RégionsDePays(int idPays)
		{
            Pays? pays;
            if (DictionnairePays == null || !DictionnairePays.TryGetValue(idPays, out pays)){
				return null;
			}
			else if (pays == null)
			{
				return null;
			}

			// Returns the region list from Pays, which may be the internal list rather than a
			// copy.
			return pays.ListeDeRégions;
		}


		/// <summary>
		/// Localiser tous les contrôles d'un formulaire ou autre récursivement et de même le texte à proprement parler.
		/// Les étiquettes sont préfixées en fonction du nom du formulaire (par exemple, fmProfilAmateur.chkMonProfil_Anglais).
		/// </summary>
		/// <param name="nomFrm">Le nom du formulaire associé.</param>
		/// <param name="ctrl">Le contrôle.</param>
		static private void localiserContrôlesRécursivement(string nomFrm, Control ctrl)
		{
			// With no form dictionary the whole subtree is skipped, children included.
			if (dicoFormulaires == null) return;

			//  On a une exception pour le contrôle DataTimePicker.
			List<Type> exclusions = new List<Type>() {
				typeof(DateTimePicker)
			};

			// Seuls les contrôles ayant une propriété Text modifiable (hors exclusions) et un texte non vide sont traduits.
			if (ctrl.GetType().GetProperties().Any(x => (x.Name == "Text" && x.CanWrite && !exclusions.Contains(ctrl.GetType()))) && ctrl.Text != null && ctrl.Text.Length > 0)
			{
				// Si le contrôle a une propriété Text qu'on peut modifier, créer le nom de clé selon le Nom du formulaire + le nom spécifique du contrôle et vérifier sa disponibilité dans le dictionnaire.
				string cléNom = $"{nomFrm}.{ctrl.Name}";
				// Key format is form.control, for example "fmProfilAmateur.chkMonProfil_Anglais";
				// the control's own parent chain is not part of the key.
				if (dicoFormulaires.CléDisponible(cléNom))
				{
					// Si elle est disponible, lui assigner le texte provenant du dictionnaire.
					string? valeurTexte = dicoFormulaires[cléNom];
					// Always non-null once the key exists, because the loader never stores null.
					if (valeurTexte != null) ctrl.Text = valeurTexte;
				}
			}

			// Sur tous les sous-contrôles possibles...
			foreach (Control ct in ctrl.Controls)
			{
				// The recursion goes back through the dispatcher so nested menus, toolbars and
				// grids get their specific handling.
				LocaliserContrôle(nomFrm, ct);
			}
		}

		/// <summary>
		///  Localiser un contrôle de type MenuStrip (et ses contrôles contenus récursivement).
		/// </summary>
		/// <param name="nomFrm">Le nom du formulaire associé.</param>
		/// <param name="menuStrip">Le contrôle.</param>
		static private void localiserMenuStrip(string nomFrm, MenuStrip? menuStrip)
		{
			// Only menu items at the top level are handled; separators and other item types at
			// that level are skipped.
			if (menuStrip == null) return;

			foreach (ToolStripMenuItem item in menuStrip.Items.OfType<ToolStripMenuItem>())
			{
				localiserToolStripMenuItem(nomFrm, item);
				// colligerItemsDeMenu returns all descendants at every depth, so each submenu item
				// is translated once here without further recursion.
				foreach (ToolStripMenuItem subitem in item.DropDownItems.colligerItemsDeMenu())
				{
					localiserToolStripMenuItem(nomFrm, subitem);
				}
			}
		}

		/// <summary>
		/// Localiser un ToolStripMenuItem, un des items d'un MenuStrip (mais pas ses sous-items).
		/// </summary>
		/// <param name="nomFrm">Le nom du formulaire associé.</param>
		/// <param name="item">L'item à localiser.</param>
		static private void localiserToolStripMenuItem(string nomFrm, ToolStripMenuItem? item)
		{
			if (dicoFormulaires == null) return;
			// A null item dereferences here; the null check on the item is never made.
			if (item.Text == null) return;

			// Le nom de la clé sera de la forme fmProfilAmateur.chkMonProfil_Nom...
			string cléNom = $"{nomFrm}.{item.Name}";
			// Menu keys use the item name with no parent-menu prefix, so item names must be unique
			// within a form.
			if (! dicoFormulaires.CléDisponible(cléNom)) return;

			string? valeurTexte = dicoFormulaires[cléNom];
			if (valeurTexte != null) item.Text = valeurTexte;
		}

		/// <summary>
		/// Localiser un ToolStrip (ce qui inclut Button, DropDownButton, Menu).
		/// </summary>
		/// <param name="nomFrm">Le nom du formulaire associé.</param>
		/// <param name="toolStrip">L'item à localiser.</param>
		static private void localiserToolStrip(string nomFrm, ToolStrip? toolStrip)
		{
			// Items of other types, such as separators or combo boxes, match no branch and are
			// left untouched.
			if (dicoFormulaires == null) return;
			if (toolStrip == null) return;

			// Traiter de chaque élément. ToolStrip peut supporter à la fois MenuItem (PersonneMenuItem hérite de classe originale) et ToolStripButton.
			foreach (ToolStripItem item in toolStrip.Items)
			{
				// Selon de quoi il s'agit:
				if (item is ToolStripButton)
				{
					ToolStripButton bouton = (ToolStripButton)item;

					string cléNom = $"{nomFrm}.{bouton.Name}";
					if (dicoFormulaires.CléDisponible(cléNom))
					{
						// Valeur de traduction présente dans le dictionnaire.
						string? valeurTexte = dicoFormulaires[cléNom];
						if (valeurTexte != null) bouton.Text = valeurTexte;
					}
				}
				else if (item is ToolStripDropDownButton)
				{
					// Bouton avec menu déroulant.
					ToolStripDropDownButton bouton = (ToolStripDropDownButton)item;

					// Le bouton en tant que tel.
					// (le format de la clé sera nomFormulaire.Nombouton (nn.toolDownMenu)).
					string cléNom = $"{nomFrm}.{bouton.Name}";
					if (dicoFormulaires.CléDisponible(cléNom))
					{
						// Valeur de traduction présente dans le dictionnaire.
						string? valeurTexte = dicoFormulaires[cléNom];
						// Entries of the dropdown are translated only when the button itself has a
						// key.
						if (valeurTexte != null) bouton.Text = valeurTexte;

						// Chaque entrée de menu.
						// (le format de la clé sera nomFormulaire.Nommenitem (nn.itPortrait)).
						foreach (ToolStripMenuItem menu in bouton.DropDownItems.OfType<ToolStripMenuItem>())
						{
							// Separators and other item types of the dropdown are skipped.
							cléNom = $"{nomFrm}.{menu.Name}";
							if (dicoFormulaires.CléDisponible(cléNom))
							{
								valeurTexte = dicoFormulaires[cléNom];
								if (valeurTexte != null) menu.Text = valeurTexte;
							}
						}
					}
				}
				else if (item is ToolStripMenuItem)
				{
					// Parfois un ToolStripMenuItem faisant partie d'un MenuStrip est plutôt enfant d'un ToolStrip, alors ce cas de figure. 
					ToolStripMenuItem menu = (ToolStripMenuItem)item;

					string cléNom = $"{nomFrm}.{menu.Name}";
					if (dicoFormulaires.CléDisponible(cléNom))
					{
						string? valeurTexte = dicoFormulaires[cléNom];
						if (valeurTexte != null) menu.Text = valeurTexte;
					}
				}
				else if (item is ToolStripStatusLabel)
				{
					// Label
					ToolStripStatusLabel label = (ToolStripStatusLabel)item;

					string cléNom = $"{nomFrm}.{label.Name}";
					if (dicoFormulaires.CléDisponible(cléNom))
					{
						string? valeurTexte = dicoFormulaires[cléNom];
						if (valeurTexte != null) label.Text = valeurTexte;
					}
				}
			} // ... pour tous. 
		}

		/// <summary>
		///  Localiser une grille DataGridView et les étiquettes d'en-tête de ses colonnes.
		/// </summary>
		/// <param name="nomFrm">Le nom du formulaire associé.</param>
		/// <param name="grid">Le contrôle.</param>
		static private void localiserDataGridView(string nomFrm, DataGridView? grid)
		{
			// The key is built from the current header text rather than the column name, so
			// running this a second time looks up the already translated text.
			if (dicoFormulaires == null) return;
			if (grid == null) return;

			for (int i = 0; i < grid.Columns.Count; i++)
			{
				// L'en-tête actuel de la colonne sert de partie de clé.
				string clé = grid.Columns[i].HeaderText;

				// Le nom de la clé sera fmFormulaire.Grille.EnTête où EnTête est le texte d'en-tête à remplacer.
				string cléNom = $"{nomFrm}.{grid.Name}.{clé}";
				// Example: header "Nom" in grid dgVins on form fmCave gives the key
				// "fmCave.dgVins.Nom".
				if (!dicoFormulaires.CléDisponible(cléNom)) continue;
				string? valeurTexte = dicoFormulaires[cléNom];
				if (valeurTexte != null) grid.Columns[i].HeaderText = valeurTexte;
			}
		}


		// ------------------------
		// Méthodes dites privées.
		// ------------------------

		/// <summary>
		/// Aplanir en colligeant les MenuItem enfant dans la liste retournée.
		/// </summary>
		/// <param name="items"></param>
		/// <returns></returns>
		private static List<ToolStripMenuItem> colligerItemsDeMenu(this ToolStripItemCollection items)
		{
			List<ToolStripMenuItem> l = new List<ToolStripMenuItem>();
			// OfType skips separators and other non-menu items, so the recursion below never sees
			// them.
			foreach (ToolStripMenuItem mi in items.OfType<ToolStripMenuItem>())
			{
				// Inclure l'item au catalogue.
				l.Add(mi);
				// Inclure les sous-items en appelant récursivement cette fonction.
				l.AddRange(mi.DropDownItems.colligerItemsDeMenu());
			}
			// Depth-first order: each item comes before its descendants.
			return l;
		}

        /// <summary>
        /// Lire le catalogue de langues disponibles, présent dans le fichier d'identification dans le répertoire des localités.
        /// </summary>
        /// <returns>true en cas de succès de l'opération, sinon false.</returns>
        private static bool lireCatalogue()
		{
			// Composer le fichier du catalogue.
			string fichier = Utilitaires.RépertoireDeLocalisation + "cat.txt";
			// When the catalogue is absent, the static constructor falls back to the built-in
			// French language.
			if (!File.Exists(fichier)) return false;

			// Lire le fichier en entier et retourner des dictionnaires installés.
			try
			{
				// Unlike dictionary files, the catalogue is read with the default encoding, UTF-8,
				// rather than ISO-8859-1.
				List<string> lignes = File.ReadAllLines(fichier).ToList();

				// Identifier les dictionnaires voulues.
				langues.Clear();
				foreach (string ligne in lignes)
				{
					// Every line becomes a language, including blank ones, which produce a
					// language with code "" and no files.
					langues.Add(new Langue(ligne));
				}
			}
			catch
			{
				// A read error ends the loading and returns false, but keeps any languages already
				// added, even though the caller clears them.
				return false;
			}
			// An empty catalogue file counts as a failure, so the static constructor falls back to
			// the built-in French.
			return langues.Count > 0;
		}
	}
}
