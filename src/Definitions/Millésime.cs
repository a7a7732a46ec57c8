/*
 * Loads vintage ratings from a semicolon-separated data file into a static dictionary the first
 * time the class is used, then answers queries about them. Each entry covers one country, region,
 * colour and category, and maps each year to a rating stored as an integer that converts to
 * TypeCote. The static constructor fills the dictionary through lireDonnées and Ajouter.
 * ListeDePays, Années, Millésimes and Cote read the dictionary by country or by exact key.
 * ÉvaluationMillésimique matches a Vin by region name and builds a localised sentence that states
 * its rating.
 */
using DraroNo.Localisation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using static DraroNo.Definitions.Vin;

namespace DraroNo.Definitions
{
    public class Millésime
    {
        private int idPays;
        public int Pays { get { return idPays; } }
        private string région;
        public string Région { get { return région; } }
        private TypeCouleur couleur;
        public TypeCouleur Couleur { get { return couleur; } }
        private TypeCatégorie catégorie;
        public TypeCatégorie Catégorie { get { return catégorie; } }

        /// <summary>
        /// Maps each year to a rating integer; Cote and ÉvaluationMillésimique cast that integer to
        /// TypeCote, so 3 reads as Bon.
        /// </summary>
        private Dictionary<int, int> coteParAnnée;
        public Dictionary<int, int> CoteParAnnée { get { return coteParAnnée; } }

        /// <summary>
        /// Keyed by the string from générerClé and filled only during static construction, so every
        /// instance lives here.
        /// </summary>
        private static Dictionary<string, Millésime> dicMillésimes;
        /// <summary>
        /// Declaration order sets the integers stored in the data file: Aucun is 0, rising to
        /// Exceptionnel at 5.
        /// </summary>
        public enum TypeCote
        {
            Aucun,
            Médiocre,
            Acceptable,
            Bon,
            Supérieur,
            Exceptionnel
        }

        private Millésime(int idPays, string région, TypeCouleur couleur, TypeCatégorie catégorie, Dictionary<int, int> dic)
        {
            this.idPays = idPays;
            this.région = région.Trim();
            this.couleur = couleur;
            this.catégorie = catégorie;
            this.coteParAnnée = dic;
        }

        private static string générerClé(int idPays, int idRégion, TypeCouleur couleur, TypeCatégorie catégorie)
        {
            // Joins the four parts with '|' and uses the enum names for colour and category, so
            // country 1 and region 3 give a key beginning "1|3|". Cote builds its key the same
            // way, which is how it finds the entry.
            return idPays.ToString() + "|" + idRégion.ToString() + "|" + couleur.ToString() + "|" + catégorie.ToString();
        }


        private static void Ajouter(int idPays, int idRégion, TypeCouleur couleur, TypeCatégorie catégorie, Dictionary<int, int> dic)
        {
            // A region id with no translated name is dropped without error, so a well-formed file
            // line can yield no entry.
            string? région = Localisation.Traduction.RégionDePays(idPays, idRégion);
            if (région == null)
                return;

            string clé = générerClé(idPays, idRégion, couleur, catégorie);
            // Dictionary.Add throws on a key that is already present, so a repeated
            // country/region/colour/category line ends loading in the catch of lireDonnées.
            dicMillésimes.Add(clé, new Millésime(idPays, région, couleur, catégorie, dic));
        }

        public static List<int> ListeDePays
        {
            get
            {
                // Collects distinct country ids in the dictionary's enumeration order, without
                // sorting.
                List<int> l = new List<int>();
                foreach (Millésime m in dicMillésimes.Values)
                {
                    if (!l.Contains(m.idPays))
                        l.Add(m.idPays);
                }
                return l;
            }
        }

        public static List<int> Années(int idPays)
        {
            List<int> liste = new List<int>();

            // Merges the years of every entry for the country; for example {2015, 2016} and {2016,
            // 2018} give 2015, 2016, 2018 before sorting.
            foreach (Millésime mil in dicMillésimes.Values)
            {
                if (mil.idPays == idPays)
                {
                    foreach (int annéeMil in mil.coteParAnnée.Keys)
                    {
                        if (liste.Contains(annéeMil))
                            continue;
                        liste.Add(annéeMil);
                    }
                }
            }
            // Sort followed by Reverse puts the newest year first, giving 2018, 2016, 2015.
            liste.Sort();
            liste.Reverse();
            return liste;
        }
        public static List<Millésime> Millésimes(int idPays)
        {
            List<Millésime> liste = new List<Millésime>();
            foreach (Millésime mil in dicMillésimes.Values)
            {
                if (mil.idPays == idPays)
                    liste.Add(mil);
            }
            return liste;
        }
        public static TypeCote Cote(int idPays, int idRégion, TypeCouleur couleur, TypeCatégorie catégorie, int année)
        {
            string clé = générerClé(idPays, idRégion, couleur, catégorie);

            // A missing entry and a missing year both give Aucun, so callers get the same result
            // in either case.
            if (!dicMillésimes.ContainsKey(clé))
                return TypeCote.Aucun;

            int valeurEnInt;
            if (dicMillésimes[clé].coteParAnnée.TryGetValue(année, out valeurEnInt))
            {
                // The stored integer is cast with no range check; 4 gives Supérieur.
                return (TypeCote)valeurEnInt;
            }
            else
                return TypeCote.Aucun;
        }

        public static TypeCote? ÉvaluationMillésimique(Vin vin, out string millésimeStr)
        {
            int? millésime = vin.Millésime;
            int? idPays = vin.Pays;
            string? région = vin.Région;
            TypeCouleur? couleur = vin.Couleur;
            TypeCatégorie? catégorie = vin.Catégorie;

            // All five Vin fields are needed; if any is null, the method returns null with a
            // message listing what is required.
            if (!millésime.HasValue || !idPays.HasValue || région == null || !couleur.HasValue || !catégorie.HasValue)
            {
                millésimeStr = Utilitaires.Localiser(309, "L'information requise pour évaluer le millésime de ce vin est incomplète. Sont requis : le millésime, le pays, la région, la couleur et la catégorie.");
                return null;
            }

            // A country with no loaded entries stops here, and the message names the country by
            // indexing PaysDuMonde with its id.
            List<Millésime> listMil = Millésimes(idPays.Value);
            if (listMil.Count == 0)
            {
                millésimeStr = string.Format(Utilitaires.Localiser(310, "Aucune information sur les régions viticoles de ce pays ({0}) est disponible."), DraroNo.Localisation.Traduction.PaysDuMonde[(int)idPays]);
                return null;
            }

            // Region names are compared in lowercase with spaces removed, so "North Bank" matches
            // "northbank"; hyphens and accents are kept.
            string régionStr = région.ToLower().Replace(" ", "");
            int? index = null;

            int valeur;
            // Stops at the first entry whose colour, category and region all match. index stays
            // null when nothing matches, becomes 0 when the region matches but the year is absent,
            // and otherwise holds the stored rating.
            foreach (Millésime mil in listMil)
            {
                if (mil.Couleur == couleur && mil.Catégorie == catégorie)
                {
                    string régionComparée = mil.Région.ToLower().Replace(" ", "");
                    if (régionStr == régionComparée)
                    {
                        if (mil.CoteParAnnée.TryGetValue((int)millésime, out valeur))
                        {
                            index = valeur;
                            break;
                        }
                        else
                        {
                            index = 0;
                            break;
                        }
                    }
                }
            }
            if (index == null)
            {
                millésimeStr = string.Format(Utilitaires.Localiser(314, "Aucune évaluation du millésime de ce vin n'est disponible pour cette région."), (int)millésime);
                return null;
            }
            else if (index == 0)
            {
                millésimeStr = string.Format(Utilitaires.Localiser(311, "Aucune évaluation du millésime de ce vin n'est disponible pour l'année {0}."), (int)millésime);
                millésimeStr = Utilitaires.PremièreLettreEnMajuscule(millésimeStr);
                return TypeCote.Aucun;
            }
            else
            {
                // The sentence is built in two parts: this subject naming colour, category, region
                // and year, then the rating phrase appended after it.
                millésimeStr = string.Format(Utilitaires.Localiser(297, "Les vins {0}s {1}s de la région {2} produits en {3}"), couleur.Value.ToLocalizedString().ToLower(), catégorie.Value.ToLocalizedString().ToLower(), région, millésime );
            }

            TypeCote cote = (TypeCote) index.Value;
            millésimeStr += " " + string.Format(Utilitaires.Localiser(299, "sont d'un millésime {0}."), cote.ToLocalizedString().ToLower());
            millésimeStr = Utilitaires.PremièreLettreEnMajuscule(millésimeStr);

            return cote;
        }
        private static bool lireDonnées(string nomFichier)
        {
            try
            {
                // The file is read as ISO-8859-1. Lines are trimmed, and blank lines and lines
                // starting with '#' are removed in place; i advances only when a line is kept.
                List<string> lignes = File.ReadLines(nomFichier, Encoding.GetEncoding("iso-8859-1")).ToList();
                int i = 0;
                while (i < lignes.Count)
                {
                    lignes[i] = lignes[i].Trim();
                    if (lignes[i].Length == 0 || lignes[i].StartsWith("#"))
                    {
                        lignes.RemoveAt(i);
                        continue;
                    }
                    i++;
                }
                // A file that holds only comments or blank lines counts as a failure.
                if (lignes.Count == 0)
                    return false;

                foreach (string ligne in lignes)
                {
                    if (ligne.Trim().Length == 0)
                        continue;

                    // The expected layout is country;region;colour;category;year,rating;... For
                    // "1;3;0;2;2015,4;2016,3" the entry gets {2015: 4, 2016: 3}, with colour and
                    // category taken as enum values 0 and 2.
                    string[] j = ligne.Split(';');
                    // InvalidDataException is thrown for a line with fewer than four fields or for
                    // a year pair without exactly one comma. int.Parse throws on text that is not
                    // a number, and a year repeated within one line throws from Dictionary.Add.
                    if (j.Length < 4)
                        throw new InvalidDataException(string.Format(Utilitaires.Localiser(302, "Format du fichier {0} invalide."), nomFichier));
                    int pays = int.Parse(j[0]);
                    int région = int.Parse(j[1]);
                    TypeCouleur couleur = (TypeCouleur)int.Parse(j[2]);
                    TypeCatégorie catégorie = (TypeCatégorie)int.Parse(j[3]);
                    Dictionary<int, int> dic = new Dictionary<int, int>();
                    for (int k = 4; k < j.Length; k++)
                    {
                        string[] tuple = j[k].Split(',');
                        if (tuple.Length != 2)
                            throw new InvalidDataException(string.Format(Utilitaires.Localiser(301, "Format des données invalide pour pays {0} et région {1}."), pays, région));
                        int année = int.Parse(tuple[0]);
                        int cote = int.Parse(tuple[1]);
                        dic.Add(année, cote);
                    }
                    Ajouter(pays, région, couleur, catégorie, dic);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every failure is written to the console and reported as false; entries added
                // before the failure stay in the dictionary.
                Console.Write(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs once before the first use of any static member, so the file is loaded on first use.
        /// The result of lireDonnées is not checked, so a missing or bad file leaves the dictionary
        /// empty or partly filled, and queries then find nothing.
        /// </summary>
        static Millésime()
        {
            dicMillésimes = new Dictionary<string, Millésime>();
            lireDonnées(Utilitaires.RépertoireDeData + @"millesimes.txt");
        }
    }

    public static class TypeCoteExtensions
    {
        /// <summary>
        /// Looks up a key such as "Millésime.TypeCote.Bon" and falls back to the enum name when the
        /// lookup returns null.
        /// </summary>
        public static string ToLocalizedString(this Millésime.TypeCote me)
        {
            return Traduction.LocaliserParClé($"Millésime.TypeCote.{me.ToString()}") ?? me.ToString();
        }
    }
}
