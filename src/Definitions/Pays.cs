/*
 * Holds a country's name and, optionally, its regions keyed by integer id, parsed from a string
 * such as "Name|1:North|2:South", and converts between region ids and region names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraroNo.Definitions
{
    public class Pays
    {
        private int id;
        public int Id { get { return id; } }
        private string nom;
        public string Nom { get { return nom; } }
        private Dictionary<int, string>? régions;
        public List<string>? ListeDeRégions 
        { 
            get
            {
                // An absent map and an empty map both give null rather than an empty list.
                if (régions == null || régions.Count == 0)
                    return null;

                return régions.Values.ToList();
            }
        }

        public Pays(int id, string data)
        {
            this.id = id;

            // Without '|', the whole string is the name and régions stays null, so every region
            // accessor returns null.
            int i = data.IndexOf('|');
            if (i == -1)
            {
                this.nom = data;
                return;
            }
            this.nom = data.Substring(0, i);
            this.régions = new Dictionary<int, string>();
            foreach (string r in data.Substring(i + 1).Split('|'))
            {
                // Pieces without ':' or with an id that is not an integer are skipped; a repeated
                // id throws from Dictionary.Add.
                int j = r.IndexOf(":");
                if (j == -1)
                    continue;

                int rId;
                if (!int.TryParse(r.Substring(0, j), out rId))
                    continue;

                string région = r.Substring(j + 1);
                this.régions.Add(rId, région);
            }
        }

        public override string ToString()
        {
            return nom;
        }

        public string? GetRégion(int régionId)
        {
            if (régions == null)
                return null;

            string? nom;
            if (régions.TryGetValue(régionId, out nom))
                return nom;

            return null;
        }

        public int? IdDeRégion(string? nom)
        {
            if (nom == null)
                return null;

            if (régions == null)
                return null;

            // Matching ignores case, spaces and hyphens, so "North-East" matches "north east"; the
            // first match in enumeration order wins.
            string nomNormé = nom.ToLower().Replace(" ", "").Replace("-", "");
            foreach (KeyValuePair<int, string> kp in régions)
            {
                if (kp.Value.ToLower().Replace(" ", "").Replace("-", "") == nomNormé)
                    { 
                        return kp.Key;
                    }
            }

            return null;
        }
    }
}
