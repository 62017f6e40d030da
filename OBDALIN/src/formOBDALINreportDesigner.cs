/*
 * Lets the user lay out a receipt-style report as vertically stacked bands of labels on a
 * character grid, and reads and writes it as a line-based .RPX text file. Each band is a pair: a
 * selector panel in panelSelektor and a clsBereichPanel in panelBereich, linked only by the
 * numeric suffix of their names ("Selektor_N" and "Bereich_N"). Clicks on selectors, bands and
 * labels update the shared selection (panel1Aktuell, panel2Aktuell, labelAktuell) and copy its
 * values into the property editors. Edits in those editors flow back to the selected band or
 * label. form_show must run first, because it measures the character width that every position,
 * width and height depends on; the Shown handler then loads the report. bAenderung tracks unsaved
 * changes, and every save prompt relies on Speichern leaving it true when nothing was written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace OBDALIN
{
    public partial class formOBDALINreportDesigner : Form
    {
        /// <summary>
        /// Owning form; it is hidden once this form is shown and is passed to
        /// SetWindowStateLocationSize when this form closes.
        /// </summary>
        private formOBDALIN _form;

        /// <summary>
        /// Path of the open report file. An empty string means a new report, so Speichern asks for
        /// a file name before writing.
        /// </summary>
        private string sReport;
        /// <summary>
        /// Armed by btnLabel or btnImage. The next mouse-down on a band creates a text label or a
        /// picture-box label there, and then both flags are cleared.
        /// </summary>
        private bool bLabelAnlegen;
        private bool bImageAnlegen;

        /// <summary>
        /// Fill colour of the selected selector and band pair; all other bands are painted white.
        /// </summary>
        private Color backColorPanelActive;

        /// <summary>
        /// Fill colours that tell the selected label apart from the others, with a separate pair
        /// for picture-box labels.
        /// </summary>
        private Color backColorLabelActive;
        private Color backColorLabelInactive;

        private Color backColorPictureBoxActive;
        private Color backColorPictureBoxInactive;

        /// <summary>
        /// Chosen by lbl_MouseDown's companion lbl_MouseMove while no button is pressed, from where
        /// the cursor sits over a label. It decides whether a following left-button drag moves the
        /// label or drags its left or right edge.
        /// </summary>
        private enum enumControlResize
        {
            Kein,
            Move,
            Links,
            Rechts
        }

        /// <summary>
        /// Location of the control at mouse-down; a right-click on a band instead stores the click
        /// point here as the paste position for contextMenuBereichItem1_Click.
        /// </summary>
        private Point locMouseDownAbs;
        /// <summary>
        /// Mouse position inside the label at mouse-down; drag deltas in lbl_MouseMove are measured
        /// from it.
        /// </summary>
        private Point locMouseDownRel;
        /// <summary>
        /// Label size at mouse-down; edge drags compute the new width from it rather than from the
        /// width as it changes.
        /// </summary>
        private Size sizeBeforeResize;

        private enumControlResize ResizeMode;

        /// <summary>
        /// Width in pixels of the zone at each label edge that starts an edge drag instead of a
        /// move; form_show sets it to 4.
        /// </summary>
        private int iLabelMarginMoveResize;

        /// <summary>
        /// Pixel width of one "A" in 10-pixel Courier New. Label positions and widths are kept as
        /// multiples of it and stored in the file as character counts; for example, with a width of
        /// 8, LeftInCharacters=5 becomes 40 px.
        /// </summary>
        private int iCharacterWidth;
        /// <summary>
        /// Height of every band and label, three character widths; with a character width of 8 this
        /// is 24 px. Shifting bands in BereichAnlegen assumes all bands have this height.
        /// </summary>
        private int iBereichStandardHeight;

        /// <summary>
        /// True while property controls are filled from a band or label. Their change handlers
        /// check it so that filling neither writes back into the object nor sets bAenderung.
        /// </summary>
        private bool bPropertiesAenderungDurchBereichOderLabelAktivierung;

        /// <summary>
        /// Selected selector panel and its band; BereichAktivieren always sets both together, and
        /// deleting a band sets both to null.
        /// </summary>
        private Panel panel1Aktuell;
        private clsBereichPanel panel2Aktuell;
        /// <summary>
        /// Selected label, which receives the property editor values. It may still be set while a
        /// band's properties are shown.
        /// </summary>
        private clsLabel labelAktuell;
        
        /// <summary>
        /// Clipboard label, held as a reference to the source label rather than a copy. For a cut,
        /// the source stays in place until a paste disposes it.
        /// </summary>
        private clsLabel labelCutCopy;
        /// <summary>
        /// A value above 0 enables "Einfügen" in the band context menu. A cut drops it back to 0
        /// after one paste; a copy can be pasted repeatedly.
        /// </summary>
        private int iLabelCutCopy; //0=nichts, 1=cut, 2=copy

        /// <summary>
        /// Set once the focused property text box has had its text fully selected, so later mouse
        /// clicks place the caret normally; textBox_Leave clears it.
        /// </summary>
        private bool bAlreadyFocused;
        /// <summary>
        /// Caret position of tbPropLabelText saved when it loses focus. A double-click on the tree
        /// takes the focus, and this value lets the insertion place the caret afterwards.
        /// </summary>
        private int iTextSelectionStart;

        /// <summary>
        /// Right-click menus for a selector (insert band above or below, delete), a band (paste)
        /// and a label (cut, copy, delete, z-order); the constructor builds them.
        /// </summary>
        private ContextMenu contextMenuSelektor;
        private MenuItem contextMenuSelektorItem1;
        private MenuItem contextMenuSelektorItem2;
        private MenuItem contextMenuSelektorItem3;

        private ContextMenu contextMenuBereich;
        private MenuItem contextMenuBereichItem1;

        private ContextMenu contextMenuLabel;
        private MenuItem contextMenuLabelItem1;
        private MenuItem contextMenuLabelItem2;
        private MenuItem contextMenuLabelItem3;
        private MenuItem contextMenuLabelItem4;
        private MenuItem contextMenuLabelItem5;

        /// <summary>
        /// Horizontal DPI of the form's graphics, read in form_show.
        /// </summary>
        int iDPI;

        /// <summary>
        /// Disk icon flashed briefly in the middle of the form after a successful save.
        /// </summary>
        PictureBox pictureBoxSave;

        /// <summary>
        /// Unsaved-change flag. Saving, loading and "Neu" clear it. Callers test it right after
        /// calling Speichern to find out whether the save actually happened.
        /// </summary>
        private bool bAenderung;

        /// <summary>
        /// Label names in use, so that LabelAnlegen can choose the next free "Label_N"; the
        /// context-menu delete removes a name and ResetReport clears the list.
        /// </summary>
        private List<string> sListLabelNames;

        /// <summary>
        /// Builds the designer controls, colours and context menus; the character metrics are set
        /// later by form_show.
        /// </summary>
        public formOBDALINreportDesigner(formOBDALIN form)
        {
            _form = form;
            InitializeComponent();

            backColorPanelActive = Color.FromArgb(141, 243, 141);

            backColorLabelActive = Color.FromArgb(215, 248, 215);
            backColorLabelInactive = Color.FloralWhite;

            backColorPictureBoxActive = Color.LightCoral;
            backColorPictureBoxInactive = Color.MistyRose;


            // Both property group boxes share one location, 24 px in from the form's right edge.
            // BereichAktivieren and lbl_MouseDown make only one of them visible at a time.
            groupBoxPropertiesLabel.Left = Width - groupBoxPropertiesLabel.Width - 24;
            groupBoxPropertiesLabel.Top = 36;
            groupBoxPropertiesBereich.Location = groupBoxPropertiesLabel.Location;

            //ContextMenu für Bereich-Selektor
            contextMenuSelektorItem1 = new MenuItem("Bereich darüber einfügen");
            contextMenuSelektorItem2 = new MenuItem("Bereich darunter einfügen");
            contextMenuSelektorItem3 = new MenuItem("Bereich löschen");
            contextMenuSelektorItem1.Click += new EventHandler(this.contextMenuSelektorItem1_Click);
            contextMenuSelektorItem2.Click += new EventHandler(this.contextMenuSelektorItem2_Click);
            contextMenuSelektorItem3.Click += new EventHandler(this.contextMenuSelektorItem3_Click);
            // The selector menu's delete entry reuses btnBereichLoeschen_Click, including its
            // confirmation prompt.
            contextMenuSelektor = new ContextMenu(new MenuItem[] { contextMenuSelektorItem1, contextMenuSelektorItem2, contextMenuSelektorItem3 });

            //ContextMenu für Bereich
            contextMenuBereichItem1 = new MenuItem("Einfügen");
            contextMenuBereichItem1.Click += new EventHandler(this.contextMenuBereichItem1_Click);
            contextMenuBereich = new ContextMenu(new MenuItem[] { contextMenuBereichItem1 });

            //ContextMenu für Label
            contextMenuLabelItem1 = new MenuItem("Ausschneiden");
            contextMenuLabelItem2 = new MenuItem("Kopieren");
            contextMenuLabelItem3 = new MenuItem("Löschen");
            contextMenuLabelItem4 = new MenuItem("In den Vordergrund");
            contextMenuLabelItem5 = new MenuItem("In den Hintergrund");
            contextMenuLabelItem1.Click += new EventHandler(this.contextMenuLabelItem1_Click);
            contextMenuLabelItem2.Click += new EventHandler(this.contextMenuLabelItem2_Click);
            contextMenuLabelItem3.Click += new EventHandler(this.contextMenuLabelItem3_Click);
            contextMenuLabelItem4.Click += new EventHandler(this.contextMenuLabelItem4_Click);
            contextMenuLabelItem5.Click += new EventHandler(this.contextMenuLabelItem5_Click);
            contextMenuLabel = new ContextMenu(new MenuItem[] { contextMenuLabelItem1, contextMenuLabelItem2, contextMenuLabelItem3, contextMenuLabelItem4, contextMenuLabelItem5 });

            //Save-Picturebox
            pictureBoxSave = new PictureBox();
            // The save icon lives hidden on the form itself rather than on the scrolling canvas,
            // so Speichern can centre it on the window.
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = Properties.Resources.save;
            pictureBoxSave.Size = new Size(128, 128);
            Controls.Add(pictureBoxSave);

            sListLabelNames = new List<string>();

            // The wheel handler on the form only moves focus to the auto-scrolling canvas panel1.
            MouseWheel += new MouseEventHandler(Panel1_MouseWheel);
        }

        /// <summary>
        /// Focusing panel1 takes focus away from property editors such as the combo boxes, so
        /// following wheel input scrolls the canvas instead of changing an editor's value.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            panel1.Focus();
        }

        /// <summary>
        /// Zeigt das Fenster auf einer Überbeordneten Oberfläche an.
        /// </summary>
        public DialogResult form_show(string Report)
        {
            #region Treeview-Transportdateneinträge aus Bondatei auslesen

            // The data-field list is filled only while the "Datenquelle" node has no children, so
            // repeated calls to form_show read the dictionary file only once.
            if (ultraTreeDictionary.Nodes["Datenquelle"].Nodes.Count == 0)
            {
                string sDatei = formOBDALIN.help.WorkingDirectory + "\\WS\\DCT\\BonRg.dct";

                // The existence check swaps backslashes for the platform's path separator; if the
                // file is missing, a message is shown and the tree stays empty.
                if (!File.Exists(sDatei.Replace('\\', Path.DirectorySeparatorChar)))
                {
                        formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                            "Datei existiert nicht: " + sDatei,
                            MessageBoxButtons.OK); 
                }
                else
                {
                    try
                    {
                        // Dictionary lines are read as code page 1252. Each line containing
                        // "<value>" contributes the text between that tag and the next comma;
                        // "<value>Artikel,…" yields the node "Artikel". A tagged line without a
                        // comma throws, and nodes already added stay in the tree.
                        string[] sInhalt = File.ReadAllLines(sDatei, System.Text.Encoding.GetEncoding(1252));
                        string sValue = string.Empty;

                        foreach (string line in sInhalt)
                        {
                            if (line.Contains("<value>"))
                            {
                                sValue = line.Substring(line.IndexOf("<value>") + "<value>".Length);
                                sValue = sValue.Substring(0, sValue.IndexOf(","));

                                ultraTreeDictionary.Nodes["Datenquelle"].Nodes.Add(sValue, sValue);
                            }
                        }
                    }
                    catch (Exception ex)
                    { 
                        formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                            "Fehler beim Auslesen der Datei " + sDatei + ": \n" + ex.Message,
                            MessageBoxButtons.OK);
                    }
                }
            }

            #endregion

            //Report-Datei
            sReport = Report;
            // The title stays at "Neuer Report" unless ReportLaden, run from the Shown handler,
            // loads a file and renames the window.
            Text = "Report Designer - Neuer Report";

            //Zeichenbreite
            Font fontReport = new Font("Courier New", 10, GraphicsUnit.Pixel);
            // MeasureString returns a float width, and it is truncated to an int, so every grid
            // step is a whole number of pixels.
            Graphics g = this.CreateGraphics();

            iCharacterWidth = (int)g.MeasureString("A", fontReport).Width;
            iDPI = (int)g.DpiX;
            g.Dispose();

            //Darstellung Bereich-Selektor+--
            panelMarginLeft.Width = iCharacterWidth * 2;
            panelMarginRight.Width = panelMarginLeft.Width;
            // The page width is set to 80 right after this. Its ValueChanged handler sizes
            // panelBereich from iCharacterWidth, so the width must be measured before that point.
            panelBereich.Left = panelMarginLeft.Left + panelMarginLeft.Width;

            //Seitenbreite
            uceSeitenbreite.Value = 80;

            //Labelcontrol-Propeties
            iLabelMarginMoveResize = 4;

            //Bereich-Propeties
            iBereichStandardHeight = iCharacterWidth * 3;

            // Modal; the Shown handler loads the report while the dialog is already visible.
            return ShowDialog();
        }

        /// <summary>
        /// Runs after the form first appears: it hides the owner, then loads the file if a path was
        /// given. Loading and setting the page width both mark the report changed, so the flag is
        /// cleared afterwards.
        /// </summary>
        private void formOBDALINreportDesigner_Shown(object sender, EventArgs e)
        {
            _form.Hide();
            if (sReport != string.Empty) ReportLaden();
            bAenderung = false;
        }

        #region Menu-Click-Ereignisse

        /// <summary>
        /// If there are changes and the user answers Yes, the report is saved first. If the flag is
        /// still set afterwards, because the file dialog was cancelled or labels overlap, nothing
        /// is reset. Answering No discards the changes.
        /// </summary>
        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bAenderung && formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
             "Änderungen speichern?",
            MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                speichernToolStripMenuItem_Click(speichernToolStripMenuItem, new EventArgs());
                if (bAenderung) return;
            }

            ResetReport();
            Text = "Report Designer - Neuer Report";
            bAenderung = false;
        }

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Speichern(false);
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Speichern(true);
        }

        /// <summary>
        /// Browses the workstation folder, WorkingDirectory\WS plus sWSNR, and shows an error if
        /// that folder does not exist.
        /// </summary>
        private void oeffenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialogForm.InitialDirectory = formOBDALIN.help.WorkingDirectory + "\\WS" + formOBDALIN.sWSNR;

            if (!Directory.Exists(openFileDialogForm.InitialDirectory.Replace('\\', Path.DirectorySeparatorChar)))
            {
                    formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                        "Pfad nicht vorhanden: " + openFileDialogForm.InitialDirectory,
                        MessageBoxButtons.OK); 
            }
            else
            {
                // The dialog's result is not read. Clearing FileName first means an empty name
                // afterwards stands for cancel.
                openFileDialogForm.FileName = string.Empty;
                openFileDialogForm.Filter = "Report-Dateien (*.RPX)|*.RPX";
                openFileDialogForm.ShowDialog();

                if (openFileDialogForm.FileName != string.Empty)
                {
                    // The save prompt comes only after a file was chosen. If that save does not
                    // complete, the current report stays open and the chosen file is ignored.
                    if (bAenderung && formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                            "Änderungen speichern?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        speichernToolStripMenuItem_Click(speichernToolStripMenuItem, new EventArgs());
                        if (bAenderung) return;
                    }

                    sReport = openFileDialogForm.FileName;
                    ReportLaden();
                    bAenderung = false;
                }
            }
        }

        #endregion

        #region Report laden, speichern und zurücksetzen

        /// <summary>
        /// Rebuilds the canvas from sReport. Each line is trimmed and matched by its prefix. A Page
        /// line sets the width, a Band line appends a band and sets its flags, and the key=value
        /// lines between &lt;Label&gt; and &lt;/Label&gt; build a label in the band created last.
        /// Any exception, such as a non-numeric LeftInCharacters, is reported with its 1-based line
        /// number, and the whole report is then discarded.
        /// </summary>
        private void ReportLaden()
        {
            if (!File.Exists(sReport))
            {
                    formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                        "Datei nicht vorhanden: " + sReport,
                        MessageBoxButtons.OK); 
            }
            else
            {
                // The canvas is cleared before parsing, so bands from the file are appended to an
                // empty column in file order.
                ResetReport();

                string[] sInhalt = File.ReadAllLines(sReport, System.Text.Encoding.GetEncoding(1252));
                string[] sLine;
                char[] sCharArray = { ' ' };
                
                string sZeile;

                bool bInLabel = false;

                //Labelparameter
                string sName = string.Empty;
                bool bPictureBox = false;
                int iLeft = 0;
                int iWidth = 0;
                string sText = string.Empty;
                int iFontGrade = 0;
                bool bBold = false;
                Infragistics.Win.HAlign halTextAlign = Infragistics.Win.HAlign.Left;
                string sFormat = string.Empty;
                bool bSuppress0 = false;
                int iDecDigits = 0;
                string sAddCharacters = string.Empty;
                bool bCanGrow = false;
                bool bCanShrink = false;

                int iZeile = 0;

                try
                {
                    for (int i = 0; i < sInhalt.Length; i++)
                    {
                        iZeile = i + 1;
                        sZeile = sInhalt[i].Trim();

                        //Page
                        if (sZeile.StartsWith("<Page ") && sZeile.EndsWith(">"))
                        {
                            // Substring(6) drops "<Page ", the closing ">" is removed and the rest
                            // is split on single spaces. Attribute values therefore cannot contain
                            // spaces, and extra spaces produce empty parts that match no key.
                            sLine = sZeile.Substring(6).Replace(">", string.Empty).Split(sCharArray);
                            
                            foreach (string parameter in sLine)
                            {
                                if (parameter.StartsWith("WidthInMM="))
                                {
                                    // The value is assigned as a string, and the ValueChanged
                                    // handler converts it with Convert.ToInt32. "76" and "80"
                                    // select a band width, other numbers leave the width
                                    // unchanged, and non-numeric text throws into the catch below.
                                    uceSeitenbreite.Value = parameter.Substring(parameter.IndexOf("=") + 1);
                                }
                            }
                        }
                        
                        //Bereich anlegen und Parameter setzen
                        else if (sZeile.StartsWith("<Band ") && sZeile.EndsWith(">"))
                        {
                            // Appending a band also activates it, so panel2Aktuell and
                            // panel1Aktuell refer to the new pair while its attributes are applied
                            // below.
                            BereichAnlegen(-1);
                            sLine = sZeile.Substring(6).Replace(">", string.Empty).Split(sCharArray);

                            foreach (string parameter in sLine)
                            {
                                if (parameter.StartsWith("Name="))
                                {
                                    panel2Aktuell.Name = parameter.Substring(parameter.IndexOf("=") + 1);
                                    // Renaming both panels to matching suffixes keeps the selector
                                    // and band lookups by name working. BereichAnlegen later
                                    // parses the number after the first underscore, so a loaded
                                    // name without a numeric suffix makes the next band creation
                                    // throw.
                                    panel1Aktuell.Name = panel2Aktuell.Name.Replace("Bereich", "Selektor");
                                }
                                else if (parameter.StartsWith("Detail="))
                                {
                                    // Only the exact text "True" counts as true; anything else is
                                    // read as false.
                                    panel2Aktuell.Detail = parameter.Substring(parameter.IndexOf("=") + 1) == "True";
                                }
                                else if (parameter.StartsWith("CanGrow="))
                                {
                                    panel2Aktuell.CanGrow = parameter.Substring(parameter.IndexOf("=") + 1) == "True";
                                }
                                else if (parameter.StartsWith("CanShrink="))
                                {
                                    panel2Aktuell.CanShrink = parameter.Substring(parameter.IndexOf("=") + 1) == "True";
                                }
                                else if (parameter.StartsWith("NotEmptyAddEmptyRowBefore="))
                                {
                                    panel2Aktuell.NotEmptyAddEmptyRowBefore = parameter.Substring(parameter.IndexOf("=") + 1) == "True";
                                }

                                else if (parameter.StartsWith("Color="))
                                {
                                    panel2Aktuell.Color = parameter.Substring(parameter.IndexOf("=") + 1) == "True";
                                }
                            }

                        }

                        //Label anlegen und Parameter setzen
                        else if (sZeile.StartsWith("<Label>")) { bInLabel = true; }

                        else
                        {
                            // Label values are gathered into locals and are applied only when
                            // </Label> arrives, because the label needs its position and width
                            // before it can be created.
                            if (bInLabel)
                            {
                                if (sZeile.StartsWith("Name="))
                                {
                                    // Speichern writes no Name line, so for saved files sName
                                    // stays empty and LabelAnlegen assigns the next free
                                    // "Label_N".
                                    sName = sZeile.Substring(sZeile.IndexOf("=") + 1);
                                }
                                else if (sZeile.StartsWith("PictureBox="))
                                {
                                    bPictureBox = sZeile.Substring(sZeile.IndexOf("=") + 1) == "True";
                                }
                                else if (sZeile.StartsWith("LeftInCharacters="))
                                {
                                    // Character counts become pixels; with a character width of 8,
                                    // LeftInCharacters=4 gives 32 px.
                                    iLeft = int.Parse(sZeile.Substring(sZeile.IndexOf("=") + 1)) * iCharacterWidth;
                                }
                                else if (sZeile.StartsWith("WidthInCharacters="))
                                {
                                    iWidth = int.Parse(sZeile.Substring(sZeile.IndexOf("=") + 1)) * iCharacterWidth;
                                }
                                else if (sZeile.StartsWith("Text="))
                                {
                                    // Only the first "=" separates key and value, so label text
                                    // may contain "=" and spaces.
                                    sText = sZeile.Substring(sZeile.IndexOf("=") + 1);
                                }
                                else if (sZeile.StartsWith("FontGrade="))
                                {
                                    iFontGrade = int.Parse(sZeile.Substring(sZeile.IndexOf("=") + 1).Replace(".", formOBDALIN.help.DecSep));
                                }
                                else if (sZeile.StartsWith("Bold="))
                                {
                                    bBold = sZeile.Substring(sZeile.IndexOf("=") + 1) == "True";
                                }
                                else if (sZeile.StartsWith("TextAlign="))
                                {
                                    if (sZeile.Substring(sZeile.IndexOf("=") + 1) == "Left") halTextAlign = Infragistics.Win.HAlign.Left;
                                    if (sZeile.Substring(sZeile.IndexOf("=") + 1) == "Center") halTextAlign = Infragistics.Win.HAlign.Center;
                                    if (sZeile.Substring(sZeile.IndexOf("=") + 1) == "Right") halTextAlign = Infragistics.Win.HAlign.Right;
                                }
                                else if (sZeile.StartsWith("Format="))
                                {
                                    sFormat = sZeile.Substring(sZeile.IndexOf("=") + 1);
                                }
                                else if (sZeile.StartsWith("Suppress_0="))
                                {
                                    bSuppress0 = sZeile.Substring(sZeile.IndexOf("=") + 1) == "True";
                                }
                                else if (sZeile.StartsWith("DecimalDigits="))
                                {
                                    iDecDigits = int.Parse(sZeile.Substring(sZeile.IndexOf("=") + 1));
                                }
                                else if (sZeile.StartsWith("AddCharacters="))
                                {
                                    sAddCharacters = sZeile.Substring(sZeile.IndexOf("=") + 1);
                                }
                                else if (sZeile.StartsWith("CanGrow="))
                                {
                                    bCanGrow = sZeile.Substring(sZeile.IndexOf("=") + 1) == "True";
                                }
                                else if (sZeile.StartsWith("CanShrink="))
                                {
                                    bCanShrink = sZeile.Substring(sZeile.IndexOf("=") + 1) == "True";
                                }
                            }

                            // This check sits outside the bInLabel test, so any line starting with
                            // "</Label>" creates a label from the gathered values. When no band
                            // exists yet, panel2Aktuell is null and creating the label throws into
                            // the catch below.
                            if (sZeile.StartsWith("</Label>"))
                            {
                                LabelAnlegen(panel2Aktuell, sName, bPictureBox, iLeft, iWidth);

                                labelAktuell.Text = sText;

                                // A new font keeps the family and size chosen by LabelAnlegen and
                                // changes only the style.
                                labelAktuell.Font = new Font(labelAktuell.Font.FontFamily, labelAktuell.Font.Size, bBold ? FontStyle.Bold : FontStyle.Regular);

                                labelAktuell.Appearance.TextHAlign = halTextAlign;

                                labelAktuell.Format = sFormat;

                                labelAktuell.FontGrade = iFontGrade;
                                labelAktuell.Suppress0 = bSuppress0;
                                labelAktuell.DecDigits = iDecDigits;
                                labelAktuell.AddCharacters = sAddCharacters;
                                labelAktuell.CanGrow = bCanGrow;
                                labelAktuell.CanShrink = bCanShrink;

                                // The locals are reset to their defaults so that a missing key in
                                // the next label block does not inherit this label's value.
                                bPictureBox = false;
                                iLeft = 0;
                                iWidth = 0;
                                sText = string.Empty;
                                iFontGrade = 0;
                                bBold = false;
                                halTextAlign = Infragistics.Win.HAlign.Left;
                                sFormat = string.Empty;
                                bSuppress0 = false;
                                iDecDigits = 0;
                                sAddCharacters = string.Empty;
                                bCanGrow = false;
                                bCanShrink = false;

                                bInLabel = false;
                            }
                        }
                    }

                    // Selects the band whose selector sits at the top of the column, normally the
                    // first band in the file, and shows its properties.
                    foreach (Control c in panelSelektor.Controls)
                    {
                        if (c.Top == 0)
                        {
                            BereichAktivieren((Panel)c, true);
                            break;
                        }
                    }

                    if (panel1Aktuell != null) panel1.ScrollControlIntoView(panel1Aktuell);

                    // The label created last is not left as the selection, so property editors do
                    // not write into it before the user clicks a label.
                    labelAktuell = null;

                    // The title shows only the file name after the last backslash, in upper case.
                    Text = "Report Designer - " + sReport.Substring(sReport.LastIndexOf("\\") + 1).ToUpper();
                }
                catch (Exception ex)
                {
                    formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                        "Fehler in Report (Zeile " + iZeile + "): \n" + ex.Message,
                        MessageBoxButtons.OK);

                    // A half-read report is discarded completely, and the path is cleared so the
                    // next save asks for a new file name.
                    ResetReport();
                    sReport = string.Empty;
                    Text = "Report Designer - Neuer Report";
                }                
            }
        }

        /// <param name="BestehendenReportSpeichernUnter">Als false übergeben, wird der aktuelle Report überschrieben. Als true übergeben, wird immer der Speichern-unter-Dialog angezeigt.</param>
        private void Speichern(bool BestehendenReportSpeichernUnter)
        {
            // Commits a value still being typed in a property box to labelAktuell before the
            // layout is serialized.
            if (ActiveControl is TextBox || ActiveControl is XTextBox.XTextBox) textBox_Leave(ActiveControl, new EventArgs());

            #region Überschneidung prüfen (nicht zulässig)
            // Checks every ordered pair of labels of the same kind in each band. The pair overlaps
            // when label1 starts at or before label2 and reaches past label2's left edge. For
            // example, Left 0 Width 40 against Left 32 overlaps, while Left 40 touches only. Text
            // labels and picture-box labels may overlap each other.
            foreach (clsBereichPanel bereich1 in panelBereich.Controls)
            {
                // A band with at most one label cannot contain an overlap.
                if (bereich1.Controls.Count <= 1) continue;

                foreach (clsLabel label1 in bereich1.Controls)
                {
                    foreach (clsLabel label2 in bereich1.Controls)
                    {
                        if (label1 == label2 || label1.PictureBox != label2.PictureBox) continue;

                        if (label1.Left <= label2.Left && label1.Left + label1.Width > label2.Left)
                        {
                            // The second label of the pair is brought forward and selected. The
                            // save then stops without writing, and bAenderung keeps its value,
                            // which the save prompts rely on.
                            label2.BringToFront();
                            lbl_MouseDown(label2, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                            formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                                        "Komponenten überschneiden sich",
                                        MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
            }
            #endregion

            // Indentation strings for the four nesting levels of the output, four spaces per
            // level.
            string sLine = "    ";
            string sLine2 = sLine + sLine;
            string sLine3 = sLine2 + sLine;
            string sLine4 = sLine3 + sLine;

            string sData = "<Report>" + Environment.NewLine +
                           sLine + "<Page WidthInMM=" + uceSeitenbreite.Value + ">" + Environment.NewLine;

            // Bands are written in their on-screen top-to-bottom order rather than Controls order.
            // A band inserted in the middle is added at the end of Controls, and sorting a
            // DataView on Top restores the visual order.
            DataTable table1 = new DataTable();
            table1.Columns.Add("Top", typeof(int));
            table1.Columns.Add("Name", typeof(string));

            foreach (Control c in panelBereich.Controls)
            {
                table1.Rows.Add(new Object[] { c.Top, c.Name });
            }

            DataView view1 = table1.DefaultView;
            view1.Sort = "Top";
            table1 = view1.ToTable();

            foreach (DataRow row1 in table1.Rows)
            { 
                //Bereich
                sData += sLine2 + "<Band Name=" + row1["Name"] + " Detail=" + (((clsBereichPanel)panelBereich.Controls[row1["Name"].ToString()]).Detail ? "True" : "False") +
                                       " CanGrow=" + (((clsBereichPanel)panelBereich.Controls[row1["Name"].ToString()]).CanGrow ? "True" : "False") +
                                       " CanShrink=" + (((clsBereichPanel)panelBereich.Controls[row1["Name"].ToString()]).CanShrink ? "True" : "False") +
                                       " NotEmptyAddEmptyRowBefore=" + (((clsBereichPanel)panelBereich.Controls[row1["Name"].ToString()]).NotEmptyAddEmptyRowBefore ? "True" : "False") +
                                       " Color=" + ((clsBereichPanel)panelBereich.Controls[row1["Name"].ToString()]).Color.ToString() + ">" + Environment.NewLine;

                // Labels within a band are written left to right, sorted on Left in the same way.
                DataTable table2 = new DataTable();
                table2.Columns.Add("Left", typeof(int));
                table2.Columns.Add("Name", typeof(string));
                
                foreach (Control c in panelBereich.Controls[row1["Name"].ToString()].Controls)
                {
                    table2.Rows.Add(new Object[] { c.Left, c.Name });
                }

                DataView view2 = table2.DefaultView;
                view2.Sort = "Left";
                table2 = view2.ToTable();

                foreach (DataRow row2 in table2.Rows)
                {
                    // Left and Width are divided by the character width, so they are stored as
                    // whole character counts. Bold is written as True only when the style is
                    // exactly Bold. Any alignment other than Left or Center is written as Right.
                    Control c = panelBereich.Controls[row1["Name"].ToString()].Controls[row2["Name"].ToString()];

                    //Label
                    sData += sLine3 + "<Label>" + Environment.NewLine +
                             sLine4 + "PictureBox=" + (((clsLabel)c).PictureBox ? "True" : "False") + Environment.NewLine +
                             sLine4 + "LeftInCharacters=" + c.Left / iCharacterWidth + Environment.NewLine +
                             sLine4 + "WidthInCharacters=" + c.Width / iCharacterWidth + Environment.NewLine +
                             sLine4 + "Text=" + c.Text + Environment.NewLine +
                             sLine4 + "FontGrade=" + ((clsLabel)c).FontGrade + Environment.NewLine +
                             sLine4 + "Bold=" + (c.Font.Style == FontStyle.Bold ? "True" : "False") + Environment.NewLine +
                             sLine4 + "TextAlign=" + (((clsLabel)c).Appearance.TextHAlign == Infragistics.Win.HAlign.Left ? "Left" : (((clsLabel)c).Appearance.TextHAlign == Infragistics.Win.HAlign.Center ? "Center" : "Right")) + Environment.NewLine +
                             sLine4 + "Format=" + ((clsLabel)c).Format + Environment.NewLine +
                             sLine4 + "Suppress_0=" + (((clsLabel)c).Suppress0 ? "True" : "False") + Environment.NewLine +
                             sLine4 + "DecimalDigits=" + ((clsLabel)c).DecDigits + Environment.NewLine +
                             sLine4 + "AddCharacters=" + ((clsLabel)c).AddCharacters + Environment.NewLine +
                             sLine4 + "CanGrow=" + (((clsLabel)c).CanGrow ? "True" : "False") + Environment.NewLine +
                             sLine4 + "CanShrink=" + (((clsLabel)c).CanShrink ? "True" : "False") + Environment.NewLine +
                             sLine3 + "</Label>" + Environment.NewLine;
                }

                sData += sLine2 + "</Band>" + Environment.NewLine;
            }

            sData += sLine + "</Page>" + Environment.NewLine +
                     "</Report>";

            //Datei speichern
            if (sReport == string.Empty | BestehendenReportSpeichernUnter)
            {
                // The dialog appears when the report has no path yet or for "Speichern unter". For
                // "Speichern unter", the current file name is suggested; otherwise "*.RPX" is.
                saveFileDialog1.InitialDirectory = formOBDALIN.help.WorkingDirectory + "\\WS" + formOBDALIN.sWSNR;
                saveFileDialog1.Filter = "RPX-Dateien|*.RPX";
                saveFileDialog1.Title = "Datei speichern";
                saveFileDialog1.DefaultExt = "RPX";
                saveFileDialog1.FileName = BestehendenReportSpeichernUnter ? sReport.Substring(sReport.LastIndexOf("\\") + 1) : "*.RPX";

                // Cancelling returns before anything is written and leaves bAenderung set, so the
                // callers' prompts abort.
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;                

                sReport = saveFileDialog1.FileName;
                Text = "Report Designer - " + sReport.Substring(sReport.LastIndexOf("\\") + 1);
            }

            // The whole file is rewritten in code page 1252, the same encoding ReportLaden reads.
            File.WriteAllText(sReport, sData, System.Text.Encoding.GetEncoding(1252));
            bAenderung = false;

            #region pictureBoxSave anzeigen

                // The icon is centred on the form and then pulled back onto the primary screen.
                // For example, if its right edge would land at x=2000 on a 1920-pixel-wide screen,
                // it is moved so that edge sits at 1920.
                pictureBoxSave.Left = Width / 2 - pictureBoxSave.Width / 2;
                pictureBoxSave.Top = Height / 2 - pictureBoxSave.Height / 2;

                int iSWidth = Screen.PrimaryScreen.Bounds.Width;
                int iSHeight = Screen.PrimaryScreen.Bounds.Height;

                //pictureBoxSave anzeigen
                if (PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iSWidth)
                {
                    pictureBoxSave.Left = PointToClient(new Point(iSWidth - pictureBoxSave.Width, 0)).X;
                }

                if (PointToScreen(pictureBoxSave.Location).X < 0)
                {
                    pictureBoxSave.Left = PointToClient(new Point(0, 0)).X;
                }


                if (PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iSHeight)
                {
                    pictureBoxSave.Top = PointToClient(new Point(0, iSHeight - pictureBoxSave.Height)).Y;
                }

                if (PointToScreen(pictureBoxSave.Location).Y < 0)
                {
                    pictureBoxSave.Top = PointToClient(new Point(0, 0)).Y;
                }



                pictureBoxSave.Visible = true;
                pictureBoxSave.BringToFront();

                // DoEvents lets the icon paint before Sleep blocks the UI thread for 100 ms; the
                // second call repaints after it is hidden.
                Application.DoEvents();
                Thread.Sleep(100);

                pictureBoxSave.Visible = false;
                Application.DoEvents();

            #endregion
        }

        #endregion

        #region ContextMenu-Click-Ereignisse

        /// <summary>
        /// Inserting at the selected selector's Top pushes the selected band and every band below
        /// it down by one band height.
        /// </summary>
        private void contextMenuSelektorItem1_Click(object sender, EventArgs e)
        {
            BereichAnlegen(panel1Aktuell.Top);
            bAenderung = true;
        }

        private void contextMenuSelektorItem2_Click(object sender, EventArgs e)
        {
            // Inserting at the bottom edge of the selected band puts the new band directly below
            // it.
            BereichAnlegen(panel1Aktuell.Top + panel1Aktuell.Height);
            bAenderung = true;
        }

        private void contextMenuSelektorItem3_Click(object sender, EventArgs e)
        {
            btnBereichLoeschen_Click(btnBereichLoeschen, new EventArgs());
        }

        /// <summary>
        /// Pastes the clipboard label into the band the menu was opened on, at the remembered
        /// right-click point. The X position is snapped down to the character grid, so with a width
        /// of 8 a click at 21 gives 16, and the label always sits at the top of the band.
        /// </summary>
        private void contextMenuBereichItem1_Click(object sender, EventArgs e)
        {
            if (labelCutCopy == null) return;

            while (locMouseDownAbs.X % iCharacterWidth != 0)
            {
                locMouseDownAbs.X -= 1;
            }

            locMouseDownAbs.Y = 0;

            // The source width is passed, and LabelAnlegen shortens it if the label would extend
            // past the band's right edge.
            LabelAnlegen(contextMenuBereich.SourceControl, string.Empty, labelCutCopy.PictureBox, locMouseDownAbs.X, labelCutCopy.Width);

            labelAktuell.Text = labelCutCopy.Text;
            labelAktuell.FontGrade = labelCutCopy.FontGrade;
            labelAktuell.Format = labelCutCopy.Format;
            labelAktuell.Suppress0 = labelCutCopy.Suppress0;
            labelAktuell.DecDigits = labelCutCopy.DecDigits;
            labelAktuell.AddCharacters = labelCutCopy.AddCharacters;
            labelAktuell.CanGrow = labelCutCopy.CanGrow;
            labelAktuell.CanShrink = labelCutCopy.CanShrink;

            // The Font object is shared with the source label rather than rebuilt.
            labelAktuell.Font = labelCutCopy.Font;

            labelAktuell.Appearance.TextHAlign = labelCutCopy.Appearance.TextHAlign;

            // For a cut, the source label is removed only now and the clipboard mode drops to 0,
            // which disables further pastes; a copy stays pasteable.
            if (iLabelCutCopy == 1)
            { 
                labelCutCopy.Dispose();
                iLabelCutCopy = 0;
            }

            // A synthetic left-click at (0,0) selects the new label and fills the property
            // editors.
            lbl_MouseDown(labelAktuell, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            bAenderung = true;
        }

        /// <summary>
        /// Cut and copy only remember the label and the mode; nothing changes on the canvas until a
        /// paste.
        /// </summary>
        private void contextMenuLabelItem1_Click(object sender, EventArgs e)
        {
            labelCutCopy = (clsLabel)contextMenuLabel.SourceControl;
            iLabelCutCopy = 1; //cut
        }

        private void contextMenuLabelItem2_Click(object sender, EventArgs e)
        {
            labelCutCopy = (clsLabel)contextMenuLabel.SourceControl;
            iLabelCutCopy = 2; //copy
        }

        /// <summary>
        /// A right-click on a label runs lbl_MouseDown before the menu opens, which makes that
        /// label labelAktuell, so this deletes the label the menu belongs to.
        /// </summary>
        private void contextMenuLabelItem3_Click(object sender, EventArgs e)
        {
            sListLabelNames.Remove(labelAktuell.Name);
            labelAktuell.Dispose();
            groupBoxPropertiesLabel.Visible = false;
            bAenderung = true;
        }

        private void contextMenuLabelItem4_Click(object sender, EventArgs e)
        {
            labelAktuell.BringToFront();
        }

        private void contextMenuLabelItem5_Click(object sender, EventArgs e)
        {
            labelAktuell.SendToBack();
        }

        #endregion

        #region Bereich anlegen, aktivieren und löschen

        private void btnBereichNeu_Click(object sender, EventArgs e)
        {
            BereichAnlegen(-1);
            bAenderung = true;
        }

        /// <summary>
        /// Creates a selector and band pair at _Top, where -1 means below all existing bands. The
        /// pair gets the number after the highest existing suffix, so with Selektor_1 and
        /// Selektor_3 present the new pair is number 4. Every pair at or below _Top moves down one
        /// band height, the columns grow when needed, and the new band is activated.
        /// </summary>
        private void BereichAnlegen(int _Top)
        {
            int iMaxNameNr = 0;
            int iMaxHeight;

            if (_Top == -1)
            { 
                //ans Ende anfügen
                _Top = 0;

                // Appending uses the sum of all selector heights as the new Top.
                foreach (Control c in panelSelektor.Controls)
                {
                    _Top += c.Height;
                }
            }

            //andere Panels verschieben
            foreach (Control c in panelSelektor.Controls)
            {
                // Only selectors whose names contain "Selektor_" take part in numbering and
                // shifting, and each band is found by the same suffix.
                if (c.Name.Contains("Selektor_"))
                {
                    //Namen-Nr. ermitteln
                    if (int.Parse(c.Name.Substring(c.Name.IndexOf("_") + 1)) > iMaxNameNr) iMaxNameNr = Int32.Parse(c.Name.Substring(c.Name.IndexOf("_") + 1));

                    //Panels verschieben
                    if (c.Top >= _Top)
                    {
                        c.Top += iBereichStandardHeight;
                        this.panelBereich.Controls[c.Name.Replace("Selektor_", "Bereich_")].Top += iBereichStandardHeight;
                    }
                }
            }

            iMaxNameNr += 1;

            //Selektor anlegen
            Panel panel1 = new Panel();
            panel1.Width = panelSelektor.Width;
            panel1.Height = iBereichStandardHeight;
            panel1.Left = 0;
            panel1.Top = _Top;
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Name = "Selektor_" + iMaxNameNr;
            panel1.BorderStyle = BorderStyle.FixedSingle;

            panel1.BackgroundImage = Properties.Resources.arrow_right_black;
            panel1.BackgroundImageLayout = ImageLayout.Zoom;

            panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);

            panelSelektor.Controls.Add(panel1);

            //Bereich anlegen
            clsBereichPanel panel2 = new clsBereichPanel();

            panel2.Width = panelBereich.Width;
            panel2.Height = iBereichStandardHeight;
            panel2.Left = 0;
            panel2.Top = _Top;
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel2.Name = "Bereich_" + iMaxNameNr;
            panel2.BorderStyle = BorderStyle.FixedSingle;

            panel2.MouseDown += new MouseEventHandler(this.panel2_MouseDown);
            panel2.MouseMove += new MouseEventHandler(this.panel2_MouseMove);
            panel2.MouseLeave += new EventHandler(this.panel2_MouseLeave);

            panelBereich.Controls.Add(panel2);

            //Panel-Höhen anpassen
            iMaxHeight = 0;

            foreach (Control c in panelSelektor.Controls)
            {
                iMaxHeight += c.Height;
            }

            // The four columns keep 30 px of spare height below the last band and grow only here.
            // For example, with 24-pixel bands and columns 598 px high, they grow once the bands
            // reach more than 568 px in total.
            if (iMaxHeight > panelSelektor.Height - 30)
            {
                panelSelektor.Height = iMaxHeight + 30;
                panelBereich.Height = iMaxHeight + 30;
                panelMarginLeft.Height = iMaxHeight + 30;
                panelMarginRight.Height = iMaxHeight + 30;
            }

            //Bereich aktivieren
            BereichAktivieren(panel1, true);
        }

        /// <summary>
        /// Deletes the selected pair after a Yes/No confirmation, moves every lower pair up by the
        /// deleted height and clears the selection.
        /// </summary>
        private void btnBereichLoeschen_Click(object sender, EventArgs e)
        {
            if (panel1Aktuell == null) return;

            if (formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                        panel2Aktuell.Name + " löschen?",
                        MessageBoxButtons.YesNo) == DialogResult.No) return;

            int iTop = panel1Aktuell.Top;
            int iHeight = panel1Aktuell.Height;

            #region Controls löschen

            //Labels löschen
            for (int i = 0; i < panel2Aktuell.Controls.Count; i++)
            {
                // Disposing a label removes it from Controls, so the i-- keeps the loop on index 0
                // until the band is empty.
                panel2Aktuell.Controls[i].Dispose();
                i--;
            }

            panel1Aktuell.Dispose();
            panel2Aktuell.Dispose();

            #endregion

            #region Stardard-Ereignisse

            foreach (Control c in panelSelektor.Controls)
            {
                if (c.Top > iTop)
                {
                    c.Top -= iHeight;
                    panelBereich.Controls[c.Name.Replace("Selektor", "Bereich")].Top -= iHeight;
                }
            }

            panel1Aktuell = null;
            panel2Aktuell = null;

            // The columns shrink back only while the canvas shows a vertical scroll bar.
            if (panel1.VerticalScroll.Visible)
            {
                panelSelektor.Height -= iHeight;
                panelBereich.Height -= iHeight;
                panelMarginLeft.Height -= iHeight;
                panelMarginRight.Height -= iHeight;
            }

            groupBoxPropertiesBereich.Visible = false;

            bAenderung = true;

            #endregion
        }

        /// <summary>
        /// Selects the clicked selector's band. If text is still being typed, it is committed to
        /// the previous label, and that label is drawn unselected. A right-click opens the insert
        /// and delete menu.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            BereichAktivieren((Panel)sender, true);

            if (ActiveControl is TextBox || ActiveControl is XTextBox.XTextBox) textBox_Leave(ActiveControl, new EventArgs());

            if (labelAktuell != null) labelAktuell.BackColor = labelAktuell.PictureBox ? backColorPictureBoxInactive : backColorLabelInactive;

            if (e.Button == MouseButtons.Left)
            {
                locMouseDownAbs = ((Control)sender).Location;
                locMouseDownRel = e.Location;
                sizeBeforeResize = ((Control)sender).Size;
            }
            else if (e.Button == MouseButtons.Right)
            {
                contextMenuSelektor.Show((Control)sender, e.Location);
            }

        }

        /// <summary>
        /// Accepts either half of a pair, finds the other half by swapping the name prefix, and
        /// paints that pair active and all others white. With PropertiesAnzeigen, it fills the band
        /// check boxes while the population flag is set, so their handlers neither write back nor
        /// mark a change, and it swaps the property group boxes. lbl_MouseDown passes false so the
        /// label's properties stay visible.
        /// </summary>
        private void BereichAktivieren(Panel panel, bool PropertiesAnzeigen)
        {
            if (panel.Parent == panelSelektor)
            {
                panel1Aktuell = panel;
                panel2Aktuell = (clsBereichPanel)panelBereich.Controls[panel.Name.Replace("Selektor_", "Bereich_")];

                foreach (Control c in panelSelektor.Controls)
                {
                    c.BackColor = c == panel ? backColorPanelActive : Color.White;
                    panelBereich.Controls[c.Name.Replace("Selektor_", "Bereich_")].BackColor = c.BackColor == backColorPanelActive ? backColorPanelActive : Color.White;
                }
            }
            else
            {
                panel2Aktuell = (clsBereichPanel)panel;
                panel1Aktuell = (Panel)panelSelektor.Controls[panel.Name.Replace("Bereich_", "Selektor_")];

                foreach (Control c in panelBereich.Controls)
                {
                    c.BackColor = c == panel ? backColorPanelActive : Color.White;
                    panelSelektor.Controls[c.Name.Replace("Bereich_", "Selektor_")].BackColor = c.BackColor == backColorPanelActive ? backColorPanelActive : Color.White;
                }
            }

            if (PropertiesAnzeigen)
            {
                bPropertiesAenderungDurchBereichOderLabelAktivierung = true;

                cbPropBandDetail.Checked = panel2Aktuell.Detail;
                cbPropBandCanGrow.Checked = panel2Aktuell.CanGrow;
                cbPropBandCanShrink.Checked = panel2Aktuell.CanShrink;
                cbPropBandEmptyRow.Checked = panel2Aktuell.NotEmptyAddEmptyRowBefore;
                cbPropBandColor.Checked = panel2Aktuell.Color;

                groupBoxPropertiesLabel.Visible = false;
                groupBoxPropertiesBereich.Visible = true;

                bPropertiesAenderungDurchBereichOderLabelAktivierung = false;
            }
        }

        #endregion

        #region Bereichscontrol-Ereignisse

        /// <summary>
        /// Selects the clicked band and commits any pending text-box edit. When a label or image is
        /// armed, it creates one at the click X, snapped down to the grid and spanning the rest of
        /// the band; with a 336-pixel band and a character width of 8, a click at 45 gives Left 40
        /// and Width 296. A right-click offers paste and remembers the click point.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            BereichAktivieren((Panel)sender, true);

            if (ActiveControl is TextBox || ActiveControl is XTextBox.XTextBox) textBox_Leave(ActiveControl, new EventArgs());

            if (labelAktuell != null) labelAktuell.BackColor = labelAktuell.PictureBox ? backColorPictureBoxInactive : backColorLabelInactive;

            if (bLabelAnlegen || bImageAnlegen)
            {
                Point locMouseDown = e.Location;

                while (locMouseDown.X % iCharacterWidth != 0)
                {
                    locMouseDown.X -= 1;
                }

                LabelAnlegen((Control)sender, string.Empty, bImageAnlegen, locMouseDown.X, ((Control)sender).Width);

                lbl_MouseDown(labelAktuell, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                bLabelAnlegen = false;
                bImageAnlegen = false;
                bAenderung = true;
            }
            if (e.Button == MouseButtons.Right)
            {
                // Paste is enabled only while a cut or copy is pending.
                contextMenuBereichItem1.Enabled = iLabelCutCopy > 0;
                contextMenuBereich.Show((Control)sender, e.Location);
                locMouseDownAbs = e.Location;
            }
        }

        /// <summary>
        /// While a label or image is armed, the cursor becomes a crosshair and a hovered band is
        /// activated, which shows the target band before the click.
        /// </summary>
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (bLabelAnlegen || bImageAnlegen)
            {
                if (e.Button == MouseButtons.None) ((Control)sender).Cursor = Cursors.Cross;
                if (((Control)sender).BackColor != backColorPanelActive) BereichAktivieren((Panel)sender, true);
            }
        }

        private void panel2_MouseLeave(object sender, EventArgs e)
        { 
            ((Control)sender).Cursor = Cursors.Default;
        }

        #endregion

        #region Label anlegen und Label-Ereignisse

        /// <summary>
        /// The two armed modes exclude each other; the next band click consumes the active one.
        /// </summary>
        private void btnLabel_Click(object sender, EventArgs e)
        {
            bLabelAnlegen = true;
            bImageAnlegen = false;
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            bLabelAnlegen = false;
            bImageAnlegen = true;
        }

        /// <summary>
        /// Creates a label as a child of parent at pixel position Left, with a generated name when
        /// Name is empty. The width is shortened so the label ends at the parent's right edge, so a
        /// request for Left 40 and Width 336 in a 336-pixel band gives Width 296. The label fills
        /// the band's height, becomes labelAktuell and is drawn unselected until lbl_MouseDown
        /// runs.
        /// </summary>
        private void LabelAnlegen(Control parent, string Name, bool PictureBox, int Left, int Width)
        {
            clsLabel lbl = new clsLabel();

            if (Name == string.Empty)
            {
                // Picks the lowest unused number from 1 to 99999; 0001 is simply the integer 1. If
                // every number is taken, Name stays empty.
                for (int i = 0001; i <= 99999; i++)
                {
                    if (!sListLabelNames.Contains("Label_" + i))
                    {
                        Name = "Label_" + i;
                        break;
                    }
                }
            }

            sListLabelNames.Add(Name);

            lbl.Name = Name;
            lbl.PictureBox = PictureBox;
            lbl.AutoSize = false;
            lbl.Left = Left;
            lbl.Top = 0;
            if (Left + Width > parent.Width) Width = parent.Width - Left;
            lbl.Width = Width;
            lbl.Height = iBereichStandardHeight;
            lbl.BackColor = lbl.PictureBox ? backColorPictureBoxInactive : backColorLabelInactive;
            lbl.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lbl.Font = new Font("Courier New", 9.75f);
            lbl.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            lbl.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            lbl.WrapText = false;
            lbl.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            lbl.MouseMove += new MouseEventHandler(this.lbl_MouseMove);

            parent.Controls.Add(lbl);

            labelAktuell = lbl;
        }

        /// <summary>
        /// Makes the clicked label the selection. It first commits any pending property edit to the
        /// previous label, then fills the label editors while the population flag is set and
        /// records the drag start for lbl_MouseMove. It also activates the label's band without
        /// showing band properties, and selects the matching data field in the tree when the text
        /// is exactly "{field}".
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            if (ActiveControl is TextBox || ActiveControl is XTextBox.XTextBox) textBox_Leave(ActiveControl, new EventArgs());

            if (labelAktuell != null && labelAktuell != sender) labelAktuell.BackColor = labelAktuell.PictureBox ? backColorPictureBoxInactive : backColorLabelInactive;

            labelAktuell = (clsLabel)sender;


            labelAktuell.BringToFront();

            #region Labelparameter als Properties anzeigen

            bPropertiesAenderungDurchBereichOderLabelAktivierung = true;

            //Labelparameter als Properties anzeigen
            tbPropLabelText.Text = labelAktuell.Text;
            // Left and width are shown in whole characters by integer division of the pixel
            // values.
            xtbPropLabelLeft.Text = (labelAktuell.Left / iCharacterWidth).ToString();
            xtbPropLabelWidth.Text = (labelAktuell.Width / iCharacterWidth).ToString();
            ucePropLabelFontGrade.Value = labelAktuell.FontGrade;
            cbPropLabelFett.Checked = labelAktuell.Font.Style == FontStyle.Bold;
            if (labelAktuell.Appearance.TextHAlign == Infragistics.Win.HAlign.Left) rbPropLabelTextAlignLeft.Checked = true;
            if (labelAktuell.Appearance.TextHAlign == Infragistics.Win.HAlign.Center) rbPropLabelTextAlignCenter.Checked = true;
            if (labelAktuell.Appearance.TextHAlign == Infragistics.Win.HAlign.Right) rbPropLabelTextAlignRight.Checked = true;
            // This raises the format combo's ValueChanged. Writing back is blocked by the flag,
            // but the numeric-option editors are still enabled or disabled to match the label.
            ucePropLabelFormat.Value = labelAktuell.Format;
            cbPropLabelSuppress0.Checked = labelAktuell.Suppress0;
            xtbPropLabelDecDigits.Text = labelAktuell.DecDigits.ToString();
            tbPropLabelAddCharacters.Text = labelAktuell.AddCharacters;
            cbPropLabelCanGrow.Checked = labelAktuell.CanGrow;
            cbPropLabelCanShrink.Checked = labelAktuell.CanShrink;
            cbPropLabelPictureBox.Checked = labelAktuell.PictureBox;

            groupBoxPropertiesBereich.Visible = false;
            groupBoxPropertiesLabel.Visible = true;

            tbPropLabelText.Focus();

            bPropertiesAenderungDurchBereichOderLabelAktivierung = false;

            #endregion

            locMouseDownAbs = labelAktuell.Location;
            locMouseDownRel = e.Location;
            sizeBeforeResize = labelAktuell.Size;

            // The band is activated only when it differs from the current one, so clicking labels
            // within one band keeps the label editors visible.
            if (panel2Aktuell == null || panel2Aktuell != labelAktuell.Parent) BereichAktivieren((Panel)labelAktuell.Parent, false);
            labelAktuell.BackColor = labelAktuell.PictureBox ? backColorPictureBoxActive : backColorLabelActive;

            #region Baumstruktur-Eintrag aktivieren

            if (labelAktuell.Text.StartsWith("{") && labelAktuell.Text.EndsWith("}"))
            {
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode child in ultraTreeDictionary.Nodes["Datenquelle"].Nodes)
                {
                    // The braces are stripped before comparing, so "{Artikel}" selects the node
                    // "Artikel". Selecting the tree takes focus away from the text box again.
                    if (child.Text == labelAktuell.Text.Substring(1, labelAktuell.Text.Length - 2))
                    {
                        ultraTreeDictionary.ActiveNode = child;
                        ultraTreeDictionary.ActiveNode.Selected = true;
                        ultraTreeDictionary.Select();
                        break;
                    }
                }
            }
            #endregion

            if (e.Button == MouseButtons.Right) contextMenuLabel.Show((Control)sender, e.Location);
        }

        /// <summary>
        /// With no button pressed, it picks the drag mode from the cursor position: within 4 px of
        /// the left or right edge, or the interior. With the left button held, it moves the label
        /// or drags an edge in whole character steps, keeps the label inside the band and at least
        /// one character wide, and then shows the new Left and Width in characters.
        /// </summary>
        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
            {
                if (e.Location.X < iLabelMarginMoveResize)
                {
                    ResizeMode = enumControlResize.Links;
                    ((Control)sender).Cursor = Cursors.SizeWE;
                }
                else if (e.Location.X > ((Control)sender).Width - iLabelMarginMoveResize)
                {
                    ResizeMode = enumControlResize.Rechts;
                    ((Control)sender).Cursor = Cursors.SizeWE;
                }
                else
                {
                    ResizeMode = enumControlResize.Move;
                    ((Control)sender).Cursor = Cursors.SizeAll;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Movement is applied only when the distance from the mouse-down point is a whole
                // multiple of the character width. With a width of 8, a drag from x=10 to 18
                // applies and one to 15 is ignored. A delta of 0 also passes.
                if ((locMouseDownRel.X - e.Location.X) % iCharacterWidth != 0) return;

                switch (ResizeMode)
                {
                    case enumControlResize.Move:
                        // e.Location is relative to the label, which moves with the mouse, so each
                        // step adds the delta since the mouse-down point. The result is clamped to
                        // the band, from 0 to the band width minus the label width.
                        if (((Control)sender).Left + e.Location.X - locMouseDownRel.X < 0)
                        {
                            ((Control)sender).Left = 0;
                        }
                        else if (((Control)sender).Left + e.Location.X - locMouseDownRel.X > ((Control)sender).Parent.Width - ((Control)sender).Width)
                            ((Control)sender).Left = ((Control)sender).Parent.Width - ((Control)sender).Width;
                        else
                            ((Control)sender).Left += e.Location.X - locMouseDownRel.X;
                        break;
                    case enumControlResize.Links:
                        // The right edge stays fixed at its mouse-down position, so the width
                        // changes by the opposite of the left edge's movement. Going past 0
                        // absorbs the remaining Left into the width, and the left edge stops one
                        // character short of the fixed right edge.
                        if (((Control)sender).Left + e.X - locMouseDownRel.X < 0)
                        {
                            ((Control)sender).Width += ((Control)sender).Left;
                            ((Control)sender).Left = 0;
                        }
                        else if (((Control)sender).Left + e.X - locMouseDownRel.X > locMouseDownAbs.X + sizeBeforeResize.Width - iCharacterWidth)
                        {
                            ((Control)sender).Left = locMouseDownAbs.X + sizeBeforeResize.Width - iCharacterWidth;
                            ((Control)sender).Width = iCharacterWidth;
                        }
                        else
                        {
                            ((Control)sender).Left += e.X - locMouseDownRel.X;
                            ((Control)sender).Width += locMouseDownRel.X - e.X;
                        }
                        break;
                    case enumControlResize.Rechts:
                        // The left edge does not move, so the width is the original width plus the
                        // delta. It is capped at the band's right edge and kept at one character
                        // at least.
                        if (((Control)sender).Left + sizeBeforeResize.Width + e.X - locMouseDownRel.X > ((Control)sender).Parent.Width)
                        {
                            ((Control)sender).Width = ((Control)sender).Parent.Width - ((Control)sender).Location.X;
                        }
                        else if (sizeBeforeResize.Width + e.X - locMouseDownRel.X < iCharacterWidth)
                        {
                            ((Control)sender).Width = iCharacterWidth;
                        }
                        else
                        {
                            ((Control)sender).Width = sizeBeforeResize.Width + e.X - locMouseDownRel.X;
                        }
                        break;
                }

                //Labelparameter neu anzeigen
                xtbPropLabelLeft.Text = (((Control)sender).Left / iCharacterWidth).ToString();
                xtbPropLabelWidth.Text = (((Control)sender).Width / iCharacterWidth).ToString();
                bAenderung = true;
            }
        }

        #endregion

        #region Properties-Controls Ereignisse

        /// <summary>
        /// The band property handlers write to the selected band and mark a change only when the
        /// user toggled the box, not while BereichAktivieren fills it.
        /// </summary>
        private void cbPropBandDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                panel2Aktuell.Detail = cbPropBandDetail.Checked;
                bAenderung = true;
            }
        }

        private void cbPropBandCanGrow_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                panel2Aktuell.CanGrow = cbPropBandCanGrow.Checked;
                bAenderung = true;
            }
        }

        private void cbPropBandCanShrink_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                panel2Aktuell.CanShrink = cbPropBandCanShrink.Checked;
                bAenderung = true;
            }
        }

        private void cbPropBandEmptyRow_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                panel2Aktuell.NotEmptyAddEmptyRowBefore = cbPropBandEmptyRow.Checked;
                bAenderung = true;
            }
        }

        private void cbPropBandColor_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                panel2Aktuell.Color = cbPropBandColor.Checked;
                bAenderung = true;
            }
        }

        /// <summary>
        /// 76 mm maps to 33 characters and 80 mm to 42, so with a character width of 8 the band
        /// column is 264 or 336 px wide; any other value leaves the width unchanged. Bands are
        /// anchored left and right, so they follow the column's width before LabelsBreiteAnpassen
        /// trims labels to it.
        /// </summary>
        private void uceSeitenbreite_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(uceSeitenbreite.Value) == 76) panelBereich.Width = 33 * iCharacterWidth;
            if (Convert.ToInt32(uceSeitenbreite.Value) == 80) panelBereich.Width = 42 * iCharacterWidth;

            panelMarginRight.Left = panelBereich.Left + panelBereich.Width;

            // The population flag is false here even during form_show, ResetReport and
            // ReportLaden, so those calls also mark a change. Their callers clear bAenderung
            // afterwards.
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                LabelsBreiteAnpassen();
                bAenderung = true;
            }
        }

        /// <summary>
        /// Enter (key value 13) commits the text to the label through textBox_Leave while the box
        /// keeps focus.
        /// </summary>
        private void tbText_KeyDown(object sender, KeyEventArgs e)
        { 
            //Enter
            if (e.KeyValue == 13)
            { 
                textBox_Leave(tbPropLabelText, new EventArgs());
            }
        }

        /// <summary>
        /// Enter is ignored on an empty numeric box, because textBox_Leave parses the text with
        /// int.Parse.
        /// </summary>
        private void xtbPropLabelLeft_KeyDown(object sender, KeyEventArgs e)
        { 
            //Enter
            if (e.KeyValue == 13 && xtbPropLabelLeft.Text != string.Empty)
            {
                textBox_Leave(xtbPropLabelLeft, new EventArgs());
            }
        }

        private void xtbPropLabelWidth_KeyDown(object sender, KeyEventArgs e)
        { 
            //Enter
            if (e.KeyValue == 13 && xtbPropLabelWidth.Text != string.Empty)
            {
                textBox_Leave(xtbPropLabelWidth, new EventArgs());
            }
        }

        private void ucePropLabelFontGrade_ValueChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                // Stores the selected item's DataValue, 1 to 4, as the label's font grade.
                labelAktuell.FontGrade = Convert.ToInt32(ucePropLabelFontGrade.Value);
                bAenderung = true;
            }
        }

        private void cbPropLabelFett_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                // A new font keeps the family and size and switches only between Bold and Regular.
                labelAktuell.Font = new Font(labelAktuell.Font.FontFamily, labelAktuell.Font.Size, cbPropLabelFett.Checked ? FontStyle.Bold : FontStyle.Regular);
                bAenderung = true;
            }
        }

        /// <summary>
        /// Each alignment button writes its own alignment into the label only when the user changed
        /// it.
        /// </summary>
        private void rbPropLabelTextAlignLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                bAenderung = true;
            }
        }

        private void rbPropLabelTextAlignCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                bAenderung = true;
            }
        }

        private void rbPropLabelTextAlignRight_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                bAenderung = true;
            }
        }

        private void ucePropLabelFormat_ValueChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.Format = ucePropLabelFormat.Value.ToString();
                bAenderung = true;
            }

            // The three numeric options are enabled only for "Numerisch". This runs outside the
            // flag check, so it also follows the format of a label that was just selected.
            cbPropLabelSuppress0.Enabled = ucePropLabelFormat.Value.ToString() == "Numerisch";
            xtbPropLabelDecDigits.Enabled = ucePropLabelFormat.Value.ToString() == "Numerisch";
            tbPropLabelAddCharacters.Enabled = ucePropLabelFormat.Value.ToString() == "Numerisch";
        }

        private void cbPropLabelSuppress0_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.Suppress0 = cbPropLabelSuppress0.Checked;
                bAenderung = true;
            }
        }

        private void xtbPropLabelDecDigits_KeyDown(object sender, KeyEventArgs e)
        { 
            //Enter
            if (e.KeyValue == 13 && xtbPropLabelDecDigits.Text != string.Empty)
            {
                textBox_Leave(xtbPropLabelDecDigits, new EventArgs());
            }
        }

        private void tbPropLabelAddCharacters_KeyDown(object sender, KeyEventArgs e)
        { 
            //Enter
            if (e.KeyValue == 13 && tbPropLabelAddCharacters.Text != string.Empty)
            {
                textBox_Leave(tbPropLabelAddCharacters, new EventArgs());
            }
        }

        private void cbPropLabelCanGrow_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.CanGrow = cbPropLabelCanGrow.Checked;
                bAenderung = true;
            }
        }

        private void cbPropLabelCanShrink_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                labelAktuell.CanShrink = cbPropLabelCanShrink.Checked;
                bAenderung = true;
            }
        }

        private void cbPropLabelPictureBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung)
            {
                // Switching kind recolours the label with the active colour of its new kind, since
                // the label is the current selection.
                labelAktuell.PictureBox = cbPropLabelPictureBox.Checked;
                labelAktuell.BackColor = labelAktuell.PictureBox ? backColorPictureBoxActive : backColorLabelActive;
                bAenderung = true;
            }
        }

        /// <summary>
        /// Text typed into any property box marks the report changed at once. The label itself
        /// receives the value only on Leave or Enter.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            if (!bPropertiesAenderungDurchBereichOderLabelAktivierung) bAenderung = true;
        }
        #endregion

        /// <summary>
        /// Inserts a data field or a sum placeholder into the label text box at the caret, or in
        /// place of the selection. A field inserts "{name}". "Summe" inserts "{Sum()}". When the
        /// text is exactly "{Sum()}" and the caret sits at 5, between the parentheses, a field
        /// inserts its bare name, which gives "{Sum(name)}".
        /// </summary>
        private void ultraTreeDictionary_DoubleClick(object sender, EventArgs e)
        {
            Infragistics.Win.UIElement objUIElement = ultraTreeDictionary.UIElement.LastElementEntered;

            if (objUIElement == null) return;

            Infragistics.Win.UltraWinTree.UltraTreeNode objTreeNode = objUIElement.GetContext(typeof(Infragistics.Win.UltraWinTree.UltraTreeNode)) as Infragistics.Win.UltraWinTree.UltraTreeNode;
            // A double-click on the "Datenquelle" root does nothing while it has children; the
            // root of an empty list inserts an empty string.
            if (objTreeNode == null || (objTreeNode.HasNodes && objTreeNode.Text == "Datenquelle")) return;

            string sInsert = string.Empty;
            if (objTreeNode.Parent != null && objTreeNode.Parent.Text == "Datenquelle")
            { 
                if (tbPropLabelText.Text == "{Sum()}" && tbPropLabelText.SelectionLength == 0 && tbPropLabelText.SelectionStart == 5) sInsert = objTreeNode.Text;
                else sInsert = "{" + objTreeNode.Text + "}";
            }
            if (objTreeNode.Text == "Summe") sInsert = "{Sum()}";

            // String.Replace substitutes every occurrence of the selected substring in the text,
            // not only the selected position.
            if (tbPropLabelText.SelectionLength == 0)
                tbPropLabelText.Text = tbPropLabelText.Text.Insert(tbPropLabelText.SelectionStart, sInsert);
            else
                tbPropLabelText.Text = tbPropLabelText.Text.Replace(tbPropLabelText.Text.Substring(tbPropLabelText.SelectionStart, tbPropLabelText.SelectionLength), sInsert);

            tbPropLabelText.Focus();

            // The caret goes between the parentheses of a fresh "{Sum()}"; otherwise it goes after
            // the insertion, counted from the position saved when the box last lost focus.
            if (tbPropLabelText.Text == "{Sum()}")
                tbPropLabelText.SelectionStart = 5;
            else
                tbPropLabelText.SelectionStart = iTextSelectionStart + sInsert.Length;

            tbPropLabelText.SelectionLength = 0;
        }

        /// <summary>
        /// Clears the canvas and every piece of selection, clipboard and armed state. Setting the
        /// page width back to 80 marks the report changed, so callers clear bAenderung afterwards
        /// when needed.
        /// </summary>
        private void ResetReport()
        {
            #region Controls löschen

            for (int i = 0; i < panelSelektor.Controls.Count; i++)
            {
                // Disposing removes a control from its parent's collection, so the i-- and j--
                // keep each loop on index 0 until the collection is empty.
                panelSelektor.Controls[i].Dispose();
                i--;
            }

            for (int i = 0; i < panelBereich.Controls.Count; i++)
            {
                //Labels löschen
                for (int j = 0; j < panelBereich.Controls[i].Controls.Count; j++)
                {
                    panelBereich.Controls[i].Controls[j].Dispose();
                    j--;
                }

                panelBereich.Controls[i].Dispose();
                i--;
            }

            labelAktuell = null;
            labelCutCopy = null;
            panel1Aktuell = null;
            panel2Aktuell = null;
            bLabelAnlegen = false;
            bImageAnlegen = false;
            iLabelCutCopy = 0;
            groupBoxPropertiesBereich.Visible = false;
            groupBoxPropertiesLabel.Visible = false;
            uceSeitenbreite.Value = 80;

            sListLabelNames.Clear();

            #endregion
        }

        /// <summary>
        /// A click on the empty canvas, the margins or the frame commits a pending property edit,
        /// then moves focus to the canvas.
        /// </summary>
        private void MouseDown_LeaveTextBox(object sender, MouseEventArgs e)
        {
            if (ActiveControl is TextBox || ActiveControl is XTextBox.XTextBox) textBox_Leave(ActiveControl, new EventArgs());
            panel1.Focus();
        }

        #region Labels in den Bereic einpassen

        /// <summary>
        /// After the page width changes, any label extending past its band's right edge is trimmed
        /// to end at that edge. A label with less than one character left keeps a width of one
        /// character and moves left instead. With a 264-pixel band and a character width of 8, Left
        /// 260 Width 40 becomes Left 256 Width 8, and Left 200 Width 100 becomes Width 64.
        /// </summary>
        private void LabelsBreiteAnpassen()
        {
            foreach (Control b in this.panelBereich.Controls)
            {
                foreach (Control c in b.Controls)
                {
                    if (c.Left + c.Width > c.Parent.Width)
                    {
                        if (c.Parent.Width - c.Left < iCharacterWidth)//Breite iCharacterWidth nicht unterschreiten
                        {
                            c.Width = iCharacterWidth;
                            c.Left = c.Parent.Width - iCharacterWidth;
                        }
                        else
                        { 
                            c.Width = c.Parent.Width - c.Left;
                        }
                    }
                }
            }
        }

        #endregion

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// If the user wants to save and the save does not complete, closing is cancelled.
        /// Otherwise the canvas is cleared and SetWindowStateLocationSize is called with the owner
        /// and this form.
        /// </summary>
        private void formOBDALINreportDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bAenderung && formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Fehler,
                        "Änderungen speichern?",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                speichernToolStripMenuItem_Click(speichernToolStripMenuItem, new EventArgs());
                if (bAenderung)
                {
                    e.Cancel = true;
                    return;
                }
            }

            ResetReport();
            formOBDALIN.help.SetWindowStateLocationSize(false, _form, this);
        }

        /// <summary>
        /// Selects all text when focus arrives with no mouse button down, as with Tab or a
        /// programmatic Focus call. The cast requires XTextBox to derive from TextBox, since this
        /// handler is also wired to XTextBox fields.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.None)//falls Tab- oder Click-Focus
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        /// <summary>
        /// Applies the editor that lost focus to labelAktuell. An empty XTextBox is reformatted
        /// through FormateXTextBox before its text is parsed. The left and width values are clamped
        /// to the selected band, panel2Aktuell.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            bAlreadyFocused = false;

            if (sender is XTextBox.XTextBox && ((Control)sender).Text == string.Empty) ((XTextBox.XTextBox)sender).FormateXTextBox();

            if (labelAktuell != null)
            {
                #region Properties-Eingaben in aktuelles Label übernehmen

                if (sender == tbPropLabelText && !bPropertiesAenderungDurchBereichOderLabelAktivierung)
                {
                    // Saves the caret position so that a later tree double-click, which takes the
                    // focus, can insert at this position.
                    iTextSelectionStart = tbPropLabelText.SelectionStart;

                    if (!bPropertiesAenderungDurchBereichOderLabelAktivierung) labelAktuell.Text = tbPropLabelText.Text;
                }

                else if (sender == xtbPropLabelLeft && !bPropertiesAenderungDurchBereichOderLabelAktivierung)
                {
                    // If the label would extend past the band, Left is reduced until it fits. With
                    // a character width of 8, a 336-pixel band, an 80-pixel label and an entry of
                    // 40, Left becomes (336 - 80) / 8 = 32 characters, which is 256 px.
                    if ((int.Parse(xtbPropLabelLeft.Text) * iCharacterWidth) + labelAktuell.Width > panel2Aktuell.Width) xtbPropLabelLeft.Text = ((panel2Aktuell.Width - labelAktuell.Width) / iCharacterWidth).ToString();
                    labelAktuell.Left = int.Parse(xtbPropLabelLeft.Text) * iCharacterWidth;
                }

                else if (sender == xtbPropLabelWidth && !bPropertiesAenderungDurchBereichOderLabelAktivierung)
                {
                    // A width of 0 becomes 1, and a width reaching past the band is cut to the
                    // remaining space. With Left 256 in a 336-pixel band, an entry of 20 becomes
                    // 10 characters.
                    if (xtbPropLabelWidth.Text == "0") xtbPropLabelWidth.Text = "1";
                    if ((int.Parse(xtbPropLabelWidth.Text) * iCharacterWidth) + labelAktuell.Left > panel2Aktuell.Width) xtbPropLabelWidth.Text = ((panel2Aktuell.Width - labelAktuell.Left) / iCharacterWidth).ToString();
                    labelAktuell.Width = int.Parse(xtbPropLabelWidth.Text) * iCharacterWidth;
                }

                else if (sender == xtbPropLabelDecDigits && !bPropertiesAenderungDurchBereichOderLabelAktivierung)
                {
                    labelAktuell.DecDigits = int.Parse(xtbPropLabelDecDigits.Text);
                }

                else if (sender == tbPropLabelAddCharacters && !bPropertiesAenderungDurchBereichOderLabelAktivierung)
                {
                    labelAktuell.AddCharacters = tbPropLabelAddCharacters.Text;
                }

                #endregion
            }  
        }

        /// <summary>
        /// On the first click into a box, the whole text is selected unless the user dragged a
        /// selection. Later clicks place the caret normally until Leave resets bAlreadyFocused.
        /// </summary>
        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        /// <summary>
        /// PageUp and PageDown (key values 33 and 34) select the whole text of the box.
        /// </summary>
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            //https://msdn.microsoft.com/de-de/library/system.windows.forms.keys(v=vs.110).aspx
            //PageUp- PageDown auf ganzen Text übernehmen
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                ((TextBox)sender).SelectAll();
            }
        }

    }
}
