namespace OBDALIN
{
    using System;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    public partial class formOBDALINreportDesigner : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINreportDesigner));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.groupBoxPropertiesLabel = new System.Windows.Forms.GroupBox();
            this.cbPropLabelPictureBox = new System.Windows.Forms.CheckBox();
            this.tbPropLabelAddCharacters = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbPropLabelSuppress0 = new System.Windows.Forms.CheckBox();
            this.xtbPropLabelDecDigits = new XTextBox.XTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucePropLabelFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucePropLabelFontGrade = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xtbPropLabelLeft = new XTextBox.XTextBox();
            this.xtbPropLabelWidth = new XTextBox.XTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rbPropLabelTextAlignRight = new System.Windows.Forms.RadioButton();
            this.rbPropLabelTextAlignCenter = new System.Windows.Forms.RadioButton();
            this.rbPropLabelTextAlignLeft = new System.Windows.Forms.RadioButton();
            this.cbPropLabelFett = new System.Windows.Forms.CheckBox();
            this.tbPropLabelText = new System.Windows.Forms.TextBox();
            this.ultraTreeDictionary = new Infragistics.Win.UltraWinTree.UltraTree();
            this.label5 = new System.Windows.Forms.Label();
            this.cbPropLabelCanShrink = new System.Windows.Forms.CheckBox();
            this.cbPropLabelCanGrow = new System.Windows.Forms.CheckBox();
            this.btnImage = new System.Windows.Forms.Button();
            this.groupBoxPropertiesBereich = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbPropBandColor = new System.Windows.Forms.CheckBox();
            this.cbPropBandEmptyRow = new System.Windows.Forms.CheckBox();
            this.cbPropBandCanShrink = new System.Windows.Forms.CheckBox();
            this.cbPropBandCanGrow = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPropBandDetail = new System.Windows.Forms.CheckBox();
            this.uceSeitenbreite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.btnBereichNeu = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelMarginRight = new System.Windows.Forms.Panel();
            this.panelMarginLeft = new System.Windows.Forms.Panel();
            this.panelBereich = new System.Windows.Forms.Panel();
            this.panelSelektor = new System.Windows.Forms.Panel();
            this.btnBereichLoeschen = new System.Windows.Forms.Button();
            this.btnLabel = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.speichernToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.oeffenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogForm = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBoxPropertiesLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucePropLabelFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePropLabelFontGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeDictionary)).BeginInit();
            this.groupBoxPropertiesBereich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSeitenbreite)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
            this.ultraGroupBox1.Controls.Add(this.groupBoxPropertiesLabel);
            this.ultraGroupBox1.Controls.Add(this.btnImage);
            this.ultraGroupBox1.Controls.Add(this.groupBoxPropertiesBereich);
            this.ultraGroupBox1.Controls.Add(this.uceSeitenbreite);
            this.ultraGroupBox1.Controls.Add(this.label8);
            this.ultraGroupBox1.Controls.Add(this.btnSchliessen);
            this.ultraGroupBox1.Controls.Add(this.btnBereichNeu);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.btnBereichLoeschen);
            this.ultraGroupBox1.Controls.Add(this.btnLabel);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1008, 703);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            this.ultraGroupBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_LeaveTextBox);
            // 
            // groupBoxPropertiesLabel
            // 
            this.groupBoxPropertiesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPropertiesLabel.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPropertiesLabel.Controls.Add(this.cbPropLabelPictureBox);
            this.groupBoxPropertiesLabel.Controls.Add(this.tbPropLabelAddCharacters);
            this.groupBoxPropertiesLabel.Controls.Add(this.label7);
            this.groupBoxPropertiesLabel.Controls.Add(this.cbPropLabelSuppress0);
            this.groupBoxPropertiesLabel.Controls.Add(this.xtbPropLabelDecDigits);
            this.groupBoxPropertiesLabel.Controls.Add(this.label3);
            this.groupBoxPropertiesLabel.Controls.Add(this.label2);
            this.groupBoxPropertiesLabel.Controls.Add(this.ucePropLabelFormat);
            this.groupBoxPropertiesLabel.Controls.Add(this.ucePropLabelFontGrade);
            this.groupBoxPropertiesLabel.Controls.Add(this.xtbPropLabelLeft);
            this.groupBoxPropertiesLabel.Controls.Add(this.xtbPropLabelWidth);
            this.groupBoxPropertiesLabel.Controls.Add(this.label6);
            this.groupBoxPropertiesLabel.Controls.Add(this.label4);
            this.groupBoxPropertiesLabel.Controls.Add(this.rbPropLabelTextAlignRight);
            this.groupBoxPropertiesLabel.Controls.Add(this.rbPropLabelTextAlignCenter);
            this.groupBoxPropertiesLabel.Controls.Add(this.rbPropLabelTextAlignLeft);
            this.groupBoxPropertiesLabel.Controls.Add(this.cbPropLabelFett);
            this.groupBoxPropertiesLabel.Controls.Add(this.tbPropLabelText);
            this.groupBoxPropertiesLabel.Controls.Add(this.ultraTreeDictionary);
            this.groupBoxPropertiesLabel.Controls.Add(this.label5);
            this.groupBoxPropertiesLabel.Controls.Add(this.cbPropLabelCanShrink);
            this.groupBoxPropertiesLabel.Controls.Add(this.cbPropLabelCanGrow);
            this.groupBoxPropertiesLabel.Location = new System.Drawing.Point(498, 39);
            this.groupBoxPropertiesLabel.Name = "groupBoxPropertiesLabel";
            this.groupBoxPropertiesLabel.Size = new System.Drawing.Size(498, 594);
            this.groupBoxPropertiesLabel.TabIndex = 6;
            this.groupBoxPropertiesLabel.TabStop = false;
            this.groupBoxPropertiesLabel.Text = "Text/ GrafikPfad";
            this.groupBoxPropertiesLabel.Visible = false;
            // 
            // cbPropLabelPictureBox
            // 
            this.cbPropLabelPictureBox.AutoSize = true;
            this.cbPropLabelPictureBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropLabelPictureBox.Location = new System.Drawing.Point(9, 390);
            this.cbPropLabelPictureBox.Name = "cbPropLabelPictureBox";
            this.cbPropLabelPictureBox.Size = new System.Drawing.Size(90, 17);
            this.cbPropLabelPictureBox.TabIndex = 21;
            this.cbPropLabelPictureBox.Text = "Ist Picturebox";
            this.cbPropLabelPictureBox.UseVisualStyleBackColor = true;
            this.cbPropLabelPictureBox.CheckedChanged += new System.EventHandler(this.cbPropLabelPictureBox_CheckedChanged);
            // 
            // tbPropLabelAddCharacters
            // 
            this.tbPropLabelAddCharacters.Enabled = false;
            this.tbPropLabelAddCharacters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropLabelAddCharacters.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPropLabelAddCharacters.Location = new System.Drawing.Point(141, 265);
            this.tbPropLabelAddCharacters.MaxLength = 5;
            this.tbPropLabelAddCharacters.Name = "tbPropLabelAddCharacters";
            this.tbPropLabelAddCharacters.Size = new System.Drawing.Size(44, 22);
            this.tbPropLabelAddCharacters.TabIndex = 17;
            this.tbPropLabelAddCharacters.TextChanged += new System.EventHandler(this.tb_TextChanged);
            this.tbPropLabelAddCharacters.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbPropLabelAddCharacters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPropLabelAddCharacters_KeyDown);
            this.tbPropLabelAddCharacters.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbPropLabelAddCharacters.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbPropLabelAddCharacters.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Zeichen anhängen:";
            // 
            // cbPropLabelSuppress0
            // 
            this.cbPropLabelSuppress0.AutoSize = true;
            this.cbPropLabelSuppress0.Enabled = false;
            this.cbPropLabelSuppress0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropLabelSuppress0.Location = new System.Drawing.Point(9, 298);
            this.cbPropLabelSuppress0.Name = "cbPropLabelSuppress0";
            this.cbPropLabelSuppress0.Size = new System.Drawing.Size(130, 17);
            this.cbPropLabelSuppress0.TabIndex = 18;
            this.cbPropLabelSuppress0.Text = "0-Werte unterdrücken";
            this.cbPropLabelSuppress0.UseVisualStyleBackColor = true;
            this.cbPropLabelSuppress0.CheckedChanged += new System.EventHandler(this.cbPropLabelSuppress0_CheckedChanged);
            // 
            // xtbPropLabelDecDigits
            // 
            this.xtbPropLabelDecDigits.AcceptMinus = false;
            this.xtbPropLabelDecDigits.AcceptSpaces = false;
            this.xtbPropLabelDecDigits.BackColor = System.Drawing.SystemColors.Window;
            this.xtbPropLabelDecDigits.DigitsDecimal = 0;
            this.xtbPropLabelDecDigits.DigitsPredecimal = 1;
            this.xtbPropLabelDecDigits.Enabled = false;
            this.xtbPropLabelDecDigits.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPropLabelDecDigits.ErlaubteSonderzeichen")));
            this.xtbPropLabelDecDigits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPropLabelDecDigits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPropLabelDecDigits.FormateNumericOnLeave = true;
            this.xtbPropLabelDecDigits.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbPropLabelDecDigits.Location = new System.Drawing.Point(141, 237);
            this.xtbPropLabelDecDigits.MaxLength = 0;
            this.xtbPropLabelDecDigits.Name = "xtbPropLabelDecDigits";
            this.xtbPropLabelDecDigits.NumericAcceptStringEmpty = false;
            this.xtbPropLabelDecDigits.ShortcutsEnabled = false;
            this.xtbPropLabelDecDigits.ShowGroupSeparator = true;
            this.xtbPropLabelDecDigits.Size = new System.Drawing.Size(44, 22);
            this.xtbPropLabelDecDigits.Suppress_0_Values = false;
            this.xtbPropLabelDecDigits.TabIndex = 15;
            this.xtbPropLabelDecDigits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbPropLabelDecDigits.TextChanged += new System.EventHandler(this.tb_TextChanged);
            this.xtbPropLabelDecDigits.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPropLabelDecDigits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbPropLabelDecDigits_KeyDown);
            this.xtbPropLabelDecDigits.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPropLabelDecDigits.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPropLabelDecDigits.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Nachkomma:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Format:";
            // 
            // ucePropLabelFormat
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucePropLabelFormat.Appearance = appearance1;
            this.ucePropLabelFormat.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.ucePropLabelFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePropLabelFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucePropLabelFormat.ItemAppearance = appearance2;
            valueListItem1.DataValue = "Allgemein";
            valueListItem1.DisplayText = "Allgemein";
            valueListItem2.DataValue = "Numerisch";
            valueListItem2.DisplayText = "Numerisch";
            this.ucePropLabelFormat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ucePropLabelFormat.Location = new System.Drawing.Point(9, 207);
            this.ucePropLabelFormat.MaxDropDownItems = 20;
            this.ucePropLabelFormat.Name = "ucePropLabelFormat";
            this.ucePropLabelFormat.Size = new System.Drawing.Size(200, 23);
            this.ucePropLabelFormat.TabIndex = 13;
            this.ucePropLabelFormat.ValueChanged += new System.EventHandler(this.ucePropLabelFormat_ValueChanged);
            // 
            // ucePropLabelFontGrade
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucePropLabelFontGrade.Appearance = appearance3;
            this.ucePropLabelFontGrade.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.ucePropLabelFontGrade.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucePropLabelFontGrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucePropLabelFontGrade.ItemAppearance = appearance4;
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "Standard";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "Doppelte Breite";
            valueListItem5.DataValue = 3;
            valueListItem5.DisplayText = "Doppelte Höhe";
            valueListItem6.DataValue = 4;
            valueListItem6.DisplayText = "Doppelte Breite und Höhe";
            this.ucePropLabelFontGrade.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ucePropLabelFontGrade.Location = new System.Drawing.Point(9, 157);
            this.ucePropLabelFontGrade.MaxDropDownItems = 20;
            this.ucePropLabelFontGrade.Name = "ucePropLabelFontGrade";
            this.ucePropLabelFontGrade.Size = new System.Drawing.Size(200, 23);
            this.ucePropLabelFontGrade.TabIndex = 11;
            this.ucePropLabelFontGrade.ValueChanged += new System.EventHandler(this.ucePropLabelFontGrade_ValueChanged);
            // 
            // xtbPropLabelLeft
            // 
            this.xtbPropLabelLeft.AcceptMinus = false;
            this.xtbPropLabelLeft.AcceptSpaces = false;
            this.xtbPropLabelLeft.BackColor = System.Drawing.SystemColors.Window;
            this.xtbPropLabelLeft.DigitsDecimal = 0;
            this.xtbPropLabelLeft.DigitsPredecimal = 3;
            this.xtbPropLabelLeft.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPropLabelLeft.ErlaubteSonderzeichen")));
            this.xtbPropLabelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPropLabelLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPropLabelLeft.FormateNumericOnLeave = true;
            this.xtbPropLabelLeft.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbPropLabelLeft.Location = new System.Drawing.Point(141, 49);
            this.xtbPropLabelLeft.MaxLength = 0;
            this.xtbPropLabelLeft.Name = "xtbPropLabelLeft";
            this.xtbPropLabelLeft.NumericAcceptStringEmpty = false;
            this.xtbPropLabelLeft.ShortcutsEnabled = false;
            this.xtbPropLabelLeft.ShowGroupSeparator = true;
            this.xtbPropLabelLeft.Size = new System.Drawing.Size(44, 22);
            this.xtbPropLabelLeft.Suppress_0_Values = false;
            this.xtbPropLabelLeft.TabIndex = 3;
            this.xtbPropLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbPropLabelLeft.TextChanged += new System.EventHandler(this.tb_TextChanged);
            this.xtbPropLabelLeft.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPropLabelLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbPropLabelLeft_KeyDown);
            this.xtbPropLabelLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPropLabelLeft.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPropLabelLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // xtbPropLabelWidth
            // 
            this.xtbPropLabelWidth.AcceptMinus = false;
            this.xtbPropLabelWidth.AcceptSpaces = false;
            this.xtbPropLabelWidth.BackColor = System.Drawing.SystemColors.Window;
            this.xtbPropLabelWidth.DigitsDecimal = 0;
            this.xtbPropLabelWidth.DigitsPredecimal = 3;
            this.xtbPropLabelWidth.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbPropLabelWidth.ErlaubteSonderzeichen")));
            this.xtbPropLabelWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbPropLabelWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbPropLabelWidth.FormateNumericOnLeave = true;
            this.xtbPropLabelWidth.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbPropLabelWidth.Location = new System.Drawing.Point(141, 77);
            this.xtbPropLabelWidth.MaxLength = 0;
            this.xtbPropLabelWidth.Name = "xtbPropLabelWidth";
            this.xtbPropLabelWidth.NumericAcceptStringEmpty = false;
            this.xtbPropLabelWidth.ShortcutsEnabled = false;
            this.xtbPropLabelWidth.ShowGroupSeparator = true;
            this.xtbPropLabelWidth.Size = new System.Drawing.Size(44, 22);
            this.xtbPropLabelWidth.Suppress_0_Values = false;
            this.xtbPropLabelWidth.TabIndex = 9;
            this.xtbPropLabelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbPropLabelWidth.TextChanged += new System.EventHandler(this.tb_TextChanged);
            this.xtbPropLabelWidth.Enter += new System.EventHandler(this.textBox_Enter);
            this.xtbPropLabelWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtbPropLabelWidth_KeyDown);
            this.xtbPropLabelWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.xtbPropLabelWidth.Leave += new System.EventHandler(this.textBox_Leave);
            this.xtbPropLabelWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Abstand links in Zeichen:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Schriftgrad:";
            // 
            // rbPropLabelTextAlignRight
            // 
            this.rbPropLabelTextAlignRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPropLabelTextAlignRight.BackgroundImage = global::OBDALIN.Properties.Resources.TextAlignRight;
            this.rbPropLabelTextAlignRight.Location = new System.Drawing.Point(109, 107);
            this.rbPropLabelTextAlignRight.Name = "rbPropLabelTextAlignRight";
            this.rbPropLabelTextAlignRight.Size = new System.Drawing.Size(26, 26);
            this.rbPropLabelTextAlignRight.TabIndex = 7;
            this.rbPropLabelTextAlignRight.TabStop = true;
            this.rbPropLabelTextAlignRight.UseVisualStyleBackColor = true;
            this.rbPropLabelTextAlignRight.CheckedChanged += new System.EventHandler(this.rbPropLabelTextAlignRight_CheckedChanged);
            // 
            // rbPropLabelTextAlignCenter
            // 
            this.rbPropLabelTextAlignCenter.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPropLabelTextAlignCenter.BackgroundImage = global::OBDALIN.Properties.Resources.TextAlignCenter;
            this.rbPropLabelTextAlignCenter.Location = new System.Drawing.Point(77, 107);
            this.rbPropLabelTextAlignCenter.Name = "rbPropLabelTextAlignCenter";
            this.rbPropLabelTextAlignCenter.Size = new System.Drawing.Size(26, 26);
            this.rbPropLabelTextAlignCenter.TabIndex = 6;
            this.rbPropLabelTextAlignCenter.TabStop = true;
            this.rbPropLabelTextAlignCenter.UseVisualStyleBackColor = true;
            this.rbPropLabelTextAlignCenter.CheckedChanged += new System.EventHandler(this.rbPropLabelTextAlignCenter_CheckedChanged);
            // 
            // rbPropLabelTextAlignLeft
            // 
            this.rbPropLabelTextAlignLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPropLabelTextAlignLeft.BackgroundImage = global::OBDALIN.Properties.Resources.TextAlignLeft;
            this.rbPropLabelTextAlignLeft.Location = new System.Drawing.Point(45, 107);
            this.rbPropLabelTextAlignLeft.Name = "rbPropLabelTextAlignLeft";
            this.rbPropLabelTextAlignLeft.Size = new System.Drawing.Size(26, 26);
            this.rbPropLabelTextAlignLeft.TabIndex = 5;
            this.rbPropLabelTextAlignLeft.TabStop = true;
            this.rbPropLabelTextAlignLeft.UseVisualStyleBackColor = true;
            this.rbPropLabelTextAlignLeft.CheckedChanged += new System.EventHandler(this.rbPropLabelTextAlignLeft_CheckedChanged);
            // 
            // cbPropLabelFett
            // 
            this.cbPropLabelFett.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbPropLabelFett.AutoSize = true;
            this.cbPropLabelFett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropLabelFett.Location = new System.Drawing.Point(12, 107);
            this.cbPropLabelFett.Name = "cbPropLabelFett";
            this.cbPropLabelFett.Size = new System.Drawing.Size(27, 26);
            this.cbPropLabelFett.TabIndex = 4;
            this.cbPropLabelFett.Text = "F";
            this.cbPropLabelFett.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbPropLabelFett.UseVisualStyleBackColor = true;
            this.cbPropLabelFett.CheckedChanged += new System.EventHandler(this.cbPropLabelFett_CheckedChanged);
            // 
            // tbPropLabelText
            // 
            this.tbPropLabelText.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPropLabelText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.tbPropLabelText.Location = new System.Drawing.Point(9, 21);
            this.tbPropLabelText.Name = "tbPropLabelText";
            this.tbPropLabelText.Size = new System.Drawing.Size(483, 22);
            this.tbPropLabelText.TabIndex = 0;
            this.tbPropLabelText.TextChanged += new System.EventHandler(this.tb_TextChanged);
            this.tbPropLabelText.Enter += new System.EventHandler(this.textBox_Enter);
            this.tbPropLabelText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbText_KeyDown);
            this.tbPropLabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.tbPropLabelText.Leave += new System.EventHandler(this.textBox_Leave);
            this.tbPropLabelText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseUp);
            // 
            // ultraTreeDictionary
            // 
            this.ultraTreeDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraTreeDictionary.Appearance = appearance5;
            this.ultraTreeDictionary.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTreeDictionary.Location = new System.Drawing.Point(215, 49);
            this.ultraTreeDictionary.Name = "ultraTreeDictionary";
            this.ultraTreeDictionary.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode1.Key = "Datenquelle";
            ultraTreeNode1.Text = "Datenquelle";
            ultraTreeNode2.Key = "Summe";
            ultraTreeNode2.Text = "Summe";
            this.ultraTreeDictionary.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode2});
            this.ultraTreeDictionary.Size = new System.Drawing.Size(277, 539);
            this.ultraTreeDictionary.TabIndex = 1;
            this.ultraTreeDictionary.DoubleClick += new System.EventHandler(this.ultraTreeDictionary_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Breite in Zeichen:";
            // 
            // cbPropLabelCanShrink
            // 
            this.cbPropLabelCanShrink.AutoSize = true;
            this.cbPropLabelCanShrink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropLabelCanShrink.Location = new System.Drawing.Point(9, 344);
            this.cbPropLabelCanShrink.Name = "cbPropLabelCanShrink";
            this.cbPropLabelCanShrink.Size = new System.Drawing.Size(108, 17);
            this.cbPropLabelCanShrink.TabIndex = 20;
            this.cbPropLabelCanShrink.Text = "kann schrumpfen";
            this.cbPropLabelCanShrink.UseVisualStyleBackColor = true;
            this.cbPropLabelCanShrink.CheckedChanged += new System.EventHandler(this.cbPropLabelCanShrink_CheckedChanged);
            // 
            // cbPropLabelCanGrow
            // 
            this.cbPropLabelCanGrow.AutoSize = true;
            this.cbPropLabelCanGrow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropLabelCanGrow.Location = new System.Drawing.Point(9, 321);
            this.cbPropLabelCanGrow.Name = "cbPropLabelCanGrow";
            this.cbPropLabelCanGrow.Size = new System.Drawing.Size(96, 17);
            this.cbPropLabelCanGrow.TabIndex = 19;
            this.cbPropLabelCanGrow.Text = "kann wachsen";
            this.cbPropLabelCanGrow.UseVisualStyleBackColor = true;
            this.cbPropLabelCanGrow.CheckedChanged += new System.EventHandler(this.cbPropLabelCanGrow_CheckedChanged);
            // 
            // btnImage
            // 
            this.btnImage.BackgroundImage = global::OBDALIN.Properties.Resources.image;
            this.btnImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImage.Location = new System.Drawing.Point(274, 3);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(36, 27);
            this.btnImage.TabIndex = 202;
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // groupBoxPropertiesBereich
            // 
            this.groupBoxPropertiesBereich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPropertiesBereich.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPropertiesBereich.Controls.Add(this.label9);
            this.groupBoxPropertiesBereich.Controls.Add(this.cbPropBandColor);
            this.groupBoxPropertiesBereich.Controls.Add(this.cbPropBandEmptyRow);
            this.groupBoxPropertiesBereich.Controls.Add(this.cbPropBandCanShrink);
            this.groupBoxPropertiesBereich.Controls.Add(this.cbPropBandCanGrow);
            this.groupBoxPropertiesBereich.Controls.Add(this.label1);
            this.groupBoxPropertiesBereich.Controls.Add(this.cbPropBandDetail);
            this.groupBoxPropertiesBereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPropertiesBereich.Location = new System.Drawing.Point(621, 24);
            this.groupBoxPropertiesBereich.Name = "groupBoxPropertiesBereich";
            this.groupBoxPropertiesBereich.Size = new System.Drawing.Size(342, 376);
            this.groupBoxPropertiesBereich.TabIndex = 5;
            this.groupBoxPropertiesBereich.TabStop = false;
            this.groupBoxPropertiesBereich.Text = "Bereich";
            this.groupBoxPropertiesBereich.Visible = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(20, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(187, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "laut Bon-Einstellungen pro Arbeitsplatz";
            // 
            // cbPropBandColor
            // 
            this.cbPropBandColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbPropBandColor.AutoSize = true;
            this.cbPropBandColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropBandColor.Location = new System.Drawing.Point(6, 121);
            this.cbPropBandColor.Name = "cbPropBandColor";
            this.cbPropBandColor.Size = new System.Drawing.Size(183, 20);
            this.cbPropBandColor.TabIndex = 23;
            this.cbPropBandColor.Text = "Ggf. rot/invers drucken";
            this.cbPropBandColor.UseVisualStyleBackColor = true;
            this.cbPropBandColor.CheckedChanged += new System.EventHandler(this.cbPropBandColor_CheckedChanged);
            // 
            // cbPropBandEmptyRow
            // 
            this.cbPropBandEmptyRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropBandEmptyRow.Location = new System.Drawing.Point(6, 79);
            this.cbPropBandEmptyRow.Name = "cbPropBandEmptyRow";
            this.cbPropBandEmptyRow.Size = new System.Drawing.Size(322, 36);
            this.cbPropBandEmptyRow.TabIndex = 6;
            this.cbPropBandEmptyRow.Text = "Wenn nicht leer und davor keine Leerzeile: davor Leerzeile einfügen";
            this.cbPropBandEmptyRow.UseVisualStyleBackColor = true;
            this.cbPropBandEmptyRow.CheckedChanged += new System.EventHandler(this.cbPropBandEmptyRow_CheckedChanged);
            // 
            // cbPropBandCanShrink
            // 
            this.cbPropBandCanShrink.AutoSize = true;
            this.cbPropBandCanShrink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropBandCanShrink.Location = new System.Drawing.Point(136, 53);
            this.cbPropBandCanShrink.Name = "cbPropBandCanShrink";
            this.cbPropBandCanShrink.Size = new System.Drawing.Size(143, 20);
            this.cbPropBandCanShrink.TabIndex = 5;
            this.cbPropBandCanShrink.Text = "kann schrumpfen";
            this.cbPropBandCanShrink.UseVisualStyleBackColor = true;
            this.cbPropBandCanShrink.CheckedChanged += new System.EventHandler(this.cbPropBandCanShrink_CheckedChanged);
            // 
            // cbPropBandCanGrow
            // 
            this.cbPropBandCanGrow.AutoSize = true;
            this.cbPropBandCanGrow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropBandCanGrow.Location = new System.Drawing.Point(6, 53);
            this.cbPropBandCanGrow.Name = "cbPropBandCanGrow";
            this.cbPropBandCanGrow.Size = new System.Drawing.Size(124, 20);
            this.cbPropBandCanGrow.TabIndex = 4;
            this.cbPropBandCanGrow.Text = "kann wachsen";
            this.cbPropBandCanGrow.UseVisualStyleBackColor = true;
            this.cbPropBandCanGrow.CheckedChanged += new System.EventHandler(this.cbPropBandCanGrow_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "(Ausgabe pro Datensatz)";
            // 
            // cbPropBandDetail
            // 
            this.cbPropBandDetail.AutoSize = true;
            this.cbPropBandDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropBandDetail.Location = new System.Drawing.Point(6, 27);
            this.cbPropBandDetail.Name = "cbPropBandDetail";
            this.cbPropBandDetail.Size = new System.Drawing.Size(120, 20);
            this.cbPropBandDetail.TabIndex = 0;
            this.cbPropBandDetail.Text = "Detailbereich";
            this.cbPropBandDetail.UseVisualStyleBackColor = true;
            this.cbPropBandDetail.CheckedChanged += new System.EventHandler(this.cbPropBandDetail_CheckedChanged);
            // 
            // uceSeitenbreite
            // 
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSeitenbreite.Appearance = appearance6;
            this.uceSeitenbreite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.uceSeitenbreite.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceSeitenbreite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uceSeitenbreite.ItemAppearance = appearance7;
            valueListItem7.DataValue = 76;
            valueListItem7.DisplayText = "76 mm";
            valueListItem8.DataValue = 80;
            valueListItem8.DisplayText = "80 mm";
            this.uceSeitenbreite.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.uceSeitenbreite.Location = new System.Drawing.Point(479, 4);
            this.uceSeitenbreite.MaxDropDownItems = 20;
            this.uceSeitenbreite.Name = "uceSeitenbreite";
            this.uceSeitenbreite.Size = new System.Drawing.Size(78, 24);
            this.uceSeitenbreite.TabIndex = 201;
            this.uceSeitenbreite.ValueChanged += new System.EventHandler(this.uceSeitenbreite_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(377, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 16);
            this.label8.TabIndex = 12;
            this.label8.Text = "Seitenbreite:";
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(887, 638);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(109, 53);
            this.btnSchliessen.TabIndex = 10;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnBereichNeu
            // 
            this.btnBereichNeu.Location = new System.Drawing.Point(12, 3);
            this.btnBereichNeu.Name = "btnBereichNeu";
            this.btnBereichNeu.Size = new System.Drawing.Size(104, 27);
            this.btnBereichNeu.TabIndex = 0;
            this.btnBereichNeu.Text = "Neuer Bereich";
            this.btnBereichNeu.UseVisualStyleBackColor = true;
            this.btnBereichNeu.Click += new System.EventHandler(this.btnBereichNeu_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panelMarginRight);
            this.panel1.Controls.Add(this.panelMarginLeft);
            this.panel1.Controls.Add(this.panelBereich);
            this.panel1.Controls.Add(this.panelSelektor);
            this.panel1.Location = new System.Drawing.Point(12, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(461, 655);
            this.panel1.TabIndex = 11;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_LeaveTextBox);
            // 
            // panelMarginRight
            // 
            this.panelMarginRight.BackColor = System.Drawing.Color.Gainsboro;
            this.panelMarginRight.Location = new System.Drawing.Point(260, 3);
            this.panelMarginRight.Name = "panelMarginRight";
            this.panelMarginRight.Size = new System.Drawing.Size(15, 598);
            this.panelMarginRight.TabIndex = 5;
            this.panelMarginRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_LeaveTextBox);
            // 
            // panelMarginLeft
            // 
            this.panelMarginLeft.BackColor = System.Drawing.Color.Gainsboro;
            this.panelMarginLeft.Location = new System.Drawing.Point(53, 3);
            this.panelMarginLeft.Name = "panelMarginLeft";
            this.panelMarginLeft.Size = new System.Drawing.Size(15, 598);
            this.panelMarginLeft.TabIndex = 4;
            this.panelMarginLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_LeaveTextBox);
            // 
            // panelBereich
            // 
            this.panelBereich.BackColor = System.Drawing.Color.White;
            this.panelBereich.Location = new System.Drawing.Point(58, 3);
            this.panelBereich.Name = "panelBereich";
            this.panelBereich.Size = new System.Drawing.Size(202, 598);
            this.panelBereich.TabIndex = 4;
            this.panelBereich.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_LeaveTextBox);
            // 
            // panelSelektor
            // 
            this.panelSelektor.BackColor = System.Drawing.Color.Transparent;
            this.panelSelektor.Location = new System.Drawing.Point(3, 3);
            this.panelSelektor.Name = "panelSelektor";
            this.panelSelektor.Size = new System.Drawing.Size(50, 598);
            this.panelSelektor.TabIndex = 3;
            this.panelSelektor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown_LeaveTextBox);
            // 
            // btnBereichLoeschen
            // 
            this.btnBereichLoeschen.Location = new System.Drawing.Point(122, 3);
            this.btnBereichLoeschen.Name = "btnBereichLoeschen";
            this.btnBereichLoeschen.Size = new System.Drawing.Size(104, 27);
            this.btnBereichLoeschen.TabIndex = 1;
            this.btnBereichLoeschen.Text = "Bereich löschen";
            this.btnBereichLoeschen.UseVisualStyleBackColor = true;
            this.btnBereichLoeschen.Click += new System.EventHandler(this.btnBereichLoeschen_Click);
            // 
            // btnLabel
            // 
            this.btnLabel.Location = new System.Drawing.Point(232, 3);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(36, 27);
            this.btnLabel.TabIndex = 2;
            this.btnLabel.Text = "A";
            this.btnLabel.UseVisualStyleBackColor = true;
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.oeffenToolStripMenuItem,
            this.speichernToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem1,
            this.öffnenToolStripMenuItem1,
            this.toolStripSeparator,
            this.speichernToolStripMenuItem1,
            this.speichernUnterToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripSeparator2});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // neuToolStripMenuItem1
            // 
            this.neuToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.neuToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("neuToolStripMenuItem1.Image")));
            this.neuToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.neuToolStripMenuItem1.Name = "neuToolStripMenuItem1";
            this.neuToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.neuToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.neuToolStripMenuItem1.Text = "&Neu";
            this.neuToolStripMenuItem1.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // öffnenToolStripMenuItem1
            // 
            this.öffnenToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.öffnenToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("öffnenToolStripMenuItem1.Image")));
            this.öffnenToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.öffnenToolStripMenuItem1.Name = "öffnenToolStripMenuItem1";
            this.öffnenToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.öffnenToolStripMenuItem1.Text = "Ö&ffnen";
            this.öffnenToolStripMenuItem1.Click += new System.EventHandler(this.oeffenToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(154, 6);
            // 
            // speichernToolStripMenuItem1
            // 
            this.speichernToolStripMenuItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.speichernToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripMenuItem1.Image")));
            this.speichernToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.speichernToolStripMenuItem1.Name = "speichernToolStripMenuItem1";
            this.speichernToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.speichernToolStripMenuItem1.Text = "&Speichern";
            this.speichernToolStripMenuItem1.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.speichernUnterToolStripMenuItem.Text = "Speichern &unter";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // oeffenToolStripMenuItem
            // 
            this.oeffenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("oeffenToolStripMenuItem.Image")));
            this.oeffenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.oeffenToolStripMenuItem.Name = "oeffenToolStripMenuItem";
            this.oeffenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.oeffenToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
            this.oeffenToolStripMenuItem.Click += new System.EventHandler(this.oeffenToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripMenuItem.Image")));
            this.speichernToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // openFileDialogForm
            // 
            this.openFileDialogForm.FileName = "openFileDialog1";
            // 
            // formOBDALINreportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.Name = "formOBDALINreportDesigner";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Report Designer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOBDALINreportDesigner_FormClosing);
            this.Shown += new System.EventHandler(this.formOBDALINreportDesigner_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.groupBoxPropertiesLabel.ResumeLayout(false);
            this.groupBoxPropertiesLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucePropLabelFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePropLabelFontGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeDictionary)).EndInit();
            this.groupBoxPropertiesBereich.ResumeLayout(false);
            this.groupBoxPropertiesBereich.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceSeitenbreite)).EndInit();
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Panel panelBereich;
        private Button btnBereichNeu;
        private Button btnBereichLoeschen;
        private Button btnLabel;
        private Panel panelSelektor;
        private GroupBox groupBoxPropertiesBereich;
        private Label label1;
        private CheckBox cbPropBandDetail;
        private CheckBox cbPropBandCanShrink;
        private CheckBox cbPropBandCanGrow;
        private GroupBox groupBoxPropertiesLabel;
        private CheckBox cbPropLabelCanShrink;
        private CheckBox cbPropLabelCanGrow;
        private Label label5;
        private XTextBox.XTextBox xtbPropLabelWidth;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeDictionary;
        private System.Windows.Forms.TextBox tbPropLabelText;
        private Button btnSchliessen;
        private MenuStrip menuStrip1;
        private OpenFileDialog openFileDialogForm;
        private SaveFileDialog saveFileDialog1;
        private CheckBox cbPropLabelFett;
        private RadioButton rbPropLabelTextAlignRight;
        private RadioButton rbPropLabelTextAlignCenter;
        private RadioButton rbPropLabelTextAlignLeft;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePropLabelFontGrade;
        private Label label6;
        private XTextBox.XTextBox xtbPropLabelLeft;
        private Panel panel1;
        private Label label8;
        private Panel panelMarginRight;
        private Panel panelMarginLeft;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripMenuItem oeffenToolStripMenuItem;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem neuToolStripMenuItem1;
        private ToolStripMenuItem öffnenToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem speichernToolStripMenuItem1;
        private ToolStripMenuItem speichernUnterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSeitenbreite;
        private CheckBox cbPropLabelSuppress0;
        private XTextBox.XTextBox xtbPropLabelDecDigits;
        private Label label3;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucePropLabelFormat;
        private Label label7;
        private System.Windows.Forms.TextBox tbPropLabelAddCharacters;
        private CheckBox cbPropBandEmptyRow;
        private Label label9;
        private CheckBox cbPropBandColor;
        private Button btnImage;
        private CheckBox cbPropLabelPictureBox;
    }
}
