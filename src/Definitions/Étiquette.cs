using System.Drawing;

namespace DraroNo.Definitions;

/// <summary>Image encapsulée d'une étiquette d'une bouteille de vin.</summary>
public class Étiquette
{
    /// <summary>Obtient le dépôt de stockage des images d'étiquettes dans les archives.</summary>
    private static Archivage.Dépôt dépôtImages = new(null, "images");

    /// <summary>Obtient l'index de l'image d'étiquette correspondante dans le <c>dépôtImages</c>.</summary>
    private int? indexDépôtImages = null;
    private int IndexDépôtImages { get => indexDépôtImages.Value; set => indexDépôtImages = value; }

    /// <summary>Obtient l'image de l'étiquette.</summary>
    public Image Image
    {
        // Each read fetches, decompresses and decodes the stored data again, returning a new Image
        // instance.
        get => Utilitaires.ConvertBase64ToImage(Utilitaires.Décompresser(dépôtImages.Récupérer(IndexDépôtImages)));
        set
        {
            // The image is stored as compressed base64 text. A label that already has a slot is
            // overwritten in place, so its index stays valid for records that refer to it.
            string s = Utilitaires.Compresser(Utilitaires.ConvertImageToBase64(value));
            if (indexDépôtImages != null)
                dépôtImages.Remplacer(indexDépôtImages.Value, s);
            else dépôtImages.Ajouter(s, out indexDépôtImages);
        }
    }

    /// <summary>Obtient une copie de l'image de l'étiquette.</summary>
    public Image ClonedImage { get { using Image image = Image; return (Image)image.Clone(); } }

    /// <summary>Initialise une nouvelle instance de la classe <c>Étiquette</c> possédant l'image recue en paramètre.</summary>
    /// <param name="image">Image de l'étiquette.</param>
    /// <param name="sz">Nouvelle dimension en pixels qui sera appliquée à l'image ou <c>null</c> pour ne pas redimensionner.</param>
    public Étiquette(Image image, Size? sz = null)
    {
        // When a size is given, the resized copy is stored, not the original image.
        if (sz != null)
            Image = Utilitaires.Redimensionner(image, sz.Value);
        else Image = image;
    }

    /// <summary>Initialise une nouvelle instance de la classe <c>Étiquette</c> à partir d'une chaîne de désérialisation optionnelle.</summary>
    /// <param name="s">Chaîne de désérialisation du contenu d'une étiquette.</param>
    public Étiquette(string s = null)
    {
        if (s != null)
            FromString(s);
    }

    /// <summary>Obtient la chaîne de désérialisation du contenu de l'étiquette.</summary>
    /// <returns>Chaîne de désérialisation du contenu de l'étiquette.</returns>
    public override string ToString() =>
        Utilitaires.SérialisationComplèteActivée ?
            dépôtImages.Récupérer(IndexDépôtImages) : IndexDépôtImages.ToString();

    /// <summary>Modifie le contenu de l'étiquette en fonction des valeurs de la chaîne de sérialisation reçue en paramètre.</summary>
    /// <param name="contenu">Chaîne de désérialisation du contenu d'une étiquette.</param>
    /// <returns>Un booléen indiquant si la procédure fut un succès.</returns>
    public bool FromString(string contenu)
    {
        try
        {
            // Under full serialization the content is image data and is written into the store.
            // Otherwise it must be an integer index into the store as it already exists.
            if (Utilitaires.SérialisationComplèteActivée)
            {
                if (indexDépôtImages != null)
                    dépôtImages.Remplacer(indexDépôtImages.Value, contenu);
                else dépôtImages.Ajouter(contenu, out indexDépôtImages);
            }
            else indexDépôtImages = int.Parse(contenu);
            return true;
        }
        catch
        {
            Utilitaires.TraceErreurFatale(Utilitaires.Localiser(239, "format invalide de désérialisation d'image"));
            return false;
        }
    }

    /// <summary>Convertit une chaîne en une nouvelle instance de la classe <c>Étiquette</c> possédant les valeurs des champs qui y sont décrits.</summary>
    /// <param name="contenu">Chaîne de désérialisation du contenu d'une étiquette.</param>
    /// <returns>Objet <c>Étiquette</c> contenant les valeurs des champs désérialisés ou nul s'il y a eu erreur de désérialisation.</returns>
    public static Étiquette Parse(string contenu)
    {
        Étiquette e = new Étiquette();
        return e.FromString(contenu) ? e : null;
    }

    /// <summary>Supprime les registres non utilisés des archives.</summary>
    public static void Nettoyer()
    {
        // The file paths are captured before closing the store, since they are needed for the
        // deletion that follows.
        string? idx = dépôtImages.FichierIndex;
        string? reg = dépôtImages.FichierTexte;
        dépôtImages.Fermer();
        try
        {
            if (idx != null) System.IO.File.Delete(idx);
            if (reg != null) System.IO.File.Delete(reg);
        }
        catch { }
    }
}
