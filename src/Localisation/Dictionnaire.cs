using System.Collections.Generic;
using System.Linq;
using System.IO;
using System;
using System.Text;

namespace DraroNo.Localisation
{
    /// <summary>
    /// Un dictionnaire...
    /// </summary>
    public class Dictionnaire
    {
        // Cache du dictionnaire permettant d'y accéder rapidement, sans devoir relire le fichier à chaque fois.
        private Dictionary<string, string> dictionnaire = null;

        private string nom = "";
        /// <summary>
        /// Le nom du dictionnaire.
        /// </summary>
        public string Nom
        {
            get { return nom; }
        }

        private string localité = "";
        /// <summary>
        /// La localité d'application du dictionnaire.
        /// </summary>
        public string Localité
        {
            get { return localité; }
        }

        /// <summary>
        /// Le nombre de paires clé-valeur couverte par le dictionnaire.
        /// </summary>
        public int Compte
        {
            get
            {
                return dictionnaire.Count;
            }
        }

        /// <summary>
        /// Constructeur.
        /// </summary>
        public Dictionnaire()
        {
            // Sans lecture aucun fichier, créer un dictionnaire vide.
            dictionnaire = new Dictionary<string, string>();
        }

        /// <summary>
        /// Constructeur par construction à partir d'un fichier de dictionnaire.
        /// </summary>
        /// <param name="nomFichier"></param>
        public Dictionnaire(string nomFichier)
        : this()
        {
            string nom, localité;
            // The file's name and locale entries replace the empty defaults only when the read
            // succeeds; on failure the instance keeps the empty dictionary created by the
            // parameterless constructor, so Compte is 0 and every CléDisponible call returns
            // false.
            var dic = lireDictionnaire(nomFichier, out nom, out localité);
            if (dic != null)
            {
                // Réussi. Le nom et la localité proviennent des entrées du fichier prévues à cet effet.
                this.dictionnaire = dic;
                // After a successful read lireDictionnaire sets both names, to "??" when the entry
                // is absent, so these null checks only guard against a changed reader.
                if (nom != null) this.nom = nom;
                if (localité != null) this.localité = localité;
            }
        }

        /// <summary>
        /// Renvoi true si la clé existe dans le dictionnaire.
        /// </summary>
        /// <param name="clé"></param>
        /// <returns></returns>
        public bool CléDisponible(string clé)
        {
            // Lookups are case-sensitive and exact, because the dictionary uses the default string
            // comparer; keys are trimmed on load but values are not.
            return this.dictionnaire.ContainsKey(clé);

        }

        /// <summary>
        /// Renvoie la valeur pour la clé associée. La clé doit exister dans le dictionnaire.
        /// </summary>
        /// <param name="clé"></param>
        /// <returns></returns>
        public string this[string clé]
        {
            // Throws KeyNotFoundException for an unknown key, so callers test CléDisponible first.
            get { return dictionnaire[clé]; }
        }

        /// <summary>
        /// Renvoie la clé pour la valeur indiquée s'il y a lieu ou null.
        /// </summary>
        /// <param name="valeur"></param>
        /// <returns></returns>
        public string ValeurDisponible(string valeur)
        {
            // Linear scan in enumeration order: with duplicate values the first matching key wins,
            // and null is returned when no value matches or the dictionary is empty.
            foreach(var pair in this.dictionnaire)
            {
                if (pair.Value.Equals(valeur)) return pair.Key;
            }
            return null;
        }

        /// <summary>
        /// La liste des paires contenues dans le dictionnaire.
        /// </summary>
        public List<KeyValuePair<string,string>> ListeDePaires
        {
            get
            {
                // A fresh list on every call, so callers may modify it without touching the
                // dictionary.
                List<KeyValuePair<string,string>> l = new List<KeyValuePair<string,string>>();
                foreach(var pair in this.dictionnaire)
                {
                    l.Add(new KeyValuePair<string, string>(pair.Key, pair.Value));
                }
                return l;
            }
        }

        /// <summary>
        /// Ajouter une paire clé-valeur au dictionnaire. Attention, la clé ne doit pas déjà exister dans le dictionnaire.
        /// </summary>
        /// <param name="clé"></param>
        /// <param name="valeur"></param>
        public void Ajouter(string clé, string valeur)
        {
            // Throws ArgumentException on a duplicate key, unlike the file loader, which silently
            // keeps the first occurrence.
            this.dictionnaire.Add(clé, valeur);
        }

        /// <summary>
        /// La liste de toutes les clés dans l'ordre voulu.
        /// </summary>
        public List<string> ListeDeClés
        {
            get
            {
                // A copy of the keys; adding to the dictionary afterwards does not change a list
                // already returned.
                return new List<string>(dictionnaire.Keys);
            }
        }
        
        /// <summary>
        /// Lire le dictionnaire dans un fichier externe. Le fichier aura la structure suivante: une entrée par ligne (CR-LF). Les lignes vides ou commençant par # sont ignorées.
        /// Chaque ligne doit contenir un signe d'égalité (=) qui sépare la clé et la valeur; l'égalité est donc à proscrire en tant que partie de la clé ou en tant que valeur.
        /// Le nom et la localité du dictionnaire seront disponibles au retour de la fonction via les paramètres "nom" et "localité".
        /// </summary>
        /// <param name="nomFichier">Le nom du fichier à lire.</param>
        /// <param name="nom">En référence, le nom du dictionnaire lu, s'il y a lieu.</param>
        /// <param name="localité">En référence, la localité du dictionnaire lu, s'il y a lieu.</param>
        /// <returns>Retourne null en cas d'erreur, sinon le dictionnaire lu.</returns>
        private static Dictionary<string, string>? lireDictionnaire(string nomFichier, out string nom, out string localité)
        {
            // Both out values must be assigned on every path, including the early returns and the
            // catch.
            nom = localité = null;
            try
            {
                // Lire toutes les lignes du fichier.
                //  NOTE: Utiliser 'ToList' permet au besoin de supprimer des lignes dans la liste sans que cela affecte le fichier en question.
                List<string> lignes = File.ReadLines(nomFichier, Encoding.GetEncoding("iso-8859-1")).ToList();
                //   Enlever les lignes qui nous parviennent vides ou étant un commentaire, selon notre modèle, en commençant par '#'.
                int i = 0;
                while (i < lignes.Count)
                {
                    // The trimmed line is stored back, so a comment marker preceded by spaces, as
                    // in "  # x", is still recognised as a comment.
                    lignes[i] = lignes[i].Trim();
                    if (lignes[i].Length == 0 || lignes[i].StartsWith("#"))
                    {
                        lignes.RemoveAt(i);
                    }
                    else
                        i++;
                }
                // Si on n'avait que des lignes n'ayant que des commentaires ou espaces dans le fichier, c'est faux.
                if (lignes.Count == 0)
                {
                    // A file holding only blank or comment lines is treated as a failure rather
                    // than an empty dictionary.
                    return null;
                }

                Dictionary<string, string>? dictionnaire = new Dictionary<string, string>();
                // On va maintenant rechercher dans les entrées pour lire leur définition, espérant trouver un nom de dictionnaire au passage...
                string? valeur;
                // Sur toutes les lignes...
                foreach (string ligne in lignes)
                {
                    // Always true here, since blank lines were already removed above.
                    if (ligne.Trim().Length > 0)
                    {
                        // Diviser la ligne au signe d'égalité en deux énoncés. Selon notre structure on devrait toujours retrouver clé=valeur
                        var énoncés = ligne.Split('=');
                        // Lines with no '=' or with more than one are skipped without notice;
                        // "a=b=c" splits into 3 parts and is dropped.
                        if (énoncés.Length == 2)
                        {
                            // Extraire la clé en supprimant les espaces au début et à la fin s'il y a lieu. La paire clé-valeur sera ajoutée au dictionnaire si la clé n'y est pas déjà.
                            string cléLigne = énoncés[0].Trim();
                            // On duplicate keys the first occurrence wins and later ones are
                            // ignored, so loading never throws on duplicates.
                            if (!dictionnaire.ContainsKey(cléLigne))
                            {
                                // The value is kept untrimmed, so in "clé = Bonjour" the value
                                // starts with a space.
                                dictionnaire.Add(cléLigne, énoncés[1]);
                            }
                        }
                    }
                }
                // On cherche ce qui nous semble être un nom (ou désignation) de dictionnaire...
                nom = dictionnaire.TryGetValue("Dictionnaire.Désignation", out valeur) ? valeur : "??";
                // ... et à la recherche de la localité du dictionnaire.
                localité = dictionnaire.TryGetValue("Dictionnaire.Localité", out valeur) ? valeur : "??";
                // Retourner le dictionnaire à l'appelant.
                return dictionnaire;
            }
            catch (Exception e)
            {
                // Any I/O or encoding error is written to the console and reported to the caller
                // as a null return.
                Console.Write(e.Message);
                return null;
            }
        }
    }
}
