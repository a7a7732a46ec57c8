/*
 * Writes timestamped, level-tagged lines to one log file and lets callers read or empty it. Each
 * level method builds a prefix in writeFormattedLog and passes the line to writeLine, which
 * appends it on a thread-pool task under the instance's reader/writer lock. Contenu reads the file
 * under the reader lock, and Effacer truncates it under the writer lock. After a successful write
 * or clear, the optional delegate given to the constructor is invoked so that a viewer can
 * refresh.
 */
using System.Threading;
using System.Text;

namespace DraroNo;

public class Journalisation
{

  #region Constantes

  private const string FICHIER_EXT = ".log";                                                // Extension du fichier de journalisation
  /// <summary>
  /// The value is in milliseconds and is used for both reader and writer lock requests; when the
  /// lock cannot be obtained in time, the acquire call throws.
  /// </summary>
  private const int DÉLAI_MAX_ACCÈS = 5000;                                                 // 5 secondes pour attendre l'accès au fichier

  #endregion


  #region Types

  [Flags]
  public enum LogLevel                                                                      // Types de messages de journalisation
  {
    TRACE,
    INFO,
    DEBUG,
    WARNING,
    ERROR,
    FATAL
  }

  public delegate void NotificationAccèsDelegate();

  #endregion


  #region Attributs privés

  private readonly string formatDateTime;                                                   // Format de date et heure
  private readonly ReaderWriterLock verrouAccès = new();                                    // Verrou lecture/écriture pour l'accès au fichier de journalisation
  private NotificationAccèsDelegate? déléguée;                                              // Appelée lorsque le fichier de journalisation est modifié

  #endregion

  #region Attributs publics

  public readonly string NomDeFichier;                                                      // Nom du fichier de journalisation

  #endregion


  #region Constructeur dynamique

  public Journalisation(string nomFichier, NotificationAccèsDelegate? déléguée)
  {
    formatDateTime = "yyyy-MM-dd HH:mm:ss";

    // ChangeExtension forces the .log extension, so "journal" and "journal.txt" both become
    // "journal.log".
    this.NomDeFichier = Path.ChangeExtension(nomFichier, FICHIER_EXT);                      // Nom du fichier de journalisation

    this.déléguée = déléguée;

    var texteNouveauFichier = $"{NomDeFichier} {Utilitaires.Localiser(249, "est créé.")}";

    // The creation line is written only for a new file; because writeLine works on a background
    // task, the file may still be absent when the constructor returns.
    if (!File.Exists(NomDeFichier))
    {
      writeLine($"{DateTime.Now.ToString(formatDateTime)} {texteNouveauFichier}", true); // On écrit un message de création de fichier
    }
  }

  #endregion

  #region Propriés publiques

  /// <summary>
  /// Contenu du fichier de journalisation.
  /// </summary>
  public string Contenu
  {
    // A lock timeout or a read error reaches the caller, because nothing here catches it.
    get
    {
      try
      {
        verrouAccès.AcquireReaderLock(DÉLAI_MAX_ACCÈS);
        return File.ReadAllText(NomDeFichier);
      }
      finally
      {
        // The held check is needed because the finally block also runs when the acquire call
        // threw, and releasing a lock that is not held would throw.
        if (verrouAccès.IsReaderLockHeld) verrouAccès.ReleaseReaderLock();
      }
    }
  }

  #endregion

  #region Méthodes dynamiques publiques

  public void Debug(string text)
  {
    writeFormattedLog(LogLevel.DEBUG, text);
  }

  public void Error(string text)
  {
    writeFormattedLog(LogLevel.ERROR, text);
  }

  public void Fatal(string text)
  {
    writeFormattedLog(LogLevel.FATAL, text);
  }

  public void Info(string text)
  {
    writeFormattedLog(LogLevel.INFO, text);
  }

  public void Trace(string text)
  {
    writeFormattedLog(LogLevel.TRACE, text);
  }

  public void Warning(string text)
  {
    writeFormattedLog(LogLevel.WARNING, text);
  }

  /// <summary>
  /// Empties the file rather than deleting it and reports any failure, including a lock timeout, as
  /// false; the delegate runs only on success and after the writer lock is released.
  /// </summary>
  public bool Effacer()
  {
    bool succès;

    try
    {
      verrouAccès.AcquireWriterLock(DÉLAI_MAX_ACCÈS);
      File.WriteAllText(NomDeFichier, string.Empty);
      succès = true;
    }
    catch
    {
      succès = false;
    }
    finally
    {
      if (verrouAccès.IsWriterLockHeld) verrouAccès.ReleaseWriterLock();
    }

    if (succès && déléguée != null)
    {
      déléguée();
    }

    return succès;
  }

  #endregion
  #region Méthodes dynamiques privées

  /// <summary>
  /// Null or empty text is dropped. The caller does not wait for the write, so lines sent in quick
  /// succession are not guaranteed to reach the file in call order. Both callers pass append as
  /// true; false would replace the file's content.
  /// </summary>
  private void writeLine(string text, bool append = false)
  {
    if (string.IsNullOrEmpty(text))
    {
      return;
    }

    var task = Task.Run(() => // L'écriture est exécutée dans un thread
    {                         // distinct pour prévenir les délais par insoumission en
      try                     // demandant un TimeOut.
      {                       //
        verrouAccès.AcquireWriterLock(DÉLAI_MAX_ACCÈS);
        // The using declaration closes the file at the end of the try block, before the finally
        // block releases the lock.
        using var sw = new StreamWriter(NomDeFichier, append, Encoding.UTF8);
        sw.WriteLine(text);
        return true;
      }
      catch
      {
        return false;
      }
      finally
      {
        if (verrouAccès.IsWriterLockHeld) verrouAccès.ReleaseWriterLock();
      }
    });

    // The continuation runs after the task completes and calls the delegate only when the write
    // returned true.
    task.GetAwaiter().OnCompleted(() =>
    {
      if (task.Result && déléguée != null)
      {
        déléguée();
      }
    });
  }

  private void writeFormattedLog(LogLevel level, string text)
  {
    // The prefix is the timestamp, a space, and the localized tag left-aligned in ten characters,
    // followed directly by the text; "[INFO]" gets four trailing spaces, for example. Any value
    // outside the six named levels gets an empty prefix.
    var prefix = level switch
    {
      LogLevel.TRACE   => $"{DateTime.Now.ToString(formatDateTime)} {string.Format("{0,-10}", Utilitaires.Localiser(250, "[TRACE]"))}",
      LogLevel.INFO    => $"{DateTime.Now.ToString(formatDateTime)} {string.Format("{0,-10}", Utilitaires.Localiser(251, "[INFO]"))}",
      LogLevel.DEBUG   => $"{DateTime.Now.ToString(formatDateTime)} {string.Format("{0,-10}", Utilitaires.Localiser(252, "[DEBUG]"))}",
      LogLevel.WARNING => $"{DateTime.Now.ToString(formatDateTime)} {string.Format("{0,-10}", Utilitaires.Localiser(253, "[AVIS]"))}",
      LogLevel.ERROR   => $"{DateTime.Now.ToString(formatDateTime)} {string.Format("{0,-10}", Utilitaires.Localiser(254, "[ERREUR]"))}",
      LogLevel.FATAL   => $"{DateTime.Now.ToString(formatDateTime)} {string.Format("{0,-10}", Utilitaires.Localiser(255, "[FATAL]"))}",
      _ => ""
    };

    writeLine($"{prefix}{text}", true);
  }

  #endregion

}
