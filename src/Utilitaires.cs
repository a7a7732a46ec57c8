/*
 * Static helpers shared across the application. They keep one optional shared logger, convert and
 * resize images, and compress strings to Base64 Deflate text. They also clean and reshape strings,
 * look up localized text by numeric code or source text, and parse numbers written with either
 * decimal separator. Other helpers save and restore window bounds in the user settings and track
 * nested full-serialization requests on a stack. Most methods report failure by returning false or
 * null, though some throw or show a message box.
 */
using System.Globalization;
using System.Reflection;
using System.IO.Compression;
using System.Resources;
using System.Text;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Diagnostics;
using DraroNo.Formulaires;

namespace DraroNo;

public static class Utilitaires
{

  public const char DélimiteurDeSérialisation0 = '\u001B';                                  // Escape
  public const char DélimiteurDeSérialisation1 = '\u001E';                                  // RecordSeparator
  public const char DélimiteurDeSérialisation2 = '\u001D';                                  // GroupSeparator
  public const char DélimiteurDeSérialisation3 = '\u001C';                                  // FileSeparator

  /// <summary>
  /// The prefix is the elapsed seconds in hexadecimal, so 255 seconds gives "ff" followed by the
  /// 36-character GUID; the GUID supplies the per-call difference.
  /// </summary>
  public static string IdUnique                                                             // Retourne un identifiant unique à chaque appel
  {
    get
    {
      var guid = Guid.NewGuid();
      var delta = (int)(DateTime.Now - new DateTime(2024, 1, 1)).TotalSeconds;              // Secondes écoulées depuis le 1er janvier 2024
      return $"{delta.ToString("x")}{guid}";
    }
  }

  public static string SymboleMonétaire                                                     // Symbole monétaire du système
  {
    get
    {
      var nfi = NumberFormatInfo.CurrentInfo;
      return nfi.CurrencySymbol;
    }
  }

  #region Outils d'activité

  public static double? VersionCellierLu = null;

  #endregion

  #region Journalisation

  /// <summary>
  /// A null logger disables logging: Journaliser then does nothing, and AfficherJournaux shows an
  /// error instead.
  /// </summary>
  private static Journalisation? journalisation = null;

  public static string? FichierJournalisation => journalisation?.NomDeFichier;

  /// <summary>
  /// A null value, or a logger constructor that throws, leaves logging disabled; any earlier logger
  /// is replaced in every case.
  /// </summary>
  public static void AttribuerFichierJournalisation(string? value, Journalisation.NotificationAccèsDelegate? déléguée = null)
  {
    if (value != null)
    {
      try
      {
        journalisation = new Journalisation(value, déléguée);
      }
      catch
      {
        journalisation = null;
      }
    }
    else
    {
      journalisation = null;
    }
  }

  /// <summary>
  /// INFO and any value not listed in the switch both go to Info.
  /// </summary>
  public static void Journaliser(string msg, Journalisation.LogLevel niveau = Journalisation.LogLevel.INFO)
  {
    if (journalisation != null)
    {
      switch (niveau)
      {
        case Journalisation.LogLevel.TRACE:
          journalisation.Trace(msg);
          break;
        case Journalisation.LogLevel.WARNING:
          journalisation.Warning(msg);
          break;
        case Journalisation.LogLevel.ERROR:
          journalisation.Error(msg);
          break;
        case Journalisation.LogLevel.FATAL:
          journalisation.Fatal(msg);
          break;
        case Journalisation.LogLevel.DEBUG:
          journalisation.Debug(msg);
          break;
        default:
          journalisation.Info(msg);
          break;
      }
    }
  }

  /// <summary>
  /// The line number and file path are filled in at the call site. The message box is shown even
  /// when logging is disabled.
  /// </summary>
  public static void TraceErreurFatale(string message,
    [CallerLineNumber] int lineNumber = 0,
    [CallerFilePath] string? caller = null)
  {
    var texte = $"{message}, {Utilitaires.Localiser(256, "ligne #")}{lineNumber} {Utilitaires.Localiser(257, "dans")} {caller}";

    if (journalisation != null)
    {
      journalisation.Fatal(texte);
    }

    var texteInattendu = Utilitaires.Localiser(258, "Erreur inattendue:");
    var texteErreurFatale = Utilitaires.Localiser(259, "Erreur fatale");

    MessageBox.Show($"{texteInattendu} {texte}.", texteErreurFatale,
      MessageBoxButtons.OK, MessageBoxIcon.Error);
  }

  public static void AfficherJournaux()
  {
    if (journalisation == null)
    {
      MessageBox.Show(Utilitaires.Localiser(260, "La journalisation n'est pas activée."),
        Utilitaires.Localiser(261, "Erreur de journalisation"),
        MessageBoxButtons.OK, MessageBoxIcon.Error);
      return;
    }

    FormulaireJournaux.Afficher(journalisation);
  }

  #endregion

  #region Gestion d'images

  /// <summary>
  /// The image is always re-encoded as JPEG, whatever its source format, so transparency is lost.
  /// </summary>
  public static string ConvertImageToBase64(Image img)
  {
    using var ms = new MemoryStream();
    using var bmp = new Bitmap(img);
    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
    return Convert.ToBase64String(ms.ToArray());
  }

  public static Image ConvertBase64ToImage(string base64String)
  {
    var imageBytes = Convert.FromBase64String(base64String);
    var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);                           // L'image garde son flux ouvert
    ms.Write(imageBytes, 0, imageBytes.Length);
    // The stream position is rewound so that FromStream reads from the first byte.
    ms.Position = 0;
    return Image.FromStream(ms, true);
  }

  /// <summary>
  /// Any format that matches none of the checks is reported as Wmf.
  /// </summary>
  public static System.Drawing.Imaging.ImageFormat GetImageFormat(Image img)
  {
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg)) return System.Drawing.Imaging.ImageFormat.Jpeg;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp)) return System.Drawing.Imaging.ImageFormat.Bmp;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png)) return System.Drawing.Imaging.ImageFormat.Png;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Emf)) return System.Drawing.Imaging.ImageFormat.Emf;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Exif)) return System.Drawing.Imaging.ImageFormat.Exif;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif)) return System.Drawing.Imaging.ImageFormat.Gif;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Icon)) return System.Drawing.Imaging.ImageFormat.Icon;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp)) return System.Drawing.Imaging.ImageFormat.MemoryBmp;
    if (img.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff)) return System.Drawing.Imaging.ImageFormat.Tiff;
    return System.Drawing.Imaging.ImageFormat.Wmf;
  }

  /// <summary>
  /// Fits the image inside sz while keeping its aspect ratio, and enlarges it when it is smaller
  /// than sz. A 400x200 image in a 100x100 box gives scales of 0.25 and 0.5; the smaller one wins
  /// and yields 100x50. Sizes are truncated to whole pixels, and the caller owns the new bitmap.
  /// </summary>
  public static System.Drawing.Image Redimensionner(Image img, Size sz)
  {
    var wd = img.Width;
    var ht = img.Height;

    var xScale = (float) sz.Width / wd;
    var yScale = (float) sz.Height / ht;

    var scale = Math.Min(xScale, yScale);

    var width = (int) (wd * scale);
    var height = (int) (ht * scale);

    var bmp = new Bitmap(width, height);
    var g = Graphics.FromImage(bmp);
    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
    g.DrawImage(img, 0, 0, width, height);
    g.Dispose();

    return bmp;
  }

  public static Bitmap RécupérerImageRessource(string nomRessource)
  {
    var assembly = Assembly.GetExecutingAssembly();                                         // Récupérer le nom de l'assembly
    // The resource base name is the assembly name followed by ".Properties.Resources".
    var rm = new ResourceManager($"{assembly.GetName().Name}.Properties.Resources", assembly);
    return (Bitmap)rm.GetObject(nomRessource)!;
  }

  #endregion

  #region Compression et décompression de chaînes de caractères

  public static string Compresser(string chaîne)
  {
    byte[] compressé;

    using (var original = new MemoryStream(Encoding.UTF8.GetBytes(chaîne)))
    using (var résultat = new MemoryStream())
    {
      // leaveOpen keeps the result stream usable after the compressor is disposed. The compressor
      // must be disposed before ToArray so that the final Deflate block is written.
      using (var compresseur = new DeflateStream(résultat, CompressionLevel.Optimal, true))
        original.CopyTo(compresseur);
      compressé = résultat.ToArray();
    }

    return Convert.ToBase64String(compressé);
  }

  /// <summary>
  /// Reverses Compresser. Text that is not Base64 or not Deflate data makes the framework calls
  /// throw.
  /// </summary>
  public static string Décompresser(string chaîneCompressée)
  {
    byte[] décompressé;

    using (var fluxCompressé = new DeflateStream(new MemoryStream(Convert.FromBase64String(chaîneCompressée)), CompressionMode.Decompress))
    using (var résultat = new MemoryStream())
    {
      fluxCompressé.CopyTo(résultat);
      décompressé = résultat.ToArray();
    }

    return Encoding.UTF8.GetString(décompressé);
  }

  #endregion

  #region Méthodes de chaînes de caractères

  /// <summary>
  /// Remplace les fins de lignes par des espaces
  /// et retire les espaces en bordure.
  /// </summary>
  /// <param name="s">Chaîne à nettoyer</param>
  /// <param name="inclureChangementsLignes">Traiter les changements de lignes comme
  ///   des espaces ordinaires</param>
  /// <returns>Chaîne nettoyée</returns>
  public static string Nettoyer(string s, bool inclureChangementsLignes = true)         // Remplace les changements de lignes par des espaces
  {
    // The space entry replaces spaces with spaces, so only '\n' is actually replaced. A '\r'
    // inside the text stays, as in "a\r\nb" becoming "a\r b"; with the flag false, only the edges
    // are trimmed.
    var espaces = $" {(inclureChangementsLignes ? "\n" : "")}";
    foreach (var e in espaces) s = s.Replace(e, ' ');
    return s.Trim();
  }

  public static string SupprimerCaractèresHorsNombres(string s)                         // Conserve seulement les chiffres et les signes numériques d'une chaîne
  {
    // For example, "1 234,50 $" becomes "1234,50".
    var numériques = "0123456789,.-+".ToCharArray();
    return new string(s.Where(c => numériques.Any(n => n == c)).ToArray());
  }

  public static string SupprimerCaractèresAccentués(string s)                           // Supprime toutes les lettres accentuées d'une chaîne
  {
    // The two strings map by position and must stay the same length and order; letters not listed,
    // such as 'ç', pass through unchanged.
    const string accentués = "àÀâÂäÄéÉèÈêÊëËîÎïÏôÔöÖùÙûÛüÜ";
    const string nonAccentués = "aAaAaAeEeEeEeEiIiIoOoOuUuUuU";

    var sb = new StringBuilder();

    foreach (var c in s)
    {
      var index = accentués.IndexOf(c);
      sb.Append(index == -1 ? c : nonAccentués[index]);
    }

    return sb.ToString();
  }

  public static string SuiteDeMotsEnPhrase(string mots)                                 // Convertit une chaine du style "NombreDeBouteilles" en "Nombre de bouteilles"
  {
    if (mots.Length == 0) return mots;
    if (mots.Length == 1) return mots.ToUpper();

    // The first character is handled apart, so only later A to Z capitals become a space plus a
    // lowercase letter. The regex restarts from the beginning each time because the replaced
    // letters are no longer capitals: "prixTTC" becomes "Prix t t c".
    var reste = mots.Substring(1);
    var match = Regex.Match(reste, "[A-Z]", RegexOptions.None);

    while (match.Success)
    {
      var c = reste[match.Index];
      reste = reste.Remove(match.Index, 1);
      reste = reste.Insert(match.Index, $" {char.ToLower(c)}");
      match = Regex.Match(reste, "[A-Z]", RegexOptions.None);
    }

    var d = char.ToUpper(mots[0]);
    return $"{d}{reste}";
  }

  public static int? CodeDePays(string pays)
  {
    pays = pays.Trim();
    if (pays.Length == 0) return null;

    // The flag separates a real match from the default entry that FirstOrDefault returns when
    // nothing matches.
    var trouvé = false;
    var entry = Localisation.Traduction.PaysDuMonde.FirstOrDefault(entry =>             // Recherche directe
    {
      if (entry.Value.Nom == pays)
      {
        return trouvé = true;
      }

      return false;
    });

    if (trouvé)
    {
      return entry.Key;
    }

    // The second pass ignores accents and case, so "etats-unis" can match a name written with
    // capitals and accents; only the searched name is trimmed.
    pays = SupprimerCaractèresAccentués(pays).ToLower();                                // Vérifier sans accents ni majuscules

    foreach (var entrée in Localisation.Traduction.PaysDuMonde)
    {
      if (pays == SupprimerCaractèresAccentués(entrée.Value.Nom).ToLower())
      {
        return entrée.Key;
      }
    }

    return null;
  }

  public static string? InsérerRetoursDeChariot(string texte, int maxLongueurDeLigne = 120)// Insère des retours de chariot aux espaces pour que les lignes ne dépassent pas un maximum
  {
    if (texte == null) return null;
    if (texte.Length < maxLongueurDeLigne) return texte;

    // The target length is twice the truncated square root of the length, capped at the maximum.
    // For 400 characters with a maximum of 120, that gives 20 times 2 = 40, so a break comes at
    // the first whitespace after 40 characters. Words longer than the target are never split.
    var longueur = Math.Min((int)Math.Sqrt(texte.Length) * 2, maxLongueurDeLigne);

    var sb = new StringBuilder();
    var compte = 0;

    for(var i=0; i<texte.Length; i++)
    {
      if (compte >= longueur && char.IsWhiteSpace(texte[i]))
      {
        sb.Append(Environment.NewLine);
        compte = 0;
      }

      // At the start of each line, including the first, whitespace is skipped, so the space where
      // a break occurs is not copied.
      if (compte == 0)
      {
        while (i < texte.Length && char.IsWhiteSpace(texte[i])) i++;
      }

      if (i < texte.Length)
      {
        sb.Append(texte[i]);
      }

      compte++;
    }

    return sb.ToString();
  }

  #endregion

  #region Localisation

  public static string Localiser(int code, string? défaut = null)                       // Traduire une chaîne de caractères à partir de son ord dans la base de localisation
  {
    // The code is padded to four digits, so 7 looks up "String.0007". When no translation is
    // found, the default is used, then an empty string.
    var localisé = Localisation.Traduction.LocaliserParClé($"String.{code:D4}");
    if (localisé != null) return localisé;
    if (défaut != null) return défaut;
    return "";
  }

  public static string Localiser(string texte, string? défaut = null)                   // Traduire une chaîne de caractères par le texte source
  {
    // The key is built from the source text in phrase form, so "NouveauVin" looks up
    // "Literal.Nouveau vin".
    var localisé = Localisation.Traduction.LocaliserParClé($"Literal.{SuiteDeMotsEnPhrase(texte)}");
    if (localisé != null) return localisé;
    if (défaut != null) return défaut;
    return "";
  }

  #endregion


  /// <summary>
  /// Case-insensitive query matching. The target must satisfy every '&amp;' group, and within a
  /// group at least one '|' term. A term "!x" also matches when x is absent from the target. For
  /// example, "rouge &amp; france|italie" matches "Vin rouge de France". Empty groups are ignored,
  /// so an empty query matches anything.
  /// </summary>
  public static bool RechercheLogique(string s, string cible)
  {
    s = s.ToLower();
    cible = cible.ToLower();

    var ets = s.Split("&");                                                                 // Premier niveau de recherche par ET logique

    foreach ( var et in ets)
    {
      var et0 = et.Trim();

      if (et0.Length > 0)
      {
        var ous = et0.Split("|");                                                           // Deuxième niveau de recherche par OU logique

        var ouTrouvé = false;

        foreach( var ou in ous)
        {
          var ou0 = ou.Trim();

          if (ou0.Length > 0)
          {
            ouTrouvé = ou0[0] == '!' && !cible.Contains(ou0.Substring(1)) || cible.Contains(ou0);
            if (ouTrouvé) break;
          }
        }

        if (!ouTrouvé)
        {
          return false;
        }
      }
    }

    return true;
  }

  public static string PremièreLettreEnMajuscule(string s)                               // Convertit en majuscules la première lettre d'une chaîne
  {
    if (string.IsNullOrEmpty(s))
    {
      return string.Empty;
    }

    var premièreLettre = char.ToUpper(s[0]);
    var reste = s.Substring(1);

    return $"{premièreLettre}{reste}";
  }

  /// <summary>
  /// Thresholds are decimal (1000 and not 1024), and Math.Round rounds halves to even, so 2500
  /// gives "2 Ko" and 1500 gives "2 Ko".
  /// </summary>
  public static string OctetsEnChaîne(int octets)                                        // Retourne une description textuelle de la quantité d'octets inscrite
  {
    if ( octets < 1000)
    {
      return String.Format(Localiser(274, "{0} octets"), octets);
    }

    if (octets < 1000000)
    {
      return String.Format(Localiser(275, "{0} Ko"), (int)Math.Round((double)octets / 1000));
    }

    if (octets < 1000000000)
    {
      return String.Format(Localiser(276, "{0} Mo"), (int)Math.Round((double)octets / 1000000));
    }

    return String.Format(Localiser(277, "{0} Go"), (int)Math.Round((double)octets / 1000000000));
  }

  public static double ParseEnDouble(string s)                                          // Convertir une chaîne en double peu importe les formats
  {
    // Commas become dots and spaces are removed before invariant parsing, so "1 234,5" gives
    // 1234.5, while "1,234.5" becomes "1.234.5" and fails.
    s = s.Replace(",", ".").Replace(" ", "");
    return double.Parse(s, CultureInfo.InvariantCulture.NumberFormat);
  }

  public static bool TryParseEnDouble(string s, out double valeur)                      // Convertir une chaîne en double peu importe les formats
  {
    s = s.Replace(",", ".").Replace(" ", "");
    return double.TryParse(s, CultureInfo.InvariantCulture.NumberFormat, out valeur);
  }

  /// <summary>
  /// A Win32Exception shows its message only for that one error code, but every failure returns
  /// false.
  /// </summary>
  public static bool AfficherAdresseWeb(Uri uri)                                        // Lance le navigateur sur une URL
  {
    var succès = true;

    try
    {
      Process.Start("explorer", "\"" + uri.AbsoluteUri + "\"");                         // Comme les autres appels du navigateur
    }
    catch (System.ComponentModel.Win32Exception noBrowser)
    {
      if (noBrowser.ErrorCode == -2147467259) MessageBox.Show(noBrowser.Message);
      succès = false;
    }
    catch (Exception other)
    {
      MessageBox.Show(other.Message);
      succès = false;
    }

    return succès;
  }

  public static bool AfficherFichierTextuel(string nomFichier)                          // Lance Notepad.exe sur un fichier en spécifiant son nom de fichier.
  {
    try
    {
      Process.Start("notepad.exe", nomFichier);
      return true;
    }
    catch(Exception e)
    {
      MessageBox.Show(e.Message);
      return false;
    }
  }

  public static bool SauvegarderÉtat(Form formulaire)                                   // Sauvegarder l'état d'un formulaire
  {
    try
    {
      var location = formulaire.Location;
      var taille = formulaire.Size;

      // When the form is maximized or minimized, RestoreBounds gives the normal-state bounds, so
      // those are what gets saved.
      if (formulaire.WindowState != FormWindowState.Normal)
      {
        location = formulaire.RestoreBounds.Location;
        taille = formulaire.RestoreBounds.Size;
      }

      var chaîne = string.Join(",", new object[] { location.X, location.Y, taille.Width, taille.Height }); // Conversion en string
      // The setting is named after the form's type and stores "x,y,width,height"; a setting name
      // that does not exist throws, which returns false.
      Properties.Settings.Default[formulaire.GetType().Name] = chaîne;
      Properties.Settings.Default.Save();
      return true;
    }
    catch
    {
      return false;
    }
  }

  public static bool RécupérerÉtat(Form formulaire)                                     // Récupérer l'état d'un formulaire
  {
    try
    {
      var chaîne = (string?)Properties.Settings.Default[formulaire.GetType().Name];

      if (chaîne == null || chaîne.Length == 0)
      {
        return false;
      }

      // Everything is parsed before anything is applied, so a bad number returns false and leaves
      // the form untouched. A value with fewer than two numbers moves the form to (0,0).
      var location = new Point(0, 0);
      var taille = formulaire.Size;

      if (!string.IsNullOrWhiteSpace(chaîne))                                           // Conversion en List<int> de Size et Location
      {
        var nombres = chaîne.Split(',');

        if (nombres.Length >= 2)
        {
          location = new Point(int.Parse(nombres[0]), int.Parse(nombres[1]));
        }

        if (nombres.Length >= 4)
        {
          taille = new Size(int.Parse(nombres[2]), int.Parse(nombres[3]));
        }
      }

      // Only resizable borders take the saved size; the location is always applied.
      if (formulaire.FormBorderStyle == FormBorderStyle.Sizable ||
          formulaire.FormBorderStyle == FormBorderStyle.SizableToolWindow)
      {
        formulaire.Size = taille;
      }
      
      formulaire.Location = location;
      return true;
    }
    catch
    {
      return false;
    }
  }

  #region Sérialisation

  /// <summary>
  /// Requests nest: each activation pushes and each deactivation pops, so the mode stays on until
  /// every activation has been matched. A pop on an empty stack throws, so calls must be paired.
  /// </summary>
  public static bool SérialisationComplèteActivée => sérialisationComplète.Count > 0 && sérialisationComplète.Peek();

  public static void ActiverSérialisationComplète()
  {
    sérialisationComplète.Push(true);
  }

  public static void DésactiverSérialisationComplète()
  {
    sérialisationComplète.Pop();
  }

  private static Stack<bool> sérialisationComplète = new();

  #endregion


  public static string? RépertoireDeLocalisation
  {
    get
    {
      // Both directory properties return a subfolder of the executable's folder with a trailing
      // backslash, or null when that folder cannot be found.
      var chemin = Path.GetDirectoryName(Application.ExecutablePath);
      if (chemin == null) return null;
      return $"{chemin}\\Localisation\\";
    }
  }

  public static string? RépertoireDeData
  {
    get
    {
      var chemin = Path.GetDirectoryName(Application.ExecutablePath);
      if (chemin == null) return null;
      return $"{chemin}\\Data\\";
    }
  }
}
