/*
 * Starts the Windows Forms application after hooking a first-chance exception handler. The handler
 * logs, at FATAL level, exceptions raised while DraroNo code outside Program is on the stack. It
 * fires even for exceptions that are later caught, so handled errors are logged too.
 */
using System.Text;
using System.Runtime.ExceptionServices;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace DraroNo;

static class Program
{
  /// <summary>
  /// Point d'entrée principal pour l'application.
  /// </summary>
  [STAThread]
  static void Main()
  {
    ApplicationConfiguration.Initialize();

    AppDomain.CurrentDomain.FirstChanceException += (sender, e) =>
    {
      string? trace = validerException(e);

      if (trace != null)
      {
        Utilitaires.Journaliser(trace, Journalisation.LogLevel.FATAL);
      }
    };

    Application.Run(new FormulairePrincipal());
  }

  /// <summary>
  /// Uses the exception's type and message plus the current thread's stack trace, which is captured
  /// when the handler runs. It returns null when no frame names a DraroNo type other than Program,
  /// so the handler's own frames never count.
  /// </summary>
  private static string? validerException(FirstChanceExceptionEventArgs e)
  {
    var trace = new StringBuilder();

    trace.AppendLine(e.Exception.GetType().FullName);
    trace.AppendLine(e.Exception.Message);

    var stackTrace = new StackTrace().ToString();

    if (Regex.Matches(stackTrace, @"DraroNo\.(?!Program)").Count == 0)
    {
      return null;                                                                          // Exception non occasionnée par DraroNo
    }

    // Splits on CRLF when present, otherwise on LF; blank lines and repeated lines are then
    // dropped.
    var lignes = stackTrace.Split(stackTrace.Contains("\r\n") ? "\r\n" : "\n", StringSplitOptions.None).ToList();

    foreach (var ligne in lignes.Where(s => s.Trim().Length > 0).Distinct().ToList())
    {
      trace.AppendLine(ligne);
    }

    return trace.ToString();
  }
}
