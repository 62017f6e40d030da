/*
 * Acts as one state of a PelrivexKasseDevice and drives modal dialogs according to the command
 * string in mkd.KasseDaten.Daten. CreateMask creates either a DBoxWedispR (for "WEDISPR") or a
 * DBoxRekorr, replies "OK" through the kasse file for mkd.WS, then shows that dialog. HandleMask2
 * and HandleDaten later route commands to the dialog stored by CreateMask, so CreateMask has to
 * run first. After handling a command they reset Daten and Daten2 to empty, so later checks see no
 * pending command.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace AlmeDex
{
    public class clsRekorr :IKassePelrivexState
    {
        PelrivexKasseDevice _MKD;
        /// <summary>
        /// Holds the dialog created by CreateMask when Daten is not "WEDISPR"; HandleMask2 and
        /// HandleDaten call into it.
        /// </summary>
        DBoxRekorr _rekorr;
        /// <summary>
        /// Holds the dialog created by CreateMask only when Daten is "WEDISPR".
        /// </summary>
        DBoxWedispR _wedispr;

        public clsRekorr(PelrivexKasseDevice mkd)
        {
            _MKD = mkd;
        }


        public void PowerOn(PelrivexKasseDevice mkd)
        {
        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {
        }
       

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            try
            {
                if (mkd.KasseDaten.Daten == "WEDISPR")
                {
                    _wedispr = new DBoxWedispR(mkd);
                    // The "OK" reply is written before ShowDialog, so it goes out before the
                    // dialog runs.
                    KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
                    _wedispr.ShowDialog();
                    _wedispr.BringToFront();
                }
                else
                {
                    _rekorr = new DBoxRekorr(mkd);
                    KassePelrivexFilePCOM.WriteKasseFile("OK", mkd.WS);
                    _rekorr.ShowDialog();
                    _rekorr.BringToFront();
                }
            }
            catch(Exception e)
            {
                // Any exception from building or showing either dialog is logged with the method
                // and class names and is not rethrown.
                WriteLog.OnLogFileEvent(new Object(), new LogFileArgs(e, "CreateMask", e.Message, "clsRekorr"));
            }
        }

        /// <summary>
        /// AnforderungMbox bedeutet: Der Pelrivex-Server sendet eine Nachricht an den Client -> Der Client wartet auf das OK
        /// </summary>
        /// <param name="mkd"></param>
        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
            // The reply is the MSGBoxDaten text exactly as it arrived, written to the kasse file
            // for this device's WS.
            KassePelrivexFilePCOM.WriteKasseFile(mkd.KasseDaten.MSGBoxDaten, mkd.WS);
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Setz eine MessageBox 
        /// </summary>
        /// <param name="mkd"></param>
        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
            clsHelpFunc.ShowMessageBox(mkd);
        }

        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            // STARTPROG and ENDEPROG are forwarded only when a DBoxRekorr exists, with Daten2 as
            // the argument; clearing Daten right after stops any later check in this call from
            // matching.
            if (_rekorr != null)
            {
                if (mkd.KasseDaten.Daten == "STARTPROG")
                {
                    _rekorr.StartProg(mkd.KasseDaten.Daten2);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                }
                if (mkd.KasseDaten.Daten == "ENDEPROG")
                {
                    _rekorr.EndeProg(mkd.KasseDaten.Daten2);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                }
            }

            if (mkd.KasseDaten.Daten == "WEDISPR")
            {
                // The whole KasseDaten object goes to the list dialog, not just Daten2.
                _wedispr.FillListWithData(mkd.KasseDaten);
                mkd.KasseDaten.Daten = string.Empty;
                mkd.KasseDaten.Daten2 = string.Empty;
            }

            if (mkd.KasseDaten.Daten == "WEDISPRRETOUR")
            {
                _wedispr.Retour();
                mkd.KasseDaten.Daten = string.Empty;
                mkd.KasseDaten.Daten2 = string.Empty;
            }

        }

        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            // Each keyword maps to exactly one DBoxRekorr call; only GAKURZ and ZAART pass Daten2
            // as an argument.
            if (mkd.KasseDaten.Daten == "SHOWDBOXZDAT") 
            {
                _rekorr.ShowDboxZDat();
            }
            else if (mkd.KasseDaten.Daten == "SETFOCUSADRESSE")
            {
                _rekorr.SetFocusAdresse();
            }
            else if(mkd.KasseDaten.Daten == "REFRESHADRESSE")
            {
                _rekorr.RefreshDBoxAdresse();
            }
            else if (mkd.KasseDaten.Daten == "GAKURZ")
            {
                _rekorr.RefreshGaKurz(mkd.KasseDaten.Daten2);
            }
            else if (mkd.KasseDaten.Daten == "ADRESSE")
            {
                _rekorr.ShowAdresseDialog();
            }
            else if (mkd.KasseDaten.Daten == "BILDSCHIRM")
            {
                // An empty or null Daten2 selects the Crystal output with only WS; otherwise
                // Daten2 goes to the Stimulsoft output.
                if (string.IsNullOrEmpty(mkd.KasseDaten.Daten2))
                {
                    clsCrwOutPutToWindows.OutPutToWindows(mkd.WS);
                }
                else
                {
                    clsStimulsoftOutPutToWindows.OutPutToWindows( mkd.WS, mkd.KasseDaten.Daten2);
                }
            }

            else if (mkd.KasseDaten.Daten == "SHOWZADISP")
            {
                _rekorr.ShowDboxZaDisp();
            }
            else if (mkd.KasseDaten.Daten == "ZAART")
            {
                _rekorr.RefreshZaart(mkd.KasseDaten.Daten2);
            }
            else if (mkd.KasseDaten.Daten == "RETOURDAT")
            {
                _rekorr.RetourDat();
            }
            else
            {
                // Any Daten value that matches no keyword is treated as list data, and the dialog
                // is shown again only when isShown is false.
                _rekorr.FillListWithData(mkd.KasseDaten);

                if (!_rekorr.isShown)
                {
                    _rekorr.ShowDialog();
                }
            }

            // Runs after every branch, so each HandleDaten call consumes the command.
            mkd.KasseDaten.Daten = string.Empty;
            mkd.KasseDaten.Daten2 = string.Empty;
        }


        public IKassePelrivexState ReturnState()
        {
            // The state returns itself, so the device keeps this instance and its stored dialogs.
            return this;
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            // A new DboxTiRekorr is created on each call and is not stored in a field, so
            // HandleMask2 and HandleDaten cannot reach it.
            DboxTiRekorr dtop = new DboxTiRekorr(mkd);
            dtop.ShowDialog();
        }


        public void CloseMask(PelrivexKasseDevice OD)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
