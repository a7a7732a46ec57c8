using System.Globalization;
using System.Text;

namespace DraroNo.Archivage;

/// <summary>Dépôt de registres textuels conservés dans deux fichiers : un fichier texte et son index.</summary>
/// <remarks>
/// The text file holds the records' UTF-8 bytes one after the other; the index file holds one line
/// "position;longueur" per record, so a record may contain any character without breaking another.
/// A replaced record is written anew at the end of the text file.
/// </remarks>
public class Dépôt
{
    private static readonly Encoding encodage = new UTF8Encoding(false);

    private readonly string nom;
    private string? baseDeNomFichiers;
    private string fichierIndex = "";
    private string fichierTexte = "";
    private readonly List<(long position, int longueur)> index = new();
    private FileStream? texte;

    /// <summary>Obtient le nombre de registres du dépôt.</summary>
    public int Count => index.Count;

    /// <summary>Obtient la base des noms des fichiers du dépôt (null pour un dépôt temporaire).</summary>
    public string? BaseDeNomFichiers => baseDeNomFichiers;

    /// <summary>Obtient le nom du fichier d'index du dépôt.</summary>
    public string? FichierIndex => fichierIndex;

    /// <summary>Obtient le nom du fichier texte du dépôt.</summary>
    public string? FichierTexte => fichierTexte;

    /// <summary>Initialise un dépôt temporaire.</summary>
    public Dépôt() : this(null, "dépôt") { }

    /// <summary>Initialise un dépôt dont les fichiers sont nommés d'après une base et un nom.</summary>
    /// <param name="baseDeNomFichiers">Base des noms de fichiers (celui du cellier), ou null pour un emplacement temporaire.</param>
    /// <param name="nom">Nom du dépôt, inséré dans le nom de ses fichiers.</param>
    public Dépôt(string? baseDeNomFichiers, string nom)
    {
        this.nom = nom;
        nommerFichiers(baseDeNomFichiers);
        ouvrir();
    }

    /// <summary>Ajoute un registre à la fin du dépôt.</summary>
    public bool Ajouter(string s, out int? index)
    {
        index = null;
        if (!écrire(s, out long position, out int longueur)) return false;
        this.index.Add((position, longueur));
        try
        {
            File.AppendAllText(fichierIndex, ligneIndex(this.index.Count - 1) + "\n", encodage);
        }
        catch
        {
            this.index.RemoveAt(this.index.Count - 1);
            return false;
        }
        index = this.index.Count - 1;
        return true;
    }

    /// <summary>Retourne le registre d'un index, ou null s'il n'y en a pas.</summary>
    public string? Récupérer(int i)
    {
        if (i < 0 || i >= index.Count) return null;
        try
        {
            FileStream flux = ouvrirTexte();
            byte[] octets = new byte[index[i].longueur];
            flux.Position = index[i].position;
            int lus = 0;
            while (lus < octets.Length)
            {
                int n = flux.Read(octets, lus, octets.Length - lus);
                if (n <= 0) return null;
                lus += n;
            }
            return encodage.GetString(octets);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>Remplace le registre d'un index existant.</summary>
    public bool Remplacer(int i, string s)
    {
        if (i < 0 || i >= index.Count) return false;
        if (!écrire(s, out long position, out int longueur)) return false;
        var ancien = index[i];
        index[i] = (position, longueur);
        if (écrireIndex()) return true;
        index[i] = ancien;
        return false;
    }

    /// <summary>Rattache le dépôt à une nouvelle base de noms de fichiers.</summary>
    /// <param name="nouvelleBase">Nouvelle base (null pour un emplacement temporaire).</param>
    /// <param name="transfert">Vrai pour emporter les registres vers les nouveaux fichiers (les fichiers temporaires quittés sont supprimés);
    /// faux pour ouvrir les fichiers existants de la nouvelle base.</param>
    public bool ChangerBaseDeFichiers(string? nouvelleBase, bool transfert)
    {
        if (nouvelleBase != null && nouvelleBase == baseDeNomFichiers) return true;
        List<string> registres = new();
        if (transfert)
            for (int i = 0; i < index.Count; i++)
                registres.Add(Récupérer(i) ?? "");
        bool temporaire = baseDeNomFichiers == null;
        string ancienIndex = fichierIndex, ancienTexte = fichierTexte;
        Fermer();
        try
        {
            nommerFichiers(nouvelleBase);
            if (transfert)
            {
                File.Delete(fichierIndex);
                File.Delete(fichierTexte);
            }
            ouvrir();
            foreach (string registre in registres)
                if (!Ajouter(registre, out _)) return false;
            if (transfert && temporaire)
            {
                File.Delete(ancienIndex);
                File.Delete(ancienTexte);
            }
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>Ferme les fichiers du dépôt (par exemple le temps d'en faire une copie).</summary>
    public void Fermer()
    {
        texte?.Dispose();
        texte = null;
    }

    /// <summary>Rouvre les fichiers du dépôt après <c>Fermer</c>, en relisant son index.</summary>
    public void Réouvrir()
    {
        Fermer();
        ouvrir();
    }

    private void nommerFichiers(string? baseDeNomFichiers)
    {
        this.baseDeNomFichiers = baseDeNomFichiers;
        string b = baseDeNomFichiers ?? Path.Combine(Path.GetTempPath(), "DraroNo_" + Utilitaires.IdUnique);
        fichierIndex = Path.ChangeExtension(b, $".{nom}.idx");
        fichierTexte = Path.ChangeExtension(b, $".{nom}.txt");
    }

    private void ouvrir()
    {
        index.Clear();
        if (File.Exists(fichierIndex))
        {
            foreach (string ligne in File.ReadAllLines(fichierIndex, encodage))
            {
                string[] valeurs = ligne.Split(';');
                if (valeurs.Length == 2)
                    index.Add((long.Parse(valeurs[0], CultureInfo.InvariantCulture), int.Parse(valeurs[1], CultureInfo.InvariantCulture)));
            }
        }
        else File.WriteAllText(fichierIndex, "", encodage);
        ouvrirTexte();
    }

    private FileStream ouvrirTexte()
    {
        return texte ??= new FileStream(fichierTexte, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
    }

    private bool écrire(string s, out long position, out int longueur)
    {
        position = 0;
        longueur = 0;
        try
        {
            FileStream flux = ouvrirTexte();
            byte[] octets = encodage.GetBytes(s);
            position = flux.Seek(0, SeekOrigin.End);
            flux.Write(octets, 0, octets.Length);
            flux.Flush();
            longueur = octets.Length;
            return true;
        }
        catch
        {
            return false;
        }
    }

    private bool écrireIndex()
    {
        try
        {
            File.WriteAllLines(fichierIndex, Enumerable.Range(0, index.Count).Select(ligneIndex), encodage);
            return true;
        }
        catch
        {
            return false;
        }
    }

    private string ligneIndex(int i) => string.Format(CultureInfo.InvariantCulture, "{0};{1}", index[i].position, index[i].longueur);
}
