namespace OBDALIN {
public partial class formOBDALINpanelCOM : System.Windows.Forms.Form {
void InitializeComponentPart5()
 {
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelCOM));
Infragistics.Win.ValueListItem valueListItem91 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem92 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem93 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem94 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem95 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem96 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem97 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem98 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem99 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem100 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem101 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem102 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem103 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem104 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem105 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem106 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem49 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem50 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem51 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem52 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem43 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem44 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem45 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem46 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem74 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem75 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem76 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem77 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem78 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem79 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem80 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem81 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem82 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem83 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem84 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem85 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem86 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem87 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
Infragistics.Win.ValueListItem valueListItem88 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem89 = new Infragistics.Win.ValueListItem();
Infragistics.Win.ValueListItem valueListItem90 = new Infragistics.Win.ValueListItem();
Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
valueListItem91.DataValue = 1200;
valueListItem92.DataValue = 2400;
valueListItem93.DataValue = 4800;
valueListItem94.DataValue = 9600;
valueListItem95.DataValue = 19200;
valueListItem96.DataValue = 38400;
valueListItem97.DataValue = 57600;
valueListItem98.DataValue = 76800;
valueListItem99.DataValue = 96000;
valueListItem100.DataValue = 115200;
this.uComboEditorComBaud_20.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem91,
            valueListItem92,
            valueListItem93,
            valueListItem94,
            valueListItem95,
            valueListItem96,
            valueListItem97,
            valueListItem98,
            valueListItem99,
            valueListItem100});
this.uComboEditorComBaud_20.Location = new System.Drawing.Point(568, 131);
this.uComboEditorComBaud_20.MaxDropDownItems = 20;
this.uComboEditorComBaud_20.Name = "uComboEditorComBaud_20";
this.uComboEditorComBaud_20.Size = new System.Drawing.Size(77, 24);
this.uComboEditorComBaud_20.TabIndex = 383;
this.xtbComTimeout_19.AcceptMinus = false;
this.xtbComTimeout_19.AcceptSpaces = false;
this.xtbComTimeout_19.BackColor = System.Drawing.SystemColors.Window;
this.xtbComTimeout_19.DigitsDecimal = 0;
this.xtbComTimeout_19.DigitsPredecimal = 4;
this.xtbComTimeout_19.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_19.ErlaubteSonderzeichen")));
this.xtbComTimeout_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.xtbComTimeout_19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.xtbComTimeout_19.FormateNumericOnLeave = true;
this.xtbComTimeout_19.InsertMode = XTextBox.XTextBox.enumInsertMode.IntegerInsert;
this.xtbComTimeout_19.Location = new System.Drawing.Point(918, 102);
this.xtbComTimeout_19.MaxLength = 0;
this.xtbComTimeout_19.Name = "xtbComTimeout_19";
this.xtbComTimeout_19.NumericAcceptStringEmpty = false;
this.xtbComTimeout_19.ShortcutsEnabled = false;
this.xtbComTimeout_19.ShowGroupSeparator = true;
this.xtbComTimeout_19.Size = new System.Drawing.Size(45, 22);
this.xtbComTimeout_19.Suppress_0_Values = false;
this.xtbComTimeout_19.TabIndex = 381;
this.xtbComTimeout_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
appearance57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance57.TextHAlignAsString = "Right";
this.uComboEditorComStop_19.Appearance = appearance57;
this.uComboEditorComStop_19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComStop_19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComStop_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance51.TextHAlignAsString = "Right";
this.uComboEditorComStop_19.ItemAppearance = appearance51;
valueListItem65.DataValue = ((short)(1));
valueListItem66.DataValue = ((short)(2));
this.uComboEditorComStop_19.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem65,
            valueListItem66});
this.uComboEditorComStop_19.Location = new System.Drawing.Point(713, 101);
this.uComboEditorComStop_19.MaxDropDownItems = 20;
this.uComboEditorComStop_19.Name = "uComboEditorComStop_19";
this.uComboEditorComStop_19.Size = new System.Drawing.Size(40, 24);
this.uComboEditorComStop_19.TabIndex = 378;
appearance52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance52.TextHAlignAsString = "Right";
this.uComboEditorComDaten_19.Appearance = appearance52;
this.uComboEditorComDaten_19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComDaten_19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComDaten_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance39.TextHAlignAsString = "Right";
this.uComboEditorComDaten_19.ItemAppearance = appearance39;
valueListItem67.DataValue = ((short)(7));
valueListItem68.DataValue = ((short)(8));
this.uComboEditorComDaten_19.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem67,
            valueListItem68});
this.uComboEditorComDaten_19.Location = new System.Drawing.Point(651, 101);
this.uComboEditorComDaten_19.MaxDropDownItems = 20;
this.uComboEditorComDaten_19.Name = "uComboEditorComDaten_19";
this.uComboEditorComDaten_19.Size = new System.Drawing.Size(40, 24);
this.uComboEditorComDaten_19.TabIndex = 377;
appearance58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance58.TextHAlignAsString = "Right";
this.uComboEditorComBaud_19.Appearance = appearance58;
this.uComboEditorComBaud_19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComBaud_19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComBaud_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance53.TextHAlignAsString = "Right";
this.uComboEditorComBaud_19.ItemAppearance = appearance53;
valueListItem69.DataValue = 1200;
valueListItem70.DataValue = 2400;
valueListItem71.DataValue = 4800;
valueListItem72.DataValue = 9600;
valueListItem101.DataValue = 19200;
valueListItem102.DataValue = 38400;
valueListItem103.DataValue = 57600;
valueListItem104.DataValue = 76800;
valueListItem105.DataValue = 96000;
valueListItem106.DataValue = 115200;
this.uComboEditorComBaud_19.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem69,
            valueListItem70,
            valueListItem71,
            valueListItem72,
            valueListItem101,
            valueListItem102,
            valueListItem103,
            valueListItem104,
            valueListItem105,
            valueListItem106});
this.uComboEditorComBaud_19.Location = new System.Drawing.Point(568, 101);
this.uComboEditorComBaud_19.MaxDropDownItems = 20;
this.uComboEditorComBaud_19.Name = "uComboEditorComBaud_19";
this.uComboEditorComBaud_19.Size = new System.Drawing.Size(77, 24);
this.uComboEditorComBaud_19.TabIndex = 376;
this.xtbComTimeout_18.AcceptMinus = false;
this.xtbComTimeout_18.AcceptSpaces = false;
this.xtbComTimeout_18.BackColor = System.Drawing.SystemColors.Window;
this.xtbComTimeout_18.DigitsDecimal = 0;
this.xtbComTimeout_18.DigitsPredecimal = 4;
this.xtbComTimeout_18.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_18.ErlaubteSonderzeichen")));
this.xtbComTimeout_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.xtbComTimeout_18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.xtbComTimeout_18.FormateNumericOnLeave = true;
this.xtbComTimeout_18.InsertMode = XTextBox.XTextBox.enumInsertMode.IntegerInsert;
this.xtbComTimeout_18.Location = new System.Drawing.Point(918, 72);
this.xtbComTimeout_18.MaxLength = 0;
this.xtbComTimeout_18.Name = "xtbComTimeout_18";
this.xtbComTimeout_18.NumericAcceptStringEmpty = false;
this.xtbComTimeout_18.ShortcutsEnabled = false;
this.xtbComTimeout_18.ShowGroupSeparator = true;
this.xtbComTimeout_18.Size = new System.Drawing.Size(45, 22);
this.xtbComTimeout_18.Suppress_0_Values = false;
this.xtbComTimeout_18.TabIndex = 374;
this.xtbComTimeout_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
appearance59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance59.TextHAlignAsString = "Right";
this.uComboEditorComStop_18.Appearance = appearance59;
this.uComboEditorComStop_18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComStop_18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComStop_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance54.TextHAlignAsString = "Right";
this.uComboEditorComStop_18.ItemAppearance = appearance54;
valueListItem49.DataValue = ((short)(1));
valueListItem50.DataValue = ((short)(2));
this.uComboEditorComStop_18.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem49,
            valueListItem50});
this.uComboEditorComStop_18.Location = new System.Drawing.Point(713, 71);
this.uComboEditorComStop_18.MaxDropDownItems = 20;
this.uComboEditorComStop_18.Name = "uComboEditorComStop_18";
this.uComboEditorComStop_18.Size = new System.Drawing.Size(40, 24);
this.uComboEditorComStop_18.TabIndex = 371;
appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance55.TextHAlignAsString = "Right";
this.uComboEditorComDaten_18.Appearance = appearance55;
this.uComboEditorComDaten_18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComDaten_18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComDaten_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance33.TextHAlignAsString = "Right";
this.uComboEditorComDaten_18.ItemAppearance = appearance33;
valueListItem51.DataValue = ((short)(7));
valueListItem52.DataValue = ((short)(8));
this.uComboEditorComDaten_18.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem51,
            valueListItem52});
this.uComboEditorComDaten_18.Location = new System.Drawing.Point(651, 71);
this.uComboEditorComDaten_18.MaxDropDownItems = 20;
this.uComboEditorComDaten_18.Name = "uComboEditorComDaten_18";
this.uComboEditorComDaten_18.Size = new System.Drawing.Size(40, 24);
this.uComboEditorComDaten_18.TabIndex = 370;
appearance60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance60.TextHAlignAsString = "Right";
this.uComboEditorComBaud_18.Appearance = appearance60;
this.uComboEditorComBaud_18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComBaud_18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComBaud_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance56.TextHAlignAsString = "Right";
this.uComboEditorComBaud_18.ItemAppearance = appearance56;
valueListItem31.DataValue = 1200;
valueListItem32.DataValue = 2400;
valueListItem33.DataValue = 4800;
valueListItem34.DataValue = 9600;
valueListItem35.DataValue = 19200;
valueListItem36.DataValue = 38400;
valueListItem37.DataValue = 57600;
valueListItem38.DataValue = 76800;
valueListItem39.DataValue = 96000;
valueListItem40.DataValue = 115200;
this.uComboEditorComBaud_18.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38,
            valueListItem39,
            valueListItem40});
this.uComboEditorComBaud_18.Location = new System.Drawing.Point(568, 71);
this.uComboEditorComBaud_18.MaxDropDownItems = 20;
this.uComboEditorComBaud_18.Name = "uComboEditorComBaud_18";
this.uComboEditorComBaud_18.Size = new System.Drawing.Size(77, 24);
this.uComboEditorComBaud_18.TabIndex = 369;
appearance61.BackColor = System.Drawing.Color.Transparent;
appearance61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom24.Appearance = appearance61;
this.ulblCom24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom24.Location = new System.Drawing.Point(504, 255);
this.ulblCom24.Name = "ulblCom24";
this.ulblCom24.Size = new System.Drawing.Size(60, 23);
this.ulblCom24.TabIndex = 410;
this.ulblCom24.Text = "COM 24:";
appearance62.BackColor = System.Drawing.Color.Transparent;
appearance62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom23.Appearance = appearance62;
this.ulblCom23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom23.Location = new System.Drawing.Point(504, 225);
this.ulblCom23.Name = "ulblCom23";
this.ulblCom23.Size = new System.Drawing.Size(60, 23);
this.ulblCom23.TabIndex = 403;
this.ulblCom23.Text = "COM 23:";
appearance63.BackColor = System.Drawing.Color.Transparent;
appearance63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom22.Appearance = appearance63;
this.ulblCom22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom22.Location = new System.Drawing.Point(504, 195);
this.ulblCom22.Name = "ulblCom22";
this.ulblCom22.Size = new System.Drawing.Size(60, 23);
this.ulblCom22.TabIndex = 396;
this.ulblCom22.Text = "COM 22:";
appearance64.BackColor = System.Drawing.Color.Transparent;
appearance64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom21.Appearance = appearance64;
this.ulblCom21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom21.Location = new System.Drawing.Point(504, 165);
this.ulblCom21.Name = "ulblCom21";
this.ulblCom21.Size = new System.Drawing.Size(60, 23);
this.ulblCom21.TabIndex = 389;
this.ulblCom21.Text = "COM 21:";
appearance65.BackColor = System.Drawing.Color.Transparent;
appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom20.Appearance = appearance65;
this.ulblCom20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom20.Location = new System.Drawing.Point(504, 135);
this.ulblCom20.Name = "ulblCom20";
this.ulblCom20.Size = new System.Drawing.Size(60, 23);
this.ulblCom20.TabIndex = 382;
this.ulblCom20.Text = "COM 20:";
appearance66.BackColor = System.Drawing.Color.Transparent;
appearance66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom19.Appearance = appearance66;
this.ulblCom19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom19.Location = new System.Drawing.Point(504, 105);
this.ulblCom19.Name = "ulblCom19";
this.ulblCom19.Size = new System.Drawing.Size(60, 23);
this.ulblCom19.TabIndex = 375;
this.ulblCom19.Text = "COM 19:";
appearance67.BackColor = System.Drawing.Color.Transparent;
appearance67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom18.Appearance = appearance67;
this.ulblCom18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom18.Location = new System.Drawing.Point(504, 75);
this.ulblCom18.Name = "ulblCom18";
this.ulblCom18.Size = new System.Drawing.Size(60, 23);
this.ulblCom18.TabIndex = 368;
this.ulblCom18.Text = "COM 18:";
appearance68.BackColor = System.Drawing.Color.Transparent;
appearance68.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblCom17.Appearance = appearance68;
this.ulblCom17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblCom17.Location = new System.Drawing.Point(504, 45);
this.ulblCom17.Name = "ulblCom17";
this.ulblCom17.Size = new System.Drawing.Size(60, 23);
this.ulblCom17.TabIndex = 361;
this.ulblCom17.Text = "COM 17:";
this.xtbComTimeout_17.AcceptMinus = false;
this.xtbComTimeout_17.AcceptSpaces = false;
this.xtbComTimeout_17.BackColor = System.Drawing.SystemColors.Window;
this.xtbComTimeout_17.DigitsDecimal = 0;
this.xtbComTimeout_17.DigitsPredecimal = 4;
this.xtbComTimeout_17.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_17.ErlaubteSonderzeichen")));
this.xtbComTimeout_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.xtbComTimeout_17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.xtbComTimeout_17.FormateNumericOnLeave = true;
this.xtbComTimeout_17.InsertMode = XTextBox.XTextBox.enumInsertMode.IntegerInsert;
this.xtbComTimeout_17.Location = new System.Drawing.Point(918, 42);
this.xtbComTimeout_17.MaxLength = 0;
this.xtbComTimeout_17.Name = "xtbComTimeout_17";
this.xtbComTimeout_17.NumericAcceptStringEmpty = false;
this.xtbComTimeout_17.ShortcutsEnabled = false;
this.xtbComTimeout_17.ShowGroupSeparator = true;
this.xtbComTimeout_17.Size = new System.Drawing.Size(45, 22);
this.xtbComTimeout_17.Suppress_0_Values = false;
this.xtbComTimeout_17.TabIndex = 367;
this.xtbComTimeout_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
appearance69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_17.Appearance = appearance69;
this.uComboEditorComProt_17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComProt_17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComProt_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_17.ItemAppearance = appearance70;
valueListItem19.DataValue = "N";
valueListItem19.DisplayText = "No";
valueListItem20.DataValue = "R";
valueListItem20.DisplayText = "Hardware";
valueListItem21.DataValue = "X";
valueListItem21.DisplayText = "Xon/Xoff";
this.uComboEditorComProt_17.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20,
            valueListItem21});
this.uComboEditorComProt_17.Location = new System.Drawing.Point(827, 41);
this.uComboEditorComProt_17.MaxDropDownItems = 20;
this.uComboEditorComProt_17.Name = "uComboEditorComProt_17";
this.uComboEditorComProt_17.Size = new System.Drawing.Size(85, 24);
this.uComboEditorComProt_17.TabIndex = 366;
appearance71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_17.Appearance = appearance71;
this.uComboEditorComPar_17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComPar_17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComPar_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance72.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_17.ItemAppearance = appearance72;
valueListItem25.DataValue = "N";
valueListItem25.DisplayText = "No";
valueListItem26.DataValue = "E";
valueListItem26.DisplayText = "Even";
valueListItem27.DataValue = "O";
valueListItem27.DisplayText = "Odd";
this.uComboEditorComPar_17.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27});
this.uComboEditorComPar_17.Location = new System.Drawing.Point(761, 41);
this.uComboEditorComPar_17.MaxDropDownItems = 20;
this.uComboEditorComPar_17.Name = "uComboEditorComPar_17";
this.uComboEditorComPar_17.Size = new System.Drawing.Size(60, 24);
this.uComboEditorComPar_17.TabIndex = 365;
appearance73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance73.TextHAlignAsString = "Right";
this.uComboEditorComStop_17.Appearance = appearance73;
this.uComboEditorComStop_17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComStop_17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComStop_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance74.TextHAlignAsString = "Right";
this.uComboEditorComStop_17.ItemAppearance = appearance74;
valueListItem41.DataValue = ((short)(1));
valueListItem42.DataValue = ((short)(2));
this.uComboEditorComStop_17.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem41,
            valueListItem42});
this.uComboEditorComStop_17.Location = new System.Drawing.Point(713, 41);
this.uComboEditorComStop_17.MaxDropDownItems = 20;
this.uComboEditorComStop_17.Name = "uComboEditorComStop_17";
this.uComboEditorComStop_17.Size = new System.Drawing.Size(40, 24);
this.uComboEditorComStop_17.TabIndex = 364;
appearance75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance75.TextHAlignAsString = "Right";
this.uComboEditorComDaten_17.Appearance = appearance75;
this.uComboEditorComDaten_17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComDaten_17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComDaten_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance76.TextHAlignAsString = "Right";
this.uComboEditorComDaten_17.ItemAppearance = appearance76;
valueListItem43.DataValue = ((short)(7));
valueListItem44.DataValue = ((short)(8));
this.uComboEditorComDaten_17.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem43,
            valueListItem44});
this.uComboEditorComDaten_17.Location = new System.Drawing.Point(651, 41);
this.uComboEditorComDaten_17.MaxDropDownItems = 20;
this.uComboEditorComDaten_17.Name = "uComboEditorComDaten_17";
this.uComboEditorComDaten_17.Size = new System.Drawing.Size(40, 24);
this.uComboEditorComDaten_17.TabIndex = 363;
appearance77.BackColor = System.Drawing.Color.Transparent;
appearance77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblComTimeout2.Appearance = appearance77;
this.ulblComTimeout2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblComTimeout2.Location = new System.Drawing.Point(918, 22);
this.ulblComTimeout2.Name = "ulblComTimeout2";
this.ulblComTimeout2.Size = new System.Drawing.Size(51, 22);
this.ulblComTimeout2.TabIndex = 360;
this.ulblComTimeout2.Text = "Timeout";
appearance78.BackColor = System.Drawing.Color.Transparent;
appearance78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblComProtokoll2.Appearance = appearance78;
this.ulblComProtokoll2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblComProtokoll2.Location = new System.Drawing.Point(827, 22);
this.ulblComProtokoll2.Name = "ulblComProtokoll2";
this.ulblComProtokoll2.Size = new System.Drawing.Size(51, 22);
this.ulblComProtokoll2.TabIndex = 359;
this.ulblComProtokoll2.Text = "Protokoll";
appearance79.BackColor = System.Drawing.Color.Transparent;
appearance79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblComParity2.Appearance = appearance79;
this.ulblComParity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblComParity2.Location = new System.Drawing.Point(761, 22);
this.ulblComParity2.Name = "ulblComParity2";
this.ulblComParity2.Size = new System.Drawing.Size(51, 22);
this.ulblComParity2.TabIndex = 358;
this.ulblComParity2.Text = "Parität";
appearance80.BackColor = System.Drawing.Color.Transparent;
appearance80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblComStopbit2.Appearance = appearance80;
this.ulblComStopbit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblComStopbit2.Location = new System.Drawing.Point(713, 22);
this.ulblComStopbit2.Name = "ulblComStopbit2";
this.ulblComStopbit2.Size = new System.Drawing.Size(51, 22);
this.ulblComStopbit2.TabIndex = 357;
this.ulblComStopbit2.Text = "Stop-Bit";
appearance81.BackColor = System.Drawing.Color.Transparent;
appearance81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblComDatenbit2.Appearance = appearance81;
this.ulblComDatenbit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblComDatenbit2.Location = new System.Drawing.Point(651, 22);
this.ulblComDatenbit2.Name = "ulblComDatenbit2";
this.ulblComDatenbit2.Size = new System.Drawing.Size(56, 22);
this.ulblComDatenbit2.TabIndex = 356;
this.ulblComDatenbit2.Text = "Daten-Bit";
appearance82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance82.TextHAlignAsString = "Right";
this.uComboEditorComBaud_17.Appearance = appearance82;
this.uComboEditorComBaud_17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComBaud_17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComBaud_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
appearance83.TextHAlignAsString = "Right";
this.uComboEditorComBaud_17.ItemAppearance = appearance83;
valueListItem17.DataValue = 1200;
valueListItem18.DataValue = 2400;
valueListItem22.DataValue = 4800;
valueListItem23.DataValue = 9600;
valueListItem24.DataValue = 19200;
valueListItem28.DataValue = 38400;
valueListItem29.DataValue = 57600;
valueListItem30.DataValue = 76800;
valueListItem45.DataValue = 96000;
valueListItem46.DataValue = 115200;
this.uComboEditorComBaud_17.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem28,
            valueListItem29,
            valueListItem30,
            valueListItem45,
            valueListItem46});
this.uComboEditorComBaud_17.Location = new System.Drawing.Point(568, 41);
this.uComboEditorComBaud_17.MaxDropDownItems = 20;
this.uComboEditorComBaud_17.Name = "uComboEditorComBaud_17";
this.uComboEditorComBaud_17.Size = new System.Drawing.Size(77, 24);
this.uComboEditorComBaud_17.TabIndex = 362;
appearance84.BackColor = System.Drawing.Color.Transparent;
appearance84.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.ulblComBaud2.Appearance = appearance84;
this.ulblComBaud2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.ulblComBaud2.Location = new System.Drawing.Point(568, 22);
this.ulblComBaud2.Name = "ulblComBaud2";
this.ulblComBaud2.Size = new System.Drawing.Size(64, 22);
this.ulblComBaud2.TabIndex = 355;
this.ulblComBaud2.Text = "Baud-Rate";
appearance85.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_16.Appearance = appearance85;
this.uComboEditorComProt_16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComProt_16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComProt_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance87.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_16.ItemAppearance = appearance87;
valueListItem73.DataValue = "N";
valueListItem73.DisplayText = "No";
valueListItem74.DataValue = "R";
valueListItem74.DisplayText = "Hardware";
valueListItem75.DataValue = "X";
valueListItem75.DisplayText = "Xon/Xoff";
this.uComboEditorComProt_16.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem73,
            valueListItem74,
            valueListItem75});
this.uComboEditorComProt_16.Location = new System.Drawing.Point(336, 491);
this.uComboEditorComProt_16.MaxDropDownItems = 20;
this.uComboEditorComProt_16.Name = "uComboEditorComProt_16";
this.uComboEditorComProt_16.Size = new System.Drawing.Size(85, 24);
this.uComboEditorComProt_16.TabIndex = 353;
appearance88.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_16.Appearance = appearance88;
this.uComboEditorComPar_16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComPar_16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComPar_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance89.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_16.ItemAppearance = appearance89;
valueListItem76.DataValue = "N";
valueListItem76.DisplayText = "No";
valueListItem77.DataValue = "E";
valueListItem77.DisplayText = "Even";
valueListItem78.DataValue = "O";
valueListItem78.DisplayText = "Odd";
this.uComboEditorComPar_16.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem76,
            valueListItem77,
            valueListItem78});
this.uComboEditorComPar_16.Location = new System.Drawing.Point(270, 491);
this.uComboEditorComPar_16.MaxDropDownItems = 20;
this.uComboEditorComPar_16.Name = "uComboEditorComPar_16";
this.uComboEditorComPar_16.Size = new System.Drawing.Size(60, 24);
this.uComboEditorComPar_16.TabIndex = 352;
appearance90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_15.Appearance = appearance90;
this.uComboEditorComProt_15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComProt_15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComProt_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_15.ItemAppearance = appearance92;
valueListItem79.DataValue = "N";
valueListItem79.DisplayText = "No";
valueListItem80.DataValue = "R";
valueListItem80.DisplayText = "Hardware";
valueListItem81.DataValue = "X";
valueListItem81.DisplayText = "Xon/Xoff";
this.uComboEditorComProt_15.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem79,
            valueListItem80,
            valueListItem81});
this.uComboEditorComProt_15.Location = new System.Drawing.Point(336, 461);
this.uComboEditorComProt_15.MaxDropDownItems = 20;
this.uComboEditorComProt_15.Name = "uComboEditorComProt_15";
this.uComboEditorComProt_15.Size = new System.Drawing.Size(85, 24);
this.uComboEditorComProt_15.TabIndex = 346;
appearance93.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_15.Appearance = appearance93;
this.uComboEditorComPar_15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComPar_15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComPar_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_15.ItemAppearance = appearance94;
valueListItem82.DataValue = "N";
valueListItem82.DisplayText = "No";
valueListItem83.DataValue = "E";
valueListItem83.DisplayText = "Even";
valueListItem84.DataValue = "O";
valueListItem84.DisplayText = "Odd";
this.uComboEditorComPar_15.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem82,
            valueListItem83,
            valueListItem84});
this.uComboEditorComPar_15.Location = new System.Drawing.Point(270, 461);
this.uComboEditorComPar_15.MaxDropDownItems = 20;
this.uComboEditorComPar_15.Name = "uComboEditorComPar_15";
this.uComboEditorComPar_15.Size = new System.Drawing.Size(60, 24);
this.uComboEditorComPar_15.TabIndex = 345;
appearance95.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_14.Appearance = appearance95;
this.uComboEditorComProt_14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComProt_14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComProt_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance96.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_14.ItemAppearance = appearance96;
valueListItem85.DataValue = "N";
valueListItem85.DisplayText = "No";
valueListItem86.DataValue = "R";
valueListItem86.DisplayText = "Hardware";
valueListItem87.DataValue = "X";
valueListItem87.DisplayText = "Xon/Xoff";
this.uComboEditorComProt_14.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem85,
            valueListItem86,
            valueListItem87});
this.uComboEditorComProt_14.Location = new System.Drawing.Point(336, 431);
this.uComboEditorComProt_14.MaxDropDownItems = 20;
this.uComboEditorComProt_14.Name = "uComboEditorComProt_14";
this.uComboEditorComProt_14.Size = new System.Drawing.Size(85, 24);
this.uComboEditorComProt_14.TabIndex = 339;
appearance97.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_14.Appearance = appearance97;
this.uComboEditorComPar_14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
this.uComboEditorComPar_14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
this.uComboEditorComPar_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
appearance98.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComPar_14.ItemAppearance = appearance98;
valueListItem88.DataValue = "N";
valueListItem88.DisplayText = "No";
valueListItem89.DataValue = "E";
valueListItem89.DisplayText = "Even";
valueListItem90.DataValue = "O";
valueListItem90.DisplayText = "Odd";
this.uComboEditorComPar_14.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem88,
            valueListItem89,
            valueListItem90});
this.uComboEditorComPar_14.Location = new System.Drawing.Point(270, 431);
this.uComboEditorComPar_14.MaxDropDownItems = 20;
this.uComboEditorComPar_14.Name = "uComboEditorComPar_14";
this.uComboEditorComPar_14.Size = new System.Drawing.Size(60, 24);
this.uComboEditorComPar_14.TabIndex = 338;
appearance99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
this.uComboEditorComProt_13.Appearance = appearance99;
this.uComboEditorComProt_13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
}
}
}
