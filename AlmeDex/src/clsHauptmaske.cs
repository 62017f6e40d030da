/*
 * Keeps the main form for a PelrivexKasseDevice and passes device requests to it. CreateMask
 * creates the form on first use or after it was disposed and registers it as
 * clsVariablen.sqlHandlerForm. It then reads characters of the first data field to set the
 * Kassenplatz flag and either calls StartBoniersystem or shows the form. HandleMask, HandleMask2,
 * HandleDaten and CloseMask forward to the form only after CreateMask has created it.
 */
using System;
using AlmeDex.Forms;
using AlmeDex;
using System.Windows.Forms;


namespace AlmeDex
{
    public class clsHauptmaske : IKassePelrivexState
    {
        private PelrivexKasseDevice _mkd = null;

        private frmHauptmaske _hauptmaske = null;

        #region public functions

        public clsHauptmaske(PelrivexKasseDevice mkd)
        {
            this._mkd = mkd;
        }

        public void PowerOn(PelrivexKasseDevice mkd)
        {
        }

        public void PowerOff(PelrivexKasseDevice mkd)
        {
        }
               

        public void CreateMask(PelrivexKasseDevice mkd)
        {
            // The data is split before the try, so an exception from this call reaches the caller
            // instead of the message box.
            string[] tmp = clsHelpFunc.SplittStringData(mkd.KasseDaten.Daten);
            try
            {
                if (_hauptmaske == null)
                    _hauptmaske = new frmHauptmaske(mkd);

                // auf jeden Fall prüfen, ob die Maske nicht evtl. schon disposed wurde - etwa durch ein "telefonat"...
                if (_hauptmaske.IsDisposed)
                    _hauptmaske = new frmHauptmaske(mkd);

                //Referenz an SQLRequestHandler übergeben
                clsVariablen.sqlHandlerForm = _hauptmaske;

                // Prüfen ob die form schon angezeigt wurde - bei einem anderen Programm, von dem wir zurückkehren 
                if (_hauptmaske.IsWindowShown)
                {
                    // Example: a first field of 001 sets Kassenplatz false and, because its first
                    // character is 0, brings the form forward. A field shorter than three
                    // characters makes set[2] throw, which ends in the message box.
                    char[] set = tmp[0].ToCharArray();
                    // wenn ein 1 im 3. Bit steht ist es kein Kassenplatz
                    if (set[2] == '1') 
                    {
                        clsVariablen.Kassenplatz = false;
                    }
                    else
                    {
                        clsVariablen.Kassenplatz = true;
                    }
                    if (set[0] == '1')
                    {
                        _hauptmaske.StartBoniersystem(true);
                    }
                    else
                    {
                        
                        // A hidden form is shown, and a visible one is refreshed with the device
                        // data.
                        _hauptmaske.BringToFront();
                        if (!_hauptmaske.Visible)
                            _hauptmaske.Show();
                        else
                            _hauptmaske.ShowHauptmaskeAfterStammdatenProgramm(mkd.KasseDaten);

                        if (clsVariablen.EnabledProgList != null && _hauptmaske != null)
                            _hauptmaske.EnableMenuPunkte(clsVariablen.EnabledProgList);
                    }
                }
                else
                {
                    // On the first display only the first character counts. 0 shows the form
                    // modally and blocks until it closes; any other character calls
                    // StartBoniersystem(false).
                    char[] set1 = tmp[0].ToCharArray();
                    if (set1[0] == '0')
                    {
                        _hauptmaske.ShowDialog();
                    }
                    else
                    {
                        _hauptmaske.StartBoniersystem(false);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Aufruf der Hauptmaske! " + ex.Message );
            }
        }

        public void KasseAnforderungMBOX(PelrivexKasseDevice mkd)
        {
        }

        public void KasseAnforderungDBOX(PelrivexKasseDevice mkd)
        {
        }

        public void KasseSetMBOX(PelrivexKasseDevice mkd)
        {
        }

        public void HandleMask2(PelrivexKasseDevice mkd)
        {
            if(_hauptmaske != null)
            {
                // STARTPROG and ENDEPROG pass Daten2 to the form. Both fields are then cleared, so
                // a later call with the same device finds no command.
                if (mkd.KasseDaten.Daten == "STARTPROG")
                {
                    _hauptmaske.StartProg(mkd.KasseDaten.Daten2);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                }
                if (mkd.KasseDaten.Daten == "ENDEPROG")
                {
                    _hauptmaske.EndeProg(mkd.KasseDaten.Daten2);
                    mkd.KasseDaten.Daten = string.Empty;
                    mkd.KasseDaten.Daten2 = string.Empty;
                }
            }
        }

        public void HandleMask(PelrivexKasseDevice mkd)
        {
            // Menu items are enabled only when a list is present.
            if(_hauptmaske != null && mkd.KasseDaten.KasseList != null)
                _hauptmaske.EnableMenuPunkte(mkd.KasseDaten.KasseList);
        }

        public void HandleDaten(PelrivexKasseDevice mkd)
        {
            if (_hauptmaske != null)
                _hauptmaske.ShowMaske(mkd.KasseDaten.Daten);

        }

        public void CloseMask(PelrivexKasseDevice mkd)
        {
            if (_hauptmaske != null)
            {
                _hauptmaske.CloseHauptmaske();
            }
        }

        public IKassePelrivexState ReturnState()
        {
            return this;
        }

        #endregion

    }
}
