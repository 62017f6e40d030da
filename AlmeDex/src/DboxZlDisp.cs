/*
 * A dialog that lists cash-register records in one of several modes (card list, storage locations,
 * payment types, or a display filled later by the caller) and turns the user's choice into a
 * result. The constructor picks the mode and fills the list. button1_Click and btnCancel_Click
 * then decide how the choice is passed on: card mode sets selectedKarte and ClosingResult, and the
 * other modes write "OK" or "C" through KassePelrivexFilePCOM.WriteKasseFile. FormClosing cancels
 * every close that has not first set isClosingOK, so only those handlers can end the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeDex
{
    public partial class DboxZlDisp : Form
    {
        /// <summary>
        /// Device whose KasseDaten gives the lock timer, the window-position value and the
        /// front-form slot; it stays null in the parameterless constructor until
        /// FillListViewZlDispString sets it.
        /// </summary>
        private PelrivexKasseDevice _MKD;
        /// <summary>
        /// In the non-card, non-payment path, true means a list choice is required; false means OK
        /// only writes "C". Only the parameterless constructor leaves it false.
        /// </summary>
        private bool bnLager;
        private bool isZaDisp;
        private bool isKarten;
        private bool isUmsatz = false;
        clsLagerDisplayDaten lagerdisp;
        clsZaDisplayDaten zadisp;
        /// <summary>
        /// Card short name chosen in card mode, read by the caller after closing; it is empty if
        /// the dialog was cancelled.
        /// </summary>
        public string selectedKarte = String.Empty;
        /// <summary>
        /// Set to OK or Cancel only in card mode; in the other modes it stays None.
        /// </summary>
        public DialogResult ClosingResult = DialogResult.None;
        bool isFassung = false;
        /// <summary>
        /// Gate checked by DboxZlDisp_FormClosing: a handler sets it just before Close(), and it is
        /// cleared after every close attempt so the next attempt must set it again.
        /// </summary>
        bool isClosingOK = false;
        /// <summary>
        /// Parameterless mode: the list and OK button start disabled and stay so until
        /// FillListViewZlDisp or FillListViewZlDispString fills the list. isUmsatz makes Escape in
        /// keyboardhook_KeyDown act like OK.
        /// </summary>
        public DboxZlDisp()
        {
            InitializeComponent();
            clsHelpFunc.ResizeForms(this);
            EnDisControls(false);
            isUmsatz = true;
            this.BackColor = clsVariablen.littleFormsColor;
        }

        /// <summary>
        /// Stops the lock timer of the given data object, but only when its lock is active.
        /// </summary>
        public void SwitchSchlossOff(PelrivexKasseDaten mkd) 
        {
            if (mkd.SchlossAktiviert) 
            {
                mkd.TmSchlossTimer.Enabled = false;
            }
 
        }

        /// <summary>
        /// Card-selection mode. A value of 1 for fassung lists rows with art "E", and any other
        /// value lists rows with art "V". The list is filled before ResizeForms runs.
        /// </summary>
        public DboxZlDisp(PelrivexKasseDevice mkd, int fassung)
        {
            if (fassung == 1)
                isFassung = true;
            else
                isFassung = false;
            InitializeComponent();
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            isKarten = true;
            // When the lock is active, the flag is set instead of stopping the timer as the other
            // constructors do.
            if(_MKD.KasseDaten.SchlossAktiviert){
                clsVariablen.bNoPollingKey = true;
            }
            if (lstZlDisp != null)
                FillKartenListView(lstZlDisp);
            clsHelpFunc.ResizeForms(this);
            lstZlDisp.HideSelection = false;
            lstZlDisp.MultiSelect = false;
            lstZlDisp.FullRowSelect = true;
            this.Cursor = Cursors.Default;
            lstZlDisp.Cursor = Cursors.Default;
            bnLager = true;
            this.Text = "Karten-Übersicht";
            btnCancel.Visible = true;
            btnClose.Text = "OK";
            this.BackColor = clsVariablen.littleFormsColor;

        }
        /// <summary>
        /// Storage-location mode: clsLagerDisplayDaten fills the list for the device's WS, and OK
        /// later writes the chosen number as two digits.
        /// </summary>
        public DboxZlDisp(PelrivexKasseDevice mkd)
        {
           

            InitializeComponent();
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            if (_MKD.KasseDaten.SchlossAktiviert) {
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
            }
            lagerdisp = new clsLagerDisplayDaten();
            lstZlDisp = lagerdisp.FillLagerListView(lstZlDisp, mkd.WS);
            clsHelpFunc.ResizeForms(this);
            lstZlDisp.HideSelection = false;
            lstZlDisp.MultiSelect = false;
            lstZlDisp.FullRowSelect = true;
            this.Cursor = Cursors.Default;
            lstZlDisp.Cursor = Cursors.Default;
            bnLager = true;
            this.Text = "Lager-Übersicht";
            btnCancel.Visible = true;
            btnClose.Text = "OK";
            this.BackColor = clsVariablen.littleFormsColor;
        }
        /// <summary>
        /// Payment-type mode: isZaDisp takes precedence in button1_Click, so the bnLager value set
        /// below does not affect OK.
        /// </summary>
        public DboxZlDisp(PelrivexKasseDevice mkd, bool bzadisp)
        {
            InitializeComponent();
            isZaDisp = bzadisp;
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            if (_MKD.KasseDaten.SchlossAktiviert) {
                _MKD.KasseDaten.TmSchlossTimer.Enabled = false;
            }
            zadisp = new clsZaDisplayDaten();
            lstZlDisp = zadisp.FillZaListView(lstZlDisp,mkd.WS);
            clsHelpFunc.ResizeForms(this);
            lstZlDisp.HideSelection = false;
            lstZlDisp.MultiSelect = false;
            lstZlDisp.FullRowSelect = true;
            this.Cursor = Cursors.Default;
            lstZlDisp.Cursor = Cursors.Default;
            bnLager = true;
            this.Text = "Zahlungsarten-Übersicht";
            btnCancel.Visible = true;
            btnClose.Text = "OK";
            this.BackColor = clsVariablen.littleFormsColor;

            
        }

        /// <summary>
        /// Escape closes the parameterless mode through OK (which writes "C") and cancels in every
        /// other mode; Return always goes through OK.
        /// </summary>
        private void keyboardhook_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
            {
                if (isUmsatz)
                {
                    button1_Click(sender, new EventArgs());
                }else
                    btnCancel_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Return)
            {
                button1_Click(sender, new EventArgs());
                
            }            
        }


        private void EnDisControls(bool flag)
        {
            lstZlDisp.Enabled = flag;
            btnClose.Enabled = flag;
        }

        /// <summary>
        /// Enables the list and OK button once clsZldispDaten has filled the list, ending the
        /// disabled state set by the parameterless constructor.
        /// </summary>
        public void FillListViewZlDisp(clsZldispDaten daten)
        {
            
            if (lstZlDisp != null)
            {
                lstZlDisp = daten.FillZlListView(lstZlDisp);
                EnDisControls(true);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the list with text lines and switches the form to a tall, resizable journal layout
        /// with paging buttons beside the list; the caller's device is kept so its Ypos can set the
        /// window's vertical position.
        /// </summary>
        public void FillListViewZlDispString(clsZldispDaten daten,PelrivexKasseDevice mkd)
        {

            if (lstZlDisp != null)
            {
                lstZlDisp = daten.FillZlListViewString(lstZlDisp);

                _MKD = mkd;
                // Journal text layout. The form is 730 high and the list 630. The button is 70
                // high and sits at y = 710 - 70 = 640. The list is 70 narrower than the form to
                // leave room for the paging buttons at x = list width. The height is set first, as a
                // resize scales the list back to the form's width.
                Point p = new Point(this.Location.X, _MKD.KasseDaten.Ypos);
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                this.Height = 730;
                lstZlDisp.Dock = DockStyle.None;
                lstZlDisp.Width = this.Width - 70;
                this.Location = p;
                lstZlDisp.Font = new System.Drawing.Font("Courier New", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // Only the first column stays visible; the other two get zero width so each line
                // reads as one text column.
                lstZlDisp.Columns[0].Width = 400;
                lstZlDisp.Columns[1].Width = 0;
                lstZlDisp.Columns[2].Width = 0;
                lstZlDisp.Height = 630;
                lstZlDisp.HideSelection = true;
                btnClose.Height = 70;
                btnClose.Width = lstZlDisp.Width;
                btnClose.Location = new Point(lstZlDisp.Location.X, 710 - btnClose.Height);
                btnPageUp.Location = new Point(lstZlDisp.Width,lstZlDisp.Location.Y);
                btnPageDown.Location = new Point(lstZlDisp.Width, lstZlDisp.Height-btnPageDown.Height);
                btnPageDown.Visible = true;
                btnPageUp.Visible = true;

                EnDisControls(true);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// OK action, also reached by double-click and Return. If nothing is selected in a
        /// selection mode, a message box is shown and the dialog stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (isKarten)
            {
                if (lstZlDisp.SelectedItems.Count > 0)
                {
                    selectedKarte = lstZlDisp.SelectedItems[0].Text;
                    ClosingResult = DialogResult.OK;
                    isClosingOK = true;
                    this.Close();
                }
                else { 
                    // TopMost is dropped while the message box is shown so the box can appear
                    // above this dialog, then restored.
                    TopMost = false;
                    frmShowMessageBox fsmb = new frmShowMessageBox("Es wurde keine Karte ausgewählt!");
                    fsmb.ShowDialog();
                    TopMost = true;
                    SetFocusToFirstElement();
                }
            }
            else if (isZaDisp)
            {
                if (lstZlDisp.SelectedItems.Count > 0)
                {
                    KassePelrivexFilePCOM.WriteKasseFile("OK", lstZlDisp.SelectedItems[0].Text, clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                }
                else
                {
                    frmShowMessageBox fsmb = new frmShowMessageBox("Es wurde kein Element ausgewählt, bitte auswäheln!");
                    fsmb.ShowDialog();
                    SetFocusToFirstElement();
                }
            }
            else
            {
                if (!bnLager)
                {
                    KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                    isClosingOK = true;
                    this.Close();
                }
                else
                {
                    if (lstZlDisp.SelectedItems.Count > 0)
                    {
                        // The item text must parse as an integer; it is written zero-padded to two
                        // digits, so "7" becomes "07".
                        int i = int.Parse(lstZlDisp.SelectedItems[0].Text);
                        KassePelrivexFilePCOM.WriteKasseFile("OK", String.Format("{0:D2}", i), clsVariablen.Workstation);
                        isClosingOK = true;
                        this.Close();
                    }
                    else
                    {
                        frmShowMessageBox fsmb = new frmShowMessageBox("Es wurde kein Lager ausgewählt, bitte auswäheln!");
                        fsmb.ShowDialog();
                        SetFocusToFirstElement();
                    }
                }
            }
        }

        /// <summary>
        /// Selects the first visible item (TopItem), which is the first row only when the list is
        /// scrolled to the top.
        /// </summary>
        private void SetFocusToFirstElement() { 
            if(lstZlDisp.Items.Count > 0)
            {
                lstZlDisp.TopItem.Selected = true;
            }
        }

        /// <summary>
        /// Cancel in card mode only sets ClosingResult; in other modes it writes "C" for the
        /// workstation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isKarten)
            {
                ClosingResult = DialogResult.Cancel;
                isClosingOK = true;
                this.Close();
            }
            else
            {
                KassePelrivexFilePCOM.WriteKasseFile("C", clsVariablen.Workstation);
                isClosingOK = true;
                this.Close();
            }
        }
        /// <summary>
        /// Builds the card list from clsVariablen.tabKarten. Only a row whose kkurz differs from
        /// the previous added row is added, so duplicates are merged only when they are adjacent:
        /// kkurz A, A, B, A gives items A, B, A.
        /// </summary>
        private void FillKartenListView(ListView lsv)
        {
            string kkurz = String.Empty;
            lsv.Columns[0].Text = "Karte-Kurz";
            lsv.Columns[1].Text = "Kartenbez.";
            lsv.Columns[0].Width = 100;
            lsv.Columns[1].Width = 150;
            lsv.Items.Clear();
            try
            {
                foreach (DataRow dataRow in clsVariablen.tabKarten.Rows)
                {
                    if (isFassung)
                    {
                        if (dataRow["art"].ToString() == "E")
                        {
                            if (kkurz != dataRow["kkurz"].ToString())
                            {
                                kkurz = dataRow["kkurz"].ToString();
                                ListViewItem item = new ListViewItem(dataRow["kkurz"].ToString());
                                String additem = String.Empty;
                                // The second column joins kname and kname2 with no separator.
                                additem = dataRow["kname"].ToString() + dataRow["kname2"].ToString();
                                item.SubItems.Add(additem);
                                lsv.Items.Add(item);
                            }
                        }
                    }
                    else
                    {

                        if (dataRow["art"].ToString() == "V")
                        {
                            if (kkurz != dataRow["kkurz"].ToString())
                            {
                                kkurz = dataRow["kkurz"].ToString();
                                ListViewItem item = new ListViewItem(dataRow["kkurz"].ToString());
                                String additem = String.Empty;
                                additem = dataRow["kname"].ToString() + dataRow["kname2"].ToString();
                                item.SubItems.Add(additem);
                                lsv.Items.Add(item);
                            }
                        }
                    }
                }
                lsv.Focus();
                // If no row matched, TopItem is null, and the exception is logged by the catch
                // below, so the column resizing after it is skipped.
                lsv.TopItem.Selected = true;
                lsv.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                lsv.Columns[1].Width = 200;
            }
            catch (Exception ex1)
            {
                clsLogException cletje = new clsLogException(ex1, clsVariablen.Workstation);
            }
        }

        private void DboxZlDisp_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void lstZlDisp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            button1_Click(sender, new EventArgs());
        }

        private void DboxZlDisp_Shown(object sender, EventArgs e)
        {
            // Reset when the form is shown so that no earlier close request can carry over into
            // this display.
            isClosingOK = false;
            this.BringToFront();
            this.TopMost = true;
        }

        private void DboxZlDisp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close not started by one of the button handlers is refused, including Alt+F4.
            if (!isClosingOK)
                e.Cancel = true;
            isClosingOK = false;
        }

        /// <summary>
        /// Focuses the list and sends the page key twice, so one click moves twice as far as a
        /// single PgUp.
        /// </summary>
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            lstZlDisp.Focus();
            clsHelpFunc.SendKeysSend(lstZlDisp, "{PGUP}");
            clsHelpFunc.SendKeysSend(lstZlDisp, "{PGUP}");
        }

        private void btnPageDown_Click(object sender, EventArgs e)
        {
            lstZlDisp.Focus();
            clsHelpFunc.SendKeysSend(lstZlDisp, "{PGDN}");
            clsHelpFunc.SendKeysSend(lstZlDisp, "{PGDN}");
        }
    }
}
