using DraroNo.Archivage;
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
namespace DraroNo;

public partial class FormulairePrincipal : Form
{
  private bool sélectionnerCasierContenantAcquisition(string acquisitionId, bool interactif = true)
  {
    // Only racks whose bottle comes from the given acquisition are kept.
    List<CarteDeCasier> casiersAcquisition = sélectionnerCasiers
    (
      (CarteDeCasier carte) => Cellier[carte.Casier].IdAcquisition == acquisitionId
    );
    if(casiersAcquisition.Count == 0)
    {
      if(interactif)
      {
        MessageBox.Show(Utilitaires.Localiser(349,"Aucun casier contient une boutielle issue de cette acquisition."), Utilitaires.Localiser(179,"Vin introuvable"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return false;
    }
    //
    // Si plus d'un casier pour cette acquisition, délégué tout sauf l'affichage
    // du casier à l'utilisateur
    //
    CarteDeCasier carteDeCasier;
    // The choice dialog appears only when several racks match and the call is interactive.
    // Otherwise the first matching rack is shown.
    if(casiersAcquisition.Count > 1 & interactif)
    {
      string titre = Utilitaires.Localiser(350, "Les casiers énumérés ci-dessous contiennent une bouteille issue à cette acquisition. " +
                                                "Sélectionnez celui à consulter :");
      FormulaireSélectionCasiers formulaireCasiersAcquisitions = new FormulaireSélectionCasiers(casiersAcquisition, quantitéMax: 1, titre);
      if (formulaireCasiersAcquisitions.ShowDialog() == DialogResult.Cancel)
      {
        //
        // Si aucun casier qualifié comprenant l'acquisition désigné
        //
        return false;
      }
      if(formulaireCasiersAcquisitions.Sélection == null)
      {
        //
        // Si pour une raison ou autre aucun casier fut sélectionné (impossible, mais vaut être vigilant)
        //
        return false;
      }
      carteDeCasier = formulaireCasiersAcquisitions.Sélection;
    }
    else
    {
      //
      // Si un seul casier satisfaisant ce critère
      //
      carteDeCasier = casiersAcquisition[0];
    }
    afficher(casiersTabPage);
    sélectionnerCasier(carteDeCasier.Casier);
    return true;
  }
  private void gérerArchives(Vin vinSélectionné)
  {
    FormulaireArchives formulaire = new FormulaireArchives(this.DépôtArchives);
    if (vinSélectionné != null && vinSélectionné.EstArchivé)
    {
      formulaire.Sélection = vinSélectionné.IndexArchives;
    }
    if (formulaire.ShowDialog() != DialogResult.Cancel && formulaire.Sélection.HasValue) {
      Vin vinArchive = null;
      int sélection = formulaire.Sélection.Value;
      string fiche = DépôtArchives.Récupérer(sélection);
      if (fiche != null)
      {
        // The archive record is split on the group separator. Field 0 is the wine and the optional
        // field 1 is its evaluation.
        List<string> données = fiche.Split(Utilitaires.DélimiteurDeSérialisation2).ToList();
        if(données.Count > 0)
        {
          //
          // Construction d'un format de vin à partir des données d'archivage
          //
          vinArchive = new Vin();
          if (!vinArchive.DeChaîneArchivage(données[0]))
          {
            vinArchive = null;
          }
          if(vinArchive != null)
          {
            Évaluation évaluationArchivée = null;
            if (données.Count > 1)
            {
              //
              // Cas où le vin possède une évaluation archivée
              //
              évaluationArchivée = new Évaluation();
              if (!évaluationArchivée.DeChaîneArchivage(données[1]))
              {
                évaluationArchivée = null;
              }
            }
            //
            // Si le vin appartient encore au cellier
            //
            Vin vin = Cellier.GetVin(vinArchive.Id);
            // The archived text is parsed back into the wine already in the cellar, not into a new
            // object. If the wine is no longer in the cellar or parsing fails, execution falls
            // through to the failure message.
            if (vin != null && vin.DeChaîneArchivage(données[0]))
            {
              if(évaluationArchivée != null)
              {
                Évaluation évaluation = Cellier.GetÉvaluation(évaluationArchivée.Id);
                if (évaluation != null)
                {
                  évaluation.DeChaîneArchivage(données[1]);
                }
              }
              vin.EstRestauré = true;
              journaliserInfo(string.Format(Utilitaires.Localiser(181,"Restauration du vin {0} des archives réussie."), vin.Désignation));
              rafraîchirContenuGrilles();
              //
              // Forcer la sélection de l'item rafraîchi à des fins esthétiques
              //
              sélectionnerVin(vin.Id);
              return;
            }
          }
        }
      }
      // The trailing space keeps the message readable both with a designation and with an empty
      // one.
      string désignationErreur = vinArchive != null ? vinArchive.Désignation + " " : "";
      MessageBox.Show(string.Format(Utilitaires.Localiser(183, "Impossible de récupérer le vin {0} des archives!"), désignationErreur),
                      Utilitaires.Localiser(182, "Échec de restauration"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      journaliserInfo(string.Format(Utilitaires.Localiser(184, "Échec de restauration du vin {0} des archives."), désignationErreur));
    }
  }
  private void gérerBackups()
  {
    if(Cellier.NomDeFichier == null)
    {
      MessageBox.Show(Utilitaires.Localiser(185,"Le cellier actuel ne dispose pas de backups."),
                      Utilitaires.Localiser(182,"Échec de restauration"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      return;
    }
    FormulaireBackups formulaire = new FormulaireBackups(Cellier);
    if (formulaire.ShowDialog() != DialogResult.Cancel && formulaire.FichierBackupSélectionné != null)
    {
      //
      // Obtention des fichiers du cellier avant restauration
      // (utilisé plus tard pour référence afin de valider leur élimination ou non)
      //
      List<string> fichiersCellierAvant = this.FichiersDuCellier;
      using ZipArchive archive = ZipFile.Open(formulaire.FichierBackupSélectionné, ZipArchiveMode.Read);
      string nomFichierCelliers = Cellier.NomDeFichier;
      string répertoireBackup = Path.GetDirectoryName(formulaire.FichierBackupSélectionné);
      //
      // Il faut fermer le dépôt actuel du fait qu'on va en extraire un autre à partir d'un fichier
      // de backup qui possède forcément le même nom : on va retourner un fichier de sauvegarde des archives
      // similaire à celui existant en cours d'exécution
      //
      if (dépôtArchives != null)
      {
        // The archive repository must be closed before extraction, because the backup contains
        // files with the same names and they would otherwise be held open while being overwritten.
        dépôtArchives.Fermer();
        dépôtArchives = null;
      }
      string listeFichiersErrones = "";
      bool réussi = true;
      int nbFichiers = archive.Entries.Count;
      // nbFichiers starts at the entry count and drops by one per successful extraction. With 5
      // entries and 2 failures it ends at 2, which is below 5, so the status reads as partial
      // failure. If it stays at 5, nothing was extracted and the status reads as complete failure.
      foreach (var entrée in archive.Entries)
      {
        string cheminEtNomFichier = Path.Combine(répertoireBackup, entrée.Name);
        try
        {
          entrée.ExtractToFile(cheminEtNomFichier, overwrite: true);
          // Taking each extracted path out of the before-restore list leaves only files that the
          // backup does not contain. Those leftovers are the ones deleted further down.
          fichiersCellierAvant.Remove(cheminEtNomFichier);
          --nbFichiers;
        }
        catch
        {
          //
          // Impossible à extraire, probablement le cellier actuel qui ne peut être écrasé
          // du fait qu'il est encore ouvert à partir de cette application
          //
          listeFichiersErrones += (listeFichiersErrones.Length > 0 ? ", " : "") + entrée.Name;
          réussi = false;
        }
      }
      if(listeFichiersErrones.Length > 0)
      {
        MessageBox.Show(string.Format(Utilitaires.Localiser(186,"Impossible de restaurer le(s) fichier(s) suivant(s) du backup sélectionné: {0}."),
                                      listeFichiersErrones), Utilitaires.Localiser(187,"Restauration incomplète"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      // Leftover files are deleted only when every entry extracted. A failed delete still marks
      // the whole restoration as incomplete.
      if(réussi)
      {
        //
        // Élimination de tous les fichiers du cellier UNIQUEMENT si aucune erreur, incluant les possibles opérations
        // de création de nouveaux fichiers persistants depuis la fin de la dernière mise à jour du cellier (fichiers d'évolution)
        //
        fichiersCellierAvant.ForEach
        (
          (fichier) =>
          {
            try{
              File.Delete(fichier);
            }
            catch{
              réussi = false;
            }
          }
        );
      }
      //
      // Ouverture du cellier afin de reflêter les changements des dépôts des fichiers
      //
      Cellier = new Cellier(nomFichierCelliers);
      if(réussi)
      {
        MessageBox.Show(Utilitaires.Localiser(188,"La restauration fut complétée avec succès."),
                        Utilitaires.Localiser(189,"Restauration réussi"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        MessageBox.Show(Utilitaires.Localiser(190,"ATTENTION: La restauration n'ayant pu être complétée, le cellier résultant peut être corrompu!"),
                        Utilitaires.Localiser(187,"Restauration incomplète"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      string statut = string.Format(réussi ? Utilitaires.Localiser(191,"réussie") :
                      nbFichiers < archive.Entries.Count ? Utilitaires.Localiser(192,"partiellement échouée") :
                      Utilitaires.Localiser(193,"complètement échouée"));
      journaliserInfo(string.Format(Utilitaires.Localiser(194,"La restauration du contenu du fichier de backup {0} a {1}."),
                                    formulaire.FichierBackupSélectionné, statut));
    }
  }
  private bool afficherSurGoogleMap(Vin vin)
  {
    if (vin == null)
    {
      return false;
    }
    StringBuilder localisation = new StringBuilder();
    if (vin.Producteur != null)
    {
      localisation.Append(Uri.EscapeDataString(vin.Producteur));
    }
    if (vin.Vignoble != null)
    {
      // Each part is joined with ",+", where "+" stands for a space in the query. For example, a
      // producer P and region R give "P,+R".
      localisation.Append((localisation.Length > 0 ? ",+" : "") + Uri.EscapeDataString(vin.Vignoble));
    }
    if (vin.Région != null)
    {
      localisation.Append((localisation.Length > 0 ? ",+" : "") + Uri.EscapeDataString(vin.Région));
    }
    if (vin.Pays != null)
    {
      localisation.Append((localisation.Length > 0 ? ",+" : "") + Uri.EscapeDataString(Localisation.Traduction.PaysDuMonde[vin.Pays.Value].Nom));
    }
    Utilitaires.AfficherAdresseWeb(new Uri(@"http://google.com/maps?q=" + localisation.ToString()));
    return true;
  }
  private void configurerDépôts(string nomFichiers, bool transfert = false)
  {
    if(dépôtArchives == null)
    {
      //
      // Première entrée : initialiser le dépôt
      //
      dépôtArchives = new Dépôt(nomFichiers, "archives");
    }
    else if(dépôtArchives.BaseDeNomFichiers != nomFichiers)
    {
      //
      // Changer les noms des fichiers liés à ce dépôt
      //
      dépôtArchives.ChangerBaseDeFichiers(nomFichiers, transfert);
    }
    // Le journal suit le fichier du cellier ; sa notification tient le libellé J à jour.
    Utilitaires.AttribuerFichierJournalisation(nomFichiers, notificationJournalisation);
    notificationJournalisation();
  }
  private void notificationJournalisation()
  {
    étatJournalisationToolStripStatusLabel.Enabled = Utilitaires.FichierJournalisation != null;
  }
  private void notificationsApogéesÉchus(List<string> messages)
  {
    List<CarteDeCasier> cartes = Cellier.CatalogueDeCasiers;
    // seq only advances when the current card is kept. After RemoveAt, the same seq already points
    // at the next card.
    for (int seq = 0; seq < cartes.Count; )
    {
      Vin vin = cartes[seq].GetVin();
      if(vin == null)
      {
        //
        // Aucun vin d'enregistré pour cette bouteille : juste retirer la carte de la liste
        // mais pas de notification
        //
        cartes.RemoveAt(seq);
        continue; // Pour ignorer l'incrémentation séquentielle
      }
      double? facteurÉvolution = vin.FacteurÉvolution;
      if(facteurÉvolution == null)
      {
        //
        // Aucun facteur d'évolution pour ce vin : juste retirer la carte de la liste
        // mais pas de notification
        //
        cartes.RemoveAt(seq);
        continue; // Pour ignorer l'incrémentation séquentielle
      }
      // A factor above 1 means the peak period is over. Only those cards remain and produce a
      // message.
      if(facteurÉvolution <= 1)
      {
        //
        // Période d'apogée non échue pour ce vin : juste retirer la carte de la liste
        // mais pas de notification
        //
        cartes.RemoveAt(seq);
        continue; // Pour ignorer l'incrémentation séquentielle
      }
      ++seq;
    }
    if(cartes.Count == 0)
    {
      return;
    }
    foreach(CarteDeCasier carte in cartes)
    {
      Vin vin = carte.GetVin();
      if(vin != null)
      {
        string texte = string.Format(Utilitaires.Localiser(195,"Le casier #{0} contient un {1} dont la période d'apogée est échue."), carte.Casier, vin.Désignation);
        //
        // Juste mettre les notifications dans la liste sans effet visuel
        //
        messages.Add(texte);
      }
    }
  }
  private bool afficherNotifications()
  {
    List<string> lignes = messagesNotifications;
    if(lignes.Count == 0)
    {
      return false;
    }
    FormulaireNotifications formulaire = new FormulaireNotifications
    (
      Utilitaires.Localiser(196,"Les notifications suivantes ont été détectées :"), lignes, true
    );
    formulaire.ShowDialog();
    return true;
  }
  private void notificationsTimer_Tick(object sender, EventArgs e)
  {
    bool présenceMessages = messagesNotifications.Count > 0;
    // Red with white text signals pending notifications. Otherwise the default system colours are
    // restored.
    notificationsToolStripStatusLabel.BackColor = présenceMessages ? Color.Red : SystemColors.Control;
    notificationsToolStripStatusLabel.ForeColor = présenceMessages ? Color.White : SystemColors.ControlText;
  }
  private void rafraîchirListeTâches()
  {
    indexesTâchesAffichés.Clear();
    tâchesCheckedListBox.Items.Clear();
    for (int index = 0; index < Cellier.Tâches.Count; ++index)
    {
      if (!Cellier.Tâches.GetComplétée(index))
      {
        indexesTâchesAffichés.Add(index);
      }
    }
    for (int index = 0; index < indexesTâchesAffichés.Count; ++index)
    {
      int compteur = indexesTâchesAffichés[index];
      tâchesCheckedListBox.Items.Add(Cellier.Tâches[compteur], false);
    }
    commentairesToolTip.SetToolTip(tâchesCheckedListBox, null);
    // The task panel is hidden when no task is incomplete.
    gaucheSplitContainer.Panel2Collapsed = tâchesCheckedListBox.Items.Count == 0;
  }
  private void tâchesCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
  {
    // The cellar's state is saved as pending before the task changes, so that the change can be
    // confirmed afterwards.
    pileModifications.EnAttente = Cellier.ToString();
    // e.Index is the position in the displayed list, which holds only incomplete tasks.
    // indexesTâchesAffichés maps it back to the task's index in Cellier.Tâches.
    int index = indexesTâchesAffichés[e.Index];
    Cellier.Tâches.SetComplétée(index, e.NewValue == CheckState.Checked);
    if (e.NewValue == CheckState.Checked)
    {
      // ItemCheck fires before the new check state is applied, so the item is removed only after
      // the event returns. The pending snapshot taken before the change is confirmed at that same
      // point.
      BeginInvoke((System.Windows.Forms.MethodInvoker)delegate ()
      {
        tâchesCheckedListBox.Items.RemoveAt(e.Index);
        // The index map is kept in step with the list items so that later positions still map to
        // the right tasks.
        indexesTâchesAffichés.RemoveAt(e.Index);
        gaucheSplitContainer.Panel2Collapsed = tâchesCheckedListBox.Items.Count == 0;
        pileModifications.Confirmer();
      });
    }
  }
  private void tâchesCheckedListBox_MouseMove(object sender, MouseEventArgs e)
  {
    string? texteTâche = tâchesCheckedListBox.SelectedItem?.ToString();
    if (texteTâche != null)
    {
      Hint = texteTâche;
      return;
    }
    Hint = Utilitaires.Localiser(375,"Cliquer deux fois sur une tâche pour la désigner comme complétée.");
  }
  private void tâchesCheckedListBox_MouseLeave(object sender, EventArgs e)
  {
    // Clearing the selection makes the next mouse move show the general hint instead of a task's
    // text.
    tâchesCheckedListBox.SelectedItem = null;
  }
  private void hintMarqueeStartDelayTimer_Tick(object? sender, System.EventArgs e)
  {
    hintMarqueeStartDelayTimer.Stop();
    // Scrolling starts only if the hint has not changed during the delay.
    if (hintToolStripStatusLabel.Text == hintOriginalText)
    {
      hintMarqueeScrollTimer.Start();
    }
  }
  private void hintMarqueeScrollTimer_Tick(object? sender, System.EventArgs e)
  {
    if(String.IsNullOrEmpty(hintMarqueeText))
    {
      return;
    }
    char caractèreEnTête = hintMarqueeText[0];
    // This rotates the text one character to the left, so "ab  |  " becomes "b  |  a".
    hintMarqueeText = hintMarqueeText.Substring(1) + caractèreEnTête;
    hintToolStripStatusLabel.Text = hintMarqueeText;
  }
  private int mesurerLargeurRequise(Font police, string? texte)
  {
    if (texte == null) return 0;
    // An unbounded size lets the measurement return the text's full natural width.
    return TextRenderer.MeasureText(texte, police, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.WordBreak).Width;
  }
  private void activerEffetMarqueeHintAuBesoin()
  {
    bool requiertEffet = mesurerLargeurRequise(hintToolStripStatusLabel.Font, hintOriginalText) >
                         hintToolStripStatusLabel.Size.Width;
    // When the scroll timer already matches the need for scrolling, the timers are left as they
    // are.
    if (hintMarqueeScrollTimer.Enabled == requiertEffet)
    {
      //
      // Déjà activé/désactivé : ne rien à faire
      //
      return;
    }
    if(requiertEffet)
    {
      // The separator marks where the text wraps around while scrolling.
      hintMarqueeText = hintOriginalText + "  |  ";
    }
    else
    {
      // The full hint is restored, because a stopped scroll may have left the label showing a
      // rotated text.
      hintToolStripStatusLabel.Text = hintOriginalText;
    }
    //
    // Déclenchement activé/désactivé
    //
    if(requiertEffet)
    {
      hintMarqueeStartDelayTimer.Start();    // Réactiver défilement
    }
    else
    {
      //
      // Désactiver effet (texte plus court que largeur disponible)
      //
      hintMarqueeStartDelayTimer.Stop();
      hintMarqueeScrollTimer.Stop();
    }
  }
  protected override void Dispose(bool disposing)
  {
    // Les grilles effacent leur sélection en se libérant : les panneaux ne sont plus à redessiner.
    suspendreAffichageDeSélections = true;
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }
}
