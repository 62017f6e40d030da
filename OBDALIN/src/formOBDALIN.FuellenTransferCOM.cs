/*
 * Loads one workstation's transfer and COM settings into the form's controls and fields. Each
 * table is reached through help.BtrvRec and used as a Hashtable of field values. Key fields are
 * written into that record, then Read(BtLib.Operation.GetEqual) is called, and a return of 0 is
 * treated as "row found". Felder_fuellen_Transfer first enables or disables the transfer options
 * from the module flags in APWS_50_Parameter. It then reads the APWS_40 row, unless the caller
 * says it is already loaded, and copies its fields into controls and form members; finally it
 * reads up to four APWS_41 rows. Felder_fuellen_COM fills one set of controls per COM interface
 * from APWS_43 rows. Both use sWSNR as the workstation key.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using kahelp;
using kalock;
using kalog;
using XTextBox;

namespace OBDALIN
{
    public partial class formOBDALIN : Form
    {
        /// <summary>
        /// Fills the transfer tab. Pass RecordLesen false only when the APWS_40 record already
        /// holds this workstation's row, because the method then copies whatever that record
        /// currently contains. The APWS_50_Parameter record is never read here, so it must already
        /// be loaded.
        /// </summary>
        private void Felder_fuellen_Transfer(bool RecordLesen)
        {
            // Each module flag goes through Convert.ToInt32 and then Convert.ToBoolean, so 0
            // disables the option and any other number enables it; for example 1 or 2 both enable
            // rbTransWalla. Only the Enabled state changes; a disabled button that is checked
            // stays checked.
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransWalla"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_walla"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransNoris"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_noris"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek1"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_hartek1"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek2Alt"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_hartekalt"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek2"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_hartek2"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransElresta"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_elresta"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransNewsElectronic"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_news"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransGruber"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_gruber"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransE8"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_e8"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransE9"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_e9"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransTBTalt"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_tbtalt"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransTBT"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_tbt"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransAddimat"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_addimat"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransMelitta"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_melitta"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransDIN66019"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_din66019"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEnomatic"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulsc_enomatic"]));
            // The hotel interface option uses a module flag with a different prefix from the
            // neighbouring rows, which all use famodulsc_.
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFidelio"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulhot_fidelio"]));
            // One flag, famodulfilialverw, drives both the branch radio button and the TCP/IP
            // checkbox on the next line, so they are always enabled or disabled together.
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFilial"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulfilialverw"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransFilialTCPIP"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulfilialverw"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransChipEinl"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulchip"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEKarte"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulekarte"]));
            // The remaining enablement flags are general modules rather than per-transfer-system
            // ones.
            ctrlTr["uGroupBoxTransTrans"].Controls["rbTransBondruckKDisp"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulkdisp"]));
            ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransZiAktual"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulhotel"]));
            // This control sits in uGroupBoxTransKasse, unlike all the controls above, so it is
            // reached through a different group box key.
            ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransKredit"].Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_50_Parameter])["famodulschank"]));
            // When set, the APWS_40 row for sWSNR is fetched here.
            if (RecordLesen)
            {
                ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapwsnr"] = sWSNR;
                // GetEqual looks up the row whose key equals the value just stored in fapwsnr,
                // which is why the key is assigned first. The return code is not checked, so later
                // lines read whatever the record holds after the call.
                help.BtrvRec[clsKahelp.Table.APWS_40].Read(BtLib.Operation.GetEqual);
            }
            // Maps the stored transfer type to one radio button. The numbering differs from the
            // layout order above; for example 2 selects rbTransTBTalt and 9 selects
            // rbTransHartek1. Any value outside 0 to 22 matches no case, so no button is checked
            // and the previous selection stays. rbTransKein (0) and rbTransDemo (16) have no
            // module flag above.
            switch (Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransfer"]))
            {
                // Value 0 means no transfer system is selected.
                case 0:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransKein"]).Checked = true;
                    break;

                case 1:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransWalla"]).Checked = true;
                    break;

                case 2:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransTBTalt"]).Checked = true;
                    break;

                case 3:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransTBT"]).Checked = true;
                    break;

                case 4:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransDIN66019"]).Checked = true;
                    break;

                case 5:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransE8"]).Checked = true;
                    break;

                case 6:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransE9"]).Checked = true;
                    break;

                case 7:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransGruber"]).Checked = true;
                    break;

                case 8:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransNoris"]).Checked = true;
                    break;

                case 9:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek1"]).Checked = true;
                    break;

                case 10:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek2Alt"]).Checked = true;
                    break;

                case 11:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransHartek2"]).Checked = true;
                    break;

                case 12:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransElresta"]).Checked = true;
                    break;

                case 13:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransNewsElectronic"]).Checked = true;
                    break;

                case 14:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransAddimat"]).Checked = true;
                    break;

                case 15:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransMelitta"]).Checked = true;
                    break;

                // The demo option is selected here but is not enabled or disabled by any module
                // flag.
                case 16:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransDemo"]).Checked = true;
                    break;

                case 17:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFidelio"]).Checked = true;
                    break;

                case 18:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransFilial"]).Checked = true;
                    break;

                case 19:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransChipEinl"]).Checked = true;
                    break;

                case 20:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEKarte"]).Checked = true;
                    break;

                case 21:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransBondruckKDisp"]).Checked = true;
                    break;

                case 22:
                    ((RadioButton)ctrlTr["uGroupBoxTransTrans"].Controls["rbTransEnomatic"]).Checked = true;
                    break;
            }
            ((UltraComboEditor)ctrlTr["uGroupBoxTransTrans"].Controls["uceTransCom"]).Value = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransfercom"];
            // The IP address and its timeout are shown as text via ToString, so any stored type is
            // displayed without conversion.
            ctrlTr["uGroupBoxTransTrans"].Controls["tbTransIP"].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransferip"].ToString();
            ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransIP_Timeout"].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransferiptimeout"].ToString();
            // From here most settings go into form members, not controls. They keep the per-system
            // options (Walla, Gruber, E8, E9, TBT, DIN 66019) loaded, apparently for use by
            // separate dialogs. Booleans use the same 0 or non-zero rule as the module flags.
            bTransWallaMinikonzentrator = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankwallamini"]));
            // An integer setting kept as a number, not a flag.
            iTransWallaArtikelNrAdd = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankwallaadd"]);
            bTransWallaEuromaster = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankwallaeurom"]));
            bTransWallaWVS = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankwallawvs"]));
            bTransGruberVMPS = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankgrubervmps"]));
            bTransE8DebitNichtAendern = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankdebit1zu1"]));
            bTransE8DebitPlus1 = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankdebitadd1"]));
            // These two values form a range; they are loaded as stored, with no check that the
            // start is not above the end.
            iTransE8AusgangVon = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankausgangv"]);
            iTransE8AusgangBis = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankausgangb"]);
            bTransE8SchnittstUmsch = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankumschalter"]));
            bTransE8Tisch = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschanktieingabe"]));
            bTransE8_ISB = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankisb"]));
            bTransE8_TischFreigabe = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschanktifreigabe"]));
            // The E9 option has a flag plus a from/to pair, read together on this and the next two
            // lines.
            bTransE9DebitMinus1 = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankdebitsubtr1"]));
            iTransE9DebitMinus1vonArt = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankdebitsubtrv"]);
            iTransE9DebitMinus1bisArt = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankdebitsubtrb"]);
            // These two flags are shared by the E8 and E9 systems, as their member names show.
            bTrans_E8_E9_KreditKellner = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankkreditbed"]));
            bTrans_E8_E9_KreditMenge = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankkreditmenge"]));
            bTransE9Checksumme = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankchecksumme"]));
            // The TBT and DIN 66019 integer settings are copied as they are; none of them is
            // range-checked.
            iTransTBT_Schanknummern = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankausgang"]);
            iTransTBT_Din66019_SchankNrNichtAdd = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankersteplu"]);
            iTransDin66019KassenMasterNr = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankkasmast"]);
            iTransDin66019AnzZapfkoepfe = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankanzzapf"]);
            iTransDin66019AnzBonterminals = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankanzbon"]);
            iTransDin66019AnzBediener = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankanzbd"]);
            bTransDin66019PreisUebernahme = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankmitpreis"]));
            iTransDin66019AnzNachkomma = Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankanznachk"]);
            // A general log flag for the transfer, not tied to one system.
            bTransSchankDebitGesamtLog = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapsc_debitgesamtlog"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransZiAktual"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapziaktualisieren"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransTouchAktual"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptouchaktual"]));
            // faptouchaktual is read twice: once into the checkbox above and once into this
            // member. The member therefore holds the value as loaded, even if the user later
            // toggles the checkbox.
            bTouchbelegungAktualisieren = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptouchaktual"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransFilialTCPIP"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapfilialverwtcp"]));
            // The tap table number is shown as text; the next three checkboxes hold its related
            // flags.
            ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchanktisch"].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschanktisch"].ToString();
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransSchanktischBedAdd"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschanktischaddbd"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransBdAnmErl"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankbdan"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransBdAbmErl"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapschankbdab"]));
            // The pause value is shown as text, converted by ToString.
            ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransPause"].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransferpause"].ToString();
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransMinimieren"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransferminimize"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransSchankkreditUmleiten"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapsckreditumleiten"]));
            // The Text must be assigned before FormateXTextBox is called, so that the call acts on
            // the loaded value and not on the previous one.
            ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchankkreditUmleiten"].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapsckreditbedkurz"].ToString();
            ((XTextBox.XTextBox)ctrlTr["uGroupBoxTransTrans"].Controls["xtbTransSchankkreditUmleiten"]).FormateXTextBox();
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransTrans"].Controls["ucbTransKreditHoechsteNr"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapkredithoechstenr"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransKredit"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["fapkredit"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransStarten"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransferstart"]));
            ((UltraCheckEditor)ctrlTr["uGroupBoxTransKasse"].Controls["ucbTransPruefen"]).Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_40])["faptransferpruefen"]));
            ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_41])["fapxwsnr"] = sWSNR;
            // Reads rows 1 to 4 of APWS_41. Not every row fills the same controls: row 1 also
            // feeds xtbTransStarten, rows 1 to 3 feed xtbTransPruefen_1 to _3, and every row feeds
            // its xtbTransKredit_ and xtbTransKredit2_ boxes. For example, i = 4 sets only
            // xtbTransKredit_4 and xtbTransKredit2_4.
            for (int i = 1; i <= 4; i++)
            {
                ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_41])["fapxzeilennr"] = i;
                // A return of 0 means the row for this workstation and row number exists; any
                // other code falls through to clearing.
                if (help.BtrvRec[clsKahelp.Table.APWS_41].Read(BtLib.Operation.GetEqual) == 0)
                {
                    // Only row 1 carries the start setting used by the single xtbTransStarten box.
                    if (i == 1)
                        ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransStarten"].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_41])["fapxstarttrans"].ToString();
                    // Only three check boxes exist, so row 4's fapxwsnrprueftrans value is never
                    // shown.
                    if (i <= 3)
                        ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransPruefen_" + i.ToString()].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_41])["fapxwsnrprueftrans"].ToString();
                    // Control names are built from the row number, so a row i needs controls named
                    // with the suffix _i inside uGroupBoxTransKasse.
                    ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit_" + i.ToString()].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_41])["fapxwsnrkredit"].ToString();
                    ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit2_" + i.ToString()].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_41])["fapxwsnrkredit2"].ToString();
                }
                else
                {
                    // When a row is missing, the same controls are blanked. Otherwise values from
                    // a previously loaded workstation would stay on screen; the if tests mirror
                    // those in the found branch.
                    if (i == 1)
                        ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransStarten"].Text = string.Empty;
                    if (i <= 3)
                        ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransPruefen_" + i.ToString()].Text = string.Empty;
                    // Both credit boxes are cleared for every missing row, matching the found
                    // branch, which fills both.
                    ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit_" + i.ToString()].Text = string.Empty;
                    ctrlTr["uGroupBoxTransKasse"].Controls["xtbTransKredit2_" + i.ToString()].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Fills the COM tab from APWS_43, one row per interface number. Unlike the transfer tab,
        /// these controls are looked up directly in ctrlCo rather than inside a group box.
        /// </summary>
        private void Felder_fuellen_COM()
        {
            ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomwsnr"] = sWSNR;
            // Interfaces are numbered from 1 up to help.MaxComSchnittstellen inclusive. Controls
            // for every number must exist in ctrlCo, since each name is built from i. For example,
            // i = 3 addresses uComboEditorComBaud_3 and xtbComTimeout_3. If the maximum is 0 or
            // less, the loop does nothing.
            for (int i = 1; i <= help.MaxComSchnittstellen; i++)
            {
                ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomzeilennr"] = i;
                // A return of 0 is taken as "row found". The raw stored values are assigned to the
                // combo editors' Value, so they must match the items the combos hold.
                if (help.BtrvRec[clsKahelp.Table.APWS_43].Read(BtLib.Operation.GetEqual) == 0)
                {
                    ((UltraComboEditor)ctrlCo["uComboEditorComBaud_" + i.ToString()]).Value = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcombaud"];
                    ((UltraComboEditor)ctrlCo["uComboEditorComDaten_" + i.ToString()]).Value = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomdatenbit"];
                    ((UltraComboEditor)ctrlCo["uComboEditorComStop_" + i.ToString()]).Value = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomstopbit"];
                    ((UltraComboEditor)ctrlCo["uComboEditorComPar_" + i.ToString()]).Value = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomparitiy"];
                    ((UltraComboEditor)ctrlCo["uComboEditorComProt_" + i.ToString()]).Value = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomprotokoll"];
                    // The timeout is shown as text, unlike the combos, which take the raw value.
                    ctrlCo["xtbComTimeout_" + i.ToString()].Text = ((Hashtable)help.BtrvRec[clsKahelp.Table.APWS_43])["fapcomtimeout"].ToString();
                }
                else
                {
                    ((UltraComboEditor)ctrlCo["uComboEditorComBaud_" + i.ToString()]).Value = null;
                    ((UltraComboEditor)ctrlCo["uComboEditorComDaten_" + i.ToString()]).Value = null;
                    ((UltraComboEditor)ctrlCo["uComboEditorComStop_" + i.ToString()]).Value = null;
                    ((UltraComboEditor)ctrlCo["uComboEditorComPar_" + i.ToString()]).Value = null;
                    ((UltraComboEditor)ctrlCo["uComboEditorComProt_" + i.ToString()]).Value = null;
                    // A missing row clears the combos to null but sets the timeout to "0", so the
                    // timeout box always shows a number.
                    ctrlCo["xtbComTimeout_" + i.ToString()].Text = "0";
                }
            }
        }
    }
}
