/*
 * Handles the keypad, keyboard and buttons of the table-plan form, and what happens when it
 * closes. Keypad buttons and the table-number box both lead to btnOK_Click, which stores the
 * parsed number in dblTischNr, sets returnValue and closes the form; Escape, lock and quit also
 * set returnValue before closing. On close, open menus and modes are shut by calling their own
 * toggle handlers, and the current room is saved as a coded number in iLetzterRaum. The focus
 * handlers share bAlreadyFocused so that a text box's whole text gets selected on entry by
 * keyboard or by mouse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using XTextBox;

namespace Tischplan
{
    public partial class formTischplan : Form
    {
        #region Tastaturaktionen
        private void btnTischZusammen_Click(object sender, EventArgs e)
        {
            // Zusammenlegen nur auf Tischen möglich, nicht auf Zimmern
            if (RaumAktuell.Raumart != clsRaum.RaumArt.Raum)
            {
                xtbTischNr.Focus();
                xtbTischNr.SelectAll();
                return;
            }

            // An orange back colour marks merge mode as on, so the click switches it off and
            // brings back the normal table panel and the last-bon button; otherwise merge mode is
            // switched on.
            if (btnTischZusammen.BackColor == Color.Orange)
            {
                ButtonBorderColorAktiv(false, ((Button)sender).Parent, (Button)sender);
                RaumAktuell.TischPanel.BringToFront();
                btnLetzteBon.Visible = true;
            }
            else
            {
                if (bVerschieben)
                    btnVerschieben_Click(btnVerschieben, new EventArgs());  // wenn verschieben noch aktiv, deaktivieren da nicht mit Zusammenlegen kompatibel
                ButtonBorderColorAktiv(true, ((Button)sender).Parent, (Button)sender);
                RaumAktuell.TischPanelZusammengelegt.BringToFront();
                btnLetzteBon.Visible = false;
            }

            // Both branches end with the box focused and its text selected, so the next digit
            // typed replaces the old number.
            xtbTischNr.Focus();
            xtbTischNr.SelectAll();
        }
        private void btnZiffernblock_Click(object sender, EventArgs e)
        {
            // Fokus setzen, damit OK Button aktiv wird
            if ((((Button)sender).Text == "C"))
            {
                xtbTischNr.Text = string.Empty;
                xtbTischNr.FormateXTextBox();
                xtbTischNr.Focus();
                xtbTischNr.SelectAll();
            }
            else
            {
                xtbTischNr.Focus();
                // The box is focused first because SendKeys delivers the button text as keystrokes
                // to whichever control has focus.
                SendKeys.Send(((Button)sender).Text);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                xtbTischNr.FormateXTextBox();
                // Numbers below 1, such as 0 or -2, clear the box and keep the form open; text
                // that does not parse, such as an empty box, throws and lands in the catch, which
                // logs the error and resets the box the same way.
                if (double.Parse(xtbTischNr.Text) < 1)
                {
                    xtbTischNr.Text = string.Empty;
                    xtbTischNr.FormateXTextBox();
                    xtbTischNr.Focus();
                    xtbTischNr.SelectAll();
                    return;
                }
                // Only a number of 1 or more reaches this point, and it is passed back with
                // TischOeffnen when the form closes.
                this.dblTischNr = double.Parse(xtbTischNr.Text);
                returnValue = enumReturnValue.TischOeffnen;
                this.Close();
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.AllgTischplanLog, ex.Message + " \n" + ex.StackTrace, MessageBoxButtons.OK);
                xtbTischNr.Text = string.Empty;
                xtbTischNr.FormateXTextBox();
                xtbTischNr.Focus();
                xtbTischNr.SelectAll();
            }
        }
        private void xtbTischNr_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter and goes down the same path as the OK button; 27 is Escape,
            // which closes with Abmeldung and, unlike btnBeenden, leaves dblTischNr as it was.
            if (e.KeyValue == 13)
            {
                btnOK_Click(btnOK, new EventArgs());
            }
            if (e.KeyValue == 27)
            {
                returnValue = enumReturnValue.Abmeldung;
                Close();
            }
        }
        private void btnLock_Click(object sender, EventArgs e)
        {
            returnValue = enumReturnValue.Lock;
            this.Close();
        }
        private void btnBeenden_Click(object sender, EventArgs e)
        {
            // The table number is set to 0 so that quitting hands back no table.
            this.dblTischNr = 0;
            returnValue = enumReturnValue.Abmeldung;
            this.Close();
        }
        #endregion
        private void formTischplan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each of the following steps reuses the toggle or close handler of an open mode or
            // menu, so its normal teardown runs before the form goes away.
            bIsOpen = false;
            // CLB-1431 Beim Close ResInfo Menü schließen
            if (bResInfo)
                btnResInfo_Click(btnResInfo, new EventArgs());
            if (btnVerschieben.BackColor == Color.Orange)
                btnVerschieben_Click(btnVerschieben, new EventArgs());  // Verschieben bei Close abbrechen und wieder aktivieren

            if (uGroupBoxRaum != null &&  uGroupBoxRaum.Visible)
            {
                btnRaumBeenden_Click(btnRaumBeenden, new EventArgs());
            }
            if (uGroupBoxTisch != null && uGroupBoxTisch.Visible)
            {
                btnTischMenuBeenden_Click(btnTischMenuBeenden, new EventArgs());
            }

            if (uGroupBoxGrafik != null && uGroupBoxGrafik.Visible)
            {
                btnGrafikMenuBeenden_Click(btnGrafikMenuBeenden, new EventArgs());
            }

            bErsterAufruf = false;
            // iLetzterRaum encodes the room: a Raum keeps its RaumNr, while the other kinds store
            // their index in their own list plus 70, 80 or 90, so the second Zimmer room (index 1)
            // gives 81. Room kinds not listed here leave the value unchanged.
            switch (RaumAktuell.Raumart)
            {
                case clsRaum.RaumArt.Raum:
                    iLetzterRaum = RaumAktuell.RaumNr;
                    break;
                case clsRaum.RaumArt.BelegteTische:
                    iLetzterRaum = ListBelTischeRaeume.IndexOf(RaumAktuell) + 70;
                    break;
                case clsRaum.RaumArt.Zimmer:
                    iLetzterRaum = ListZimmerRaeume.IndexOf(RaumAktuell) + 80;
                    break;
                case clsRaum.RaumArt.Gaeste:
                    iLetzterRaum = ListGaesteRaeume.IndexOf(RaumAktuell) + 90;
                    break;
            }

            // CLB-1606
            ButtonBorderColorAktiv(false, btnTischZusammen.Parent, btnTischZusammen);

            if (ultraGridLetzteBon != null && ultraGridLetzteBon.Visible)
                LetzteBonHide();
  
            // The clock timer is stopped last, after the open menus and views have been shut.
            timerZeit.Stop();
        }
        
        

        #region Focusbehandlung
        /// <summary>
        /// Inhalt der Textbox muß markiert sein, wenn das Control Enter ereichter wird.
        /// Greift, wenn Fokus mittels Tab, Pfeiltasten o.ä. gesetzt wird.
        /// </summary>
        private void textBox_Enter(object sender, System.EventArgs e)
        {
            // No mouse button down means focus came by Tab or arrow keys; after a click, selecting
            // is left to MouseUp, because the click itself would move the caret and undo an
            // earlier SelectAll.
            if (Control.MouseButtons == MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }
        private void textBox_Leave(object sender, System.EventArgs e)
        {
            bAlreadyFocused = false;
        }
        /// <summary>
        /// Ist der Focus noch nicht gesetzt, muß das für den über Mausklick gesetzten Focus nachgeholt werden.
        /// Ist bereits Text markiert, bleibt er so; ansonsten wird alles markiert.
        /// </summary>
        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Text is selected only once per focus, and a selection the user has already dragged
            // with the mouse is kept.
            if (!(bAlreadyFocused || ((TextBox)sender).SelectionLength > 0))
            {
                ((TextBox)sender).SelectAll();

                bAlreadyFocused = true;
            }
        }
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Key values 33 and 34 are Page Up and Page Down, and either one reselects the whole
            // text.
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                ((TextBox)sender).SelectAll();
                return;
            }
        }
        #endregion

        public void timelog(string Ereignis, DateTime dt, bool istLetzterEintrag)
        {
            // Events are buffered in sList and dtList until a call marks the last entry, and only
            // then is anything written.
            sList.Add(Ereignis);
            dtList.Add(dt);
            if (!istLetzterEintrag)
                return;

            var sw = new System.IO.StreamWriter(@"C:\timelog.txt", true);

            TimeSpan dtDifferenz = new TimeSpan();
            TimeSpan dtDifferenzSumme = new TimeSpan();
            TimeSpan dtKomplett = new TimeSpan();

            dtKomplett = (dtList[dtList.Count - 1] - dtList[0]);
            DateTime dtK = new DateTime(dtKomplett.Ticks);
            // Each line shows the time since the previous event, the time since the first event,
            // and this step's share of the whole span. Events at 0, 200 and 1000 ms give a second
            // line of 0:00,200, 0:00,200 and 20.00%.
            for (int i = 0; i < dtList.Count; i++)
            {
                if (i == 0)
                {
                    dtDifferenz = dtList[0] - dtList[0];
                }
                else
                {
                    dtDifferenz = dtList[i] - dtList[i - 1];
                }
                dtDifferenzSumme = dtList[i] - dtList[0];

                // Spans are turned into DateTime values by ticks so they can use the m:ss,fff
                // format; hours are not part of that format.
                DateTime dtD = new DateTime(dtDifferenz.Ticks);
                DateTime dtS = new DateTime(dtDifferenzSumme.Ticks);

                double f = dtDifferenz.TotalMilliseconds / dtKomplett.TotalMilliseconds * 100;
                string sProzent = (string.Format("{0:0.00}", f) + "%").PadLeft(6, ' ');
                sw.WriteLine(sList[i].PadRight(40, ' ') + dtD.ToString("m:ss,fff") + "   " + dtS.ToString("m:ss,fff") + "   " + sProzent);
            }
            sw.WriteLine();
            sw.Close();

            // Both lists are cleared so the next series starts from its own first event.
            sList.Clear();
            dtList.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, and
            // then the base Form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
