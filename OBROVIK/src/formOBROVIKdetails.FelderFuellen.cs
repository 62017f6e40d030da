/*
 * Loads one article, identified by iArtikelNr, from the article table and its related tables into
 * the details form. The main article record is read first; if it cannot be found, the form is set
 * back and formOBROVIK.bRefresh is set. Otherwise the controls are filled from the article record
 * and, when bKaarBx_verwenden is set, from a per-business record. They are also filled from one
 * price record per price level, from numbered detail rows and from one stock record per store.
 * Stock figures are converted into package, unit and open quantities and kept in arrays for later
 * use. The method ends by calling helpers for totals, formatting, recipes, hints and tab colours,
 * while bUceOffeneAnzeigenAlsValueChanged stays false during the whole fill.
 */
using System;
using System.Windows.Forms;
using BtLib;

namespace OBROVIK
{
	public partial class formOBROVIKdetails : System.Windows.Forms.Form
	{
		/// <summary>
		/// Expects iArtikelNr to be set before the call. It works on the shared record buffers of
		/// formOBROVIK.help, so after it runs each table buffer holds data belonging to this
		/// article. Many controls are only written when the stored value is non-empty or positive,
		/// so in those cases they keep their earlier contents instead of being cleared.
		/// </summary>
		private void Felder_fuellen()
		{
			// Artikeldatei 12
			try
			{
				// The record is searched by key 0 with the article number. FindEqual leaves the
				// found record in the ArtikelI buffer, and every ArtikelI field read further down
				// comes from that buffer.
				formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI].IndexNumber = 0;   // Index 0 (arnr)
				formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arnr"] = iArtikelNr;
				// A non-zero status is treated as the record no longer existing, as the message
				// says. The user is told, the form is reset via SetToStatusNeu(false), bRefresh is
				// set on formOBROVIK, and no control is filled.
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI].Read(Operation.FindEqual) != 0)
				{
					formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.ARTIKEL_I, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
					SetToStatusNeu(false);
					formOBROVIK.bRefresh = true;
					return;
				}
			}
			catch (BtLib.Exception exc)
			{
				// Record library errors and other exceptions get separate messages. In both cases
				// the method returns before any control is touched and, unlike the not-found case,
				// bRefresh is left unchanged.
				formOBROVIK.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
				return;
			}
			catch (System.Exception exc)
			{
				formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
				return;
			}

			// Cleared for the whole fill and only set back to true near the end of the try block.
			// If any step below throws, the catch blocks leave it false.
			bUceOffeneAnzeigenAlsValueChanged = false;

			try
			{


				// karartbx
				if (formOBROVIK.bKaarBx_verwenden == true)
				{
					// Clear empties the buffer before the three key fields are set, so a record
					// inserted below holds the key values and whatever Clear leaves in the other
					// fields.
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI].Clear();
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI]["arbxnr"] = iArtikelNr;
					// The business comes from formOBROVIK.iBetriebsZuordnung and the line number
					// is fixed at 1, so the lookup finds at most one such record per article and
					// business.
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI]["arbxbenr"] = formOBROVIK.iBetriebsZuordnung;
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI]["arbxzeilennr"] = 1;

                    // When no record exists yet for this article and business, one is inserted
                    // from the prepared buffer and read back at once, so the buffer holds the
                    // stored record. The insert status is not checked.
                    if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI].Read(Operation.FindEqual) != 0)
                    {
                        formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI].Write(Operation.Insert);
                        formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelBxI].Read(Operation.FindEqual);    // um das erstellte Datum da zu haben
                    }
				}


				// Numeric flags below are turned into check states through Convert.ToInt32 and
				// then Convert.ToBoolean, so any non-zero value checks the box and only 0 leaves
				// it unchecked.
				xtbArtikelNr.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arnr"].ToString();
				tbBezeichnung.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbez"].ToString();
				tbBezLang.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbezlang"].ToString();
				ucbInaktiv.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinaktiv"]));

				// bSwitchEK_VK_prufen is false only while ucbEinkauf is set, so anything triggered
				// by this check state change sees the flag cleared. It is set back to true
				// immediately afterwards.
				bSwitchEK_VK_prufen = false;
				ucbEinkauf.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinkauf"]));
				bSwitchEK_VK_prufen = true;

				xtbZeile2.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arzeile2"].ToString();
				xtbZeile3.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arzeile3"].ToString();
				tbMengeneinheit.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();
				tbKarte_1.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_a"].ToString();
				tbKarte_2.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_b"].ToString();
				tbKarte_3.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_c"].ToString();
				tbKarte_4.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_d"].ToString();
				tbKarte_5.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_e"].ToString();
				tbKarte_6.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_f"].ToString();
				tbKarte_7.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_g"].ToString();
				tbKarte_8.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_h"].ToString();
				tbKarte_9.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_i"].ToString();
				tbKarte_10.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_j"].ToString();
				tbKarte_11.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_k"].ToString();
				tbKarte_12.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_l"].ToString();
				tbKarte_13.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_m"].ToString();
				tbKarte_14.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arku_n"].ToString();

				// KartenFarben runs once for each index from 1 to MaxArtikelKartenZuordnungen,
				// after all fourteen card text boxes have been filled.
				for (int i = 1; i <= formOBROVIK.help.MaxArtikelKartenZuordnungen; i++)
					KartenFarben(i);

				// The text of the incoming-goods article button is centred before
				// ultraGridArtikel_Artikel_auswaehlen may fill it further down.
				uDropDownBtnBestWeArNr.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;


				ucbUNabziehen.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arneutral"]));
				ucbUNnichtAbziehen.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arneutral2"]));
				ucbVorschalttaste.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arvorschalttaste"]));
				tbDrucker.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbon"].ToString();
				ucbBeilage.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbeilage"]));
				ucbMenubestellung.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["armenuebestellung"]));
				xtbSortKZ_Bon.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbonsort"].ToString();
				ucbBusbon.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbusbon"]));
				ucbKDispVIP.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkdispvip"]));
				ucbKDispGangAbrufen.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkdispgangabrufen"]));
				ucbBonFarbe.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arcolor"]));
				ucbFnBetragGegeben.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbetraggegeben"]));
				ucbMengeneingabePreis.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["armengealspreis"]));


				
				// Gutscheine
				int iGutscheinPruefen = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["ar_gs_pruefen"]);
				// Any value above zero checks the voucher box. The values 1, 2 and 3 then each
				// pick one of three option buttons; 0 or any value above 3 leaves all the option
				// buttons as they were.
				if (iGutscheinPruefen > 0)
					ucbGutscheinPruefen.Checked = true;
				else
					ucbGutscheinPruefen.Checked = false;

				if (iGutscheinPruefen == 1)	// Casablanca
				{
					rbGutscheinCasablanca.Checked = true;
				}
				if (iGutscheinPruefen == 2)	// Incert
				{
					rbGutscheinIncert.Checked = true;
				}
				if (iGutscheinPruefen == 3)	// Intern Blech
				{
					rbGutscheinIntern.Checked = true;
				}


				// ar_gs_vk_incert packs two choices into one number: 1 and 3 mean sale, 2 and 4
				// mean cancellation, 1 and 2 pick rbGutscheinIncert, and 3 and 4 pick
				// rbGutscheinIntern. For example, 4 unchecks sale, checks cancellation and checks
				// rbGutscheinIntern, while 0 unchecks both boxes and leaves the option buttons
				// alone.
				int iGutscheinVK = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["ar_gs_vk_incert"]);

				if (iGutscheinVK == 1 || iGutscheinVK == 3)		// VK
				{
					ucbGutscheinVK.Checked = true;
				}
				else
				{
					ucbGutscheinVK.Checked = false;
				}

				if (iGutscheinVK == 2 || iGutscheinVK == 4)		// Storno
				{
					ucbGutscheinStorno.Checked = true;
				}
				else
				{
					ucbGutscheinStorno.Checked = false;
				}

				// These option assignments run after the ones driven by ar_gs_pruefen, so this one
				// is set last. For example, ar_gs_pruefen 1 together with ar_gs_vk_incert 3 first
				// checks the button for value 1 and then rbGutscheinIntern.
				if (iGutscheinVK == 1 || iGutscheinVK == 2)	// Incert
				{
					rbGutscheinIncert.Checked = true;
				}
				if (iGutscheinVK == 3 || iGutscheinVK == 4)	// Intern
				{
					rbGutscheinIntern.Checked = true;
				}


				ucbMengenEingNachkomma.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["armengenach"]));
				ucbBeiVKanzeigen.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arekvkardispvanzeig"]));
				// When bKaarBx_verwenden is set, the lock flag comes from the per-business record
				// read above instead of the article record. The table and the field name switch
				// together through the two conditional expressions.
				ucbSperreBisTagesabschl.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[(formOBROVIK.bKaarBx_verwenden == true) ? (kahelp.clsKahelp.Table.ArtikelBxI) : (kahelp.clsKahelp.Table.ArtikelI)][(formOBROVIK.bKaarBx_verwenden == true) ? ("arbxsperrebistagesab") : ("arsperrebistagesab")]));
				ucbGewPreisNachBon.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arpreisnachbon"]));
				ucbPreis0erlauben.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arpreis0erl"]));
				ucbPreis0Rechnung.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arpreis0rech"]));
				ucbArtDetailsummen.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkeabr"]));
				ucbMinusartikel.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arminus"]));
				ucbBezAenderbar.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbezaenderbar"]));

				// A value of 0 blocks discounts and 1 allows any discount. Every other value,
				// including negative ones, selects discount groups.
				if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arrabattfaehig"]) == 0) 
					rbRabattSperren.Checked = true;
				else
				{
					if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arrabattfaehig"]) == 1) 
						rbRabattBeliebig.Checked = true;
					else
						rbRabattGruppen.Checked = true;
				}

				uceBeilPreisebene.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arpreisabzugprebene"];


				// Restmenge
				int iRestmengeAktiv = Convert.ToInt32(formOBROVIK.help.BtrvRec[(formOBROVIK.bKaarBx_verwenden == true) ? (kahelp.clsKahelp.Table.ArtikelBxI) : (kahelp.clsKahelp.Table.ArtikelI)][(formOBROVIK.bKaarBx_verwenden == true) ? ("arbxrestmengeverw") : ("arrestmengeverwenden")]);
				if (iRestmengeAktiv > 0)
					ucbRestmenge.Checked = true;
				else
					ucbRestmenge.Checked = false;

				if (iRestmengeAktiv == 1)
				{
					rbRestmenge.Checked = true;
					xtbRestmenge.Text = formOBROVIK.help.BtrvRec[(formOBROVIK.bKaarBx_verwenden == true) ? (kahelp.clsKahelp.Table.ArtikelBxI) : (kahelp.clsKahelp.Table.ArtikelI)][(formOBROVIK.bKaarBx_verwenden == true) ? ("arbxrestmenge") : ("arrestmenge")].ToString();
				}
				else if (iRestmengeAktiv == 2)
					rbRestmengeArtNr.Checked = true;

				// xtbRestmengeArtNr and, in mode 1, xtbRestmenge both receive the same remainder
				// field. The article-number box is filled whatever the mode and is then formatted.
				xtbRestmengeArtNr.Text = formOBROVIK.help.BtrvRec[(formOBROVIK.bKaarBx_verwenden == true) ? (kahelp.clsKahelp.Table.ArtikelBxI) : (kahelp.clsKahelp.Table.ArtikelI)][(formOBROVIK.bKaarBx_verwenden == true) ? ("arbxrestmenge") : ("arrestmenge")].ToString();
				xtbRestmengeMenge.Text = formOBROVIK.help.BtrvRec[(formOBROVIK.bKaarBx_verwenden == true) ? (kahelp.clsKahelp.Table.ArtikelBxI) : (kahelp.clsKahelp.Table.ArtikelI)][(formOBROVIK.bKaarBx_verwenden == true) ? ("arbxrestmenge_menge") : ("arrestmenge_menge")].ToString();
				xtbRestmengeArtNr.FormateXTextBox();

				// Preisebene umschalten
				ucbPreisebeneUmschalten.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arprebeneumschalt"]));
				ucePreisebeneUmschalten.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arprebeneumschebene"];
				ucbPreisebeneUmschaltenBon.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arprebeneumschbon"]));
				ucbPreisebeneUmschaltenVerb.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arprebeneumschverb"]));



				// Sperretag & Zeiten
				string sSperreTag = formOBROVIK.help.BtrvRec[(formOBROVIK.bKaarBx_verwenden == true) ? (kahelp.clsKahelp.Table.ArtikelBxI) : (kahelp.clsKahelp.Table.ArtikelI)][(formOBROVIK.bKaarBx_verwenden == true) ? ("arbxsperretag") : ("arsperretag")].ToString();
				if (!String.IsNullOrEmpty(sSperreTag))
				{
					foreach (char c in sSperreTag)
					{
						// A character without a matching item throws when used as an index. The
						// empty catch skips that character so the remaining ones are still
						// applied.
						try		// Item schon gesperrt ?
						{
							ulvSperreTag.Items[c.ToString()].CheckState = CheckState.Checked;
						}
						catch
						{
						}
					}
					
					// damit der Menutext gefüllt wird
					uDropDownBtnSperreTag_ClosedUp(uDropDownBtnSperreTag, new EventArgs());
				}

				// The && only converts the value to a number when its text is not empty. An empty
				// or zero time sets Value to null, clearing the editor instead of keeping an
				// earlier time.
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperreuhrzv"].ToString() != String.Empty &&
					Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperreuhrzv"]) > 0)
				{
					uDateTimeSperreVon.DateTime = formOBROVIK.help.UhrzeitParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperreuhrzv"].ToString());
				}
				else
				{
					uDateTimeSperreVon.Value = null;
				}

				// The end of the lock window follows the same rule as its start.
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperreuhrzb"].ToString() != String.Empty &&
					Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperreuhrzb"]) > 0)
				{
					uDateTimeSperreBis.DateTime = formOBROVIK.help.UhrzeitParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperreuhrzb"].ToString());
				}
				else
				{
					uDateTimeSperreBis.Value = null;
				}






				// Waageartikel
				ucbWaageartikel.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arwaageartikel"]));
				// The tare text is shown exactly as stored, without swapping the decimal separator
				// as is done for the price and content fields below.
				xtbWaageTara.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arwaagetara"].ToString();

				// EAN
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_a"].ToString() != String.Empty)
					xtbEAN1.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_a"].ToString();
				// Like arean_a above, each of the twenty fields arean_a to arean_t maps in order
				// to xtbEAN1 to xtbEAN20. A box is only written when its field is non-empty, so an
				// empty field leaves the box's previous text in place.
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_b"].ToString() != String.Empty)
					xtbEAN2.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_b"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_c"].ToString() != String.Empty)
					xtbEAN3.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_c"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_d"].ToString() != String.Empty)
					xtbEAN4.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_d"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_e"].ToString() != String.Empty)
					xtbEAN5.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_e"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_f"].ToString() != String.Empty)
					xtbEAN6.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_f"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_g"].ToString() != String.Empty)
					xtbEAN7.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_g"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_h"].ToString() != String.Empty)
					xtbEAN8.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_h"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_i"].ToString() != String.Empty)
					xtbEAN9.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_i"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_j"].ToString() != String.Empty)
					xtbEAN10.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_j"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_k"].ToString() != String.Empty)
					xtbEAN11.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_k"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_l"].ToString() != String.Empty)
					xtbEAN12.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_l"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_m"].ToString() != String.Empty)
					xtbEAN13.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_m"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_n"].ToString() != String.Empty)
					xtbEAN14.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_n"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_o"].ToString() != String.Empty)
					xtbEAN15.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_o"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_p"].ToString() != String.Empty)
					xtbEAN16.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_p"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_q"].ToString() != String.Empty)
					xtbEAN17.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_q"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_r"].ToString() != String.Empty)
					xtbEAN18.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_r"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_s"].ToString() != String.Empty)
					xtbEAN19.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_s"].ToString();
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_t"].ToString() != String.Empty)
					xtbEAN20.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arean_t"].ToString();

			
				// Produktinformation (wird in Blöcke geteilt)
				sProdInfo = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arproduktinfo"].ToString();
				// The product text is split into 32-character blocks, one per text box
				// tbProdInfo_1, tbProdInfo_2 and so on inside groupBoxProdInfo, and each block is
				// trimmed. The chunk size is reset to 32 on every call because the loop shortens
				// it for the last block.
				iProdInfoChunkSize = 32;
				iProdInfoIndex = 1;
				for (int ChunkPos = 0; ChunkPos < sProdInfo.Length; ChunkPos += iProdInfoChunkSize)
				{
					// This shortens the final block to whatever is left. For a 70-character text
					// the blocks start at 0, 32 and 64, and the last one puts 6 characters into
					// tbProdInfo_3. An empty text fills no box at all.
					if (ChunkPos + iProdInfoChunkSize > sProdInfo.Length)
						iProdInfoChunkSize = sProdInfo.Length - ChunkPos; 

					groupBoxProdInfo.Controls["tbProdInfo_" + iProdInfoIndex].Text = sProdInfo.Substring(ChunkPos, iProdInfoChunkSize).Trim();
					iProdInfoIndex++;
				}

				
				// erlaubte Warengruppen
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arlagernrerlaubtews"].ToString() != String.Empty)
				{

					// The allowed stores are stored as numbers separated by '/'. For example,
					// "5/12" first unchecks every item and then checks the items keyed "5" and
					// "12".
					string[] sWSerlaubt = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arlagernrerlaubtews"].ToString().Split('/');

					if (sWSerlaubt.GetLength(0) > 0)
					{
						ulvWS.Items.SetCheckState(CheckState.Unchecked);

						for (int k = 0; k < sWSerlaubt.GetLength(0); k++)
						{
							if (String.IsNullOrEmpty(sWSerlaubt[k]))
								continue;

							// Numbers that are not yet in the list are added on the fly, with the
							// number padded to three digits in the display text: "7" becomes an
							// item keyed "7" that shows "7 - WS007". Empty parts, such as those
							// from a trailing '/', are skipped.
							if (!ulvWS.Items.Exists(sWSerlaubt[k]))
							{
								ulvWS.Items.Add(sWSerlaubt[k], sWSerlaubt[k] + " - WS" + sWSerlaubt[k].PadLeft(3, '0'));
							}
							ulvWS.Items[sWSerlaubt[k]].CheckState = CheckState.Checked;
						}
					}
					else
					{
						ulvWS.Items.SetCheckState(CheckState.Checked);
					}
				}
				else
				{
					// An empty field means no restriction, which is shown by checking every item.
					ulvWS.Items.SetCheckState(CheckState.Checked);
				}


				// Stored decimals use '.', which is replaced by formOBROVIK.sDecSep for display.
				// For example, "12.50" appears as "12,50" when sDecSep is ",".
				xtbKalkEinstPreis.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkalkekp"].ToString().Replace(".", formOBROVIK.sDecSep);
				xtbKalkEinstPreisAbzug.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkalkekpbetrag"].ToString().Replace(".", formOBROVIK.sDecSep);
				xtbKalkEinstPreisProz.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkalkekpprozent"].ToString().Replace(".", formOBROVIK.sDecSep);

				ucbBestVorschlSperren.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsperrbest"]));
				tbSortKZ_Inv.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsortkzinv"].ToString();
				ucbEAN_Pruefziffer.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areanpruefziffer"]));
				ucbEtikette.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["aretikettedrucken"]));
				uceEAN.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arscanner"];
				// If the combo has no value after the stored scanner setting is assigned, its
				// first entry is selected instead.
				if (uceEAN.Value == null)
					uceEAN.SelectedIndex = 0;


				iWeArnr = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arwearnr"]);

				// Only a positive incoming-goods article number is shown on the button; 0 leaves
				// the button as it is.
				if (iWeArnr > 0)
					ultraGridArtikel_Artikel_auswaehlen(uDropDownBtnBestWeArNr, iWeArnr);

				ucbSchankKredArtikel.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arkredit"]));
				uceSchankKredVariante.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arsckreditvariante"];
				ucbSchankBonSchankKredit.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arbonanschankkredit"]));
				ucbSchankSchanktisch.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arscti"]));

				xtbInhalt.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinhalt"].ToString().Replace(".", formOBROVIK.sDecSep);
				// dblInhalt is parsed from the same text after the separator swap, because
				// Double.Parse follows the current culture. A content of 0 becomes 1.0, so the
				// stock conversions below always receive a non-zero content.
				dblInhalt = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinhalt"].ToString().Replace(".", formOBROVIK.sDecSep));
				if (dblInhalt == 0.0)
					dblInhalt = 1.0;

				// ToString never returns null here, so the fallback to "ST" only applies when the
				// combo's Value reads back null for the given text.
				uceInhalt.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString();
				if (uceInhalt.Value == null)
					uceInhalt.Value = "ST";

				xtbSchwund.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arschwund"].ToString().Replace(".", formOBROVIK.sDecSep);
				uceSchwund.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitschwund"].ToString();
				if (uceSchwund.Value == null)
					uceSchwund.Value = "ST";
				
				uceOffeneAnzeigenAls.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();
				if (uceOffeneAnzeigenAls.Value == null)
					uceOffeneAnzeigenAls.Value = "ST";

				// Index für Umrechnungsliste holen
				for (int k = 0; k < sArrayEinheiten.GetLength(0); k++)
				{
					if (sArrayEinheiten[k, 0] == formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString())
						iEinheitInhaltIndex = k;
					if (sArrayEinheiten[k, 0] == formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString())
						iEinheitOffeneIndex = k;
				}
				
				// alle Mengeneinheiten zurzeit gleich, kann sich ändern
				ulblBestDiffEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();
				// All stock unit labels show arme, while the three open-quantity labels below show
				// areinheitoffen.
				ulblBestEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();
				ulblBestMindEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();
				ulblBestSollEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();

				ulblBestDiffOffen.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();
				ulblBestOffen.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();
				ulblBestMindOffen.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();

				// Only when the open unit is "ST" are the three open labels prefixed, so they read
				// "Offen ST".
				if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString() == "ST")
				{
					ulblBestDiffOffen.Text = "Offen " + ulblBestDiffOffen.Text;
					ulblBestOffen.Text = "Offen " + ulblBestOffen.Text;
					ulblBestMindOffen.Text = "Offen " + ulblBestMindOffen.Text;
				}


				// Fixes Lager zuordnen
				if (String.IsNullOrEmpty(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arlagernr"].ToString()))
				{
					// An empty fixed store number selects the first combo entry.
					uceBestLagerFix.SelectedIndex = 0;
				}
				else
				{
					try
					{
						// If the stored store number is not an integer, the splash screen is
						// closed, the message is shown and filling continues. The null check below
						// then selects the first entry.
						uceBestLagerFix.Value = Int32.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arlagernr"].ToString());
					}
					catch (System.Exception exc)
					{
						formOBROVIK.help.SplashScreenClose();
						formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.ARTIKEL_I, "Fixe Lagerzuordnung: " + exc.Message, MessageBoxButtons.OK);
					}

					if (uceBestLagerFix.Value == null)
						uceBestLagerFix.SelectedIndex = 0;
				}




				// The drop-down's close handler is called with uDropDownBtnBestWS as sender after
				// ulvWS has been set up, in the same way as for the lock days.
				uDropDownBtnWS_ClosedUp(uDropDownBtnBestWS, new EventArgs());


				ucbBestandAddieren.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arlagerbestandadd"]));
				ucbBeilNurBeilAufrufen.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arnuraufrufbeilagen"]));

				// A non-zero flag selects the store-specific recipe option, and zero selects the
				// standard one.
				if (Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arrezeptnrverwenden"])))
					rbRezWS.Checked = true;
				else
					rbRezStandard.Checked = true;
				ucbRezStandardWennLeer.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arrezeptleerstandard"]));


				ulblKorrGespBestEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();
				ulblKorrIstBestEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();
				ulblKorrDiffEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arme"].ToString();

				ulblKorrGespBestOffen.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();
				ulblKorrIstBestOffen.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();
				ulblKorrDiffOffen.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString();

				xtbKorrEKP_Inv.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arekpreisinventur"].ToString().Replace(".", formOBROVIK.sDecSep);
				
				ucbKorrIstBestGramm.Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinvgrammverw"]));
				xtbKorrGesamtGew.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinvgesamtgew"].ToString().Replace(".", formOBROVIK.sDecSep);
				xtbKorrLeerGew.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinvleergew"].ToString().Replace(".", formOBROVIK.sDecSep);
				xtbKorrAnzEinh.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["arinvanzeinheiten"].ToString().Replace(".", formOBROVIK.sDecSep);

				// The specific weight is only calculated when weighing in grams is on and the
				// content unit is L or CL. It uses the raw box texts, because
				// XTextBox_alle_formatieren only formats them at the end.
				if (ucbKorrIstBestGramm.Checked && (uceInhalt.Value.ToString() == "L" || uceInhalt.Value.ToString() == "CL"))
				{
					// The net weight is divided by the content and then scaled by the unit. For
					// example, total 1700, empty 700 and content 1 in L give (1700 - 700) / 1 /
					// 1000 = 1.0. With CL, total 1200, empty 500 and content 70 give 700 / 70 / 10
					// = 1.0. An empty or non-numeric box makes Double.Parse throw, which ends the
					// fill through the outer catch.
					dblKorrSpezifGewFaktor = (Double.Parse(xtbKorrGesamtGew.Text) - Double.Parse(xtbKorrLeerGew.Text)) / Double.Parse(xtbInhalt.Text);
					if (uceInhalt.Value.ToString() == "L")
						dblKorrSpezifGewFaktor = dblKorrSpezifGewFaktor / 1000.0;
					if (uceInhalt.Value.ToString() == "CL")
						dblKorrSpezifGewFaktor = dblKorrSpezifGewFaktor / 10.0;

					ulblKorrSpezifGew.Text = "Spezifisches Gewicht: \n" + Math.Round(dblKorrSpezifGewFaktor, 3) + " Kg / Liter";
				}
				else
				{
					ulblKorrSpezifGew.Text = String.Empty;
				}






				// K_Arizepi
				formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprnr"] = iArtikelNr;

				// Prices are read for branch 0 unless central branch management is on and a branch
				// other than iBetriebsZuordnung is selected in uceFiliale. In that case the
				// selected branch number is used as the key.
				if (!formOBROVIK.bFilialverwZentrale || uceFiliale.Value == null || Convert.ToInt32(uceFiliale.Value) == formOBROVIK.iBetriebsZuordnung)
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprfilnr"] = 0;
				else
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprfilnr"] = uceFiliale.Value;
				
				// Price levels run from 1 to _form.iMaxPreisebenen and are matched by control
				// names such as xtbPreis_1. Level 1 has no amount and percent boxes, so those
				// boxes are only touched for i above 1.
				for (int i = 1; i <= _form.iMaxPreisebenen; i++)
				{

					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprpreisebene"] = i;
					retval = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI].Read(Operation.FindEqual);
					// A missing price record clears every box of that level, so no price from a
					// previously shown article remains.
					if (retval == 0)
					{
						groupBoxPreise.Controls["xtbPreis_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprpreis"].ToString().Replace(".", formOBROVIK.sDecSep);
						if (i > 1)
						{
							groupBoxPreise.Controls["xtbPreisBetrag_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprpreisbetrag"].ToString().Replace(".", formOBROVIK.sDecSep);
							groupBoxPreise.Controls["xtbPreisProz_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprpreisprozent"].ToString().Replace(".", formOBROVIK.sDecSep);
						}
						groupBoxPreise.Controls["xtbPreisNeu_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelPreiseI]["arprpreisneu"].ToString().Replace(".", formOBROVIK.sDecSep);
					}
					else
					{
						groupBoxPreise.Controls["xtbPreis_" + i].Text = String.Empty;
						if (i > 1)
						{
							groupBoxPreise.Controls["xtbPreisBetrag_" + i].Text = String.Empty;
							groupBoxPreise.Controls["xtbPreisProz_" + i].Text = String.Empty;
						}
						groupBoxPreise.Controls["xtbPreisNeu_" + i].Text = String.Empty;
					}
				}




				
				// K_Artizepi
				for (int i = 0; i < _form.iMaxZeilenKaarX; i++)
				{
					// Rows are keyed from 1 while i runs from 0, so row 1 feeds index 0 of each
					// list. Each row holds one slot for many separate lists, and each block below
					// only uses row i while i is below that list's own maximum.
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxnr"] = iArtikelNr;
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxzeilennr"] = i + 1;
					// A row that cannot be found is skipped completely, so its controls keep what
					// they showed before.
					if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI].Read(Operation.FindEqual) != 0)
					{
					}
					else
					{
						// Only rows 1 and 2 carry the two goods groups. A positive group number is
						// set as the value; when the number is zero or the value does not stick,
						// the first entry is selected.
						if (i == 0)		// Zeile 1
						{
							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxwgnr"]) > 0)
								uceWG1.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxwgnr"];
							else
								uceWG1.SelectedIndex = 0;

							if (uceWG1.Value == null)
								uceWG1.SelectedIndex = 0;
						}
						if (i == 1)		// Zeile 2
						{
							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxwgnr"]) > 0)
								uceWG2.Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxwgnr"];
							else
								uceWG2.SelectedIndex = 0;

							if (uceWG2.Value == null)
								uceWG2.SelectedIndex = 0;
						}

						// The stored number forms the name of a branch check box, so 3 checks
						// ucbFiliale_3. A number without a matching control throws on access and
						// is ignored by the empty catch.
						if (i < _form.iMaxFilialen && Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxexporttofil"]) > 0)
						{
							try
							{
								((Infragistics.Win.UltraWinEditors.UltraCheckEditor)groupBoxFilialen.Controls["ucbFiliale_" + 
									formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxexporttofil"].ToString()]).Checked = true;
							}
							catch
							{
							}
						}


						// Supplier i goes to uceLief_i. Price and supplier article number are only
						// loaded for a positive supplier number; the article number is kept in
						// sArrayArtNrLief and also passed to uDropDownBtnLiefArtNr_Backcolor.
						if (i < _form.iMaxLieferanten)
						{
							((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxlinr"];
							if (((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).Value == null)
								((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).SelectedIndex = 0;

							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxlinr"]) > 0)
							{
								ultraTabPageControlLieferanten.Controls["xtbLiefPreis_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxliekp"].ToString().Replace(".", formOBROVIK.sDecSep);

								sArrayArtNrLief[i] = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxliarnr"].ToString();
								uDropDownBtnLiefArtNr_Backcolor(i, formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxliarnr"].ToString());
							}
						}


						// The first four rows feed the article codes xtbArtikelKZ_1 to
						// xtbArtikelKZ_4.
						if (i < 4)
						{
							ultraTabPageControlDiverses.Controls["xtbArtikelKZ_" + (i + 1)].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxdiv"].ToString();
						}



						if (i < _form.iMaxFolgeArt)
						{

							// Column 1 of tblFolgeartikel holds the follow-up article and column 0
							// its quantity. Quantity, button and flags are only set for a positive
							// article number. A follow-up type of "K" or "S", in either case,
							// checks the cash box or the tap box.
							tblFolgeartikel.Rows[i][1] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxfolgearnr"]);
							if ((Int32)tblFolgeartikel.Rows[i][1] > 0)
							{
								((XTextBox.XTextBox)ultraTabPageControlFolgeartikel.Controls["xtbFolgeMenge_" + i]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxfolgemenge"].ToString();
								tblFolgeartikel.Rows[i][0] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxfolgemenge"]);
							
								ultraGridArtikel_Artikel_auswaehlen((Infragistics.Win.Misc.UltraDropDownButton)ultraTabPageControlFolgeartikel.Controls["uDropDownBtnFolgeArt_" + i], (Int32)tblFolgeartikel.Rows[i][1]);

								if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxfolgeart"].ToString().ToUpper() == "K")
									((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraTabPageControlFolgeartikel.Controls["ucbFolgeArtKasse_" + i]).Checked = true;
								if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxfolgeart"].ToString().ToUpper() == "S")
									((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraTabPageControlFolgeartikel.Controls["ucbFolgeArtSchank_" + i]).Checked = true;

								((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraTabPageControlFolgeartikel.Controls["ucbFolgeArtSchankBon_" + i]).Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxfolgeschank"]));
							}
						}


						if (i < _form.iMaxGleichsetzungen)
						{
							// The equated article and its quantity are kept in iArrayGleichArtikel
							// and iArrayGleichMenge. The quantity and the button are only filled
							// when the article number is positive.
							iArrayGleichArtikel[i] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxgleicharnr"]);
							if (iArrayGleichArtikel[i] > 0)
							{
								((XTextBox.XTextBox)ultraTabPageControlGleich.Controls["xtbGleichMenge_" + i]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxgleichmenge"].ToString();
								iArrayGleichMenge[i] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxgleichmenge"]);
								ultraGridArtikel_Artikel_auswaehlen((Infragistics.Win.Misc.UltraDropDownButton)ultraTabPageControlGleich.Controls["uDropDownBtnGleich_" + i], iArrayGleichArtikel[i]);
							}
						}


						if (i < _form.iMaxPauschalen)
						{
							// The group number is stored in iArrayPauschWG even when it is 0. Only
							// a positive number sets the combo and the percentage; otherwise the
							// first combo entry is selected.
							iArrayPauschWG[i] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxpauwgnr"]);
							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxpauwgnr"]) > 0)
							{
								((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlPauschalen.Controls["ucePauschWG_" + i]).Value = iArrayPauschWG[i];
								((XTextBox.XTextBox)ultraTabPageControlPauschalen.Controls["xtbPauschProz_" + i]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxpauprozent"].ToString().Replace(".", formOBROVIK.sDecSep);
							}
							else
							{
								((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlPauschalen.Controls["ucePauschWG_" + i]).SelectedIndex = 0;
							}
						}


						if (i < _form.iMaxBeilagen)
						{
							// The side-dish article number goes into the ArtikelNr column of
							// tblBeilagen. The group text and the button are only set when that
							// number is positive.
							tblBeilagen.Rows[i]["ArtikelNr"] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbeilarnr"]);

							if (Convert.ToInt32(tblBeilagen.Rows[i]["ArtikelNr"]) > 0)
							{
								((XTextBox.XTextBox)ultraTabPageControlBeilagen.Controls["xtbBeilGruppe_" + i]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbeilgr"].ToString();
								tblBeilagen.Rows[i]["Gruppe"] = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbeilgr"].ToString();

								ultraGridArtikel_Artikel_auswaehlen((Infragistics.Win.Misc.UltraDropDownButton)ultraTabPageControlBeilagen.Controls["uDropDownBtnBeil_" + i], Convert.ToInt32(tblBeilagen.Rows[i]["ArtikelNr"]));
							}
						}

						// The min/max group boxes use names numbered from 1, so row i fills
						// xtbBeilAnzGruppe_(i + 1) and its min and max partners.
						if (i < _form.iMaxBeilagenMinMax)
						{
							((XTextBox.XTextBox)ultraTabPageControlBeilagen.Controls["xtbBeilAnzGruppe_" + (i + 1)]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbeilgruppe"].ToString();
							((XTextBox.XTextBox)ultraTabPageControlBeilagen.Controls["xtbBeilAnzMin_" + (i + 1)]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbeilgruppeanzmin"].ToString();
							((XTextBox.XTextBox)ultraTabPageControlBeilagen.Controls["xtbBeilAnzMax_" + (i + 1)]).Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbeilgruppeanzmax"].ToString();
						}


						if (i < _form.iMaxVS_Tasten)
						{
							// For a positive pre-key article, the paired article from arxnacharnr
							// is stored and both buttons are filled. iArrayVorschBon is not
							// written when the pre-key is 0.
							iArrayVorschTaste[i] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxvorarnr"]);
							if (iArrayVorschTaste[i] > 0)
							{
								iArrayVorschBon[i] = Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxnacharnr"]);
								ultraGridArtikel_Artikel_auswaehlen((Infragistics.Win.Misc.UltraDropDownButton)ultraTabPageControlVorschTasten.Controls["uDropDownBtnVorschTaste_" + i], iArrayVorschTaste[i]);					
								ultraGridArtikel_Artikel_auswaehlen((Infragistics.Win.Misc.UltraDropDownButton)ultraTabPageControlVorschTasten.Controls["uDropDownBtnVorschArt_" + i], iArrayVorschBon[i]);					
							}
						}

						// Each of the first nine rows holds one tap head flag, and each of the
						// first five one printer terminal flag, shown in boxes numbered from 1.
						if (i < 9)
						{
							((Infragistics.Win.UltraWinEditors.UltraCheckEditor)groupBoxSchankZapfkopf.Controls["ucbSchankZapfkopf_" + (i + 1)]).Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxzapfhahn"]));
						}

						if (i < 5)
						{
							((Infragistics.Win.UltraWinEditors.UltraCheckEditor)groupBoxSchankBonterm.Controls["ucbSchankBonterminal_" + (i + 1)]).Checked = Convert.ToBoolean(Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxbonterminal"]));
						}


						if (i < _form.iMaxKonditionen)
						{
							// Condition dates and times are only written when they are positive,
							// so a zero leaves the editor unchanged. The weekday combo falls back
							// to its first entry, and arxprnr is written as text into
							// xtbKondPreis_i.
							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxdatv"]) > 0)
								((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ultraTabPageControlKonditionen.Controls["uDateTimeKondBeginn_" + i]).DateTime = formOBROVIK.help.DatumParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxdatv"].ToString());

							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxdatb"]) > 0)
								((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ultraTabPageControlKonditionen.Controls["uDateTimeKondEnde_" + i]).DateTime = formOBROVIK.help.DatumParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxdatb"].ToString());

							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxuhrzv"]) > 0)
								((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ultraTabPageControlKonditionen.Controls["uDateTimeKondVon_" + i]).DateTime = formOBROVIK.help.UhrzeitParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxuhrzv"].ToString());

							if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxuhrzb"]) > 0)
								((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)ultraTabPageControlKonditionen.Controls["uDateTimeKondBis_" + i]).DateTime = formOBROVIK.help.UhrzeitParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxuhrzb"].ToString());

							((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).Value = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxwotag"];
							if (((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).Value == null)
								((Infragistics.Win.UltraWinEditors.UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).SelectedIndex = 0;

							ultraTabPageControlKonditionen.Controls["xtbKondPreis_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxprnr"].ToString();
						}



						// The stored discount group is used as the key into ulvRabatt. An unknown
						// key throws and is ignored.
						if (i < formOBROVIK.help.MaxRabattStaffeln)
						{
							try
							{
								(ulvRabatt.Items[formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelZeilenI]["arxrabattgruppe"].ToString()].CheckState) = CheckState.Checked;
							}
							catch
							{
							}
						}
						
						// This handler is called for every row that was found, including rows
						// where i is not below MaxRabattStaffeln.
						uDropDownBtnRabatt_ClosedUp(uDropDownBtnRabatt, new EventArgs());

					}
				}



				// K_Lagerzepi
				formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlanr"] = iArtikelNr;

				// Stores are keyed from 0 here, unlike the detail rows. A store without a record
				// skips all stock figures but still reaches the package handling at the end of the
				// loop.
				for (int i = 0; i < _form.iMaxLager; i++)
				{
					formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlalagernr"] = i;
					if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI].Read(Operation.FindEqual) == 0)
					{
						// Stores 0 to 9, 10 to 19 and 20 upwards sit on three tab pages, so store
						// 14 uses ultraTabPageControlBest2. Controls are then found by name, with
						// the store number as suffix.
						if (i < 10)
							tabCtrl = ultraTabPageControlBest1;
						if (i >= 10 && i < 20)
							tabCtrl = ultraTabPageControlBest2;
						if (i >= 20)
							tabCtrl = ultraTabPageControlBest3;

						

						// gebe KL-Bestände aus und errechne anhand der aktuellen UMRECHNUNGSLISTE die anderen Darstellungsweisen
						dblKlEinh = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlabestinkle"].ToString().Replace(".", formOBROVIK.sDecSep));

						// The package size is shown as stored and is also passed to every
						// conversion of this store below.
						tabCtrl.Controls["xtbBestEinhGeb_" + i].Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"].ToString();

						// A zero stock skips the conversion and leaves the boxes untouched. The
						// call receives the stock, the content unit, dblInhalt, the open unit and
						// the package size, and its result is used as packages, units and open
						// quantity at indices 0 to 2.
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));
	
							// These array columns are only written when the stock is non-zero, so
							// a zero stock leaves whatever the array already held for this store.
							dblArrayBestaendeOrig[i,0] = dblKlEinh;							// lagern fürs Rückumrechnen vor evtl. Änderungen ans Geschäftslogikobjekt
							dblArrayBestaendeOrig[i,1] = dblListGebEinhOff[0];
							dblArrayBestaendeOrig[i,2] = dblListGebEinhOff[1];
							dblArrayBestaendeOrig[i,3] = dblListGebEinhOff[2];

							// Packages are rounded to whole numbers, while units and open
							// quantities get group separators and three decimals. For example,
							// 1234.5 shows as 1,234.500 in a culture using those separators.
							tabCtrl.Controls["xtbBestGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["xtbBestEinh_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[1]);
							tabCtrl.Controls["xtbBestOffen_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[2]);
						}

					

						// The difference is added to the stock read above, so the labels show
						// stock plus difference. For example, stock 30 and difference -6 give 24
						// before conversion. Units here are shown without decimals.
						dblKlEinh = dblKlEinh + Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arladiffinkle"].ToString().Replace(".", formOBROVIK.sDecSep));
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));

							tabCtrl.Controls["ulblBestDiffGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["ulblBestDiffEinh_" + i].Text = String.Format("{0:#,0}", dblListGebEinhOff[1]);
							tabCtrl.Controls["ulblBestDiffOffen_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[2]);
						}



						// Minimum and target stock are converted the same way. The target shows
						// only packages and units.
						dblKlEinh = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlamindinkle"].ToString().Replace(".", formOBROVIK.sDecSep));
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));

							tabCtrl.Controls["xtbBestMindGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["xtbBestMindEinh_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[1]);
							tabCtrl.Controls["xtbBestMindOffen_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[2]);
						}



						dblKlEinh = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlasollinkle"].ToString().Replace(".", formOBROVIK.sDecSep));
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));

							tabCtrl.Controls["xtbBestSollGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["xtbBestSollEinh_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[1]);
						}






						// karalagerinv
						if (i < 10)
							tabCtrl = ultraTabPageControlKorr1;
						if (i >= 10 && i < 20)
							tabCtrl = ultraTabPageControlKorr2;
						if (i >= 20)
							tabCtrl = ultraTabPageControlKorr3;

						// The inventory tab pages use the same three ranges. The old stock and its
						// three converted forms fill columns 0 to 3 of dblArrayKorrektur.
						dblKlEinh = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlabestaltinkle"].ToString().Replace(".", formOBROVIK.sDecSep));
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));

							dblArrayKorrektur[i,0] = dblKlEinh;
							dblArrayKorrektur[i,1] = dblListGebEinhOff[0];
							dblArrayKorrektur[i,2] = dblListGebEinhOff[1];
							dblArrayKorrektur[i,3] = dblListGebEinhOff[2];

							tabCtrl.Controls["ulblKorrGespBestGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["ulblKorrGespBestEinh_" + i].Text = String.Format("{0:#,0}", dblListGebEinhOff[1]);
							tabCtrl.Controls["ulblKorrGespBestOffen_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[2]);
						}



						// The counted stock is converted and shown, but it is not stored in an
						// array.
						dblKlEinh = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaistinkle"].ToString().Replace(".", formOBROVIK.sDecSep));
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));

							tabCtrl.Controls["xtbKorrIstBestGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["xtbKorrIstBestEinh_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[1]);
							tabCtrl.Controls["xtbKorrIstBestOffen_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[2]);
						}



						// Here the difference is taken on its own rather than added to a stock,
						// and it is stored in columns 4 to 7 of dblArrayKorrektur.
						dblKlEinh = Double.Parse(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arladiffinkle"].ToString().Replace(".", formOBROVIK.sDecSep));
						if (dblKlEinh != 0.0)
						{
							dblListGebEinhOff = formOBROVIK.help.KlEinheitenUmrechnenInGebGanzeOffene(
								dblKlEinh,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheit"].ToString(),
								dblInhalt,
								formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelI]["areinheitoffen"].ToString(),
								Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaeinheitengebinde"]));

							dblArrayKorrektur[i,4] = dblKlEinh;
							dblArrayKorrektur[i,5] = dblListGebEinhOff[0];
							dblArrayKorrektur[i,6] = dblListGebEinhOff[1];
							dblArrayKorrektur[i,7] = dblListGebEinhOff[2];

							tabCtrl.Controls["ulblKorrDiffGeb_" + i].Text = String.Format("{0:0}", dblListGebEinhOff[0]);
							tabCtrl.Controls["ulblKorrDiffEinh_" + i].Text = String.Format("{0:#,0}", dblListGebEinhOff[1]);
							tabCtrl.Controls["ulblKorrDiffOffen_" + i].Text = String.Format("{0:#,0.000}", dblListGebEinhOff[2]);
						}



						// A positive count date is shown as day, month and two-digit year.
						if (Convert.ToInt32(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaistdatum"]) > 0)
							tabCtrl.Controls["ulblKorrDatum_" + i].Text = formOBROVIK.help.DatumParsen(formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.ArtikelLagerI]["arlaistdatum"].ToString()).ToString("dd.MM.yy");
					}


					// Gebindegröße, Bestand Gebinde
					if (i < 10)
						tabCtrl = ultraTabPageControlBest1;
					if (i >= 10 && i < 20)
						tabCtrl = ultraTabPageControlBest2;
					if (i >= 20)
						tabCtrl = ultraTabPageControlBest3;

					// This runs for every store, whether its record was found or not. An empty
					// package size box counts as 0; otherwise its text must parse as an integer.
					Enable_Disable_Gebinde((tabCtrl.Controls["xtbBestEinhGeb_" + i].Text == String.Empty) ? 0 : Int32.Parse(tabCtrl.Controls["xtbBestEinhGeb_" + i].Text), i);
				} // Schleife über Lager



				// These helpers run only after all stores are loaded, so totals and formatting see
				// every filled field. The flag is set back before TabForeColor runs.
				Bestand_gesamt_berechnen();
				XTextBox_alle_formatieren();
				Felder_fuellen_Rezepturen();
				Hinweis_anzeigen();
				Artikelgruppe_anzeigen();
				PreisebenenBez();

				bUceOffeneAnzeigenAlsValueChanged = true;
				
				TabForeColor();
			}
			catch (BtLib.Exception exc)
			{
				// A failure anywhere in the fill is reported, and the controls stay filled up to
				// the step that failed.
				formOBROVIK.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
			}
			catch (System.Exception exc)
			{
				formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
			}
		}
	}
}
