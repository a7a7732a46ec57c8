/*
 * Dialog that asks for the number of compartments of a new cellar, which the caller reads back
 * through Taille. Accepter sets the result to OK before closing. On load the form restores its
 * saved window state and then localizes itself, and on closing it saves that state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DraroNo.Formulaires
{
  public class FormulaireNouveauCellier : Form
  {
    private IContainer components;
    private Button accepterButton;
    private Button annulerButton;
    private NumericUpDown tailleNumericUpDown;
    private Label tailleLabel;
    private Button aideButton;


    /// <summary>
    /// Casts the spin box value to int. The control keeps it between 1 and 10000, with 60 as the
    /// default, and setting a value outside that range throws.
    /// </summary>
    public int Taille
    {
      get
      {
        return (int)tailleNumericUpDown.Value;
      }
      set
      {
        tailleNumericUpDown.Value = value;
      }
    }

    
    public FormulaireNouveauCellier()
    {
      InitializeComponent();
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


    private void accepterButton_Click(object sender, EventArgs e)
    {
      // Annuler has no click handler here and acts only as the form's cancel button.
      DialogResult = DialogResult.OK;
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
      accepterButton = new Button();
      annulerButton = new Button();
      tailleNumericUpDown = new NumericUpDown();
      tailleLabel = new Label();
      aideButton = new Button();
      ((System.ComponentModel.ISupportInitialize)tailleNumericUpDown).BeginInit();
      SuspendLayout();
      // 
      // accepterButton
      // 
      accepterButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      accepterButton.Location = new Point(132, 40);
      accepterButton.Name = "accepterButton";
      accepterButton.Size = new Size(75, 23);
      accepterButton.TabIndex = 42;
      accepterButton.Text = "Accepter";
      accepterButton.UseVisualStyleBackColor = true;
      accepterButton.Click += accepterButton_Click;
      // 
      // annulerButton
      // 
      annulerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      annulerButton.Location = new Point(213, 40);
      annulerButton.Name = "annulerButton";
      annulerButton.Size = new Size(75, 23);
      annulerButton.TabIndex = 41;
      annulerButton.Text = "Annuler";
      annulerButton.UseVisualStyleBackColor = true;
      // 
      // tailleNumericUpDown
      // 
      tailleNumericUpDown.Location = new Point(233, 7);
      tailleNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
      tailleNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      tailleNumericUpDown.Name = "tailleNumericUpDown";
      tailleNumericUpDown.Size = new Size(55, 23);
      tailleNumericUpDown.TabIndex = 40;
      tailleNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
      // 
      // tailleLabel
      // 
      tailleLabel.AutoSize = true;
      tailleLabel.Location = new Point(12, 9);
      tailleLabel.Name = "tailleLabel";
      tailleLabel.Size = new Size(213, 15);
      tailleLabel.TabIndex = 39;
      tailleLabel.Text = "Nombre de casiers du nouveau cellier ?";
      // 
      // aideButton
      // 
      aideButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      aideButton.Location = new Point(51, 40);
      aideButton.Name = "aideButton";
      aideButton.Size = new Size(75, 23);
      aideButton.TabIndex = 43;
      aideButton.Text = "Aide";
      aideButton.UseVisualStyleBackColor = true;
      aideButton.Click += aideButton_Click;
      // 
      // FormulaireNouveauCellier
      // 
      AcceptButton = accepterButton;
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = annulerButton;
      ClientSize = new Size(300, 75);
      Controls.Add(aideButton);
      Controls.Add(accepterButton);
      Controls.Add(annulerButton);
      Controls.Add(tailleNumericUpDown);
      Controls.Add(tailleLabel);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormulaireNouveauCellier";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "FormulaireNouveauCellier";
      ((System.ComponentModel.ISupportInitialize)tailleNumericUpDown).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
