/*
 * Keeps a capped, date-ordered list of cellar tasks, each holding a timestamp, an operation, a
 * done flag and string arguments, and converts the list to and from one string. Within a task,
 * fields are joined by DélimiteurDeSérialisation0, and tasks are joined by
 * DélimiteurDeSérialisation1; FromString splits them in the reverse order. Ajouter stamps a new
 * task with the current time, then sorts and trims the list. The indexer and the flag accessors
 * address tasks by their position in that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraroNo.Definitions
{
    public class Tâches
    {
        public enum TypeOpération { Caser, Libérer, Déplacer, Permuter, Restaurer }

        /// <summary>
        /// This static field is shared by every instance; LimiterNombreDeTâches drops tasks from
        /// the front until the count is at most this value.
        /// </summary>
        public static int NombreMaximumDeTâches = 50; // Pour éviter que le fichier n'explose

        private class Tâche : IComparable
        {
            private DateTime date;
            public DateTime Date { get { return date; } }
            private Tâches.TypeOpération opération;
            private List<string> arguments;
            public string Description
            {
                get
                {
                    string dateStr = date.ToString("yyyy-MM-dd HH:mm");
                    string description;
                    // The arguments fill the format slots by position; for Déplacer they are the
                    // source cell, the target cell, then the wine. Passing fewer arguments than
                    // the highest slot used makes string.Format throw FormatException.
                    object[] p = arguments.ToArray();

                    switch (opération)
                    {
                        case Tâches.TypeOpération.Caser:
                            description = string.Format(Utilitaires.Localiser(364, "Caser une bouteille de {1} dans le casier #{0}."), p);
                            break;
                        case Tâches.TypeOpération.Libérer:
                            description = string.Format(Utilitaires.Localiser(365, "Sortir la bouteille de {1} du casier #{0}."), p);
                            break;
                        case Tâches.TypeOpération.Déplacer:
                            description = string.Format(Utilitaires.Localiser(366, "Déplacer la bouteille de {2} du casier #{0} au casier #{1}."), p);
                            break;
                        case Tâches.TypeOpération.Permuter:
                            description = string.Format(Utilitaires.Localiser(367, "Permuter la bouteille de {1} du casier #{0} avec la bouteille de {3} du casier #{2}."), p);
                            break;
                        case Tâches.TypeOpération.Restaurer:
                            description = string.Format(Utilitaires.Localiser(371, "Restaurer une bouteille de {1} dans le casier #{0}."), p);
                            break;
                        default:
                            description = Utilitaires.Localiser(368, "Opération invalide");
                            break;
                    }
                    // The display date has minute precision and uses the current culture, unlike
                    // the invariant format used for storage.
                    return string.Format("{0}  {1}", dateStr, description);
                }
            }
            private bool complétée;
            public bool Complétée { get { return complétée; } set { complétée = value; } }
            public Tâche(DateTime date, Tâches.TypeOpération opération, List<string> arguments, bool complétée = false) 
            {
                this.date = date;
                this.opération = opération;
                this.arguments = arguments;
                this.complétée = complétée;
            }

            public Tâche(string contenu)
            {
                this.arguments = new List<string>();
                if (!FromString(contenu)) throw new FormatException();
            }

            public override string ToString()
            {
                List<string> segments = new List<string>();
                // Segment order is fixed as date, operation number, done flag as 1 or 0, then the
                // arguments; FromString reads them back in the same order.
                segments.Add(date.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                segments.Add(((int)opération).ToString());
                segments.Add(complétée ? "1" : "0");

                foreach (string argument in arguments)
                    segments.Add(argument);

                List<string> l = new List<string>();
                foreach (string p in segments)
                    l.Add(Utilitaires.Nettoyer(p, true));

                return string.Join(Utilitaires.DélimiteurDeSérialisation0, l.ToArray()); // On suppose que ce caractère ne sera jamais utilisé
            }
            public bool FromString(string contenu)
            {
                List<string> segments = contenu.Split(Utilitaires.DélimiteurDeSérialisation0).ToList();
                try
                {
                    int i = 0;
                    string d = segments[i++];
                    // Accepts either the full stored form or a date alone of ten characters or
                    // fewer, such as "02/15/2022", which gives midnight.
                    if (d.Length > 10)
                        this.date = DateTime.ParseExact(d, "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    else
                        this.date = DateTime.ParseExact(d, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                    this.opération = (Tâches.TypeOpération)int.Parse(segments[i++]);
                    // Only the value 1 marks the task as done; any other integer means not done.
                    this.complétée = int.Parse(segments[i++]) == 1;
                    this.arguments.Clear();
                    while (i < segments.Count)
                        this.arguments.Add(segments[i++]);

                    return true;
                }
                catch
                {
                    // Any parse or index error is traced and reported as false, and the string
                    // constructor turns that result into a FormatException.
                    Utilitaires.TraceErreurFatale(Utilitaires.Localiser(369, "format invalide de désérialisation de tâche"));
                    return false;
                }
            }

            public int CompareTo(object? obj)
            {
                // A null object ranks lower, so tasks sort after it; otherwise tasks are ordered
                // by date alone.
                if (obj == null)
                    return 1;

                if (obj == this)
                    return 0;

                Tâches.Tâche? comparée = obj as Tâches.Tâche;
                return this.date.CompareTo(comparée!.date);
            }
        }

        private List<Tâches.Tâche> listeDeTâches = new List<Tâches.Tâche>();
        
        public int Count { get { return listeDeTâches.Count; } }
        /// <summary>
        /// Returns the display description of the task at that position in the list's current
        /// order.
        /// </summary>
        public string? this[int index]
        {
            get
            {
                return listeDeTâches[index].Description;
            }
        }

        public Tâches()
        {
            listeDeTâches = new List<Tâches.Tâche>(); 
        }

        public override string ToString()
        {
            List<string> l = new List<string>();
            foreach(Tâches.Tâche tâche in listeDeTâches)
            {
                l.Add(tâche.ToString());
            }
                
            // Each task string, already serialised, goes through Nettoyer once more before the
            // tasks are joined.
            List<string> m = new List<string>();
            foreach (string t in l)
            {
                m.Add(Utilitaires.Nettoyer(t, true));
            }

            return string.Join(Utilitaires.DélimiteurDeSérialisation1, m.ToArray()); // On suppose que ce caractère ne sera jamais utilisé
        }
        /// <summary>
        /// Clears the current list before parsing. An empty string gives an empty list and counts
        /// as success. The Tâche constructor throws on its own parse failure, so a bad segment ends
        /// the reading: the tasks before it are kept.
        /// </summary>
        public bool FromString(string contenu)
        {
            listeDeTâches.Clear();
            if (contenu.Trim().Length == 0)
                return true;

            List<string> segments = contenu.Split(Utilitaires.DélimiteurDeSérialisation1).ToList();
            try
            {
                int i = 0;
                while (i < segments.Count)
                {
                    Tâches.Tâche tâche = new Tâches.Tâche(segments[i++]);
                    listeDeTâches.Add(tâche);
                }
                // Trimming removes tasks from the front, which here means the first tasks in the
                // string's order, because loading does not sort.
                LimiterNombreDeTâches();
                return true;
            }
            catch
            {
                Utilitaires.TraceErreurFatale(Utilitaires.Localiser(369, "format invalide de désérialisation de tâche"));
                return false;   
            }
        }

        public int Ajouter(Tâches.TypeOpération opération, List<string> arguments, bool complétée = false)
        {
            // Sorting after each add keeps the list in date order, so index 0 is the oldest task
            // and is the one trimmed. With 50 tasks, adding one gives 51, the oldest is removed,
            // and 50 is returned.
            Tâches.Tâche tâche = new Tâches.Tâche(DateTime.Now, opération, arguments, complétée);
            listeDeTâches.Add(tâche);
            listeDeTâches.Sort();
            LimiterNombreDeTâches();
            return listeDeTâches.Count();
        }

        public void LimiterNombreDeTâches()
        {
            while (listeDeTâches.Count > NombreMaximumDeTâches)
            {
                listeDeTâches.RemoveAt(0);
            }
        }
        /// <summary>
        /// Indices follow the same sorted order seen through the indexer; an index out of range
        /// throws from List.
        /// </summary>
        public bool GetComplétée(int idx)
        {
            return listeDeTâches[idx].Complétée;
        }

        public void SetComplétée(int idx, bool valeur)
        {
            listeDeTâches[idx].Complétée = valeur;
        }
    }
}
