/*
 * Shows the lines of a message file in a list, lets the user remove messages one at a time or all
 * at once, and writes what is left back to the file when the dialog is closed with the exit
 * button. On load, lines longer than 80 characters are split into rows of up to 80 characters.
 * Each row but the last ends in the eof marker and the last ends in the eot marker, so removing
 * and saving can treat those rows as one message. Each removal sets isToSave, which
 * WriteMessagesToFile checks before it rewrites or deletes the file. Removing all deletes the file
 * at once and clears the flag. The form can only be closed through btnExit, which sets isClosingOK
 * for the FormClosing handler.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Klik.Windows.Forms.SizeLib.v3;

#endregion

namespace AlmeDex {
    /// <summary>
    /// Summary description for DboxShowMessage.
    /// </summary>
    public class DboxShowMessage : Form {

        #region Objektvariablen
        private SLResizer slResizer1; 
        private ListView lstMessage;
        private Button btnRead;
        private Button btnExit;
        private Button btnAllRead;
        
        private DialogResult retval;
        /// <summary>
        /// Path of the message file, read in code page 1252 on load and rewritten in the same code
        /// page, so the characters come back unchanged.
        /// </summary>
        private string m_filename;
        /// <summary>
        /// Supplies the window position and the fullscreen flag read in Shown.
        /// </summary>
        private PelrivexKasseDevice _MKD;

        /// <summary>
        /// Single control characters appended to split rows: eot ends the last row of a long line,
        /// and eof ends every row before it. Lines that were not split carry no marker.
        /// </summary>
        private string eot = ((char)4).ToString();
        private string eof = ((char)3).ToString();

        /// <summary>
        /// Set only by btnExit_Click. FormClosing cancels any close while it is false and resets it
        /// afterwards.
        /// </summary>
        private bool isClosingOK = false;
        /// <summary>
        /// Set whenever a row is removed. WriteMessagesToFile does nothing while it is false, and
        /// btnAllRead_Click clears it because the file is already deleted by then.
        /// </summary>
        private bool isToSave = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Properties
        public DialogResult Retval {
            get { return retval; }
            set { retval = value; }
        }
        #endregion

        #region ctor
        public DboxShowMessage() {
            InitializeComponent();
            this.BackColor = clsVariablen.FormBackColor;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the location is
        /// set, and registers this form as KasseDaten.FormBringToFront.
        /// </summary>
        public DboxShowMessage(PelrivexKasseDevice mkd, string filename) : this() {
            _MKD = mkd;
            _MKD.KasseDaten.FormBringToFront = this;
            Location = new Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            m_filename = filename;
        }
        #endregion

        #region EventHandler
        private void btnExit_Click(object sender, EventArgs e) {
            // Remaining messages are saved before the form closes; this is the only caller of
            // WriteMessagesToFile.
            WriteMessagesToFile();
            // Without this flag FormClosing would cancel the Close below.
            isClosingOK = true;
            Close();
        }
        #endregion

        #region private methods
        private void DisplayMessages() {
            StreamReader sr = null;
            const int MAX_COL_WIDTH = 80;

            // Any failure is logged, SelectZeile is then skipped, and the list keeps the rows
            // added before the failure. The reader is closed in finally either way.
            try {
                lstMessage.Items.Clear();
                // A missing file leaves the list empty.
                if (File.Exists(m_filename)) {
                    sr = new StreamReader(m_filename,System.Text.Encoding.GetEncoding(1252));
                    string NextLine;

                    while ((NextLine = sr.ReadLine()) != null) {
                        // Example: a 200-character line gives i = 0, 80, 160. The first two rows
                        // are 80 characters plus eof, and the last holds the remaining 40 plus
                        // eot. A line of exactly 80 characters is not split and carries no marker,
                        // while one of 160 gives one eof row and one eot row.
                        if (NextLine.Length > MAX_COL_WIDTH) {
                            int len = NextLine.Length;
                            for (int i = 0; i < NextLine.Length; i += MAX_COL_WIDTH) {
                                string s = string.Empty;
                                // True only for the final chunk, the one that reaches the end of
                                // the line.
                                if (NextLine.Length > i && NextLine.Length <= (i + MAX_COL_WIDTH)) {
                                    s = NextLine.Substring(i) + eot;
                                }
                                else {
                                    s = NextLine.Substring(i, MAX_COL_WIDTH) + eof;
                                }

                                ListViewItem lviNewMessage = new ListViewItem(s);
                                lstMessage.Items.Add(lviNewMessage);
                            }
                        }
                        else {
                            ListViewItem lviNewMessage = new ListViewItem(NextLine);
                            lstMessage.Items.Add(lviNewMessage);
                        }
                    }
                }
                // Preselects the first row so btnRead has something to act on.
                SelectZeile();
            }
            catch (Exception ex) {
                clsLogException NewWriteEx = new clsLogException(ex, clsVariablen.Workstation);
            }
            finally {
                if (sr != null) {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Gives the list focus and selects its first row, if there is one. Called after loading
        /// and after each btnRead click.
        /// </summary>
        private void SelectZeile() {
            lstMessage.Focus();
            if (lstMessage.Items.Count>0) {
                lstMessage.Items[0].Selected = true;
            }            
        }

        /// <summary>
        /// A row marked eot is refused with a hint. A row marked eof removes all rows of its
        /// message, from its first row up to and including the eot row. An unmarked row is a whole
        /// message and is removed alone.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e) {
            ListViewItem selectedItem = null;
            bool isFound = false;
            if (lstMessage.SelectedItems.Count > 0) {
                // A row ending in eot is the tail of a split message and cannot start a removal,
                // so the selection is moved back to the first row.
                if (lstMessage.SelectedItems[0].Text.EndsWith(eot)) {
                    MessageBox.Show("Bitte die richtige Zeile anklicken um die Nachricht zu markieren");
                    lstMessage.SelectedItems[0].Selected = false;
                    SelectZeile();
                    return;
                }
                if (lstMessage.SelectedItems[0].Text.EndsWith(eof)) {
                    isFound = true;
                    selectedItem = lstMessage.SelectedItems[0];
                    int idx = selectedItem.Index;
                    // Walks upwards over eof rows to the first row of the message. It stops at an
                    // eot row or an unmarked row, either of which ends the message above. Example:
                    // with rows [plain, A1 eof, A2 eof, A3 eot] and A2 selected, idx moves from 2
                    // to 1.
                    while (idx > 0 && lstMessage.Items[idx - 1].Text.EndsWith(eof)) {
                        idx--;
                    }
                    selectedItem = lstMessage.Items[idx];
                }
                else {
                    // An unmarked row is a whole line of the file.
                    lstMessage.SelectedItems[0].Remove();
                    isToSave = true;
                }
            }
            
            if(isFound) {
                bool isToRemove = false;
                // A copy is walked, because removing from the list while walking it skips the row after each removed one.
                ListViewItem[] zeilen = new ListViewItem[lstMessage.Items.Count];
                lstMessage.Items.CopyTo(zeilen, 0);
                foreach(ListViewItem lv in zeilen) {
                    // Removal starts at the first row of the message and continues while rows
                    // carry a marker. It stops after the eot row or at the first unmarked row. In
                    // the example above, A1, A2 and A3 are removed and plain is left.
                    if(lv==selectedItem||isToRemove) {
                        if(lv.Text.EndsWith(eof)||lv.Text.EndsWith(eot)) {
                            lstMessage.Items.Remove(lv);
                            isToRemove = true;
                            isToSave = true;
                            if(lv.Text.EndsWith(eot)) {
                                break;
                            }
                        }
                        else {
                            break;
                        }
                    }
                }
            }
            SelectZeile();
        }

        private void WriteMessagesToFile() {
            // Without a removal the file is left as it is.
            if (!isToSave) return;
            StreamWriter sw = null;
            try {
                // Nothing is written when the file no longer exists, for example after btnAllRead
                // removed it.
                if (File.Exists(m_filename)) {
                    // An emptied list deletes the file instead of leaving an empty one.
                    if (lstMessage.Items.Count == 0) {
                        File.Delete(m_filename);
                    }
                    else {
                        sw = new StreamWriter(m_filename,false,System.Text.Encoding.GetEncoding(1252));
                        string s = string.Empty;
                        foreach (ListViewItem lv in lstMessage.Items) {
                            // Rows of a split message are joined back in s with their markers
                            // stripped and written as one line when the eot row arrives. Unmarked
                            // rows are written as they are. The 200-character example comes back
                            // as one 200-character line.
                            if (lv.Text.EndsWith(eof) || lv.Text.EndsWith(eot)) {
                                if (lv.Text.EndsWith(eof))
                                    s += lv.Text.Substring(0, lv.Text.LastIndexOf(eof));
                                else {
                                    s += lv.Text.Substring(0, lv.Text.LastIndexOf(eot));
                                    sw.WriteLine(s);
                                    s = string.Empty;
                                }
                            }
                            else {
                                sw.WriteLine(lv.Text);
                            }
                        }
                    }
                }
            }
            catch(IOException ex) {
                // IO and other failures are both logged and the method returns. The writer is
                // still closed in finally.
                clsLogException le = new clsLogException(ex, clsVariablen.Workstation);
                return;
            }
            catch (Exception ex) {
                clsLogException le = new clsLogException(ex, clsVariablen.Workstation);
                return;
            }
            finally {
                if (sw != null) {
                    sw.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the list and deletes the file at once, so nothing is saved on exit.
        /// </summary>
        private void btnAllRead_Click(object sender, EventArgs e) {
            lstMessage.Items.Clear();
            if (File.Exists(m_filename)) {
                File.Delete(m_filename);
            }
            isToSave = false;
        }

        #region eventhandler form

        /// <summary>
        /// Load runs when the form is first shown, after the constructors have set m_filename.
        /// </summary>
        private void DboxShowMessage_Load(object sender, EventArgs e) {
            DisplayMessages();
        }

        private void DboxShowMessage_Shown(object sender, EventArgs e) {
            // Window state and position are applied from KasseDaten each time the form is shown.
            if (_MKD.KasseDaten.Vollbild)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;
            Location = new Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            // Reset so that only a later btnExit click lets the form close.
            isClosingOK = false;
            this.BringToFront();
        }

        private void DboxShowMessage_FormClosing(object sender, FormClosingEventArgs e) {
            // Any close request not started by btnExit is cancelled. The flag is reset, so the
            // next request needs another btnExit click.
            if (!isClosingOK) e.Cancel = true;
            isClosingOK = false;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // components owns slResizer1, so disposing it also releases the resizer.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        } 
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.lstMessage = new System.Windows.Forms.ListView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnAllRead = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // slResizer1
            // 
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1024, 756);
            // 
            // lstMessage
            // 
            this.lstMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstMessage.Location = new System.Drawing.Point(0, 75);
            this.lstMessage.Name = "lstMessage";
            this.lstMessage.Size = new System.Drawing.Size(1028, 515);
            this.lstMessage.TabIndex = 24;
            this.lstMessage.UseCompatibleStateImageBehavior = false;
            this.lstMessage.View = System.Windows.Forms.View.List;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Location = new System.Drawing.Point(772, 680);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(248, 75);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "Beenden";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRead.Location = new System.Drawing.Point(8, 680);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(193, 75);
            this.btnRead.TabIndex = 26;
            this.btnRead.Text = "Gelesen";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnAllRead
            // 
            this.btnAllRead.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAllRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllRead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAllRead.Location = new System.Drawing.Point(204, 681);
            this.btnAllRead.Name = "btnAllRead";
            this.btnAllRead.Size = new System.Drawing.Size(193, 75);
            this.btnAllRead.TabIndex = 27;
            this.btnAllRead.Text = "Alle Gelesen";
            this.btnAllRead.UseVisualStyleBackColor = false;
            this.btnAllRead.Click += new System.EventHandler(this.btnAllRead_Click);
            // 
            // DboxShowMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1024, 756);
            this.ControlBox = false;
            this.Controls.Add(this.btnAllRead);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lstMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DboxShowMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxShowMessage_FormClosing);
            this.Load += new System.EventHandler(this.DboxShowMessage_Load);
            this.Shown += new System.EventHandler(this.DboxShowMessage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
