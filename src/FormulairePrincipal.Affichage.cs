/*
 * Saves and restores the main window's layout, grid sort settings and a few global limits as
 * strings in the application settings, and fills the detail panels for whatever row is selected in
 * the current grid. Display flows in one direction: rafraîchirContenuGrilles rebinds and re-sorts
 * the three grids, then afficher(TabPage) hands the visible grid to dataGridView_SelectionChanged.
 * That method takes the wine, acquisition and, for a rack, its operations from the selected card
 * and passes them to afficher(vin, acquisition, opérations, code), which shows, orders and fills
 * the panels. The suspendreAffichageDeSélections flag mutes that last step while rows are being
 * reselected. The header buttons' Tag properties keep the object each panel shows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DraroNo.Cartes;
using DraroNo.Definitions;
using DraroNo.Formulaires;
using DraroNo.Localisation;
using DraroNo.Properties;

namespace DraroNo
{
	public partial class FormulairePrincipal : Form
	{
		/// <summary>
		/// Writes every value as a string that récupérerÉtat parses back, so both methods must
		/// agree on each format. Any exception returns false instead of propagating, and skips the
		/// final Save.
		/// </summary>
		private Boolean sauvegarderÉtat()
		{
			try
			{
				// Outer and inner splitter distances joined by a colon, for example "250:400".
				String slice = String.Format("{0}:{1}",
											 splitContainer.SplitterDistance,
											 gaucheSplitContainer.SplitterDistance);

				Settings.Default.FormulairePrincipalSlice = slice;

				// Six comma-separated fields: a sort property and an ascending flag for the rack,
				// wine and acquisition cards, in that order, for example "3,True,0,False,1,True".
				// Boolean.ToString writes True or False, which Boolean.Parse accepts on restore.
				String grilles = String.Join(",",
											 CarteDeCasier.PropriétéDeTri,
											 CarteDeCasier.OrdreDeTriCroissant.ToString(),
											 CarteDeVin.PropriétéDeTri,
											 CarteDeVin.OrdreDeTriCroissant.ToString(),
											 CarteDeAcquisition.PropriétéDeTri,
											 CarteDeAcquisition.OrdreDeTriCroissant.ToString());
				Settings.Default.FormulairePrincipalGrilles = grilles;

				Settings.Default.FormulairePrincipalNomDeFichier = Cellier.NomDeFichier;
				Settings.Default.FormulairePrincipalTaillePile = pileModifications.TailleMaximale.ToString();
				Settings.Default.FormulairePrincipalNombreTâches = Tâches.NombreMaximumDeTâches.ToString();
				Settings.Default.FormulaireBackupMoisConservation = FormulaireBackups.MoisConservationBackups.ToString();
				Settings.Default.DuréeParDéfautApogée = Vin.DuréeParDéfautApogée.ToString();
				// Written with the invariant culture, so the decimal separator does not depend on
				// the user's regional settings.
				Settings.Default.TauxInflation = Acquisition.TauxInflation.ToString(System.Globalization.CultureInfo.InvariantCulture);
				Settings.Default.Langue = Traduction.LangueActive.ToString();

				Settings.Default.Save();

				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Applies the saved settings in order. An exception, such as Int32.Parse on a malformed
		/// splitter value or Boolean.Parse on a bad sort flag, stops the remaining steps and
		/// returns false. Values applied before the failure stay in effect.
		/// </summary>
		private Boolean récupérerÉtat()
		{
			try
			{
				Int32 langue;
				// Applied first, so a later failure in this method cannot stop the language from
				// being restored.
				if (Int32.TryParse(DraroNo.Properties.Settings.Default.Langue, out langue))
				{
					Traduction.LangueActive = langue;
				}

				String slice = Settings.Default.FormulairePrincipalSlice;
				if (!String.IsNullOrWhiteSpace(slice))
				{
					// A value with no colon is the older single-number format and sets only the
					// outer splitter.
					if (slice.Contains(":"))
					{
						String[] parts = slice.Split(':');
						if (parts.Length >= 2)
						{
							// Int32.Parse throws on text that is not a number; the catch below
							// then ends the whole restore.
							splitContainer.SplitterDistance = Int32.Parse(parts[0]);
							gaucheSplitContainer.SplitterDistance = Int32.Parse(parts[1]);
						}
					}
					else
					{
						// Compatibilité ascendante
						splitContainer.SplitterDistance = Int32.Parse(slice);
					}
				}

				String grilles = Settings.Default.FormulairePrincipalGrilles;
				if (!String.IsNullOrWhiteSpace(grilles))
				{
					// Fields are read in pairs, so a shorter string restores only the first cards:
					// with 2 fields only the rack sort is set. A property index that does not
					// parse falls back to 0, while a bad flag throws.
					String[] parts = grilles.Split(',');
					if (parts.Length >= 2)
					{
						CarteDeCasier.PropriétéDeTri = Int32.TryParse(parts[0], out Int32 propriétéCasier)
													   ? propriétéCasier
													   : 0;
						CarteDeCasier.OrdreDeTriCroissant = Boolean.Parse(parts[1]);
					}
					if (parts.Length >= 4)
					{
						CarteDeVin.PropriétéDeTri = Int32.TryParse(parts[2], out Int32 propriétéVin)
													? propriétéVin
													: 0;
						CarteDeVin.OrdreDeTriCroissant = Boolean.Parse(parts[3]);
					}
					if (parts.Length >= 6)
					{
						CarteDeAcquisition.PropriétéDeTri = Int32.TryParse(parts[4], out Int32 propriétéAcquisition)
															? propriétéAcquisition
															: 0;
						CarteDeAcquisition.OrdreDeTriCroissant = Boolean.Parse(parts[5]);
					}
				}

				// The last file is loaded into a new Cellier. The current cellar is replaced only
				// when FromFile reports success, so a missing or unreadable file leaves it as it
				// was.
				String nomDeFichier = Settings.Default.FormulairePrincipalNomDeFichier;
				if (nomDeFichier != null && nomDeFichier.Length > 0)
				{
					Cellier cellier = new Cellier(1);
					if (cellier.FromFile(nomDeFichier, false))
					{
						Cellier = cellier;
					}
				}

				// This and the next blocks assign any value that parses as it is; a value that
				// does not parse leaves the current setting.
				if (Int32.TryParse(Settings.Default.FormulairePrincipalTaillePile, out Int32 taillePile))
				{
					pileModifications.TailleMaximale = taillePile;
				}

				if (Int32.TryParse(Settings.Default.FormulairePrincipalNombreTâches, out Int32 nbreTâches))
				{
					Tâches.NombreMaximumDeTâches = nbreTâches;
				}

				if (Int32.TryParse(Settings.Default.FormulaireBackupMoisConservation, out Int32 moisBackupConservation))
				{
					FormulaireBackups.MoisConservationBackups = moisBackupConservation;
				}

				if (Int32.TryParse(Settings.Default.DuréeParDéfautApogée, out Int32 apogée))
				{
					Vin.DuréeParDéfautApogée = apogée;
				}

				if (Utilitaires.TryParseEnDouble(DraroNo.Properties.Settings.Default.TauxInflation, out Double tauxInflation))
				{
					Acquisition.TauxInflation = tauxInflation;
				}

				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// Reviews feature access and closes every modeless window known to GestionnaireModeless.
		/// </summary>
		private void déléguéeNotification()
		{
			réviserAccèsFonctionnalités();
			GestionnaireModeless.FermerTous();
		}

		/// <summary>
		/// The current selections are captured before rebinding and looked up again afterwards. The
		/// flag stops each reselection from refilling the detail panels;
		/// afficher(tabControl.SelectedTab) at the end refills them once.
		/// </summary>
		private void rafraîchirContenuGrilles()
		{
			suspendreAffichageDeSélections = true;

			//Mise à jour de l'affichage
			CarteDeCasier carteDeCasierSélectionnée = this.carteDeCasierSélectionnée(false);
			CarteDeVin carteDeVinSélectionnée = this.carteDeVinSélectionnée(false);
			CarteDeAcquisition carteDeAcquisitionSélectionnée = this.carteDeAcquisitionSélectionnée(false);

			// Sorting follows the cards' own comparison and happens in place before the list is
			// bound.
			List<CarteDeCasier> catalogueCasiers = Cellier.CatalogueDeCasiers;
			catalogueCasiers.Sort();
			casiersDataGridView.DataSource = catalogueCasiers;

			//Placement des vins épuisés à la fin
			List<CarteDeVin> catalogueVins = Cellier.CatalogueDeVins;
			catalogueVins.Sort();
			vinsDataGridView.DataSource = catalogueVins;

			// Moves wines with zero quantity to the end and keeps the relative order of both
			// groups. rang counts exactly Count passes; cpt is the read position and stays put
			// when a card is moved, because the next card slides into that slot. Example [A(2),
			// B(0), C(1)]: A advances cpt to 1; B is moved, giving [A, C, B], and cpt stays 1; C
			// advances cpt to 2; the result is [A, C, B]. The grid is already bound to this same
			// list.
			for (Int32 rang = 0, cpt = 0; rang < catalogueVins.Count; rang++)
			{
				CarteDeVin carteDeVin = catalogueVins[cpt];
				if (carteDeVin.Quantité == 0)
				{
					catalogueVins.Remove(carteDeVin);
					catalogueVins.Add(carteDeVin);
				}
				else
				{
					cpt += 1;
				}
			}

			List<CarteDeAcquisition> catalogueAcquisitions = Cellier.CatalogueDeAcquisitions;
			catalogueAcquisitions.Sort();
			acquisitionsDataGridView.DataSource = catalogueAcquisitions;

			// Rows are matched by rack number, wine id or acquisition id rather than by reference.
			// If the item no longer exists, that grid is left with no restored selection.
			if (carteDeCasierSélectionnée != null)
			{
				for (Int32 rang = 0; rang < catalogueCasiers.Count; rang++)
				{
					if (carteDeCasierSélectionnée.Casier == catalogueCasiers[rang].Casier)
					{
						sélectionnerRangéeDeGrille(casiersDataGridView, rang);
						break;
					}
				}
			}
			if (carteDeVinSélectionnée != null)
			{
				for (Int32 rang = 0; rang < catalogueVins.Count; rang++)
				{
					if (carteDeVinSélectionnée.IdVin() == catalogueVins[rang].IdVin())
					{
						sélectionnerRangéeDeGrille(vinsDataGridView, rang);
						break;
					}
				}
			}
			if (carteDeAcquisitionSélectionnée != null)
			{
				for (Int32 rang = 0; rang < catalogueAcquisitions.Count; rang++)
				{
					if (carteDeAcquisitionSélectionnée.IdAcquisition() == catalogueAcquisitions[rang].IdAcquisition())
					{
						sélectionnerRangéeDeGrille(acquisitionsDataGridView, rang);
						break;
					}
				}
			}

			// Cleared before afficher runs below, which would otherwise return at once and leave
			// the panels stale.
			suspendreAffichageDeSélections = false;

			casiersDataGridView.Refresh();
			vinsDataGridView.Refresh();
			acquisitionsDataGridView.Refresh();

			afficher(tabControl.SelectedTab);
		}

		/// <summary>
		/// Selects the row and makes its first cell current. It scrolls only when défiler is set
		/// and the row is off screen. rangée must be a valid row index and the grid needs at least
		/// one column.
		/// </summary>
		private void sélectionnerRangéeDeGrille(DataGridView grille, Int32 rangée, Boolean défiler = true)
		{
			grille.Rows[rangée].Selected = true;
			grille.CurrentCell = grille.Rows[rangée].Cells[0];
			if (défiler && !grille.Rows[rangée].Displayed)
			{
				grille.FirstDisplayedScrollingRowIndex = rangée;
			}
		}

		/// <summary>
		/// Occupancy is always shown. The cost label shows the total of acquisitions on the
		/// acquisitions tab and the total of racks on every other tab, with two decimals: 1234.5
		/// appears as 1234.50 in the current culture.
		/// </summary>
		private void rafraîchirBarreStatut()
		{
			//Mise à jour des affichages
			occupationCellierToolStripStatusLabel.Text = String.Format(Utilitaires.Localiser(69, "Casiers occupés : {0} / {1}"), Cellier.CasiersOccupés, Cellier.Taille);

			if (tabControl.SelectedTab == acquisitionsTabPage)
			{
				coûtCellierToolStripStatusLabel.Text = String.Format(Utilitaires.Localiser(70, "Coût des acquisitions : {0:0.00} {1}"), Cellier.CoûtTotalDesAcquisitions, Utilitaires.SymboleMonétaire);
			}
			else
			{
				coûtCellierToolStripStatusLabel.Text = String.Format(Utilitaires.Localiser(71, "Coût des casiers : {0:0.00} {1}"), Cellier.CoûtTotalDesCasiers, Utilitaires.SymboleMonétaire);
			}
		}

		/// <summary>
		/// Does nothing while selections are suspended. The active and archived wine panels exclude
		/// each other. The evaluation is looked up only when the active wine panel is visible,
		/// which also means vin is not null and not archived.
		/// </summary>
		private void afficher(Vin vin, Acquisition acquisition, List<String> opérations, Int32 codeAgencement = 0)
		{
			if (suspendreAffichageDeSélections) return;

			//Gestion de la visibilité de la section vin
			vinPanel.Visible = vin != null && !vin.EstArchivé;
			vinArchivéPanel.Visible = vin != null && vin.EstArchivé;

			//Gestion de la visibilité de la section acquisition
			acquisitionPanel.Visible = acquisition != null;

			//Gestion de la visibilité de la section évaluation
			Évaluation évaluation = vinPanel.Visible ? Cellier.GetÉvaluation(vin.IdÉvaluation) : null;
			évaluationPanel.Visible = évaluation != null;

			//Gestion de la visibilité de la section opérations
			opérationsPanel.Visible = opérations != null;

			// Code 2, used by the acquisitions grid, places the wine panels before the acquisition
			// panel in the scroll panel's control collection; any other code, including the 1 used
			// by the wines grid, places acquisition first.
			Int32 index = 0;
			if (codeAgencement == 2)
			{
				scrollPanel.Controls.SetChildIndex(opérationsPanel, index++);
				scrollPanel.Controls.SetChildIndex(évaluationPanel, index++);
				scrollPanel.Controls.SetChildIndex(vinPanel, index++);
				scrollPanel.Controls.SetChildIndex(vinArchivéPanel, index++);
				scrollPanel.Controls.SetChildIndex(acquisitionPanel, index++);
			}
			else
			{
				scrollPanel.Controls.SetChildIndex(opérationsPanel, index++);
				scrollPanel.Controls.SetChildIndex(acquisitionPanel, index++);
				scrollPanel.Controls.SetChildIndex(évaluationPanel, index++);
				scrollPanel.Controls.SetChildIndex(vinPanel, index++);
				scrollPanel.Controls.SetChildIndex(vinArchivéPanel, index++);
			}

			// Archived wines also go through afficher(Vin), which fills only the archived panel.
			if (vin != null)
			{
				afficher(vin);
			}

			if (acquisition != null)
			{
				afficher(acquisition);
			}

			if (évaluation != null)
			{
				afficher(évaluation, vin);
			}

			if (opérations != null)
			{
				afficher(opérations);
			}
		}

		private void afficher(List<String> opérations)
		{
			//Affichage des opérations
			opérationsListBox.Items.Clear();
			foreach (String op in opérations)
			{
				opérationsListBox.Items.Add(matérialiserOpérationSurCasier(op));
			}
		}

		/// <summary>
		/// Fills wine details into the text through OpérationsCasier.MatérialiserVins, then drops a
		/// leading single-digit tag in brackets plus the one character after it. "[2] Ajout"
		/// becomes "Ajout". A tag found anywhere other than the start is left alone.
		/// </summary>
		private String matérialiserOpérationSurCasier(String description)
		{
			String texte = description;

			texte = OpérationsCasier.MatérialiserVins(texte, Cellier);

			String re = "\\[[0-9]\\]";
			Match match = Regex.Match(texte, re);
			if (match.Success && match.Index == 0)
			{
				texte = texte.Substring(match.Length + 1);
			}
			return texte;
		}

		/// <summary>
		/// For an archived wine, only the notice is built: the link label is placed at the right
		/// edge of the first label and the last label at the right edge of the link. The method
		/// then returns, and the other text boxes keep their earlier contents.
		/// </summary>
		private void afficher(Vin vin)
		{
			//Affichage d'un vin archivé
			if (vin.EstArchivé)
			{
				vinArchivéPreLabel.Text = (vin.Désignation != null ? vin.Désignation : Utilitaires.Localiser(72, "Ce vin")) + Utilitaires.Localiser(73, " est archivé. Veuillez le");
				vinArchivéLinkLabel.Left = vinArchivéPreLabel.Right;
				vinArchivéPostLabel.Left = vinArchivéLinkLabel.Right;

				vinArchivéLinkLabel.Tag = vin;
				vinArchivéPanelHeaderButton.Tag = vin;

				return;
			}

			//Affichage du vin
			nomTextBox.Text = vin.Nom;
			appellationTextBox.Text = vin.Appellation;
			classificationTextBox.Text = vin.Classification;
			// Nullable values show an empty string when unset. The country is shown by its name
			// from Traduction.PaysDuMonde.
			millésimeTextBox.Text = vin.Millésime.HasValue ? vin.Millésime.ToString() : "";
			couleurTextBox.Text = vin.Couleur.HasValue ? vin.Couleur.Value.ToLocalizedString() : "";
			catégorieTextBox.Text = vin.Catégorie.HasValue ? vin.Catégorie.Value.ToLocalizedString() : "";
			cépagesTextBox.Text = vin.Cépages;
			paysTextBox.Text = vin.Pays.HasValue ? Traduction.PaysDuMonde[vin.Pays.Value].Nom : null;
			régionTextBox.Text = vin.Région;
			vignobleTextBox.Text = vin.Vignoble;
			producteurTextBox.Text = vin.Producteur;
			// The map button is enabled only when both a country and a producer are set, and its
			// Tag holds the wine only then.
			mappeUrlButton.Enabled = vin.Pays.HasValue && vin.Producteur != null;
			mappeUrlButton.Tag = mappeUrlButton.Enabled ? vin : null;
			particularitésTextBox.Text = vin.Particularités;
			températureTextBox.Text = vin.Température;
			alcoolTextBox.Text = vin.DegréAlcool.HasValue ? vin.DegréAlcool.ToString() : "";
			tauxSucreTextBox.Text = vin.TauxSucre.HasValue ? vin.TauxSucre.ToString() : "";
			formatTextBox.Text = vin.Format.HasValue ? vin.Format.ToString() : "";
			débutApogéeTextBox.Text = vin.DébutApogée.HasValue ? vin.DébutApogée.ToString() : "";
			finApogéeTextBox.Text = vin.FinApogée.HasValue ? vin.FinApogée.ToString() : "";

			// ClonedImage gives the picture box its own copy of the image; the previous copy is released.
			étiquettePictureBox.Image?.Dispose();
			étiquettePictureBox.Image = vin.Étiquette != null ? vin.Étiquette.ClonedImage : null;
			// The placeholder label is shown only when there is no image.
			étiquetteLabel.Visible = étiquettePictureBox.Image == null;

			contreÉtiquettePictureBox.Image?.Dispose();
			contreÉtiquettePictureBox.Image = vin.ContreÉtiquette != null ? vin.ContreÉtiquette.ClonedImage : null;
			contreÉtiquetteLabel.Visible = contreÉtiquettePictureBox.Image == null;

			vinPanelHeaderButton.Tag = vin;
		}

		/// <summary>
		/// The price is shown with two decimals. The pending box is visible only for a pending
		/// acquisition. The source button is enabled only when a URL exists.
		/// </summary>
		private void afficher(Acquisition acquisition)
		{
			//Affichage de l'acquisition
			commerçantTextBox.Text = acquisition.Commerçant;
			codeCommerçantTextBox.Text = acquisition.CodeCommerçant;
			quantitéTextBox.Text = acquisition.Quantité.ToString();
			dateAcquisitionTextBox.Text = acquisition.Date.HasValue ? Traduction.LocaliserDate(acquisition.Date.Value, false, null) : null;
			prixTextBox.Text = acquisition.Prix.HasValue ? String.Format("{0:0.00}", acquisition.Prix) : "";
			enAttenteTextBox.Visible = acquisition.EnAttente;
			sourceUrlTextBox.Text = acquisition.UrlSource != null ? acquisition.UrlSource.ToString() : "";
			sourceUrlButton.Enabled = acquisition.UrlSource != null;

			acquisitionPanelHeaderButton.Tag = acquisition;
		}

		/// <summary>
		/// Fills the five tasting scales, aromas, pairings and comments. When a wine is given, the
		/// vintage rating text and colour also come from Millésime.ÉvaluationMillésimique.
		/// </summary>
		private void afficher(Évaluation évaluation, Vin vin = null)
		{
			//Affichage de l'évaluation
			afficher(évaluation.Acidité);
			afficher(évaluation.Sucrosité);
			afficher(évaluation.Corps);
			afficher(évaluation.Bouche);
			afficher(évaluation.Bois);

			arômesTextBox.Text = évaluation.Arômes;
			commentairesToolTip.SetToolTip(arômesTextBox, Utilitaires.InsérerRetoursDeChariot(évaluation.Arômes, 120));

			accordsTextBox.Text = évaluation.Accords;
			commentairesToolTip.SetToolTip(accordsTextBox, Utilitaires.InsérerRetoursDeChariot(évaluation.Accords, 120));

			//Affichage du millésime
			Color couleur = SystemColors.Control;
			if (vin != null)
			{
				// Médiocre is pink, Acceptable and Bon are light yellow, Supérieur and
				// Exceptionnel are light green, and no rating keeps the control colour. The Tag
				// holds the wine only when a rating exists.
				Millésime.TypeCote? cote = Millésime.ÉvaluationMillésimique(vin, out String évaluationMillésimique);
				switch (cote)
				{
					case Millésime.TypeCote.Médiocre:
						couleur = Color.Pink;
						break;

					case Millésime.TypeCote.Acceptable:
					case Millésime.TypeCote.Bon:
						couleur = Color.LightYellow;
						break;

					case Millésime.TypeCote.Supérieur:
					case Millésime.TypeCote.Exceptionnel:
						couleur = Color.LightGreen;
						break;


					default:
					case null:
						couleur = SystemColors.Control;
						break;
				}

				évaluationMillésimeTextBox.Text = évaluationMillésimique;
				évaluationMillésimeTextBox.BackColor = couleur;
				évaluationMillésimeTextBox.Tag = cote.HasValue ? vin : null;
			}
			else
			{
				évaluationMillésimeTextBox.Text = "";
				évaluationMillésimeTextBox.BackColor = SystemColors.Control;
				évaluationMillésimeTextBox.Tag = null;
			}

			// The rating box is underlined exactly when it is coloured. Otherwise the underline is
			// removed and the other style bits are kept.
			if (couleur == SystemColors.Control)
			{
				Font défautÉvaluationMillésimeTextBoxFont = évaluationMillésimeTextBox.Font;
				FontStyle défautÉvaluationMillésimeTextBoxFontStyle = défautÉvaluationMillésimeTextBoxFont.Style & ~FontStyle.Underline;

				évaluationMillésimeTextBox.Font = new Font(défautÉvaluationMillésimeTextBoxFont.FontFamily,
														   défautÉvaluationMillésimeTextBoxFont.Size,
														   défautÉvaluationMillésimeTextBoxFontStyle);
			}
			else
			{
				évaluationMillésimeTextBox.Font = new Font(évaluationMillésimeTextBox.Font, FontStyle.Underline);
			}

			//Affichage des commentaires
			if (évaluation.Commentaires != null)
			{
				// Stored comments are split on carriage returns, one piece per text box line.
				String[] ligne = évaluation.Commentaires.Split("\r");
				commentairesTextBox.Lines = ligne;
				commentairesToolTip.SetToolTip(commentairesTextBox, Utilitaires.InsérerRetoursDeChariot(évaluation.Commentaires, 120));
			}
			else
			{
				commentairesTextBox.Text = null;
				commentairesToolTip.SetToolTip(commentairesTextBox, null);
			}

			évaluationPanelHeaderButton.Tag = évaluation;
		}

		/// <summary>
		/// The enum value is shifted by one so that 0 means not rated. An enum value of 2 gives 3,
		/// and three of the four bars are highlighted. The same shift is used for the other four
		/// scales.
		/// </summary>
		private void afficher(Évaluation.TypeDégustationAcidité? acidité)
		{
			Int32 valeur = 0;
			String valeurStr = "";

			if (acidité.HasValue)
			{
				valeur = (Int32)acidité.Value + 1;
				valeurStr = acidité.Value.ToLocalizedString();
			}
			afficherÉvaluation(valeurStr, valeur, valeurAciditéLabel, aciditéPanel1, aciditéPanel2, aciditéPanel3, aciditéPanel4);
		}

		private void afficher(Évaluation.TypeDégustationSucrosité? sucrosité)
		{
			Int32 valeur = 0;
			String valeurStr = "";

			if (sucrosité.HasValue)
			{
				valeur = (Int32)sucrosité.Value + 1;
				valeurStr = sucrosité.Value.ToLocalizedString();
			}
			afficherÉvaluation(valeurStr, valeur, valeurSucrositéLabel, sucrositéPanel1, sucrositéPanel2, sucrositéPanel3, sucrositéPanel4);
		}

		private void afficher(Évaluation.TypeDégustationCorps? corps)
		{
			Int32 valeur = 0;
			String valeurStr = "";

			if (corps.HasValue)
			{
				valeur = (Int32)corps.Value + 1;
				valeurStr = corps.Value.ToLocalizedString();
			}
			afficherÉvaluation(valeurStr, valeur, valeurCorpsLabel, corpsPanel1, corpsPanel2, corpsPanel3, corpsPanel4);
		}

		private void afficher(Évaluation.TypeDégustationBouche? bouche)
		{
			Int32 valeur = 0;
			String valeurStr = "";

			if (bouche.HasValue)
			{
				valeur = (Int32)bouche.Value + 1;
				valeurStr = bouche.Value.ToLocalizedString();
			}
			afficherÉvaluation(valeurStr, valeur, valeurBoucheLabel, bouchePanel1, bouchePanel2, bouchePanel3, bouchePanel4);
		}

		private void afficher(Évaluation.TypeDégustationBois? bois)
		{
			Int32 valeur = 0;
			String valeurStr = "";

			if (bois.HasValue)
			{
				valeur = (Int32)bois.Value + 1;
				valeurStr = bois.Value.ToLocalizedString();
			}
			afficherÉvaluation(valeurStr, valeur, valeurBoisLabel, boisPanel1, boisPanel2, boisPanel3, boisPanel4);
		}

		/// <summary>
		/// Highlights the first valeur bars out of four, so 0 lights none and 4 or more lights all.
		/// The label's Tag gets valeur - 1: the enum's integer, or -1 when unrated.
		/// </summary>
		private void afficherÉvaluation(String valeurStr, Int32 valeur, Label valeurLabel, Panel valeur1Panel, Panel valeur2Panel, Panel valeur3Panel, Panel valeur4Panel)
		{
			valeurLabel.Text = Utilitaires.SuiteDeMotsEnPhrase(valeurStr);
			valeurLabel.Tag = valeur - 1;

			valeur1Panel.BackColor = valeur > 0 ? SystemColors.Highlight : SystemColors.Window;
			valeur2Panel.BackColor = valeur > 1 ? SystemColors.Highlight : SystemColors.Window;
			valeur3Panel.BackColor = valeur > 2 ? SystemColors.Highlight : SystemColors.Window;
			valeur4Panel.BackColor = valeur > 3 ? SystemColors.Highlight : SystemColors.Window;
		}

		/// <summary>
		/// Shows the details for the grid on the given tab. Any other tab clears the panels. Access
		/// rights and the status bar are then refreshed, so the cost label follows the tab.
		/// </summary>
		private void afficher(TabPage tabPage)
		{
			if (tabPage == casiersTabPage)
			{
				dataGridView_SelectionChanged(casiersDataGridView);
			}
			else if (tabPage == vinsTabPage)
			{
				dataGridView_SelectionChanged(vinsDataGridView);
			}
			else if (tabPage == acquisitionsTabPage)
			{
				dataGridView_SelectionChanged(acquisitionsDataGridView);
			}
			else
			{
				dataGridView_SelectionChanged(null);
			}

			réviserAccèsFonctionnalités();
			rafraîchirBarreStatut();
		}

		private void afficherFormulaireMillésimes(Vin vin)
		{
			FormulaireMillésimes formMil = new FormulaireMillésimes(vin);
			formMil.ShowDialog();
		}

		/// <summary>
		/// Opens the URL only when the dialog returns OK and gives a URL. The absolute URI is
		/// quoted so explorer gets it as one argument and opens it with its registered handler.
		/// </summary>
		private void afficherFormulaireRequêteIA(Vin vin)
		{
			if (vin == null) return;

			FormulaireRequêteIA formIA = new FormulaireRequêteIA(vin);

			if (formIA.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Uri? urlChat = formIA.ChatBotUrl;
			if (urlChat == null)
			{
				return;
			}
			Process.Start("explorer", "\"" + urlChat.AbsoluteUri + "\"");
		}

		/// <summary>
		/// An empty list returns before any dialog is shown.
		/// </summary>
		private void afficherFormulaireRequêteIA(List<Vin> vins)
		{
			if (vins.Count == 0)
			{
				return;
			}

			FormulaireRequêteIA formIA = new FormulaireRequêteIA(vins, null);

			if (formIA.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			Uri? urlChat = formIA.ChatBotUrl;
			if (urlChat == null)
			{
				return;
			}
			Process.Start("explorer", "\"" + urlChat.AbsoluteUri + "\"");
		}

		/// <summary>
		/// A sender that is not a grid becomes null, which clears the detail panels.
		/// </summary>
		private void dataGridView_SelectionChanged(object sender, EventArgs e)
		{
			dataGridView_SelectionChanged(sender as DataGridView);
		}

		/// <summary>
		/// With no selection, or a row not bound to a Carte, all panels are hidden. Otherwise the
		/// first selected row drives the display. Only the racks grid passes operations, taken from
		/// the cellar entry for the card's rack. A rack card with no rack shows no operations.
		/// </summary>
		private void dataGridView_SelectionChanged(DataGridView gridView)
		{
			if (gridView == null || gridView.SelectedRows == null || gridView.SelectedRows.Count == 0)
			{
				afficher(null, null, null);
			}
			else
			{
				Int32 rangée = gridView.SelectedRows[0].Index;
				if (!(gridView.Rows[rangée].DataBoundItem is Carte carte))
				{
					afficher(null, null, null);
				}
				else
				{
					Vin vin = carte.GetVin();
					Acquisition acquisition = carte.GetAcquisition();

					if (gridView == casiersDataGridView)
					{
						var casier = (carte as CarteDeCasier)?.Casier;
						if (casier != null)
						{
							afficher(vin, acquisition, Cellier[casier.Value].Opérations);
						}
						else
						{
							afficher(vin, acquisition, null);
						}
					}
					else if (gridView == vinsDataGridView)
					{
						afficher(vin, acquisition, null, 1);
					}
					else if (gridView == acquisitionsDataGridView)
					{
						afficher(vin, acquisition, null, 2);
					}
					else
					{
						afficher(vin, acquisition, null);
					}
				}
			}
			réviserAccèsFonctionnalités();
		}

		/// <summary>
		/// Each bound row takes its background and text colours from its card just before painting.
		/// Rows with no card are left unchanged.
		/// </summary>
		private void dataGridView_RowPrePaint(Object sender, DataGridViewRowPrePaintEventArgs e)
		{
			if (!(sender is DataGridView gridView))
			{
				return;
			}

			Carte carte = gridView.Rows[e.RowIndex].DataBoundItem as Carte;
			if (carte != null)
			{
				gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = carte.CelluleCouleurFond;
				gridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = carte.CelluleCouleurPolice;
			}
		}

		/// <summary>
		/// A right-click replaces the selection with the clicked row, so the context menu works on
		/// that row. A header click (row -1) leaves nothing selected.
		/// </summary>
		private void dataGridView_CellContextMenuStripNeeded(Object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
		{
			if (!(sender is DataGridView gridView))
			{
				return;
			}
			gridView.ClearSelection();

			var rangée = e.RowIndex;
			if (e.RowIndex != -1)
			{
				gridView.Rows[rangée].Selected = true;
			}
		}
	}
}
