/*
 * Dialog that lets the signed-in operator send short text messages to the operators listed in
 * _MKD.KasseDaten.KasseList. The constructor fills the operator list and a list of preset texts
 * read from message.txt. Picking a preset copies it into txtMessage, which can also be typed into
 * through the on-screen keyboard. Sending appends one timestamped line per target to a file named
 * after that target's Tag and to the shared messages.log, both under messagePath. The form closes
 * only after btnCancel_Click sets isClosingOK, which the FormClosing handler checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

using MouseKeyboardLibrary;

namespace AlmeDex
{
    /// <summary>
    /// Dialogbox für das Senden von Küchenmeldungen an die Bediener
    /// </summary>
    public class DboxMessageSenden : System.Windows.Forms.Form
    {
        /// <summary>
        /// Klasse enthält alle Kassenrelevanten Komponenten
        /// </summary>
        private PelrivexKasseDevice _MKD;

        /// <summary>
        /// Pfad der Messagedatei
        /// </summary>
        private string messagePath;

        /// <summary>
        /// Kekurz
        /// </summary>
        private string kekurz = string.Empty;

        /// <summary>
        /// MessageText
        /// </summary>
        private string message = string.Empty;

        /// <summary>
        /// Keyboard für Eingabe von Message
        /// </summary>
        private MouseKeyboardLibrary.KeyboardHook keyboardhook;

        /// <summary>
        /// Each item shows the parsed number of a KasseList entry as its text. Tag keeps the raw
        /// trimmed first field, which names the target file, and SubItems[1] holds the name.
        /// </summary>
        private System.Windows.Forms.ListView lstBediener;

        private System.Windows.Forms.CheckBox chkSendMesToAll;
        private System.Windows.Forms.ListView lstMessages;
        private System.Windows.Forms.TextBox txtMessage;
        private Klik.Windows.Forms.SizeLib.v3.SLResizer slResizer1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnTastatur;
        private KeyboardClassLibrary.Keyboardcontrol keyboard;

        /// <summary>
        /// Gate read by DboxMessageSenden_FormClosing; only btnCancel_Click sets it to true, and
        /// Shown and FormClosing reset it to false.
        /// </summary>
        bool isClosingOK = false;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkMultiSelect;
        private System.Windows.Forms.Button btnMesLog;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DboxMessageSenden()
        {
            // InitializeComponent must run before any control is touched; the mkd constructor
            // chains here through this(), so its list fills find the controls already created.
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="mkd"></param>
        public DboxMessageSenden(PelrivexKasseDevice mkd)
            : this()
        {
            _MKD = mkd;
            // mkd is dereferenced right away, and every later handler reads _MKD, so the form
            // needs a non-null device.
            _MKD.KasseDaten.FormBringToFront = this;

            // messagePath is joined directly to file names below with no separator added, so a
            // non-empty value has to end in one.
            messagePath = clsVariablen.GetPathOfKasse(false);

            // The position from KasseDaten is applied here and again in Shown; StartPosition is
            // Manual, so Windows does not override it.
            Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);

            //Bedienerliste anzeigen
            FillBedienerListView();

            //Nachrichten aus Datei übernehmen
            ReadMessageFile();

            BackColor = clsVariablen.FormBackColor;
        }

        /// <summary>
        /// Die Bedieneranmeldeinformationen vom Touchscreen in die Listview einfügen.
        /// </summary>
        private void FillBedienerListView()
        {
            // A failing entry ends the loop. Entries before it stay in the list and later ones are
            // skipped. label1 keeps its designer text, and the exception is only passed to
            // clsLogException.
            try
            {
                //Vor Hinzufügen der Bediener, Bedienerliste leeren
                lstBediener.Items.Clear();

                foreach (string bedienerText in _MKD.KasseDaten.KasseList)
                {
                    // Example: the entry " 007 | Name" splits into " 007 " and " Name". The item
                    // text becomes "7" through int.Parse, Tag keeps "007" and the sub item "Name".
                    // An entry without '|' or with a non-numeric first field throws here.
                    string[] parseString = bedienerText.Split(new Char[] { '|' });
                    ListViewItem lvi = new ListViewItem(int.Parse(parseString[0].Trim()).ToString());
                    lvi.Tag = parseString[0].Trim();
                    lvi.SubItems.Add(parseString[1].Trim());

                    lstBediener.Items.Add(lvi);
                }
                label1.Text = "Noch kein Bediener ausgewählt";
            }
            catch (Exception exec)
            {
                clsLogException logex = new clsLogException(exec, clsVariablen.Workstation);
            }
        }

        /// <summary>
        /// Nachricht in 2 Dateien schreiben
        /// </summary>
        /// <param name="text">Text, der geschrieben werden kann</param>
        /// <param name="ke">Kekurz des Zieles</param>
        private void WriteMessageToFile(String text, String ke)
        {

            string messageFile = string.Empty;
            string messageFile2 = string.Empty;
            // With no messagePath both files go to the working directory. Example: ke " 007 "
            // gives <working dir>\message007.txt and <working dir>\messages.log.
            if (string.IsNullOrEmpty(messagePath))
            {
                messageFile = Environment.CurrentDirectory + "\\message" + ke.Trim() + ".txt";
                messageFile2 = Environment.CurrentDirectory + "\\messages.log";
            }
            else
            {
                messageFile = messagePath + "message" + ke.Trim() + ".txt";
                messageFile2 = messagePath + "messages.log";
            }

            //Dateien schreiben
            StreamWriter swOut = null;
            StreamWriter swOut2 = null;

            try
            {
                // Both writers append with code page 1252, the same one ReadMessageFile uses. Both
                // are opened before either line is written, so if the second open fails, neither
                // file gets the line.
                swOut = new StreamWriter(messageFile, true, Encoding.GetEncoding(1252));
                swOut2 = new StreamWriter(messageFile2, true, Encoding.GetEncoding(1252));
                swOut.WriteLine(text);
                swOut2.WriteLine(text);
            }
            catch (IOException exec)
            {
                // Failures are logged and then dropped, so the caller gets no signal; the finally
                // block still closes whichever writer did open.
                clsLogException logex = new clsLogException(exec, clsVariablen.Workstation);
                return;
            }
            catch (Exception exec)
            {
                clsLogException logex = new clsLogException(exec, clsVariablen.Workstation);
                return;
            }
            finally
            {
                if (swOut != null)
                {
                    swOut.Close();
                }
                if (swOut2 != null)
                {
                    swOut2.Close();
                }
            }
        }

        /// <summary>
        /// Soll message in Datei schreiben
        /// </summary>
        /// <param name="kekurz">Kassenkürzel</param>
        /// <param name="kename">Kassenname</param>
        private void WriteMessage(String kekurz, String kename)
        {

            // Each part is padded to two digits with D2 after the year is reduced by 2000, so a
            // month of 3 becomes "03". The prefix reads as year, month and day run together, then
            // hour and minute separated by spaces.
            int jj = DateTime.Now.Year - 2000;
            int mm = DateTime.Now.Month;
            int tt = DateTime.Now.Day;
            int s = DateTime.Now.Hour;
            int mi = DateTime.Now.Minute;

            string z = String.Format("{0:D2}", jj);
            string m = String.Format("{0:D2}", mm);
            string t = String.Format("{0:D2}", tt);
            string s1 = String.Format("{0:D2}", s);
            string m1 = String.Format("{0:D2}", mi);

            string messageText = string.Empty;
            // btnSend_Click rejects an empty box before calling, so this branch applies only when
            // WriteMessage is reached some other way.
            if (txtMessage.Text == string.Empty)
            {
                messageText = z + m + t + " " + s1 + " " + m1 + " " + _MKD.KasseDaten.Bedienername + ">> Küche: " + "LEERE NACHRICHT";
            }
            else
            {
                // Line breaks typed into the multiline box stay in the text, so such a message
                // spans several lines in both files.
                messageText = z + m + t + " " + s1 + " " + m1 + " " + _MKD.KasseDaten.Bedienername + ">> " + txtMessage.Text;
            }

            // Only kekurz chooses the target file; kename plays no part in what is written.
            WriteMessageToFile(messageText, kekurz);
        }

        /// <summary>
        /// Messages aus Datei einlesen
        /// </summary>
        private void ReadMessageFile()
        {

            StreamReader srIn = null;
            try
            {
                // With an empty messagePath the relative name resolves against the working
                // directory. A missing file leaves lstMessages empty without an error.
                String inputFile = messagePath + "message.txt";
                if (File.Exists(inputFile))
                {
                    srIn = new StreamReader(inputFile, Encoding.GetEncoding(1252));
                    string text;

                    // Each line becomes one preset item. The list is not cleared first, which
                    // works because only the constructor calls this method.
                    while ((text = srIn.ReadLine()) != null)
                    {
                        lstMessages.Items.Add(text);
                    }
                }
            }
            catch (Exception exec)
            {
                clsLogException logex = new clsLogException(exec, clsVariablen.Workstation);
            }
            finally
            {
                if (srIn != null)
                {
                    srIn.Close();
                }
            }
        }

        /// <summary>
        /// Message senden!
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // The branches are tried in order, and the first match wins: send-to-all, then more
            // than one checked item, then the selection.
            bool sent = false;
            if (txtMessage.Text == string.Empty)
            {
                MessageBox.Show("Es wurde keine Nachricht eingegeben!");
            }
            else
            {
                if (chkSendMesToAll.Checked)
                {
                    // Every operator gets the message, whatever is checked or selected.
                    foreach (ListViewItem ld in lstBediener.Items)
                    {
                        string kekurz = ld.Tag.ToString();
                        WriteMessage(kekurz, ld.SubItems[1].Text);
                        label1.Text = "Nachricht wurde an alle Bediener gesendet.";
                    }
                    sent = true;
                }
                else if (lstBediener.CheckedItems.Count > 1)
                {
                    string txt = "Nachricht wurde gesendet! ";
                    foreach (ListViewItem lvchecked in lstBediener.CheckedItems)
                    {
                        string kekurz = lvchecked.Tag.ToString();
                        WriteMessage(kekurz, lvchecked.SubItems[1].Text);
                        // Clearing the check raises ItemChecked, which rewrites label1; the
                        // assignment after the loop then sets the final text.
                        lvchecked.Checked = false;
                    }
                    label1.Text = txt;
                    sent = true;
                }
                    else if (lstBediener.SelectedItems.Count > 0)
                    {
                        // ListView.MultiSelect keeps its default here, so each selected row gets
                        // the message, and label1 ends up naming the last one.
                        foreach (ListViewItem ld in lstBediener.SelectedItems)
                        {
                            label1.Text = "Nachricht wurde an Bediener " + ld.SubItems[1].Text + " gesendet.";

                            string kekurz = ld.Tag.ToString();
                            WriteMessage(kekurz, ld.SubItems[1].Text);
                        }
                        sent = true;
                    }

                    // txtMessage is cleared only after a successful send, so the text stays for a
                    // retry when no target was chosen.
                    if (!sent)
                    {
                        MessageBox.Show("Es wurde kein Bediener ausgewählt");
                    }
                    else
                    {
                        txtMessage.Text = string.Empty;
                    }
            }
        }

        /// <summary>
        /// Focus auf TextBox setzen
        /// </summary>
        private void lstMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps txtMessage focused, because the on-screen keyboard handler hands that box to
            // clsHelpFunc.SendKeysSend.
            txtMessage.Focus();
        }

        /// <summary>
        /// Zurück
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //OK an Server senden!
            KassePelrivexFilePCOM.WriteKasseFile("OK", clsVariablen.Workstation);
            // Set just before Close so that DboxMessageSenden_FormClosing lets this one close
            // through.
            isClosingOK = true;
            this.Close();
        }

        /// <summary>
        /// Message in Textbox reinschreiben!
        /// </summary>
        private void lstMessages_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Only the selected event copies text. A deselection leaves the box unchanged, while a
            // new selection replaces anything already typed.
            if (e.IsSelected)
            {
                txtMessage.Text = e.Item.Text;
            }
        }

        /// <summary>
        /// Focus auf TextBox setzen
        /// </summary>
        private void DboxMessageSenden_Activated(object sender, EventArgs e)
        {
            txtMessage.Focus();
        }

        private void keyboardcontrol1_UserKeyPressed(object sender, KeyboardClassLibrary.KeyboardEventArgs e)
        {
            txtMessage.Focus();

            // ENTER goes straight to btnSend_Click. Every other key name is handed to
            // clsHelpFunc.SendKeysSend together with txtMessage, after focus has been set.
            if (e.KeyboardKeyPressed == "{ENTER}")
            {
                this.btnSend_Click(sender, new EventArgs());
            }
            else
            {
                clsHelpFunc.SendKeysSend(txtMessage, e.KeyboardKeyPressed);
            }
        }

        private void btnTastatur_Click(object sender, EventArgs e)
        {
            // The keyboard and both lists are shown alternately, and the button label follows the
            // current state.
            if (!keyboard.Visible)
            {
                keyboard.Visible = true;
                lstBediener.Visible = false;
                lstMessages.Visible = false;
                btnTastatur.Text = "Tastatur ausblenden";
            }
            else
            {
                keyboard.Visible = false;
                lstBediener.Visible = true;
                lstMessages.Visible = true;
                btnTastatur.Text = "Tastatur anzeigen";
            }
        }

        private void lstBediener_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void chkSendMesToAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box unchecks chkMultiSelect, whose handler then turns the list's check
            // boxes off. lstBediener is disabled meanwhile, since btnSend_Click ignores its
            // selection when sending to all.
            if (chkSendMesToAll.Checked)
            {
                chkMultiSelect.Checked = false;
                label1.Text = "Alle Bediener wurden ausgewählt";
                lstBediener.Enabled = false;
            }
            else
            {
                label1.Text = string.Empty;
                lstBediener.Enabled = true;
            }
            txtMessage.Focus();
        }

        private void DboxMessageSenden_MouseClick(object sender, MouseEventArgs e)
        {
            txtMessage.Focus();
        }

        private void lstBediener_MouseClick(object sender, MouseEventArgs e)
        {
            txtMessage.Focus();
        }

        private void lstMessages_MouseClick(object sender, MouseEventArgs e)
        {
            txtMessage.Focus();
        }

        private void lstBediener_Click(object sender, EventArgs e)
        {
            txtMessage.Focus();
        }

        private void chkMultiSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMultiSelect.Checked)
            {
                // Turning on check boxes also unchecks chkSendMesToAll, whose handler re-enables
                // lstBediener and clears label1.
                lstBediener.CheckBoxes = true;
                chkSendMesToAll.Checked = false;
            }
            else
            {
                lstBediener.CheckBoxes = false;
            }
        }

        private void btnMesLog_Click(object sender, EventArgs e)
        {
            string messageFile2 = string.Empty;
            // The same path rule as in WriteMessageToFile, so this opens the log that sends append
            // to.
            if (string.IsNullOrEmpty(messagePath))
            {
                messageFile2 = Environment.CurrentDirectory + "\\messages.log";
            }
            else
            {
                messageFile2 = messagePath + "messages.log";
            }
            try
            {
                System.Diagnostics.Process p = null;
                p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "notepad";
                p.StartInfo.Arguments = messageFile2; 
                // Any exception from starting the process is caught and ignored, so nothing is
                // shown when notepad cannot be started.
                p.Start();
            }
            catch (Exception)
            {
            }
        }

        private void lstBediener_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // This fires both for user clicks and when code sets Checked, as btnSend_Click and
            // lstBediener_SelectedIndexChanged do.
            label1.Text = "Bediener: " + e.Item.SubItems[1].Text + " wurde ausgewählt";
        }

        private void lstBediener_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstBediener.SelectedItems.Count > 0)
            {
                // Only the first selected row is looked at.
                ListViewItem selectedItem = lstBediener.SelectedItems[0];
                label1.Text = "Bediener: " + selectedItem.SubItems[1].Text + " wurde ausgewählt";

                if (chkMultiSelect.Checked)
                {
                    // In multi mode a tap toggles the row's check. Setting Checked raises
                    // ItemChecked, which writes "wurde ausgewählt"; the next branch overwrites
                    // that with "nicht ausgewählt" when the row ended up unchecked.
                    selectedItem.Checked = !selectedItem.Checked;

                    if (!selectedItem.Checked)
                    {
                        label1.Text = "Bediener: " + selectedItem.SubItems[1].Text + " nicht ausgewählt";
                    }
                }

                txtMessage.Focus();
            }
        }

        private void DboxMessageSenden_Shown(object sender, EventArgs e)
        {
            if (_MKD.KasseDaten.Vollbild)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;

            Location = new System.Drawing.Point(_MKD.KasseDaten.Xpos, _MKD.KasseDaten.Ypos);
            // Starts every showing in the locked state, so only btnCancel_Click can close the
            // form.
            isClosingOK = false;
            BringToFront();
        }

        private void DboxMessageSenden_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close request that does not follow btnCancel_Click is cancelled.
            if (!isClosingOK)
                e.Cancel = true;

            // The reset runs either way, so each later close needs a fresh btnCancel_Click.
            isClosingOK = false;
        }

        #region --> Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl15 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl16 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl17 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl18 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl19 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl20 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl21 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl22 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl23 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            Klik.Windows.Forms.SizeLib.v3.SLControl slControl24 = new Klik.Windows.Forms.SizeLib.v3.SLControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTastatur = new System.Windows.Forms.Button();
            this.keyboard = new KeyboardClassLibrary.Keyboardcontrol();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lstMessages = new System.Windows.Forms.ListView();
            this.chkSendMesToAll = new System.Windows.Forms.CheckBox();
            this.lstBediener = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.slResizer1 = new Klik.Windows.Forms.SizeLib.v3.SLResizer(this.components);
            this.chkMultiSelect = new System.Windows.Forms.CheckBox();
            this.btnMesLog = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(641, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Wählen sie links einen Bediener aus und schreiben oder wählen sie einen Text. Drücken sie auf \'Senden\' um die Nachricht zu senden!";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(11, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 30;
            this.label1.Text = "label1";
            // 
            // btnTastatur
            // 
            this.btnTastatur.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnTastatur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTastatur.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTastatur.Location = new System.Drawing.Point(655, 3);
            this.btnTastatur.Name = "btnTastatur";
            this.btnTastatur.Size = new System.Drawing.Size(357, 32);
            this.btnTastatur.TabIndex = 29;
            this.btnTastatur.Text = "Tastatur anzeigen";
            this.btnTastatur.UseVisualStyleBackColor = false;
            this.btnTastatur.Visible = false;
            this.btnTastatur.Click += new System.EventHandler(this.btnTastatur_Click);
            // 
            // keyboard
            // 
            this.keyboard.KeyboardType = KeyboardClassLibrary.BoW.Black;
            this.keyboard.Location = new System.Drawing.Point(259, 317);
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(757, 362);
            this.keyboard.TabIndex = 28;
            this.keyboard.UserKeyPressed += new KeyboardClassLibrary.KeyboardDelegate(this.keyboardcontrol1_UserKeyPressed);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(559, 685);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(210, 58);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Zurück";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSend.Location = new System.Drawing.Point(805, 685);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(210, 58);
            this.btnSend.TabIndex = 26;
            this.btnSend.Text = "Senden";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.Location = new System.Drawing.Point(1, 51);
            this.txtMessage.MaxLength = 200;
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(1015, 60);
            this.txtMessage.TabIndex = 25;
            // 
            // lstMessages
            // 
            this.lstMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstMessages.Location = new System.Drawing.Point(259, 117);
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.Size = new System.Drawing.Size(756, 210);
            this.lstMessages.TabIndex = 24;
            this.lstMessages.UseCompatibleStateImageBehavior = false;
            this.lstMessages.View = System.Windows.Forms.View.List;
            this.lstMessages.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstMessages_ItemSelectionChanged);
            this.lstMessages.SelectedIndexChanged += new System.EventHandler(this.lstMessages_SelectedIndexChanged);
            this.lstMessages.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstMessages_MouseClick);
            // 
            // chkSendMesToAll
            // 
            this.chkSendMesToAll.AutoSize = true;
            this.chkSendMesToAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendMesToAll.ForeColor = System.Drawing.Color.Green;
            this.chkSendMesToAll.Location = new System.Drawing.Point(1, 685);
            this.chkSendMesToAll.Name = "chkSendMesToAll";
            this.chkSendMesToAll.Size = new System.Drawing.Size(280, 28);
            this.chkSendMesToAll.TabIndex = 23;
            this.chkSendMesToAll.Text = "Message an ALLE senden!";
            this.chkSendMesToAll.UseVisualStyleBackColor = true;
            this.chkSendMesToAll.CheckedChanged += new System.EventHandler(this.chkSendMesToAll_CheckedChanged);
            // 
            // lstBediener
            // 
            this.lstBediener.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstBediener.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBediener.FullRowSelect = true;
            this.lstBediener.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstBediener.HideSelection = false;
            this.lstBediener.Location = new System.Drawing.Point(-1, 117);
            this.lstBediener.Name = "lstBediener";
            this.lstBediener.Size = new System.Drawing.Size(261, 562);
            this.lstBediener.TabIndex = 22;
            this.lstBediener.UseCompatibleStateImageBehavior = false;
            this.lstBediener.View = System.Windows.Forms.View.Details;
            this.lstBediener.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstBediener_ItemChecked);
            this.lstBediener.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstBediener_ItemSelectionChanged);
            this.lstBediener.SelectedIndexChanged += new System.EventHandler(this.lstBediener_SelectedIndexChanged);
            this.lstBediener.Click += new System.EventHandler(this.lstBediener_Click);
            this.lstBediener.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstBediener_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Kurzbez.";
            this.columnHeader1.Width = 89;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 170;
            // 
            // slResizer1
            // 
            slControl15.Control = this.label2;
            slControl16.Control = this.label1;
            slControl17.Control = this.btnTastatur;
            slControl18.Control = this.keyboard;
            slControl19.Control = this.btnCancel;
            slControl20.Control = this.btnSend;
            slControl21.Control = this.txtMessage;
            slControl22.Control = this.lstMessages;
            slControl23.Control = this.chkSendMesToAll;
            slControl24.Control = this.lstBediener;
            this.slResizer1.Controls.Add(slControl15);
            this.slResizer1.Controls.Add(slControl16);
            this.slResizer1.Controls.Add(slControl17);
            this.slResizer1.Controls.Add(slControl18);
            this.slResizer1.Controls.Add(slControl19);
            this.slResizer1.Controls.Add(slControl20);
            this.slResizer1.Controls.Add(slControl21);
            this.slResizer1.Controls.Add(slControl22);
            this.slResizer1.Controls.Add(slControl23);
            this.slResizer1.Controls.Add(slControl24);
            this.slResizer1.MainContainer = this;
            this.slResizer1.MainContainerStartSize = new System.Drawing.Size(1024, 768);
            // 
            // chkMultiSelect
            // 
            this.chkMultiSelect.AutoSize = true;
            this.chkMultiSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMultiSelect.ForeColor = System.Drawing.Color.Green;
            this.chkMultiSelect.Location = new System.Drawing.Point(1, 719);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new System.Drawing.Size(243, 28);
            this.chkMultiSelect.TabIndex = 32;
            this.chkMultiSelect.Text = "Message div. Bediener";
            this.chkMultiSelect.UseVisualStyleBackColor = true;
            this.chkMultiSelect.CheckedChanged += new System.EventHandler(this.chkMultiSelect_CheckedChanged);
            // 
            // btnMesLog
            // 
            this.btnMesLog.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnMesLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMesLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMesLog.Location = new System.Drawing.Point(322, 685);
            this.btnMesLog.Name = "btnMesLog";
            this.btnMesLog.Size = new System.Drawing.Size(210, 58);
            this.btnMesLog.TabIndex = 33;
            this.btnMesLog.Text = "Message Logbuch";
            this.btnMesLog.UseVisualStyleBackColor = false;
            this.btnMesLog.Click += new System.EventHandler(this.btnMesLog_Click);
            // 
            // DboxMessageSenden
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.btnMesLog);
            this.Controls.Add(this.chkMultiSelect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnTastatur);
            this.Controls.Add(this.keyboard);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lstMessages);
            this.Controls.Add(this.chkSendMesToAll);
            this.Controls.Add(this.lstBediener);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DboxMessageSenden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.DboxMessageSenden_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DboxMessageSenden_FormClosing);
            this.Shown += new System.EventHandler(this.DboxMessageSenden_Shown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DboxMessageSenden_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.slResizer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
