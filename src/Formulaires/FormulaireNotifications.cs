/*
 * Shows a heading above a read-only, scrollable text box that lists messages one per line, and can
 * switch to an alert look with a red background and white heading. Opening the form restores its
 * saved window state and then localizes it, and closing saves that state again. The single Fermer
 * button is both the accept and the cancel button, so Enter and Escape close the form too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DraroNo.Formulaires
{
  public class FormulaireNotifications : Form
  {
    private IContainer components;
    private Button button;
    private Label label;
    private TextBox textBox;
    private Button aideButton;


    // Met un message dans une liste
    private static List<string> créerListeMessage(string message)
    {
      return new List<string>() { message };
    }


    public FormulaireNotifications(string accueil, List<string> messages, bool alerte = false)
    {
      InitializeComponent();

      label.Text = accueil;

      // Construire l'aire texte
      textBox.Text = "";
      // Each message ends with a line break, so the text ends with one too, and an empty list
      // leaves the box blank.
      foreach (string message in messages)
      {
        textBox.AppendText(message + Environment.NewLine);
      }

      if (alerte)
      {
        // These are set after InitializeComponent, so the alert colours replace the designer's
        // defaults.
        label.ForeColor = Color.White;
        BackColor = Color.Red;
      }
    }


    public FormulaireNotifications(string accueil, string message, bool alerte = false)
      : this(accueil, créerListeMessage(message), alerte)
    {
    }


    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      Utilitaires.RécupérerÉtat(this);
      Localiser();
    }


    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      Utilitaires.SauvegarderÉtat(this);
    }


    protected virtual bool Localiser()
    {
      Localisation.Traduction.LocaliserFormulaire(this);
      return true;
    }


    private void button_Click(object sender, EventArgs e)
    {
      Close();
    }


    private void aideButton_Click(object sender, EventArgs e)
    {
      FormulaireAide.Afficher(this);
    }


    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
      button = new Button();
      label = new Label();
      textBox = new TextBox();
      aideButton = new Button();
      SuspendLayout();
      // 
      // button
      // 
      button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      button.Location = new Point(557, 224);
      button.Name = "button";
      button.Size = new Size(75, 23);
      button.TabIndex = 0;
      button.Text = "Fermer";
      button.UseVisualStyleBackColor = true;
      button.Click += button_Click;
      // 
      // label
      // 
      label.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      label.Location = new Point(12, 16);
      label.Name = "label";
      label.Size = new Size(539, 23);
      label.TabIndex = 1;
      label.Text = "Message";
      // 
      // textBox
      // 
      textBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      textBox.BackColor = SystemColors.Window;
      textBox.Location = new Point(12, 42);
      textBox.Multiline = true;
      textBox.Name = "textBox";
      textBox.ReadOnly = true;
      textBox.ScrollBars = ScrollBars.Vertical;
      textBox.Size = new Size(620, 176);
      textBox.TabIndex = 2;
      // 
      // aideButton
      // 
      aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      aideButton.Location = new Point(476, 224);
      aideButton.Name = "aideButton";
      aideButton.Size = new Size(75, 23);
      aideButton.TabIndex = 40;
      aideButton.Text = "Aide";
      aideButton.UseVisualStyleBackColor = true;
      aideButton.Click += aideButton_Click;
      // 
      // FormulaireNotifications
      // 
      AcceptButton = button;
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = button;
      ClientSize = new Size(644, 259);
      Controls.Add(aideButton);
      Controls.Add(textBox);
      Controls.Add(button);
      Controls.Add(label);
      FormBorderStyle = FormBorderStyle.Fixed3D;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormulaireNotifications";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Notifications";
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
