/*
 * Keeps the detail form's input fields consistent with each other when the user leaves or clicks
 * into them. textBox_Leave works out which field lost focus, from the sender or from its name
 * prefix and the numeric suffix after the last underscore, and updates the dependent controls.
 * Those updates cover unit labels, card colours, the article lookup, the paired price fields, the
 * stock and correction quantities and the condition days. textBox_MouseUp and textBox_KeyUp select
 * the whole text of a field. textBox_MouseUp and textBox_Leave share the bAlreadyFocused flag so
 * that only the first click after entering a field selects everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabs;
using kahelp;
using kalock;
namespace OBROVIK{
    public partial class formOBROVIKdetails : Form{
		/// <summary>
		/// Runs on leaving a field and updates whatever depends on it. Every int.Parse and
		/// double.Parse below requires the control name suffix or the text to be numeric, or an
		/// exception is thrown.
		/// </summary>
		private void textBox_Leave(object sender, EventArgs e){
			// Resets the flag so that the next click into any field selects all of its text again
			// in textBox_MouseUp.
			bAlreadyFocused = false;
			// The quantity unit is copied unchanged into every unit label of the stock and
			// correction pages.
			if(sender == tbMengeneinheit){
				ulblBestDiffEinh.Text = tbMengeneinheit.Text;
				ulblBestEinh.Text = tbMengeneinheit.Text;
				ulblBestMindEinh.Text = tbMengeneinheit.Text;
				ulblBestSollEinh.Text = tbMengeneinheit.Text;
				ulblKorrGespBestEinh.Text = tbMengeneinheit.Text;
				ulblKorrIstBestEinh.Text = tbMengeneinheit.Text;
				ulblKorrDiffEinh.Text = tbMengeneinheit.Text;
			}else{
				// For example, a field named "tbKarte_2" calls KartenFarben(2), because the number
				// after the last underscore selects the card.
				if(sender is TextBox && ((TextBox)sender).Name.StartsWith("tbKarte")){
					KartenFarben(int.Parse(((TextBox)sender).Name.Substring(((TextBox)sender).Name.LastIndexOf("_") + 1))); 
				}
				if(sender is XTextBox.XTextBox){ 
					XTextBox.XTextBox xtb = (XTextBox.XTextBox)sender;
					// A failed article number check returns at once, so the hint and the article
					// group are loaded only for a number that passed ArtikelNr_pruefen.
					if(xtb == xtbArtikelNr){
						//wenn die Artikelnummer nicht vorhanden ist, Suchfenster anzeigen
						if(!ArtikelNr_pruefen()) return;
					}	
					// This is reached only after ArtikelNr_pruefen succeeded, because the check
					// above returns otherwise.
					if(xtb == xtbArtikelNr){
						Hinweis_anzeigen();		   //Artikelhinweise aus der DB holen
						Artikelgruppe_anzeigen();   //Artikelgruppe aus der DB holen
					}
					///////////////////////////////Preise//////////////////////////////////
					//ist die Änderung in den Textboxen mit den Betragsbezeichnungen?
					if(xtb.Name.StartsWith("xtbPreisBetrag_")){
						// Amount and percentage with the same suffix are alternatives, so entering
						// one clears the other. For example, leaving xtbPreisBetrag_3 with a value
						// other than 0 empties and reformats xtbPreisProz_3.
						int lfd_Nummer = int.Parse(xtb.Name.Substring(xtb.Name.LastIndexOf("_") + 1));
						// The text must parse as a number, and a value of 0 leaves the percentage
						// untouched.
						if(double.Parse(xtb.Text) != 0){   //wenn 0, dann bleiben die Prozentwerte so, wie sie sind
							groupBoxPreise.Controls["xtbPreisProz_" + lfd_Nummer].Text = string.Empty;
							((XTextBox.XTextBox)groupBoxPreise.Controls["xtbPreisProz_" + lfd_Nummer]).FormateXTextBox();
						}
					}
					//oder ist die Änderung in den Textboxen mit den Prozentbezeichnungen?
					if(xtb.Name.StartsWith("xtbPreisProz_")){
						// The mirror case: a non-zero percentage clears the amount with the same
						// suffix.
						int lfd_Nummer = int.Parse(xtb.Name.Substring(xtb.Name.LastIndexOf("_") + 1));
						if(double.Parse(xtb.Text) != 0){   //wenn 0, dann bleiben die Betragswerte so, wie sie sind
							groupBoxPreise.Controls["xtbPreisBetrag_" + lfd_Nummer].Text = string.Empty;
							((XTextBox.XTextBox)groupBoxPreise.Controls["xtbPreisBetrag_" + lfd_Nummer]).FormateXTextBox();
						}
					}
					///////////////////////////////Bestand/Korrektur///////////////////////
					if(xtb.Name.StartsWith("xtbBestEinhGeb_")){
						// The suffix both picks the tab pages and builds every control name below.
						// For example, "xtbBestEinhGeb_14" gives 14.
						int lfd_Nummer = int.Parse(xtb.Name.Substring(xtb.Name.LastIndexOf("_") + 1));
						// Suffixes 0 to 9 map to page 1, 10 to 19 to page 2, and 20 or more to
						// page 3. The chosen pages stay in the tabCtrl_Best and tabCtrl_Korr
						// fields.
						if(lfd_Nummer < 10){
							tabCtrl_Best = ultraTabPageControlBest1;
							tabCtrl_Korr = ultraTabPageControlKorr1;
						}
						if(lfd_Nummer >= 10 && lfd_Nummer < 20){
							tabCtrl_Best = ultraTabPageControlBest2;
							tabCtrl_Korr = ultraTabPageControlKorr2;
						}
						if(lfd_Nummer >= 20){
							tabCtrl_Best = ultraTabPageControlBest3;
							tabCtrl_Korr = ultraTabPageControlKorr3;
						}
						// The quantities are recalculated only when the units per container differ
						// from iEinhProGeb. That old value is used to convert to small units, and
						// the new value is used to split them again.
						if(int.Parse(xtb.Text) != iEinhProGeb){
							double dWert = 0;
							List<double> lVal = new List<double>();
							//wiege differenz bestand soll minimumbestand	
							int iEinhProGebNeu = int.Parse(tabCtrl_Best.Controls["xtbBestEinhGeb_" + lfd_Nummer].Text);
							//zuerst die Gebindebestände, dann die offenen
							if(tabCtrl_Best.Controls["ulblBestDiffGeb_" + lfd_Nummer].Text != string.Empty){
								dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Best.Controls["ulblBestDiffGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["ulblBestDiffEinh_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["ulblBestDiffOffen_" + lfd_Nummer].Text), uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
								//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche
								lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
								tabCtrl_Best.Controls["ulblBestDiffGeb_" + lfd_Nummer].Text = lVal[0].ToString();
								tabCtrl_Best.Controls["ulblBestDiffEinh_" + lfd_Nummer].Text = lVal[1].ToString();
								// Labels show the open part with a thousands separator and three
								// decimals, while the text boxes below take ToString and then
								// FormateXTextBox.
								tabCtrl_Best.Controls["ulblBestDiffOffen_" + lfd_Nummer].Text = string.Format("{0:#,0.000}", lVal[2]);
							}
							//wiege aktueller bestand
							dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Best.Controls["xtbBestGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["xtbBestEinh_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["xtbBestOffen_" + lfd_Nummer].Text), uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
							//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche
							lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
							// The current stock text boxes are always recalculated, then each one
							// is reformatted after its text is set.
							tabCtrl_Best.Controls["xtbBestGeb_" + lfd_Nummer].Text = lVal[0].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestGeb_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Best.Controls["xtbBestEinh_" + lfd_Nummer].Text = lVal[1].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestEinh_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Best.Controls["xtbBestOffen_" + lfd_Nummer].Text = lVal[2].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestOffen_" + lfd_Nummer]).FormateXTextBox();
							//Minimumbestand soll (Neuberechnung, da ja die Einheiten pro Gebinde geändert wurden)
							dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Best.Controls["xtbBestMindGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["xtbBestMindEinh_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["xtbBestMindOffen_" + lfd_Nummer].Text), uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
							//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche
							lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
							// The minimum stock is recalculated in the same way as the current
							// stock.
							tabCtrl_Best.Controls["xtbBestMindGeb_" + lfd_Nummer].Text = lVal[0].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestMindGeb_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Best.Controls["xtbBestMindEinh_" + lfd_Nummer].Text = lVal[1].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestMindEinh_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Best.Controls["xtbBestMindOffen_" + lfd_Nummer].Text = lVal[2].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestMindOffen_" + lfd_Nummer]).FormateXTextBox();
							//dito Sollbestand
							dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Best.Controls["xtbBestSollGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Best.Controls["xtbBestSollEinh_" + lfd_Nummer].Text), 0, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
							//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche
							lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
							tabCtrl_Best.Controls["xtbBestSollGeb_" + lfd_Nummer].Text = lVal[0].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestSollGeb_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Best.Controls["xtbBestSollEinh_" + lfd_Nummer].Text = lVal[1].ToString();
							((XTextBox.XTextBox)tabCtrl_Best.Controls["xtbBestSollEinh_" + lfd_Nummer]).FormateXTextBox();
							// The total stock label on the correction page is converted only when
							// it is non-empty, the same rule as for the difference label.
							if(tabCtrl_Korr.Controls["ulblKorrGespBestGeb_" + lfd_Nummer].Text != string.Empty){
								//Gesamtbestand Korrektur
								dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Korr.Controls["ulblKorrGespBestGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Korr.Controls["ulblKorrGespBestEinh_" + lfd_Nummer].Text), double.Parse(tabCtrl_Korr.Controls["ulblKorrGespBestOffen_" + lfd_Nummer].Text), uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
								//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche
								lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
								tabCtrl_Korr.Controls["ulblKorrGespBestGeb_" + lfd_Nummer].Text = lVal[0].ToString();
								tabCtrl_Korr.Controls["ulblKorrGespBestEinh_" + lfd_Nummer].Text = lVal[1].ToString();
								tabCtrl_Korr.Controls["ulblKorrGespBestOffen_" + lfd_Nummer].Text = string.Format("{0:#,0.000}", lVal[2]);
							}
							//wiege Istbestand Korrektur
							dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Korr.Controls["xtbKorrIstBestEinh_" + lfd_Nummer].Text), double.Parse(tabCtrl_Korr.Controls["xtbKorrIstBestOffen_" + lfd_Nummer].Text), uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
							//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche	
							lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
							// The actual stock text boxes on the correction page are always
							// recalculated and reformatted.
							tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + lfd_Nummer].Text = lVal[0].ToString();
							((XTextBox.XTextBox)tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Korr.Controls["xtbKorrIstBestEinh_" + lfd_Nummer].Text = lVal[1].ToString();
							((XTextBox.XTextBox)tabCtrl_Korr.Controls["xtbKorrIstBestEinh_" + lfd_Nummer]).FormateXTextBox();
							tabCtrl_Korr.Controls["xtbKorrIstBestOffen_" + lfd_Nummer].Text = lVal[2].ToString();
							((XTextBox.XTextBox)tabCtrl_Korr.Controls["xtbKorrIstBestOffen_" + lfd_Nummer]).FormateXTextBox();
							// The correction difference label is converted only when it is
							// non-empty.
							if(tabCtrl_Korr.Controls["ulblKorrDiffGeb_" + lfd_Nummer].Text != string.Empty){
								//wiege differenz Korrektur	
								dWert = OBROVIK.formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(double.Parse(tabCtrl_Korr.Controls["ulblKorrDiffGeb_" + lfd_Nummer].Text), double.Parse(tabCtrl_Korr.Controls["ulblKorrDiffEinh_" + lfd_Nummer].Text), double.Parse(tabCtrl_Korr.Controls["ulblKorrDiffOffen_" + lfd_Nummer].Text), uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGeb);
								//Zurückrechnung der offenen Mengen in Gebinde, Ganze u. Offene einzelner Bereiche
								lVal = OBROVIK.formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(dWert, uceInhalt.Value.ToString(), double.Parse(xtbInhalt.Text), uceOffeneAnzeigenAls.Value.ToString(), iEinhProGebNeu);
								tabCtrl_Korr.Controls["ulblKorrDiffGeb_" + lfd_Nummer].Text = lVal[0].ToString();
								tabCtrl_Korr.Controls["ulblKorrDiffEinh_" + lfd_Nummer].Text = lVal[1].ToString();
								tabCtrl_Korr.Controls["ulblKorrDiffOffen_" + lfd_Nummer].Text = string.Format("{0:#,0.000}", lVal[2]);
							}
						}
						// This runs whether or not the value changed. A value of 0 or less
						// disables the four container input fields on both pages, and any positive
						// value enables them.
						bool bEnabled = int.Parse(xtb.Text) > 0;
						tabCtrl_Best.Controls["xtbBestGeb_" + lfd_Nummer].Enabled = bEnabled;
						tabCtrl_Best.Controls["xtbBestMindGeb_" + lfd_Nummer].Enabled = bEnabled;
						tabCtrl_Best.Controls["xtbBestSollGeb_" + lfd_Nummer].Enabled = bEnabled;
						tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + lfd_Nummer].Enabled = bEnabled;
					}
					///////////////////////////////Konditionen/////////////////////////////
					if(xtb.Name.StartsWith("xtbKondTag")){
						// Prüfung ob Sperrzahl, d.h. wenn gedrückt > 7.
						if(int.Parse(xtb.Text) > 7) xtb.Text = "0";
					}
				}/////////Ende IF XTextBox.XTextBox
			}
		}
		/// <summary>
		/// Gesamten Text markieren, falls in der angezeigten Textbox gedrückt wird
		/// </summary>
		private void textBox_MouseUp(object sender, MouseEventArgs e){
			// Selects all text only on the first click after entering a field, and only when the
			// user has not already dragged a selection (SelectionLength 0). Later clicks can then
			// place the cursor.
			if(sender is MaskedTextBox){
				if(!bAlreadyFocused && ((MaskedTextBox)sender).SelectionLength == 0){
					((MaskedTextBox)sender).SelectAll();
					// Setting the flag stops further clicks from selecting all again until
					// textBox_Leave clears it.
					bAlreadyFocused = true;
				}
			}else{	
				// UltraDateTimeEditor is handled like MaskedTextBox, with its own SelectionLength
				// and SelectAll.
				if(sender is UltraDateTimeEditor){
					if(!bAlreadyFocused && ((UltraDateTimeEditor)sender).SelectionLength == 0){
						((UltraDateTimeEditor)sender).SelectAll();
						bAlreadyFocused = true;
					}
				}else{
					// Any other sender is cast to TextBox, so this handler may only be attached to
					// MaskedTextBox, UltraDateTimeEditor or TextBox controls.
					if(!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0){
						((TextBox)sender).SelectAll();
						bAlreadyFocused = true;
					}
				}
			}
		}
		/// <summary>
		/// Gesamten Text markieren, falls page up oder page down gedrückt wurde
		/// </summary>
		private void textBox_KeyUp(object sender, KeyEventArgs e){
			// 33 and 34 are the Windows key codes for Page Up and Page Down. Unlike the mouse
			// handler, this ignores bAlreadyFocused and does not set it.
			if(e.KeyValue == 33 || e.KeyValue == 34){  //page up | page down
				if(sender is MaskedTextBox){
					((MaskedTextBox)sender).SelectAll();
				}else{	
					// The branches follow the same type order as textBox_MouseUp, and the final
					// cast to TextBox has the same precondition.
					if(sender is UltraDateTimeEditor)
						((UltraDateTimeEditor)sender).SelectAll();
					else
						((TextBox)sender).SelectAll();
				}
			}
		}
		/// <summary>
		/// Standard form disposal override.
		/// </summary>
		protected override void Dispose(bool disposing){
			// The designer container is disposed only during explicit disposal (disposing true)
			// and only when it exists.
			if(disposing && components != null){
				components.Dispose();
			}
			// The base Form disposal runs in every case, including finalisation.
			base.Dispose(disposing);
		}
	}
}
