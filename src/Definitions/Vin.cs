using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DraroNo.Definitions
{
    using Formulaires;
    using Localisation;

    /// <summary>Un vin contenu dans une bouteille de vin.</summary>
    public class Vin : IComparable<Vin>
    {
        /// <summary>Énumère les différents types sensoriels de vin selon leur couleur.</summary>
        public enum TypeCouleur
        {
            /// <summary>Rouge.</summary>
            Rouge,
            /// <summary>Blanc.</summary>
            Blanc,
            /// <summary>Rosé.</summary>
            Rosé,
            /// <summary>Orange.</summary>
            Orange
        }

        /// <summary>Obtient la couleur du vin.</summary>
        public TypeCouleur? Couleur { get => couleur; set => couleur = value; }
        /// <summary>
        /// Null means no colour has been chosen; validation rejects a wine whose colour is still
        /// null.
        /// </summary>
        TypeCouleur? couleur = null;

        /// <summary>Énumère les différents types sensoriels de vin selon leur catégorie.</summary>
        public enum TypeCatégorie
        {
            /// <summary>Tranquille. Désigne un vin non pétillant et non fortifié.</summary>
            Tranquille,
            /// <summary>Mousseux. Désigne un vin pétillant.</summary>
            Mousseux,
            /// <summary>Fortifié. Désigne un vin additionné d'alcool.</summary>
            Fortifié
        }

        /// <summary>Obtient la catégorie du vin.</summary>
        public TypeCatégorie? Catégorie { get => catégorie; set => catégorie = value; }
        TypeCatégorie? catégorie = null;

        /// <summary>Obtient l'identifiant unique interne du vin. Cet identifiant est préfixé de la lettre « V » et suivi de chiffres.</summary>
        public string Id => id;
        /// <summary>
        /// Each new instance gets a fresh identifier. FromString overwrites it only when
        /// identifiers are deserialized.
        /// </summary>
        string id = "V-" + Utilitaires.IdUnique;

        /// <summary>Obtient ou établit le nom du vin.</summary>
        public string Nom { get => nom; set => nom = value; }
        string nom = "";

        /// <summary>Obtient ou établit l’identifiant du pays où est produit le vin, conformément la norme ISO 3166-1.</summary>
        public int? Pays
        {
            get => pays;
            set => pays = value;
        }
        int? pays = null;

        /// <summary>Obtient ou établit la région géographique administrative ou zone d'appellation du pays où est produit le vin.</summary>
        public string Région
        {
            get => région;
            set
            {
                // The name is stored first, and the identifier is cleared so a stale one never
                // survives a name change.
                région = value;
                régionId = null;
                // A name is resolved only when the country is known. The lookup needs both the
                // country and the name.
                if (pays != null && région != null)
                {
                    // The name is looked up to find its region identifier within the country. A
                    // name with no match keeps the text as typed, with a null identifier.
                    régionId = Traduction.RégionDePays(pays.Value, région);
                    // When the name matches, it is replaced by the name returned for that
                    // identifier. This keeps the stored text consistent with the lookup table.
                    if (régionId != null)
                        région = Traduction.RégionDePays(pays.Value, régionId.Value);
                }
            }
        }
        string région = null;

        /// <summary>Obtient ou établit l’identifiant de la région géographique administrative ou zone d'appellation du pays où est produit le vin.</summary>
        int? RégionId
        {
            get => régionId;
            set
            {
                // Setting the identifier rewrites the region name only when the country is known;
                // otherwise the previous name is kept.
                régionId = value;
                if (pays != null && régionId != null)
                    région = Traduction.RégionDePays(pays.Value, régionId.Value);
            }
        }
        int? régionId = null;

        /// <summary>Obtient ou établit le nom du vignoble, domaine viticole, château-musée, etc., où est produit le vin.</summary>
        public string Vignoble
        {
            get => vignoble;
            set => vignoble = value;
        }
        string vignoble = null;

        /// <summary>Obtient ou établit la zone géographique limitée de la région où est produit le vin.</summary>
        public string Appellation
        {
            get => appellation;
            set => appellation = value;
        }
        string appellation = null;

        /// <summary>Obtient ou établit la classification apposée sur l'étiquette du vin.</summary>
        public string Classification
        {
            get => classification;
            set => classification = value;
        }
        string classification = null;

        /// <summary>Obtient ou établit l’année où le vin a été produit pour la première fois. C’est ce qu’on appelle l’année de récolte du raisin.</summary>
        public int? Millésime
        {
            get => millésime;
            set => millésime = value;
        }
        int? millésime = null;

        /// <summary>Obtient ou établit les variétés des vignes sur lesquelles a été récolté le raisin qui a servi à la production du vin.</summary>
        public string Cépages
        {
            get => cépages;
            set => cépages = value;
        }
        string cépages = null;

        /// <summary>Obtient ou établit la personne qui a produit le vin.</summary>
        public string Producteur
        {
            get => producteur;
            set => producteur = value;
        }
        string producteur = null;

        /// <summary>Obtient ou établit les caractéristiques qui rendent le vin unique selon le producteur.</summary>
        public string Particularités
        {
            get => particularités;
            set => particularités = value;
        }
        string particularités = null;

        /// <summary>Obtient ou établit le format de la bouteille du vin en ml.</summary>
        public int? Format
        {
            get => format;
            set => format = value;
        }
        int? format = null;

        /// <summary>Obtient ou établit la température conseillée de consommation du vin.</summary>
        public string Température
        {
            get => température;
            set => température = value;
        }
        string température = null;

        /// <summary>Obtient ou établit le pourcentage d’alcool du vin contenu dans la bouteille de vin.</summary>
        public double? DegréAlcool
        {
            get => degréAlcool;
            set => degréAlcool = value;
        }
        double? degréAlcool = null;

        /// <summary>Obtient ou établit le nombre de grammes de sucre par litre de vin.</summary>
        public double? TauxSucre
        {
            get => tauxSucre;
            set => tauxSucre = value;
        }
        double? tauxSucre = null;

        /// <summary>Obtient ou établit l'année de début de l'apogée de consommation de la bouteille de vin.</summary>
        public int? DébutApogée
        {
            get => débutApogée;
            set => débutApogée = value;
        }
        int? débutApogée = null;

        /// <summary>Obtient ou établit l'année de fin de l'apogée de consommation de la bouteille de vin.</summary>
        public int? FinApogée
        {
            get => finApogée;
            set => finApogée = value;
        }
        int? finApogée = null;

        /// <summary>Obtient ou établit la durée de l'apogée de consommation de la bouteille de vin.</summary>
        public int? DuréeApogée => DébutApogée == null || FinApogée == null ? null : FinApogée - DébutApogée + 1;

        /// <summary>Obtient ou établit l'image de l'étiquette avant (recto) de la bouteille de vin.</summary>
        public Étiquette Étiquette
        {
            get => étiquette;
            set => étiquette = value;
        }
        Étiquette étiquette = null;

        /// <summary>Obtient ou établit l'image de l'étiquette arrière (verso) de la bouteille de vin.</summary>
        public Étiquette ContreÉtiquette
        {
            get => contreÉtiquette;
            set => contreÉtiquette = value;
        }
        Étiquette contreÉtiquette = null;

        /// <summary>Obtient ou établit un identificateur interne qui référence une ou plusieurs consommation(s) de cette bouteille de vin.|
        /// Cet identifiant est préfixé de la lettre « C » et suivi de chiffres.</summary>
        public string IdÉvaluation
        {
            get => idÉvaluation;
            set => idÉvaluation = value;
        }
        string idÉvaluation = null;

        /// <summary>Obtient le pourcentage de l'évolution du vin dans sa période de vieillissement.</summary>
        public double? FacteurÉvolution =>
            DébutApogée == null && FinApogée == null ? (double?)null :
            ((DébutApogée == null ? (double)FinApogée.Value - DuréeParDéfautApogée + 1 : (double)DébutApogée.Value) is var début &&
             (FinApogée == null ? (double)DébutApogée.Value + DuréeParDéfautApogée - 1 : (double)FinApogée.Value) is var fin) ?
                (DateTime.Now.Year == fin ? 1 : (DateTime.Now.Year - début) / Math.Max(fin - début, 1)) : (double?)null;

        /// <summary>Obtient ou établit l'emplacement d'archivage du vin, défini par l'index de son registre d'enregistrement.</summary>
        public int? IndexArchives
        {
            get => indexArchives;
            set => indexArchives = value;
        }
        int? indexArchives = null;
        /// <summary>
        /// This flag only has meaning together with indexArchives. The EstRestauré accessors mask
        /// it whenever the wine has no archive index.
        /// </summary>
        bool estRestauré = false;

        /// <summary>Obtient une valeur indiquant si le vin se trouve dans les archives.</summary>
        public bool EstDansArchives => indexArchives != null;

        /// <summary>Obtient une valeur indiquant si le vin est archivé et ne se trouve donc plus dans la cave.</summary>
        public bool EstArchivé => indexArchives != null && !estRestauré;

        /// <summary>Obtient une valeur indiquant si le vin a été restauré des archives et se trouve donc à nouveau dans la cave.</summary>
        public bool EstRestauré
        {
            // A restored state is reported only for a wine that has an archive index, whatever the
            // raw flag holds.
            get => estRestauré && EstDansArchives;
            // Setting true on a wine with no archive index stores false, so a restore cannot be
            // recorded before archiving.
            set => estRestauré = value && EstDansArchives;
        }

        /// <summary>Obtient ou établit la durée par défaut, en années, de l'apogée de consommation d'un vin.</summary>
        public static int DuréeParDéfautApogée = 5;

        /// <summary>Obtient la désignation sous laquelle pourra être reconnue la bouteille de vin.
        /// Par exemple : <c>JOSEPH DROUHIN PULIGNY-MONTRACHET (KIMMERIDGE ENDERBY) 2015</c>.</summary>
        public string Désignation => Nom + (this.Millésime == null ? "" : " " + Millésime.Value).ToUpper();

        /// <summary>Obtient la chaîne des mots-clés effectifs du vin inclus dans la chaîne de l'index de recherche de la cave.</summary>
        public string chaînePourRecherche
        {
            get
            {
                // Fields are joined with the record separator character 0x1E, so a search term
                // cannot span two fields. Absent fields are skipped rather than left as empty
                // slots.
                StringBuilder sb = new StringBuilder();
                sb.Append(Nom.ToLower());
                if (Région != null)
                    sb.Append((char)0x1E + Région.ToLower());
                if (Vignoble != null)
                    sb.Append((char)0x1E + Vignoble.ToLower());
                if (Appellation != null)
                    sb.Append((char)0x1E + Appellation.ToLower());
                if (Classification != null)
                    sb.Append((char)0x1E + Classification.ToLower());
                if (Cépages != null)
                    sb.Append((char)0x1E + Cépages.ToLower());
                if (Producteur != null)
                    sb.Append((char)0x1E + Producteur.ToLower());
                if (Particularités != null)
                    sb.Append((char)0x1E + Particularités.ToLower());
                if (Température != null)
                    sb.Append((char)0x1E + Température.ToLower());
                if (Pays != null)
                    sb.Append((char)0x1E + Traduction.PaysDuMonde[Pays.Value].Nom.ToLower());
                if (Millésime != null)
                    sb.Append((char)0x1E + Millésime.Value.ToString());
                if (Couleur != null)
                    sb.Append((char)0x1E + Couleur.Value.ToLocalizedString().ToLower());
                if (Catégorie != null)
                    sb.Append((char)0x1E + Catégorie.Value.ToLocalizedString().ToLower());
                if (DegréAlcool != null)
                    sb.Append((char)0x1E + DegréAlcool.Value.ToString());
                if (TauxSucre != null)
                    sb.Append((char)0x1E + TauxSucre.Value.ToString(CultureInfo.InvariantCulture));
                if (Format != null)
                    sb.Append((char)0x1E + Format.Value.ToString());
                if (DébutApogée != null)
                    sb.Append((char)0x1E + DébutApogée.Value.ToString());
                if (FinApogée != null)
                    sb.Append((char)0x1E + FinApogée.Value.ToString());
                return sb.ToString();
            }
        }

        /// <summary>Initialise une nouvelle instance de la classe <c>Vin</c> à partir d'une chaîne de désérialisation optionnelle.</summary>
        /// <param name="s">Chaîne de désérialisation du contenu d'un vin.</param>
        public Vin(string s = null)
        {
            if (s != null)
                FromString(s, true);
        }

        /// <summary>Obtient la chaîne de désérialisation du contenu du vin.</summary>
        /// <returns>Chaîne de désérialisation du contenu du vin.</returns>
        public override string ToString() => ToString(false);

        /// <summary>Obtient la chaîne de désérialisation du contenu du vin.</summary>
        /// <param name="avecIdentificateurs">Valeur indiquant si la seérialisation doit inclure les identifiants internes du vin.</param>
        /// <returns>Chaîne de désérialisation du contenu du vin.</returns>
        public string ToString(bool avecIdentificateurs, bool avecImages = true, bool avecInfoArchives = true)
        {
            // The token order here must match the reading order in FromString exactly. The base
            // part has 19 tokens, plus 2 each for identifiers, images and archive information.
            List<string> lst = new List<string>();
            if (avecIdentificateurs)
            {
                lst.Add(id);
                lst.Add(idÉvaluation == null ? "" : idÉvaluation);
            }
            lst.Add(nom);
            lst.Add(millésime == null ? "" : millésime.Value.ToString());
            lst.Add(pays == null ? "" : pays.Value.ToString());
            // The region name is refreshed from its identifier before writing, so the stored text
            // follows the current lookup table.
            if (pays != null && régionId != null)
                région = Traduction.RégionDePays(pays.Value, régionId.Value);
            lst.Add(région == null ? "" : région);
            // The region identifier token is the one the 1.2 format lacks. FromString detects that
            // format by its missing token.
            lst.Add(régionId == null ? "" : régionId.Value.ToString());
            lst.Add(vignoble == null ? "" : vignoble);
            lst.Add(appellation == null ? "" : appellation);
            lst.Add(classification == null ? "" : classification);
            lst.Add(cépages == null ? "" : cépages);
            lst.Add(producteur == null ? "" : producteur);
            lst.Add(particularités == null ? "" : particularités);
            lst.Add(température == null ? "" : température);
            lst.Add(degréAlcool == null ? "" : degréAlcool.Value.ToString());
            lst.Add(tauxSucre == null ? "" : tauxSucre.Value.ToString());
            lst.Add(format == null ? "" : format.Value.ToString());
            lst.Add(débutApogée == null ? "" : débutApogée.Value.ToString());
            lst.Add(finApogée == null ? "" : finApogée.Value.ToString());
            lst.Add(couleur == null ? "" : ((int)couleur.Value).ToString());
            lst.Add(catégorie == null ? "" : ((int)catégorie.Value).ToString());
            if (avecImages)
            {
                // A label writes either its image index or its full compressed image data,
                // depending on whether full serialization is on.
                lst.Add(étiquette == null ? "" : étiquette.ToString());
                lst.Add(contreÉtiquette == null ? "" : contreÉtiquette.ToString());
            }
            if (avecInfoArchives)
            {
                lst.Add(indexArchives == null ? "" : indexArchives.Value.ToString());
                // Restored state is written as "1" or "0". FromString treats any other text as
                // false.
                lst.Add(estRestauré ? "1" : "0");
            }
            // nettoyer chaque valeur pour neutraliser les nouvelles lignes qui gâchent les registres à mémoire sérielle
            List<string> lst2 = new List<string>();
            // Each token is cleaned before joining. Newlines or separators left inside a value
            // would shift every later token when the string is read back.
            foreach (string s in lst)
                lst2.Add(Utilitaires.Nettoyer(s, true));
            // Empty strings stand for null values. This is why FromString turns empty text tokens
            // back into null.
            return string.Join(Utilitaires.DélimiteurDeSérialisation1, lst2.ToArray());
        }

        /// <summary>Modifie le contenu du vin en fonction des valeurs de la chaîne de sérialisation reçue en paramètre.</summary>
        /// <param name="contenu">Chaîne de désérialisation du contenu d'un vin.</param>
        /// <param name="avecIdentificateurs">Valeur indiquant si la désérialisation doit inclure les identifiants internes du vin.</param>
        /// <returns>Un booléen indiquant si la procédure fut un succès.</returns>
        public bool FromString(string contenu, bool avecIdentificateurs = false, bool avecImages = true, bool avecInfoArchives = true)
        {
            // séparer la chaîne de désérialization des valeurs à leurs jetons respectifs
            List<string> lst = contenu.Split(Utilitaires.DélimiteurDeSérialisation1).ToList();
            // The current version is assumed unless the token count shows the older layout.
            double ver = FormulairePropos.Version;
            // (une chaîne comptant un jeton de moins que prévu provient de la version 1.2,
            // qui ne sérialisait pas l'identifiant de la région)
            if ((19 + (avecIdentificateurs ? 2 : 0) + (avecImages ? 2 : 0) + (avecInfoArchives ? 2 : 0)) - lst.Count == 1)
                ver = 1.2;
            // désérialiser les jetons dans leur ordre de sérialisation
            try
            {
                // Tokens are read in order by a single cursor. Skipping an increment would
                // misalign every later field.
                int i = 0;
                if (avecIdentificateurs)
                {
                    id = lst[i++];
                    idÉvaluation = lst[i++];
                }
                nom = lst[i++];
                // A blank or non-numeric vintage or country becomes null instead of failing the
                // whole read.
                millésime = int.TryParse(lst[i], out int val) ? val : null; i++;
                pays = int.TryParse(lst[i], out val) ? val : null; i++;
                région = lst[i].Length > 0 ? lst[i] : null; i++;
                // The older layout has no identifier token, so the identifier is rebuilt from the
                // country and region name and the cursor does not advance.
                if (ver < 1.3)
                {
                    régionId = null;
                    if (pays != null && région != null)
                        RégionId = Traduction.RégionDePays(pays.Value, région);
                } 
                else
                    RégionId = int.TryParse(lst[i++], out val) ? val : null;
                vignoble = lst[i].Length > 0 ? lst[i] : null; i++;
                appellation = lst[i].Length > 0 ? lst[i] : null; i++;
                classification = lst[i].Length > 0 ? lst[i] : null; i++;
                cépages = lst[i].Length > 0 ? lst[i] : null; i++;
                producteur = lst[i].Length > 0 ? lst[i] : null; i++;
                particularités = lst[i].Length > 0 ? lst[i] : null; i++;
                température = lst[i].Length > 0 ? lst[i] : null; i++;
                // Unlike the vintage and country, these numeric fields use Parse. Non-numeric text
                // throws, so the whole read fails through the catch.
                degréAlcool = lst[i].Length == 0 ? null : Utilitaires.ParseEnDouble(lst[i]); i++;
                tauxSucre = lst[i].Length == 0 ? null : Utilitaires.ParseEnDouble(lst[i]); i++;
                format = lst[i].Length == 0 ? null : int.Parse(lst[i]); i++;
                débutApogée = lst[i].Length == 0 ? null : int.Parse(lst[i]); i++;
                finApogée = lst[i].Length == 0 ? null : int.Parse(lst[i]); i++;
                // The integer is cast to the enum without a range check, so an unknown number is
                // kept as an undefined enum value.
                couleur = lst[i].Length == 0 ? null : (Vin.TypeCouleur)int.Parse(lst[i]); i++;
                catégorie = lst[i].Length == 0 ? null : (Vin.TypeCatégorie)int.Parse(lst[i]); i++;
                if (avecImages)
                {
                    // What a label token holds (an index or image data) depends on the
                    // full-serialization flag at read time. It must match the flag used when
                    // writing.
                    étiquette = lst[i].Length > 0 ? Étiquette.Parse(lst[i]) : null; i++;
                    contreÉtiquette = lst[i].Length > 0 ? Étiquette.Parse(lst[i]) : null; i++;
                }
                if (avecInfoArchives)
                {
                    indexArchives = lst[i].Length == 0 ? null : int.Parse(lst[i]); i++;
                    estRestauré = lst[i] == "1"; i++;
                }
                return true;
            } catch
            {
                Utilitaires.TraceErreurFatale(Utilitaires.Localiser(240, "format invalide de désérialisation de vin"));
                return false;
            }
        }

        /// <summary>Obtient la chaîne d'enregistrement du vin dans les archives.</summary>
        /// <returns>Chaîne d'enregistrement du vin dans les archives.</returns>
        public string EnChaîneArchivage()
        {
            // Full serialization makes each label write its image data instead of its index in the
            // image store. Archive records then carry the pictures themselves. Archive information
            // is left out because the archive index is the record's own location.
            Utilitaires.ActiverSérialisationComplète();
            // The flag is switched off again only after this call. An exception here would leave
            // it on for later serializations.
            string? s = ToString(true, true, false);
            Utilitaires.DésactiverSérialisationComplète();
            return s;

        }

        /// <summary>Modifie le contenu du vin en fonction des valeurs de la chaîne reçue en provenance des archives.</summary>
        /// <param name="s">Chaîne d'enregistrement du vin dans les archives.</param>
        /// <returns>Un booléen indiquant si la procédure fut un succès.</returns>
        public bool DeChaîneArchivage(string s)
        {
            // The flag must be on during the read so that label tokens are treated as image data
            // and stored as new entries.
            Utilitaires.ActiverSérialisationComplète();
            if (FromString(s, true, true, false))
            {
                Utilitaires.DésactiverSérialisationComplète();
                return true;
            }
            // The flag is switched off on the failure path too, so a bad record does not leave
            // full serialization on.
            Utilitaires.DésactiverSérialisationComplète();
            return false;
        }

        /// <summary>Obtient une version formatée en HTML de la description du vin.</summary>
        /// <returns>Version formatée en HTML de la description du vin.</returns>
        public string ToHTML()
        {
            string html = "<b>" + nom + (millésime == null ? "" : " " + millésime.Value) + "</b>";
            string s = "";
            if (pays != null)
            {
                // The country is looked up by its stored code. A null entry adds an empty name.
                s = s + (s.Length > 0 ? ", " : "") + Traduction.PaysDuMonde[(int)pays]?.ToString();
                if (Région != null)
                    s = s + " (" + Région + ")";
            }
            if (couleur != null)
            {
                s = s + (s.Length > 0 ? ", " : "") + Utilitaires.Localiser(241, "vin") + " " + couleur.ToString().ToLower();
                // The still category is left out of the text, so it reads only as the colour.
                // Other categories are appended after the colour.
                if (catégorie != null && catégorie != TypeCatégorie.Tranquille)
                    s = s + " " + catégorie.ToString().ToLower();
            }
            if (format != null)
                s = s + (s.Length > 0 ? ", " : "") + format + " ml";
            if (degréAlcool != null)
                s = s + (s.Length > 0 ? ", " : "") + "alcool = " + degréAlcool + " %";
            if (tauxSucre != null)
                s = s + (s.Length > 0 ? ", " : "") + "sucre = " + tauxSucre + " g/L";
            if (débutApogée != null)
            {
                string? apogée = débutApogée.Value.ToString();
                // A window with only an end year is not shown. A start year alone is shown on its
                // own.
                if (finApogée != null)
                    apogée += "-" + finApogée.Value;
                s = s + (s.Length > 0 ? ", " : "") + Utilitaires.Localiser(242, "apogée") + " = " + apogée;
            }
            // The line break is added only when some detail exists, so a wine with only a name
            // gives a single bold line.
            if (s.Length > 0)
                html += "<br>" + s;
            return html;
        }

        /// <summary>Compare le vin à un vin reçu en paramètre et renvoie une valeur entière indiquant lequel des vins doit en apparence précéder l'autre.</summary>
        /// <param name="that">Vin avec lequel comparer l'instance courante.</param>
        /// <returns>Un entier non null indiquant lequel des vins doit en apparence en précéder l'autre.</returns>
        public int CompareTo(Vin that) => this == that ? 0 : Nom.CompareTo(that?.Nom ?? "");

        /// <summary>Vérifie si l'objet est valide et positionne ses champs de date à la date actuelle s'ils sont nuls.</summary>
        /// <param name="errInfo">Liste des messages d'erreurs de validation. On peut la remplir si l'objet s'avère invalide.</param>
        /// <returns>Un booléen <c>vrai</c> si l'objet est valide ou <c>faux</c> dans le cas contraire.</returns>
        public bool estValide(ref List<string> errInfo)
        {
            // The list may already hold messages from other checks. Validity depends only on
            // whether this call adds any.
            int iBefore = errInfo.Count;
            // le nom du vin ne doit pas être vide
            if (Utilitaires.Nettoyer(nom, true).Length == 0)
                errInfo.Add(Utilitaires.Localiser(243, "Le champ « Nom » du vin doit être attribué."));
            // le type de vin ne doit pas être vide
            if (couleur == null)
                errInfo.Add(Utilitaires.Localiser(244, "Le champ « Couleur » du vin doit être attribué."));
            // le format de la bouteille de vin ne doit pas être vide
            if (format == null)
                errInfo.Add(Utilitaires.Localiser(245, "Le champ « Format » du vin doit être attribué."));
            // l'année de début d'apogée ne doit pas précéder le millésime
            if (millésime != null && débutApogée != null && débutApogée < millésime.Value)
                errInfo.Add(Utilitaires.Localiser(246, "La valeur du champ « Début d'apogée » du vin ne peut précéder celle de son champ « Millésime »."));
            // l'année de fin d'apogée ne doit pas précéder l'année de début d'apogée
            if (DuréeApogée != null)
                if (DuréeApogée.Value < 1)
                    errInfo.Add(Utilitaires.Localiser(248, "La valeur du champ « Début d'apogée » du vin ne doit pas excéder celle de son champ « Fin d'apogée »."));
            return errInfo.Count == iBefore;
        }

        /// <summary>Convertit une chaîne en une nouvelle instance de la classe <c>Vin</c> possédant les valeurs des champs qui y sont décrits.</summary>
        /// <param name="contenu">Chaîne de désérialisation du contenu d'un vin.</param>
        /// <param name="avecIdentificateurs">Valeur indiquant si la seérialisation doit inclure les identifiants internes du vin.</param>
        /// <param name="avecImages">Valeur indiquant si la désérialisation doit inclure les étiquettes du vin.</param>
        /// <param name="avecInfoArchives">Valeur indiquant si la désérialisation doit inclure les informations relatives à l'emplacement archivé du vin.</param>
        /// <returns>Objet <c>Vin</c> contenant les valeurs des champs désérialisés ou nul s'il y a eu erreur de désérialisation.</returns>
        public static Vin? Parse(string contenu, bool avecIdentificateurs = false, bool avecImages = true, bool avecInfoArchives = true)
        {
            // The new instance keeps its freshly generated identifier unless identifiers are read
            // from the string. Null is returned rather than a partly filled wine.
            Vin v = new Vin();
            return v.FromString(contenu, avecIdentificateurs, avecImages, avecInfoArchives) ? v : null;
        }
    }

    /// <summary>Ensemble de méthodes d'extension manipulant le type sensoriel de vin selon sa couleur.</summary>
    public static class TypeCouleurExtensions
    {
        /// <summary>Obtient la chaîne décrivant le type sensoriel de vin selon sa couleur correspondant à la langue choisie du logiciel.</summary>
        /// <param name="me">Type sensoriel du vin selon sa couleur.</param>
        /// <returns>Chaîne décrivant le type sensoriel de vin selon sa couleur correspondant à la langue choisie du logiciel.</returns>
        public static string ToLocalizedString(this Vin.TypeCouleur me) =>
            Traduction.LocaliserParClé("Vin.TypeCouleur." + me.ToString()) ?? me.ToString();
    }

    /// <summary>Ensemble de méthodes d'extension manipulant le type sensoriel de vin selon sa catégorie.</summary>
    public static class TypeCatégorieExtensions
    {
        /// <summary>Obtient la chaîne décrivant le type sensoriel de vin selon sa catégorie correspondant à la langue choisie du logiciel.</summary>
        /// <param name="me">Type sensoriel du vin selon sa catégorie.</param>
        /// <returns>Chaîne décrivant le type sensoriel de vin selon sa catégorie correspondant à la langue choisie du logiciel.</returns>
        public static string ToLocalizedString(this Vin.TypeCatégorie me) =>
            Traduction.LocaliserParClé("Vin.TypeCatégorie." + me.ToString()) ?? me.ToString();
    }
}
