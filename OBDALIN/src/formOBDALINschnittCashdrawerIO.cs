/*
 * Lets the user edit seven integer cash-drawer settings: three addresses, three commands and the
 * return value for an open drawer. The constructor shows the incoming values as text. Accepting
 * parses all seven into the public fields and sets bRefresh, and cancelling clears it. All text
 * boxes share one set of focus handlers, which use bAlreadyFocused to select the whole field on
 * entry without blocking later caret clicks.
 */
namespace OBDALIN
{
    using Infragistics.Win.Misc;
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    /// <summary>
    /// Cash-drawer port settings dialog. Only accepting fills the public int fields, so the caller
    /// should read them only when bRefresh is true.
    /// </summary>
    public class formOBDALINschnittCashdrawerIO : Form
    {
        /// <summary>
        /// Shared by all seven boxes, because only one of them can hold focus at a time.
        /// </summary>
        private bool bAlreadyFocused;
        /// <summary>
        /// Closing with the window's close box runs neither button handler, so the flag keeps its
        /// last value, which is false on a new instance.
        /// </summary>
        public bool bRefresh;
        private XTextBox.XTextBox xtbAdresse1;
        private UltraLabel ultraLabel42;
        public int iAdresse1;
        private Button btnUebernehmen;
        private Button btnAbbrechen;
        private XTextBox.XTextBox xtbAdresse2;
        private UltraLabel ultraLabel1;
        private XTextBox.XTextBox xtbAdresse3;
        private UltraLabel ultraLabel3;
        private XTextBox.XTextBox xtbCommand3;
        private UltraLabel ultraLabel8;
        private XTextBox.XTextBox xtbCommand2;
        private UltraLabel ultraLabel9;
        private XTextBox.XTextBox xtbCommand1;
        private UltraLabel ultraLabel10;
        private XTextBox.XTextBox xtbReturnValue;
        private UltraLabel ultraLabel11;
        private System.ComponentModel.IContainer components = null;
        public int iAdresse2;
        public int iAdresse3;
        public int iCommand1;
        public int iCommand2;
        public int iCommand3;
        public int iReturnValue;

        /// <summary>
        /// InitializeComponent must run first, because the text boxes are null until it creates
        /// them.
        /// </summary>
        public formOBDALINschnittCashdrawerIO(int Adresse1, int Adresse2, int Adresse3, int Command1, int Command2, int Command3, int ReturnValue)
        {
            this.InitializeComponent();
            this.xtbAdresse1.Text = Adresse1.ToString(); 
            this.xtbAdresse2.Text = Adresse2.ToString();
            this.xtbAdresse3.Text = Adresse3.ToString();
            this.xtbCommand1.Text = Command1.ToString();
            this.xtbCommand2.Text = Command2.ToString();
            this.xtbCommand3.Text = Command3.ToString();
            this.xtbReturnValue.Text = ReturnValue.ToString();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.bRefresh = false;
            base.Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            // Fields are assigned in order as they parse. If Adresse 3 fails, iAdresse1 and
            // iAdresse2 already hold the new values, but bRefresh is not set.
            this.iAdresse1 = int.Parse(this.xtbAdresse1.Text);
            this.iAdresse2 = int.Parse(this.xtbAdresse2.Text);
            this.iAdresse3 = int.Parse(this.xtbAdresse3.Text);
            this.iCommand1 = int.Parse(this.xtbCommand1.Text);
            this.iCommand2 = int.Parse(this.xtbCommand2.Text);
            this.iCommand3 = int.Parse(this.xtbCommand3.Text);
            this.iReturnValue = int.Parse(this.xtbReturnValue.Text);
            // Reached only if all seven fields parse. An empty or non-numeric field makes
            // int.Parse throw first, so the dialog stays open.
            this.bRefresh = true;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Address and command boxes take at most 5 digits and the return value box 3, with no
        /// minus sign or decimals. The tab order alternates columns: Adresse 1 (1), Command 1 (3),
        /// Adresse 2 (5) and on through Rückgabewert (13), then Abbrechen (14) and Übernehmen (15).
        /// Equal minimum and maximum sizes keep the window from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINschnittCashdrawerIO));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.xtbAdresse1 = new XTextBox.XTextBox();
            this.ultraLabel42 = new UltraLabel();
            this.btnUebernehmen = new Button();
            this.btnAbbrechen = new Button();
            this.xtbAdresse2 = new XTextBox.XTextBox();
            this.ultraLabel1 = new UltraLabel();
            this.xtbAdresse3 = new XTextBox.XTextBox();
            this.ultraLabel3 = new UltraLabel();
            this.xtbCommand3 = new XTextBox.XTextBox();
            this.ultraLabel8 = new UltraLabel();
            this.xtbCommand2 = new XTextBox.XTextBox();
            this.ultraLabel9 = new UltraLabel();
            this.xtbCommand1 = new XTextBox.XTextBox();
            this.ultraLabel10 = new UltraLabel();
            this.xtbReturnValue = new XTextBox.XTextBox();
            this.ultraLabel11 = new UltraLabel();
            base.SuspendLayout();
            this.xtbAdresse1.AcceptMinus = false;
            this.xtbAdresse1.AcceptSpaces = false;
            this.xtbAdresse1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbAdresse1.DigitsDecimal = 0;
            this.xtbAdresse1.DigitsPredecimal = 5;
            this.xtbAdresse1.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbAdresse1.ErlaubteSonderzeichen");
            this.xtbAdresse1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbAdresse1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbAdresse1.FormateNumericOnLeave = true;
            this.xtbAdresse1.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbAdresse1.Location = new System.Drawing.Point(0x79, 12);
            this.xtbAdresse1.MaxLength = 0;
            this.xtbAdresse1.Name = "xtbAdresse1";
            this.xtbAdresse1.NumericAcceptStringEmpty = false;
            this.xtbAdresse1.ShortcutsEnabled = false;
            this.xtbAdresse1.ShowGroupSeparator = false;
            this.xtbAdresse1.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbAdresse1.Suppress_0_Values = false;
            this.xtbAdresse1.TabIndex = 1;
            this.xtbAdresse1.TextAlign = HorizontalAlignment.Right;
            this.xtbAdresse1.Enter += new EventHandler(this.textBox_Enter);
            this.xtbAdresse1.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbAdresse1.Leave += new EventHandler(this.textBox_Leave);
            this.xtbAdresse1.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance.BackColor = System.Drawing.Color.Transparent;
            appearance.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel42.Appearance = appearance;
            this.ultraLabel42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel42.Location = new System.Drawing.Point(0x24, 15);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(0x4f, 0x16);
            this.ultraLabel42.TabIndex = 0;
            this.ultraLabel42.Text = "Adresse 1:";
            this.btnUebernehmen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnUebernehmen.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.btnUebernehmen.Location = new System.Drawing.Point(0x112, 0xc7);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(0x6c, 0x1a);
            this.btnUebernehmen.TabIndex = 15;
            this.btnUebernehmen.Text = "Übernehmen";
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new EventHandler(this.btnUebernehmen_Click);
            this.btnAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAbbrechen.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.btnAbbrechen.Location = new System.Drawing.Point(160, 0xc7);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(0x6c, 0x1a);
            this.btnAbbrechen.TabIndex = 14;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.xtbAdresse2.AcceptMinus = false;
            this.xtbAdresse2.AcceptSpaces = false;
            this.xtbAdresse2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbAdresse2.DigitsDecimal = 0;
            this.xtbAdresse2.DigitsPredecimal = 5;
            this.xtbAdresse2.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbAdresse2.ErlaubteSonderzeichen");
            this.xtbAdresse2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbAdresse2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbAdresse2.FormateNumericOnLeave = true;
            this.xtbAdresse2.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbAdresse2.Location = new System.Drawing.Point(0x79, 40);
            this.xtbAdresse2.MaxLength = 0;
            this.xtbAdresse2.Name = "xtbAdresse2";
            this.xtbAdresse2.NumericAcceptStringEmpty = false;
            this.xtbAdresse2.ShortcutsEnabled = false;
            this.xtbAdresse2.ShowGroupSeparator = false;
            this.xtbAdresse2.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbAdresse2.Suppress_0_Values = false;
            this.xtbAdresse2.TabIndex = 5;
            this.xtbAdresse2.TextAlign = HorizontalAlignment.Right;
            this.xtbAdresse2.Enter += new EventHandler(this.textBox_Enter);
            this.xtbAdresse2.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbAdresse2.Leave += new EventHandler(this.textBox_Leave);
            this.xtbAdresse2.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel1.Location = new System.Drawing.Point(0x24, 0x2b);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(0x4f, 0x16);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Adresse 2:";
            this.xtbAdresse3.AcceptMinus = false;
            this.xtbAdresse3.AcceptSpaces = false;
            this.xtbAdresse3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbAdresse3.DigitsDecimal = 0;
            this.xtbAdresse3.DigitsPredecimal = 5;
            this.xtbAdresse3.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbAdresse3.ErlaubteSonderzeichen");
            this.xtbAdresse3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbAdresse3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbAdresse3.FormateNumericOnLeave = true;
            this.xtbAdresse3.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbAdresse3.Location = new System.Drawing.Point(0x79, 68);
            this.xtbAdresse3.MaxLength = 0;
            this.xtbAdresse3.Name = "xtbAdresse3";
            this.xtbAdresse3.NumericAcceptStringEmpty = false;
            this.xtbAdresse3.ShortcutsEnabled = false;
            this.xtbAdresse3.ShowGroupSeparator = false;
            this.xtbAdresse3.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbAdresse3.Suppress_0_Values = false;
            this.xtbAdresse3.TabIndex = 9;
            this.xtbAdresse3.TextAlign = HorizontalAlignment.Right;
            this.xtbAdresse3.Enter += new EventHandler(this.textBox_Enter);
            this.xtbAdresse3.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbAdresse3.Leave += new EventHandler(this.textBox_Leave);
            this.xtbAdresse3.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);

            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel3.Location = new System.Drawing.Point(0x24, 0x47);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(0x4f, 0x16);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Adresse 3:";
            this.xtbCommand3.AcceptMinus = false;
            this.xtbCommand3.AcceptSpaces = false;
            this.xtbCommand3.BackColor = System.Drawing.SystemColors.Window;
            this.xtbCommand3.DigitsDecimal = 0;
            this.xtbCommand3.DigitsPredecimal = 5;
            this.xtbCommand3.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbCommand3.ErlaubteSonderzeichen");
            this.xtbCommand3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbCommand3.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbCommand3.FormateNumericOnLeave = true;
            this.xtbCommand3.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbCommand3.Location = new System.Drawing.Point(0x13a, 68);
            this.xtbCommand3.MaxLength = 0;
            this.xtbCommand3.Name = "xtbCommand3";
            this.xtbCommand3.NumericAcceptStringEmpty = false;
            this.xtbCommand3.ShortcutsEnabled = false;
            this.xtbCommand3.ShowGroupSeparator = false;
            this.xtbCommand3.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbCommand3.Suppress_0_Values = false;
            this.xtbCommand3.TabIndex = 11;
            this.xtbCommand3.TextAlign = HorizontalAlignment.Right;
            this.xtbCommand3.Enter += new EventHandler(this.textBox_Enter);
            this.xtbCommand3.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbCommand3.Leave += new EventHandler(this.textBox_Leave);
            this.xtbCommand3.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel8.Location = new System.Drawing.Point(221, 0x47);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(87, 0x16);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "Command 3:";
            this.xtbCommand2.AcceptMinus = false;
            this.xtbCommand2.AcceptSpaces = false;
            this.xtbCommand2.BackColor = System.Drawing.SystemColors.Window;
            this.xtbCommand2.DigitsDecimal = 0;
            this.xtbCommand2.DigitsPredecimal = 5;
            this.xtbCommand2.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbCommand2.ErlaubteSonderzeichen");
            this.xtbCommand2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbCommand2.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbCommand2.FormateNumericOnLeave = true;
            this.xtbCommand2.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbCommand2.Location = new System.Drawing.Point(0x13a, 40);
            this.xtbCommand2.MaxLength = 0;
            this.xtbCommand2.Name = "xtbCommand2";
            this.xtbCommand2.NumericAcceptStringEmpty = false;
            this.xtbCommand2.ShortcutsEnabled = false;
            this.xtbCommand2.ShowGroupSeparator = false;
            this.xtbCommand2.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbCommand2.Suppress_0_Values = false;
            this.xtbCommand2.TabIndex = 7;
            this.xtbCommand2.TextAlign = HorizontalAlignment.Right;
            this.xtbCommand2.Enter += new EventHandler(this.textBox_Enter);
            this.xtbCommand2.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbCommand2.Leave += new EventHandler(this.textBox_Leave);
            this.xtbCommand2.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel9.Location = new System.Drawing.Point(221, 0x2b);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(87, 0x16);
            this.ultraLabel9.TabIndex = 6;
            this.ultraLabel9.Text = "Command 2:";

            this.xtbCommand1.AcceptMinus = false;
            this.xtbCommand1.AcceptSpaces = false;
            this.xtbCommand1.BackColor = System.Drawing.SystemColors.Window;
            this.xtbCommand1.DigitsDecimal = 0;
            this.xtbCommand1.DigitsPredecimal = 5;
            this.xtbCommand1.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbCommand1.ErlaubteSonderzeichen");
            this.xtbCommand1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbCommand1.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbCommand1.FormateNumericOnLeave = true;
            this.xtbCommand1.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbCommand1.Location = new System.Drawing.Point(0x13a, 12);
            this.xtbCommand1.MaxLength = 0;
            this.xtbCommand1.Name = "xtbCommand1";
            this.xtbCommand1.NumericAcceptStringEmpty = false;
            this.xtbCommand1.ShortcutsEnabled = false;
            this.xtbCommand1.ShowGroupSeparator = false;
            this.xtbCommand1.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbCommand1.Suppress_0_Values = false;
            this.xtbCommand1.TabIndex = 3;
            this.xtbCommand1.TextAlign = HorizontalAlignment.Right;
            this.xtbCommand1.Enter += new EventHandler(this.textBox_Enter);
            this.xtbCommand1.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbCommand1.Leave += new EventHandler(this.textBox_Leave);
            this.xtbCommand1.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel10.Appearance = appearance6;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel10.Location = new System.Drawing.Point(221, 15);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(87, 0x16);
            this.ultraLabel10.TabIndex = 2;
            this.ultraLabel10.Text = "Command 1:";


            this.xtbReturnValue.AcceptMinus = false;
            this.xtbReturnValue.AcceptSpaces = false;
            this.xtbReturnValue.BackColor = System.Drawing.SystemColors.Window;
            this.xtbReturnValue.DigitsDecimal = 0;
            this.xtbReturnValue.DigitsPredecimal = 3;
            this.xtbReturnValue.ErlaubteSonderzeichen = (System.Collections.Generic.List<char>)resources.GetObject("xtbReturnValue.ErlaubteSonderzeichen");
            this.xtbReturnValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.xtbReturnValue.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.xtbReturnValue.FormateNumericOnLeave = true;
            this.xtbReturnValue.InsertMode = XTextBox.XTextBox.enumInsertMode.NeverInsert;
            this.xtbReturnValue.Location = new System.Drawing.Point(0x13a, 0x79);
            this.xtbReturnValue.MaxLength = 0;
            this.xtbReturnValue.Name = "xtbReturnValue";
            this.xtbReturnValue.NumericAcceptStringEmpty = false;
            this.xtbReturnValue.ShortcutsEnabled = false;
            this.xtbReturnValue.ShowGroupSeparator = false;
            this.xtbReturnValue.Size = new System.Drawing.Size(0x44, 0x16);
            this.xtbReturnValue.Suppress_0_Values = false;
            this.xtbReturnValue.TabIndex = 13;
            this.xtbReturnValue.TextAlign = HorizontalAlignment.Right;
            this.xtbReturnValue.Enter += new EventHandler(this.textBox_Enter);
            this.xtbReturnValue.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbReturnValue.Leave += new EventHandler(this.textBox_Leave);
            this.xtbReturnValue.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            this.ultraLabel11.Appearance = appearance7;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraLabel11.Location = new System.Drawing.Point(0x87, 0x7c);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(0xb1, 0x16);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "Rückgabewert Lade offen:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0xe7, 0xeb, 0xef);
            base.ClientSize = new System.Drawing.Size(0x18c, 0xed);
            base.Controls.Add(this.xtbReturnValue);
            base.Controls.Add(this.ultraLabel11);
            base.Controls.Add(this.xtbCommand3);
            base.Controls.Add(this.ultraLabel8);
            base.Controls.Add(this.xtbCommand2);
            base.Controls.Add(this.ultraLabel9);
            base.Controls.Add(this.xtbCommand1);
            base.Controls.Add(this.ultraLabel10);
            base.Controls.Add(this.xtbAdresse3);
            base.Controls.Add(this.ultraLabel3);
            base.Controls.Add(this.xtbAdresse2);
            base.Controls.Add(this.ultraLabel1);
            base.Controls.Add(this.btnUebernehmen);
            base.Controls.Add(this.btnAbbrechen);
            base.Controls.Add(this.xtbAdresse1);
            base.Controls.Add(this.ultraLabel42);
            this.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(0x19c, 0x114);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(0x19c, 0x114);
            base.Name = "formOBDALINschnittCashdrawerIO";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Einstellungen Kassenlade Cashdrawer I-O";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Entry by keyboard selects all here. Entry by mouse waits for MouseUp, because the click
        /// would replace the selection.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            // No mouse button is held down, so focus arrived by keyboard.
            if (Control.MouseButtons == System.Windows.Forms.MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                // A click after keyboard entry then finds the flag set, so it places the caret
                // instead of selecting all again.
                this.bAlreadyFocused = true;
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // 0x21 and 0x22 are the Page Up and Page Down key codes.
            if ((e.KeyValue == 0x21) || (e.KeyValue == 0x22))
            {
                ((TextBox)sender).SelectAll();
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            // Reset so the next entry selects all again.
            this.bAlreadyFocused = false;
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects all only on the first click after focus, and only if nothing is marked, so
            // later clicks can place the caret.
            if (!this.bAlreadyFocused && (((TextBox)sender).SelectionLength == 0))
            {
                ((TextBox)sender).SelectAll();
                this.bAlreadyFocused = true;
            }
        }
    }
}
