using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DraroNo.Definitions
{
    // Utilitaire de gestion des chaînes utilisées lors de l'exécution des opérations sur le casier.
    public static class OpérationsCasier
    {
        public const string FORMAT_DATE = "yyyy-MM-dd HH:mm";
        /// <summary>
        /// Wine ids are "V-" followed by hex digits and hyphens; this pattern serves both
        /// extraction and replacement.
        /// </summary>
        private const string REGEX_ID_VIN = @"V-[0-9a-fA-F\-]+";

        public enum TypeOpération { Entrée, Sortie, Transfert, Permutation, Supression };

        /// <summary>
        /// Only a single leading digit in brackets is read, so types above 9 cannot be expressed;
        /// digits beyond the last enum member give null.
        /// </summary>
        public static TypeOpération? ExtraireTypeOpération(string op)
        {
            // Format std d'une opération dans la liste du rapport :
            // '[1] | 2022-02-15 15:04 | Description [clé=valeur | ...]'
            string regEx = @"^\[[0-9]\]\s";

            Match match = Regex.Match(op, regEx);
            if (match.Success)
            {
                int valeur = int.Parse(match.Value.Substring(1, 1));
                if (valeur < Enum.GetValues(typeof(TypeOpération)).Cast<int>().Min() ||
                    valeur > Enum.GetValues(typeof(TypeOpération)).Cast<int>().Max())
                    return null;
                return (TypeOpération)valeur;
            }
            return null;
        }

        /// <summary>
        /// The pattern and FORMAT_DATE both expect dashes; the invariant culture keeps the parse
        /// independent of the machine's date separator.
        /// </summary>
        public static DateTime? ExtraireDate(string op)
        {
            // Format std d'une opération dans la liste du rapport :
            // '[1] | 2022-02-15 15:04 | Description [clé=valeur | ...]'
            string regEx = @"[0-9]{4}-[0-9]{2}-[0-9]{2}\s[0-9]{2}\:[0-9]{2}";

            Match match = Regex.Match(op, regEx);
            if (match.Success)
            {
                DateTime dateTime;
                if (DateTime.TryParseExact(match.Value, FORMAT_DATE, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                    return dateTime;
            }
            return null;
        }

        public static List<string>? ExtraireVins(string op)
        {
            // Format std d'une opération dans la liste du rapport :
            // '[1] | 2022-02-15 15:04 | Description [clé=valeur | ...]'
            MatchCollection matches = Regex.Matches(op, REGEX_ID_VIN);

            if (matches.Count == 0)
                return null;

            List<string> liste = new List<string>();
            foreach(Match match in matches)
                liste.Add(match.Value);

            return liste;   
        }

        /// <summary>
        /// Ids unknown to the cellar are left as raw ids in the text.
        /// </summary>
        public static string? MatérialiserVins(string op, Cellier cellier)
        {
            op = Regex.Replace(op, REGEX_ID_VIN, match =>
            {
                Vin? vin = cellier.GetVin(match.Value);
                if (vin == null)
                    return match.Value;
                return vin.Désignation;
            });

            return op;
        }
    }
}
