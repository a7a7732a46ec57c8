/*
 * Edits one Acquisition in a dialog. Its fields are loaded into the controls on load, and on
 * accept a fresh Acquisition is rebuilt from the controls, validated, and copied back into the
 * bound instance through its string form. When free or occupied slot cards are passed in, they
 * appear in a multi-select list that is kept in step with the quantity. Changing the quantity
 * selects or deselects slots, and picking slots sets the quantity. The pending checkbox hides that
 * list and shrinks the window. Window state is restored on load and saved on every close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Localisation;

namespace DraroNo.Formulaires
{
  public partial class FormulaireÉditeurAcquisition : Form
  {
    /// <summary>
    /// Only chooses the window title and help code in the constructor.
    /// </summary>
    public enum TypeFonctionnalité
    {
      ÉditerAcquisition = 0,
      VinEnregistré = 1,
      RépéterAcquisition = 2,
    }

    #region variables de classe
    private Acquisition                     acquisition;
    /// <summary>
    /// Free and occupied cards together, sorted by Casier, so index i here matches item i of
    /// casiersListBox; null when neither list was given.
    /// </summary>
    private List<CarteDeCasier>             cartesDeCasier;
    /// <summary>
    /// Raised only while synchroniserQuantitéEtCasiers changes the selection, so
    /// casiersListBox_SelectedIndexChanged does not write intermediate counts back into the
    /// quantity.
    /// </summary>
    private bool                            ignorerSélectionsDeCasiers;
    /// <summary>
    /// Designer size, restored whenever the slot panel is shown.
    /// </summary>
    private Size                            tailleInitiale;
    private List<CarteDeCasier>             casiersOccupés;
    private string?                         titre;
    private string?                         codeFichierAide;
    /// <summary>
    /// String form of the last acquisition set or accepted.
    /// </summary>
    private string                          acquisitionOriginale = "";
    #endregion variables de classe

    #region propriétés
    public Acquisition Acquisition
    {
      get
      {
        return acquisition;
      }
      // Takes a string snapshot of the new value at assignment time, so later edits to the same
      // instance are not reflected in acquisitionOriginale.
      set
      {
        acquisition = value;
        acquisitionOriginale = acquisition.ToString();
      }
    }

    public List<string> Commerçants
    {
      set
      {
        commerçantComboBox.Items.Clear();
        foreach(string commerçant in value)
        {
          commerçantComboBox.Items.Add(commerçant);
        }
      }
    }

    public bool AcquisitionEnAttente
    {
      get
      {
        return enAttenteCheckBox.Checked;
      }
      // The panel is shown only when not pending and cards exist; when hidden, the window height
      // drops by the panel's 218 pixels. When called from enAttenteCheckBox_CheckedChanged,
      // Checked already equals value, so the assignment below raises no second event.
      set
      {
        enAttenteCheckBox.Checked = value;
        casiersBackPanel.Visible = !enAttenteCheckBox.Checked && cartesDeCasier != null;
        if(casiersBackPanel.Visible)
        {
          synchroniserQuantitéEtCasiers(true);
        }
        if(casiersBackPanel.Visible)
        {
          Size = tailleInitiale;
        }
        else
        {
          Size = new Size(Size.Width, tailleInitiale.Height - casiersBackPanel.Size.Height);
        }
        // Accepting needs at least one bottle unless the acquisition is pending.
        accepterButton.Enabled = quantitéNumericUpDown.Value > 0 ||
                                 enAttenteCheckBox.Checked;
      }
    }

    /// <summary>
    /// Builds a new list on each read by mapping selected list indices to cards; empty when pending
    /// or when there are no cards.
    /// </summary>
    public List<CarteDeCasier> SélectionDeCasiers
    {
      get
      {
        List<CarteDeCasier> res = new List<CarteDeCasier>();
        if(AcquisitionEnAttente == false && cartesDeCasier != null)
        {
          foreach(int index in casiersListBox.SelectedIndices)
          {
            res.Add(cartesDeCasier[index]);
          }
        }
        return res;
      }
    }
    #endregion propriétés

    /// <summary>
    /// Free cards come first, then occupied ones, and the stable OrderBy keeps that order among
    /// equal Casier values.
    /// </summary>
    public FormulaireÉditeurAcquisition(TypeFonctionnalité                fonctionnalité,
                                        Acquisition                       acquisition,
                                        List<CarteDeCasier>?              casiersLibres = null,
                                        List<CarteDeCasier>?              casiersOccupés = null)
    {
      InitializeComponent();

      this.acquisition = acquisition;
      tailleInitiale = Size;
      cartesDeCasier = null;
      if(casiersLibres != null)
      {
        cartesDeCasier = new List<CarteDeCasier>();
        cartesDeCasier.AddRange(casiersLibres);
      }
      if (casiersOccupés != null)
      {
        if( cartesDeCasier == null)
        {
          cartesDeCasier = new List<CarteDeCasier>();
        }
        cartesDeCasier.AddRange(casiersOccupés);
        this.casiersOccupés = casiersOccupés;
      }
      if(cartesDeCasier != null)
      {
        CarteDeCasier[] orderedList = cartesDeCasier.OrderBy(item => item.Casier).ToArray();
        cartesDeCasier.Clear();
        cartesDeCasier.AddRange(orderedList);
      }
      if(cartesDeCasier != null)
      {
        foreach(CarteDeCasier carte in cartesDeCasier)
        {
          casiersListBox.Items.Add(string.Format(Utilitaires.Localiser(1, "Casier #{0}"), carte.Casier));
        }
        // Quantity can never exceed the number of listed slots.
        quantitéNumericUpDown.Maximum = cartesDeCasier.Count;
        // The quantity is still the designer default of 1 here, so at most one slot is
        // preselected. The loaded quantity is synced later through ValueChanged.
        synchroniserQuantitéEtCasiers(false);
      }
      else
      {
        casiersListBox.Items.Clear();
      }
      // Any other enum value leaves titre and codeFichierAide null, so the designer title stays.
      switch(fonctionnalité)
      {
        case TypeFonctionnalité.ÉditerAcquisition:
          titre = Utilitaires.Localiser(360, "Éditer une acquisition");
          codeFichierAide = "00010";
          break;
        case TypeFonctionnalité.VinEnregistré:
          titre = Utilitaires.Localiser(85, "Acquérir un vin enregistré");
          codeFichierAide = "00113";
          break;
        case TypeFonctionnalité.RépéterAcquisition:
          titre = Utilitaires.Localiser(98, "Répéter une acquisition");
          codeFichierAide = "00114";
          break;
      }
    }

    /// <summary>
    /// Display is filled after localization, so the mode-specific title set there replaces the
    /// localized one.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      Utilitaires.RécupérerÉtat(this);
      Localiser();
      initialiserAffichage(Acquisition);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      Utilitaires.SauvegarderÉtat(this);
    }

    protected virtual bool Localiser()
    {
      Traduction.LocaliserFormulaire(this);
      prixLabel.Text = string.Format(Utilitaires.Localiser(294, "Prix ({0})"), Utilitaires.SymboleMonétaire);
      return true;
    }

    private void initialiserAffichage(Acquisition acquisition)
    {
      Acquisition = acquisition; // Pour être certain que AcquisitionPartiel est à jour.
      commerçantComboBox.Text = Acquisition.Commerçant;
      codeCommerçantTextBox.Text = Acquisition.CodeCommerçant;
      // Quantité must lie between 0 and the control's Maximum (the card count, or 999 without
      // cards), or NumericUpDown rejects it. The change raises ValueChanged, which syncs the slot
      // selection.
      quantitéNumericUpDown.Value = Acquisition.Quantité;
      // Changing Checked goes through enAttenteCheckBox_CheckedChanged into the
      // AcquisitionEnAttente setter, resizing the window.
      enAttenteCheckBox.Checked = Acquisition.EnAttente;
      dateAcquisitionDateTimePicker.Checked = Acquisition.Date.HasValue;
      if(Acquisition.Date.HasValue)
      {
        dateAcquisitionDateTimePicker.Value = Acquisition.Date.Value;
      }
      if(Acquisition.Prix.HasValue)
      {
        prixTextBox.Text = string.Format("{0:0.00}", Acquisition.Prix);
      }
      if(Acquisition.UrlSource != null)
      {
        sourceUrlTextBox.Text = Acquisition.UrlSource.ToString();
      }
      // The button opens the loaded UrlSource, not whatever is typed in the text box afterwards.
      sourceUrlButton.Enabled = Acquisition.UrlSource != null;
      casiersBackPanel.Visible = cartesDeCasier != null;
      casiersBouteillesLabel.Visible = casiersOccupés != null && casiersOccupés.Count > 0;
      if(casiersBouteillesLabel.Visible)
      {
        string texte = "";
        // With occupied slots 3, 5 and 8 the default texts give "Les casiers #3, #5 et #8 sont
        // occupés par une bouteille provenant de cette acquisition."; with one slot, "Le casier #3
        // est occupé par …".
        if(casiersOccupés!.Count == 1)
        {
          texte = string.Format(Utilitaires.Localiser(351, "Le casier #{0} est occupé"), casiersOccupés[0].Casier);
        }
        else
        {
          texte = $"{Utilitaires.Localiser(354, "Les casiers")} ";
          for(int i=0; i<casiersOccupés!.Count; ++i)
          {
            if(i == 0)
            {
              texte += $"#{casiersOccupés[i].Casier}";
            }
            else if(i == casiersOccupés.Count-1)
            {
              texte += $" {string.Format(Utilitaires.Localiser(352, "et #{0}"), casiersOccupés[i].Casier)}";
            }
            else
            {
              texte += string.Format(", #{0}", casiersOccupés[i].Casier);
            }
          }
          texte += $" {Utilitaires.Localiser(355, "sont occupés")}";
        }
        texte = $"{texte} {Utilitaires.Localiser(353, "par une bouteille provenant de cette acquisition.")}";
        casiersBouteillesLabel.Text = texte;
      }
      else
      {
        // With the designer layout, 196 + 21 − 4 = 213, so the label reaches down to where the
        // hidden note ended.
        int hauteur = casiersBouteillesLabel.Location.Y + casiersBouteillesLabel.Size.Height - casiersLabel.Location.Y;
        casiersLabel.Size = new Size(casiersLabel.Size.Width, hauteur);
      }
      if(titre != null)
      {
        Text = titre;
      }
    }

    private void sourceUrlButton_Click(object sender, EventArgs e)
    {
      if(Acquisition.UrlSource != null)
      {
        Utilitaires.AfficherAdresseWeb(Acquisition.UrlSource);
      }
    }

    private bool validationAvecRegex(string s, string regexStr)
    {
      Regex regex = new Regex(regexStr);
      return regex.IsMatch(s);
    }

    /// <summary>
    /// Validates the text as it would look after the keystroke, built by inserting the key at the
    /// caret. Backspace always passes.
    /// </summary>
    private void getDollars_TextBox_KeyPress(object? sender, KeyPressEventArgs e)
    {
      TextBox? textBox = sender as TextBox;
      if(textBox == null)
      {
        return;
      }
      if(e.KeyChar == (char)Keys.Back)
      {
        return; // 'BackSpace'
      }
      var numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
      // The culture's decimal separator sits in a character class. With "." the text "12." passes,
      // as does "12.34", but "12.345" and ".5" are refused because the text must start with a
      // digit.
      string regexStr = @"^[0-9]+([" + numberFormatInfo.NumberDecimalSeparator + @"][0-9]{0,2})?$";
      string newText = textBox.Text.Insert(textBox.SelectionStart, $"{e.KeyChar}");
      e.Handled = !validationAvecRegex(newText, regexStr);
    }

    /// <summary>
    /// Text in Source that does not parse as an absolute address is reported even though the
    /// rebuilt acquisition simply has no UrlSource. EstValide adds its own messages to the same
    /// list.
    /// </summary>
    private void accepterButton_Click(object sender, EventArgs e)
    {
      List<string> erreurs = new List<string>();
      if(ContenuTextBox(sourceUrlTextBox).Length > 0 && acquisitionDeContenu.UrlSource == null)
      {
        erreurs.Add(Utilitaires.Localiser(376, "La valeur du champ « Source » de l'acquisition n'est pas une adresse web complète."));
      }
      if(acquisitionDeContenu.EstValide(ref erreurs) == false || erreurs.Count > 0)
      {
        using FormulaireNotifications notifications = new FormulaireNotifications(Utilitaires.Localiser(211, "Les inconsistances suivantes doivent être résolues."), erreurs, false);
        notifications.ShowDialog();
        return;
      }
      string nouvelle = acquisitionDeContenu.ToString();
      Acquisition.FromString(nouvelle, false); // Je passe par la représentation textuelle pour assurer que les deux instances auront exactement le même état (les deux valeurs DésignationVin ne seront pas effacées en cas d'acquisitions en attente).
      // Updating the snapshot keeps it equal to what was just accepted.
      acquisitionOriginale = nouvelle;
      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Rebuilt from the controls on every read, so each use in accepterButton_Click gets a new
    /// instance.
    /// </summary>
    private Acquisition acquisitionDeContenu
    {
      get
      {
        Acquisition res = new Acquisition();
        res.Commerçant = Utilitaires.Nettoyer(commerçantComboBox.Text, true);
        res.CodeCommerçant = ContenuTextBox(codeCommerçantTextBox);
        // Empty or unparsable price text gives a null Prix.
        res.Prix = Utilitaires.TryParseEnDouble(ContenuTextBox(prixTextBox), out double récupéréDouble) ? récupéréDouble : null;
        res.Quantité = (int)quantitéNumericUpDown.Value;
        res.EnAttente = enAttenteCheckBox.Checked;
        // Only the date part is kept; an unchecked picker means no date.
        res.Date = dateAcquisitionDateTimePicker.Checked ? dateAcquisitionDateTimePicker.Value.Date : null;
        // An empty source field, or one that is not an absolute address, gives no Uri.
        res.UrlSource = Uri.TryCreate(ContenuTextBox(sourceUrlTextBox), UriKind.Absolute, out Uri? urlSource) ? urlSource : null;
        // No control edits the wine designation, so it is carried over from the bound acquisition.
        res.DésignationVin = Acquisition.DésignationVin;
        return res;
      }
    }

    private string ContenuTextBox(TextBox textBox)
    {
      return Utilitaires.Nettoyer(textBox.Text, true);
    }

    private void quantitéNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      if(casiersBackPanel.Visible)
      {
        // Passing true stops the selection changes made here from feeding back into the quantity.
        synchroniserQuantitéEtCasiers(true);
      }
      accepterButton.Enabled = quantitéNumericUpDown.Value > 0 ||
                               enAttenteCheckBox.Checked;
    }

    private void aideButton_Click(object sender, EventArgs e)
    {
      FormulaireAide.Afficher(codeFichierAide);
    }

    private void enAttenteCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      AcquisitionEnAttente = enAttenteCheckBox.Checked;
    }

    /// <summary>
    /// Selecting slots by hand drives the quantity; with the default Minimum of 0 the count is
    /// always applied, and it cannot exceed Maximum because that equals the card count.
    /// </summary>
    private void casiersListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      if(ignorerSélectionsDeCasiers == true)
      {
        return;
      }
      List<CarteDeCasier> cartes = SélectionDeCasiers;
      if(cartes.Count >= quantitéNumericUpDown.Minimum)
      {
        quantitéNumericUpDown.Value = cartes.Count;
      }
    }

    /// <summary>
    /// Changes the list selection one slot at a time until its count equals the quantity. The early
    /// returns happen before the flag is set, so it stays false on those paths.
    /// </summary>
    private void synchroniserQuantitéEtCasiers(bool ignorerSélectionsDeCasiers)
    {
      // A pending delivery (the box checked) has no slots to sync.
      if(enAttenteCheckBox.Checked)
      {
        return;
      }
      if(cartesDeCasier == null)
      {
        return;
      }
      List<CarteDeCasier> sélection = SélectionDeCasiers;
      if(sélection.Count == quantitéNumericUpDown.Value)
      {
        return;
      }
      this.ignorerSélectionsDeCasiers = ignorerSélectionsDeCasiers;
      while(quantitéNumericUpDown.Value != sélection.Count)
      {
        // Growing picks the first unselected occupied slot in Casier order, else the first
        // unselected slot. With slots 1–4, slot 3 occupied and quantity 2 from nothing, it selects
        // 3, then 1.
        if(quantitéNumericUpDown.Value > sélection.Count)
        {
          // On commence à sélectionner les casiers à partir de ceux qui son déjà occupés par une bouteille provenant de cette acquisition.
          CarteDeCasier? carte = null;
          foreach(CarteDeCasier item in cartesDeCasier)
          {
            if(casierOccupé(item) && sélection.Contains(item) == false)
            {
              carte = item;
              break;
            }
          }
          if(carte == null)
          {
            foreach(CarteDeCasier item in cartesDeCasier)
            {
              if(sélection.Contains(item) == false)
              {
                carte = item;
                break;
              }
            }
          }
          if(carte == null)
          {
            // No slot left to add; stopping here prevents an endless loop.
            break;
          }
          int index = cartesDeCasier.IndexOf(carte);
          casiersListBox.SetSelected(index, true);
        }
        else
        {
          // On commence à déselectionner les derniers casiers libres du bas.
          CarteDeCasier? carte = null;
          List<CarteDeCasier> reverseSélection = new List<CarteDeCasier>(sélection);
          reverseSélection.Reverse();
          foreach(CarteDeCasier item in reverseSélection)
          {
            if(casierOccupé(item) == false)
            {
              carte = item;
              break;
            }
          }
          if(carte == null && reverseSélection.Count > 0)
          {
            carte = reverseSélection[0];
          }
          if(carte == null)
          {
            break;
          }
          int index = cartesDeCasier.IndexOf(carte);
          casiersListBox.SetSelected(index, false);
        }
        // Re-read after each change, because the loop compares against the live selection.
        sélection = SélectionDeCasiers;
      }
      // Restored so later manual selections update the quantity again.
      this.ignorerSélectionsDeCasiers = false;
    }

    /// <summary>
    /// Owner drawing that shows occupied slots in bold italic. It depends on list item e.Index
    /// matching cartesDeCasier[e.Index].
    /// </summary>
    private void casiersListBox_DrawItem(object sender, DrawItemEventArgs e)
    {
      ListBox? listBox = sender as ListBox;
      if(e.Index < 0 || e.Index >= listBox!.Items.Count)
      {
        return;
      }
      string? itemText = listBox.Items[e.Index].ToString();
      if(itemText == null)
      {
        return;
      }
      // Customiser les couleurs
      Color itemBackgroundColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.Highlight : SystemColors.Window;
      Color itemForegroundColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : SystemColors.ControlText;
      using SolidBrush brosseFond = new SolidBrush(itemBackgroundColor);
      e.Graphics.FillRectangle(brosseFond, e.Bounds);
      // The font is either built or cloned, so it is disposed below in both cases.
      Font fontItem;
      if(casierOccupé(cartesDeCasier![e.Index]))
      {
        fontItem = new Font(e.Font, FontStyle.Italic | FontStyle.Bold);
      }
      else
      {
        fontItem = (Font)e.Font.Clone();
      }
      using SolidBrush brosseTexte = new SolidBrush(itemForegroundColor);
      e.Graphics.DrawString(itemText, fontItem, brosseTexte, e.Bounds.X, e.Bounds.Y);
      fontItem.Dispose();
      if((e.State & DrawItemState.Focus) == DrawItemState.Focus)
      {
        e.DrawFocusRectangle();
      }
    }

    /// <summary>
    /// Matching uses List.Contains, so it follows CarteDeCasier's equality; false when no occupied
    /// list was given.
    /// </summary>
    private bool casierOccupé(CarteDeCasier carte)
    {
      return casiersOccupés != null && casiersOccupés.Contains(carte);
    }
  }
}
