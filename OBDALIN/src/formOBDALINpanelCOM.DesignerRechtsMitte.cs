using System.Drawing;

namespace OBDALIN
{
    public partial class formOBDALINpanelCOM : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out ports 25 to 32 and the parity and protocol of ports 22 to 25.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBDALINpanelCOM));
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_251 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_252 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_253 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_254 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_255 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_256 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_257 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_258 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_259 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_2510 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_251 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_252 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_251 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_252 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_261 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_262 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_263 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_264 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_265 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_266 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_267 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_268 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_269 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_2610 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_261 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_262 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_261 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_262 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_271 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_272 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_273 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_274 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_275 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_276 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_277 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_278 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_279 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_2710 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_271 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_272 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_271 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_272 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_281 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_282 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_283 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_284 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_285 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_286 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_287 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_288 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_289 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComBaud_2810 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_281 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComDaten_282 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_281 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComStop_282 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_251 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_252 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_253 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_254 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_255 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComPar_251 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComPar_252 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_253 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_254 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_255 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_242 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_243 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_244 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_245 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComPar_241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComPar_242 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_243 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_244 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_245 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_232 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_233 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_234 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_235 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComPar_231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComPar_232 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_233 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_234 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComPar_235 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUComboEditorComProt_222 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_223 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_224 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemUComboEditorComProt_225 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearanceUlblCom25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceUlblCom32 = new Infragistics.Win.Appearance();
            // 
            // uComboEditorComBaud_25
            // 
            this.uComboEditorComBaud_25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_25.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_25.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_25.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComBaud_251.DataValue = 1200;
            valueListItemUComboEditorComBaud_252.DataValue = 2400;
            valueListItemUComboEditorComBaud_253.DataValue = 4800;
            valueListItemUComboEditorComBaud_254.DataValue = 9600;
            valueListItemUComboEditorComBaud_255.DataValue = 19200;
            valueListItemUComboEditorComBaud_256.DataValue = 38400;
            valueListItemUComboEditorComBaud_257.DataValue = 57600;
            valueListItemUComboEditorComBaud_258.DataValue = 76800;
            valueListItemUComboEditorComBaud_259.DataValue = 96000;
            valueListItemUComboEditorComBaud_2510.DataValue = 115200;
            this.uComboEditorComBaud_25.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComBaud_251,
            valueListItemUComboEditorComBaud_252,
            valueListItemUComboEditorComBaud_253,
            valueListItemUComboEditorComBaud_254,
            valueListItemUComboEditorComBaud_255,
            valueListItemUComboEditorComBaud_256,
            valueListItemUComboEditorComBaud_257,
            valueListItemUComboEditorComBaud_258,
            valueListItemUComboEditorComBaud_259,
            valueListItemUComboEditorComBaud_2510});
            this.uComboEditorComBaud_25.Location = new System.Drawing.Point(568, 281);
            this.uComboEditorComBaud_25.MaxDropDownItems = 20;
            this.uComboEditorComBaud_25.Name = "uComboEditorComBaud_25";
            this.uComboEditorComBaud_25.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_25.TabIndex = 390;
            // 
            // uComboEditorComDaten_25
            // 
            this.uComboEditorComDaten_25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_25.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_25.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_25.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComDaten_251.DataValue = ((short)(7));
            valueListItemUComboEditorComDaten_252.DataValue = ((short)(8));
            this.uComboEditorComDaten_25.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComDaten_251,
            valueListItemUComboEditorComDaten_252});
            this.uComboEditorComDaten_25.Location = new System.Drawing.Point(651, 281);
            this.uComboEditorComDaten_25.MaxDropDownItems = 20;
            this.uComboEditorComDaten_25.Name = "uComboEditorComDaten_25";
            this.uComboEditorComDaten_25.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_25.TabIndex = 384;
            // 
            // uComboEditorComStop_25
            // 
            this.uComboEditorComStop_25.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_25.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_25.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_25.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComStop_251.DataValue = ((short)(1));
            valueListItemUComboEditorComStop_252.DataValue = ((short)(2));
            this.uComboEditorComStop_25.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComStop_251,
            valueListItemUComboEditorComStop_252});
            this.uComboEditorComStop_25.Location = new System.Drawing.Point(713, 281);
            this.uComboEditorComStop_25.MaxDropDownItems = 20;
            this.uComboEditorComStop_25.Name = "uComboEditorComStop_25";
            this.uComboEditorComStop_25.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_25.TabIndex = 385;
            // 
            // xtbComTimeout_25
            // 
            this.xtbComTimeout_25.AcceptMinus = false;
            this.xtbComTimeout_25.AcceptSpaces = false;
            this.xtbComTimeout_25.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_25.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_25.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_25.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_25.ErlaubteSonderzeichen")));
            this.xtbComTimeout_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_25.FormateNumericOnLeave = true;
            this.xtbComTimeout_25.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_25.Location = new System.Drawing.Point(918, 282);
            this.xtbComTimeout_25.MaxLength = 0;
            this.xtbComTimeout_25.Name = "xtbComTimeout_25";
            this.xtbComTimeout_25.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_25.ShortcutsEnabled = false;
            this.xtbComTimeout_25.ShowGroupSeparator = true;
            this.xtbComTimeout_25.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_25.Suppress_0_Values = false;
            this.xtbComTimeout_25.TabIndex = 388;
            this.xtbComTimeout_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComBaud_26
            // 
            this.uComboEditorComBaud_26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_26.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_26.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_26.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComBaud_261.DataValue = 1200;
            valueListItemUComboEditorComBaud_262.DataValue = 2400;
            valueListItemUComboEditorComBaud_263.DataValue = 4800;
            valueListItemUComboEditorComBaud_264.DataValue = 9600;
            valueListItemUComboEditorComBaud_265.DataValue = 19200;
            valueListItemUComboEditorComBaud_266.DataValue = 38400;
            valueListItemUComboEditorComBaud_267.DataValue = 57600;
            valueListItemUComboEditorComBaud_268.DataValue = 76800;
            valueListItemUComboEditorComBaud_269.DataValue = 96000;
            valueListItemUComboEditorComBaud_2610.DataValue = 115200;
            this.uComboEditorComBaud_26.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComBaud_261,
            valueListItemUComboEditorComBaud_262,
            valueListItemUComboEditorComBaud_263,
            valueListItemUComboEditorComBaud_264,
            valueListItemUComboEditorComBaud_265,
            valueListItemUComboEditorComBaud_266,
            valueListItemUComboEditorComBaud_267,
            valueListItemUComboEditorComBaud_268,
            valueListItemUComboEditorComBaud_269,
            valueListItemUComboEditorComBaud_2610});
            this.uComboEditorComBaud_26.Location = new System.Drawing.Point(568, 311);
            this.uComboEditorComBaud_26.MaxDropDownItems = 20;
            this.uComboEditorComBaud_26.Name = "uComboEditorComBaud_26";
            this.uComboEditorComBaud_26.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_26.TabIndex = 390;
            // 
            // uComboEditorComDaten_26
            // 
            this.uComboEditorComDaten_26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_26.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_26.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_26.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComDaten_261.DataValue = ((short)(7));
            valueListItemUComboEditorComDaten_262.DataValue = ((short)(8));
            this.uComboEditorComDaten_26.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComDaten_261,
            valueListItemUComboEditorComDaten_262});
            this.uComboEditorComDaten_26.Location = new System.Drawing.Point(651, 311);
            this.uComboEditorComDaten_26.MaxDropDownItems = 20;
            this.uComboEditorComDaten_26.Name = "uComboEditorComDaten_26";
            this.uComboEditorComDaten_26.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_26.TabIndex = 384;
            // 
            // uComboEditorComStop_26
            // 
            this.uComboEditorComStop_26.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_26.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_26.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_26.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_26.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComStop_261.DataValue = ((short)(1));
            valueListItemUComboEditorComStop_262.DataValue = ((short)(2));
            this.uComboEditorComStop_26.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComStop_261,
            valueListItemUComboEditorComStop_262});
            this.uComboEditorComStop_26.Location = new System.Drawing.Point(713, 311);
            this.uComboEditorComStop_26.MaxDropDownItems = 20;
            this.uComboEditorComStop_26.Name = "uComboEditorComStop_26";
            this.uComboEditorComStop_26.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_26.TabIndex = 385;
            // 
            // xtbComTimeout_26
            // 
            this.xtbComTimeout_26.AcceptMinus = false;
            this.xtbComTimeout_26.AcceptSpaces = false;
            this.xtbComTimeout_26.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_26.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_26.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_26.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_26.ErlaubteSonderzeichen")));
            this.xtbComTimeout_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_26.FormateNumericOnLeave = true;
            this.xtbComTimeout_26.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_26.Location = new System.Drawing.Point(918, 312);
            this.xtbComTimeout_26.MaxLength = 0;
            this.xtbComTimeout_26.Name = "xtbComTimeout_26";
            this.xtbComTimeout_26.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_26.ShortcutsEnabled = false;
            this.xtbComTimeout_26.ShowGroupSeparator = true;
            this.xtbComTimeout_26.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_26.Suppress_0_Values = false;
            this.xtbComTimeout_26.TabIndex = 388;
            this.xtbComTimeout_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComBaud_27
            // 
            this.uComboEditorComBaud_27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_27.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_27.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_27.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComBaud_271.DataValue = 1200;
            valueListItemUComboEditorComBaud_272.DataValue = 2400;
            valueListItemUComboEditorComBaud_273.DataValue = 4800;
            valueListItemUComboEditorComBaud_274.DataValue = 9600;
            valueListItemUComboEditorComBaud_275.DataValue = 19200;
            valueListItemUComboEditorComBaud_276.DataValue = 38400;
            valueListItemUComboEditorComBaud_277.DataValue = 57600;
            valueListItemUComboEditorComBaud_278.DataValue = 76800;
            valueListItemUComboEditorComBaud_279.DataValue = 96000;
            valueListItemUComboEditorComBaud_2710.DataValue = 115200;
            this.uComboEditorComBaud_27.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComBaud_271,
            valueListItemUComboEditorComBaud_272,
            valueListItemUComboEditorComBaud_273,
            valueListItemUComboEditorComBaud_274,
            valueListItemUComboEditorComBaud_275,
            valueListItemUComboEditorComBaud_276,
            valueListItemUComboEditorComBaud_277,
            valueListItemUComboEditorComBaud_278,
            valueListItemUComboEditorComBaud_279,
            valueListItemUComboEditorComBaud_2710});
            this.uComboEditorComBaud_27.Location = new System.Drawing.Point(568, 341);
            this.uComboEditorComBaud_27.MaxDropDownItems = 20;
            this.uComboEditorComBaud_27.Name = "uComboEditorComBaud_27";
            this.uComboEditorComBaud_27.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_27.TabIndex = 390;
            // 
            // uComboEditorComDaten_27
            // 
            this.uComboEditorComDaten_27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_27.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_27.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_27.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComDaten_271.DataValue = ((short)(7));
            valueListItemUComboEditorComDaten_272.DataValue = ((short)(8));
            this.uComboEditorComDaten_27.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComDaten_271,
            valueListItemUComboEditorComDaten_272});
            this.uComboEditorComDaten_27.Location = new System.Drawing.Point(651, 341);
            this.uComboEditorComDaten_27.MaxDropDownItems = 20;
            this.uComboEditorComDaten_27.Name = "uComboEditorComDaten_27";
            this.uComboEditorComDaten_27.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_27.TabIndex = 384;
            // 
            // uComboEditorComStop_27
            // 
            this.uComboEditorComStop_27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_27.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_27.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_27.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_27.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComStop_271.DataValue = ((short)(1));
            valueListItemUComboEditorComStop_272.DataValue = ((short)(2));
            this.uComboEditorComStop_27.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComStop_271,
            valueListItemUComboEditorComStop_272});
            this.uComboEditorComStop_27.Location = new System.Drawing.Point(713, 341);
            this.uComboEditorComStop_27.MaxDropDownItems = 20;
            this.uComboEditorComStop_27.Name = "uComboEditorComStop_27";
            this.uComboEditorComStop_27.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_27.TabIndex = 385;
            // 
            // xtbComTimeout_27
            // 
            this.xtbComTimeout_27.AcceptMinus = false;
            this.xtbComTimeout_27.AcceptSpaces = false;
            this.xtbComTimeout_27.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_27.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_27.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_27.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_27.ErlaubteSonderzeichen")));
            this.xtbComTimeout_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_27.FormateNumericOnLeave = true;
            this.xtbComTimeout_27.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_27.Location = new System.Drawing.Point(918, 342);
            this.xtbComTimeout_27.MaxLength = 0;
            this.xtbComTimeout_27.Name = "xtbComTimeout_27";
            this.xtbComTimeout_27.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_27.ShortcutsEnabled = false;
            this.xtbComTimeout_27.ShowGroupSeparator = true;
            this.xtbComTimeout_27.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_27.Suppress_0_Values = false;
            this.xtbComTimeout_27.TabIndex = 388;
            this.xtbComTimeout_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComBaud_28
            // 
            this.uComboEditorComBaud_28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_28.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComBaud_28.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComBaud_28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComBaud_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComBaud_28.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComBaud_28.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComBaud_281.DataValue = 1200;
            valueListItemUComboEditorComBaud_282.DataValue = 2400;
            valueListItemUComboEditorComBaud_283.DataValue = 4800;
            valueListItemUComboEditorComBaud_284.DataValue = 9600;
            valueListItemUComboEditorComBaud_285.DataValue = 19200;
            valueListItemUComboEditorComBaud_286.DataValue = 38400;
            valueListItemUComboEditorComBaud_287.DataValue = 57600;
            valueListItemUComboEditorComBaud_288.DataValue = 76800;
            valueListItemUComboEditorComBaud_289.DataValue = 96000;
            valueListItemUComboEditorComBaud_2810.DataValue = 115200;
            this.uComboEditorComBaud_28.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComBaud_281,
            valueListItemUComboEditorComBaud_282,
            valueListItemUComboEditorComBaud_283,
            valueListItemUComboEditorComBaud_284,
            valueListItemUComboEditorComBaud_285,
            valueListItemUComboEditorComBaud_286,
            valueListItemUComboEditorComBaud_287,
            valueListItemUComboEditorComBaud_288,
            valueListItemUComboEditorComBaud_289,
            valueListItemUComboEditorComBaud_2810});
            this.uComboEditorComBaud_28.Location = new System.Drawing.Point(568, 371);
            this.uComboEditorComBaud_28.MaxDropDownItems = 20;
            this.uComboEditorComBaud_28.Name = "uComboEditorComBaud_28";
            this.uComboEditorComBaud_28.Size = new System.Drawing.Size(77, 24);
            this.uComboEditorComBaud_28.TabIndex = 390;
            // 
            // uComboEditorComDaten_28
            // 
            this.uComboEditorComDaten_28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_28.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComDaten_28.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComDaten_28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComDaten_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComDaten_28.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComDaten_28.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComDaten_281.DataValue = ((short)(7));
            valueListItemUComboEditorComDaten_282.DataValue = ((short)(8));
            this.uComboEditorComDaten_28.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComDaten_281,
            valueListItemUComboEditorComDaten_282});
            this.uComboEditorComDaten_28.Location = new System.Drawing.Point(651, 371);
            this.uComboEditorComDaten_28.MaxDropDownItems = 20;
            this.uComboEditorComDaten_28.Name = "uComboEditorComDaten_28";
            this.uComboEditorComDaten_28.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComDaten_28.TabIndex = 384;
            // 
            // uComboEditorComStop_28
            // 
            this.uComboEditorComStop_28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_28.Appearance.TextHAlignAsString = "Right";
            this.uComboEditorComStop_28.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsXPCommand;
            this.uComboEditorComStop_28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComStop_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComStop_28.ItemAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComStop_28.ItemAppearance.TextHAlignAsString = "Right";
            valueListItemUComboEditorComStop_281.DataValue = ((short)(1));
            valueListItemUComboEditorComStop_282.DataValue = ((short)(2));
            this.uComboEditorComStop_28.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComStop_281,
            valueListItemUComboEditorComStop_282});
            this.uComboEditorComStop_28.Location = new System.Drawing.Point(713, 371);
            this.uComboEditorComStop_28.MaxDropDownItems = 20;
            this.uComboEditorComStop_28.Name = "uComboEditorComStop_28";
            this.uComboEditorComStop_28.Size = new System.Drawing.Size(40, 24);
            this.uComboEditorComStop_28.TabIndex = 385;
            // 
            // xtbComTimeout_28
            // 
            this.xtbComTimeout_28.AcceptMinus = false;
            this.xtbComTimeout_28.AcceptSpaces = false;
            this.xtbComTimeout_28.BackColor = System.Drawing.SystemColors.Window;
            this.xtbComTimeout_28.DigitsDecimal = ((byte)(0));
            this.xtbComTimeout_28.DigitsPredecimal = ((byte)(4));
            this.xtbComTimeout_28.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbComTimeout_28.ErlaubteSonderzeichen")));
            this.xtbComTimeout_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbComTimeout_28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbComTimeout_28.FormateNumericOnLeave = true;
            this.xtbComTimeout_28.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwite;
            this.xtbComTimeout_28.Location = new System.Drawing.Point(918, 372);
            this.xtbComTimeout_28.MaxLength = 0;
            this.xtbComTimeout_28.Name = "xtbComTimeout_28";
            this.xtbComTimeout_28.NumericAcceptStringEmpty = false;
            this.xtbComTimeout_28.ShortcutsEnabled = false;
            this.xtbComTimeout_28.ShowGroupSeparator = true;
            this.xtbComTimeout_28.Size = new System.Drawing.Size(45, 22);
            this.xtbComTimeout_28.Suppress_0_Values = false;
            this.xtbComTimeout_28.TabIndex = 388;
            this.xtbComTimeout_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // uComboEditorComProt_25
            // 
            appearanceUComboEditorComProt_251.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_25.Appearance = appearanceUComboEditorComProt_251;
            this.uComboEditorComProt_25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComProt_25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComProt_252.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_25.ItemAppearance = appearanceUComboEditorComProt_252;
            valueListItemUComboEditorComProt_253.DataValue = "N";
            valueListItemUComboEditorComProt_253.DisplayText = "No";
            valueListItemUComboEditorComProt_254.DataValue = "R";
            valueListItemUComboEditorComProt_254.DisplayText = "Hardware";
            valueListItemUComboEditorComProt_255.DataValue = "X";
            valueListItemUComboEditorComProt_255.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_25.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComProt_253,
            valueListItemUComboEditorComProt_254,
            valueListItemUComboEditorComProt_255});
            this.uComboEditorComProt_25.Location = new System.Drawing.Point(827, 281);
            this.uComboEditorComProt_25.MaxDropDownItems = 20;
            this.uComboEditorComProt_25.Name = "uComboEditorComProt_25";
            this.uComboEditorComProt_25.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_25.TabIndex = 471;
            // 
            // uComboEditorComPar_25
            // 
            appearanceUComboEditorComPar_251.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_25.Appearance = appearanceUComboEditorComPar_251;
            this.uComboEditorComPar_25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComPar_25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComPar_252.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_25.ItemAppearance = appearanceUComboEditorComPar_252;
            valueListItemUComboEditorComPar_253.DataValue = "N";
            valueListItemUComboEditorComPar_253.DisplayText = "No";
            valueListItemUComboEditorComPar_254.DataValue = "E";
            valueListItemUComboEditorComPar_254.DisplayText = "Even";
            valueListItemUComboEditorComPar_255.DataValue = "O";
            valueListItemUComboEditorComPar_255.DisplayText = "Odd";
            this.uComboEditorComPar_25.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComPar_253,
            valueListItemUComboEditorComPar_254,
            valueListItemUComboEditorComPar_255});
            this.uComboEditorComPar_25.Location = new System.Drawing.Point(761, 281);
            this.uComboEditorComPar_25.MaxDropDownItems = 20;
            this.uComboEditorComPar_25.Name = "uComboEditorComPar_25";
            this.uComboEditorComPar_25.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_25.TabIndex = 470;
            // 
            // uComboEditorComProt_24
            // 
            appearanceUComboEditorComProt_241.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_24.Appearance = appearanceUComboEditorComProt_241;
            this.uComboEditorComProt_24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComProt_24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComProt_242.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_24.ItemAppearance = appearanceUComboEditorComProt_242;
            valueListItemUComboEditorComProt_243.DataValue = "N";
            valueListItemUComboEditorComProt_243.DisplayText = "No";
            valueListItemUComboEditorComProt_244.DataValue = "R";
            valueListItemUComboEditorComProt_244.DisplayText = "Hardware";
            valueListItemUComboEditorComProt_245.DataValue = "X";
            valueListItemUComboEditorComProt_245.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_24.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComProt_243,
            valueListItemUComboEditorComProt_244,
            valueListItemUComboEditorComProt_245});
            this.uComboEditorComProt_24.Location = new System.Drawing.Point(827, 251);
            this.uComboEditorComProt_24.MaxDropDownItems = 20;
            this.uComboEditorComProt_24.Name = "uComboEditorComProt_24";
            this.uComboEditorComProt_24.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_24.TabIndex = 471;
            // 
            // uComboEditorComPar_24
            // 
            appearanceUComboEditorComPar_241.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_24.Appearance = appearanceUComboEditorComPar_241;
            this.uComboEditorComPar_24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComPar_24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComPar_242.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_24.ItemAppearance = appearanceUComboEditorComPar_242;
            valueListItemUComboEditorComPar_243.DataValue = "N";
            valueListItemUComboEditorComPar_243.DisplayText = "No";
            valueListItemUComboEditorComPar_244.DataValue = "E";
            valueListItemUComboEditorComPar_244.DisplayText = "Even";
            valueListItemUComboEditorComPar_245.DataValue = "O";
            valueListItemUComboEditorComPar_245.DisplayText = "Odd";
            this.uComboEditorComPar_24.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComPar_243,
            valueListItemUComboEditorComPar_244,
            valueListItemUComboEditorComPar_245});
            this.uComboEditorComPar_24.Location = new System.Drawing.Point(761, 251);
            this.uComboEditorComPar_24.MaxDropDownItems = 20;
            this.uComboEditorComPar_24.Name = "uComboEditorComPar_24";
            this.uComboEditorComPar_24.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_24.TabIndex = 470;
            // 
            // uComboEditorComProt_23
            // 
            appearanceUComboEditorComProt_231.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_23.Appearance = appearanceUComboEditorComProt_231;
            this.uComboEditorComProt_23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComProt_23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComProt_232.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_23.ItemAppearance = appearanceUComboEditorComProt_232;
            valueListItemUComboEditorComProt_233.DataValue = "N";
            valueListItemUComboEditorComProt_233.DisplayText = "No";
            valueListItemUComboEditorComProt_234.DataValue = "R";
            valueListItemUComboEditorComProt_234.DisplayText = "Hardware";
            valueListItemUComboEditorComProt_235.DataValue = "X";
            valueListItemUComboEditorComProt_235.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_23.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComProt_233,
            valueListItemUComboEditorComProt_234,
            valueListItemUComboEditorComProt_235});
            this.uComboEditorComProt_23.Location = new System.Drawing.Point(827, 221);
            this.uComboEditorComProt_23.MaxDropDownItems = 20;
            this.uComboEditorComProt_23.Name = "uComboEditorComProt_23";
            this.uComboEditorComProt_23.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_23.TabIndex = 471;
            // 
            // uComboEditorComPar_22
            // 
            this.uComboEditorComPar_22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uComboEditorComPar_22.Items.Add("N", "No");
            this.uComboEditorComPar_22.Items.Add("E", "Even");
            this.uComboEditorComPar_22.Items.Add("O", "Odd");
            // 
            // uComboEditorComPar_23
            // 
            appearanceUComboEditorComPar_231.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_23.Appearance = appearanceUComboEditorComPar_231;
            this.uComboEditorComPar_23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComPar_23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComPar_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComPar_232.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComPar_23.ItemAppearance = appearanceUComboEditorComPar_232;
            valueListItemUComboEditorComPar_233.DataValue = "N";
            valueListItemUComboEditorComPar_233.DisplayText = "No";
            valueListItemUComboEditorComPar_234.DataValue = "E";
            valueListItemUComboEditorComPar_234.DisplayText = "Even";
            valueListItemUComboEditorComPar_235.DataValue = "O";
            valueListItemUComboEditorComPar_235.DisplayText = "Odd";
            this.uComboEditorComPar_23.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComPar_233,
            valueListItemUComboEditorComPar_234,
            valueListItemUComboEditorComPar_235});
            this.uComboEditorComPar_23.Location = new System.Drawing.Point(761, 221);
            this.uComboEditorComPar_23.MaxDropDownItems = 20;
            this.uComboEditorComPar_23.Name = "uComboEditorComPar_23";
            this.uComboEditorComPar_23.Size = new System.Drawing.Size(60, 24);
            this.uComboEditorComPar_23.TabIndex = 470;
            // 
            // uComboEditorComProt_22
            // 
            appearanceUComboEditorComProt_221.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_22.Appearance = appearanceUComboEditorComProt_221;
            this.uComboEditorComProt_22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.uComboEditorComProt_22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorComProt_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearanceUComboEditorComProt_222.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorComProt_22.ItemAppearance = appearanceUComboEditorComProt_222;
            valueListItemUComboEditorComProt_223.DataValue = "N";
            valueListItemUComboEditorComProt_223.DisplayText = "No";
            valueListItemUComboEditorComProt_224.DataValue = "R";
            valueListItemUComboEditorComProt_224.DisplayText = "Hardware";
            valueListItemUComboEditorComProt_225.DataValue = "X";
            valueListItemUComboEditorComProt_225.DisplayText = "Xon/Xoff";
            this.uComboEditorComProt_22.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemUComboEditorComProt_223,
            valueListItemUComboEditorComProt_224,
            valueListItemUComboEditorComProt_225});
            this.uComboEditorComProt_22.Location = new System.Drawing.Point(827, 191);
            this.uComboEditorComProt_22.MaxDropDownItems = 20;
            this.uComboEditorComProt_22.Name = "uComboEditorComProt_22";
            this.uComboEditorComProt_22.Size = new System.Drawing.Size(85, 24);
            this.uComboEditorComProt_22.TabIndex = 471;
            // 
            // ulblCom25
            // 
            appearanceUlblCom25.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom25.Appearance = appearanceUlblCom25;
            this.ulblCom25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom25.Location = new System.Drawing.Point(504, 285);
            this.ulblCom25.Name = "ulblCom25";
            this.ulblCom25.Size = new System.Drawing.Size(60, 23);
            this.ulblCom25.TabIndex = 411;
            this.ulblCom25.Text = "COM 25:";
            // 
            // ulblCom26
            // 
            appearanceUlblCom26.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom26.Appearance = appearanceUlblCom26;
            this.ulblCom26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom26.Location = new System.Drawing.Point(504, 315);
            this.ulblCom26.Name = "ulblCom26";
            this.ulblCom26.Size = new System.Drawing.Size(60, 23);
            this.ulblCom26.TabIndex = 412;
            this.ulblCom26.Text = "COM 26:";
            // 
            // ulblCom27
            // 
            appearanceUlblCom27.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom27.Appearance = appearanceUlblCom27;
            this.ulblCom27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom27.Location = new System.Drawing.Point(504, 345);
            this.ulblCom27.Name = "ulblCom27";
            this.ulblCom27.Size = new System.Drawing.Size(60, 23);
            this.ulblCom27.TabIndex = 413;
            this.ulblCom27.Text = "COM 27:";
            // 
            // ulblCom28
            // 
            appearanceUlblCom28.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom28.Appearance = appearanceUlblCom28;
            this.ulblCom28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom28.Location = new System.Drawing.Point(504, 375);
            this.ulblCom28.Name = "ulblCom28";
            this.ulblCom28.Size = new System.Drawing.Size(60, 23);
            this.ulblCom28.TabIndex = 414;
            this.ulblCom28.Text = "COM 28:";
            // 
            // ulblCom29
            // 
            appearanceUlblCom29.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom29.Appearance = appearanceUlblCom29;
            this.ulblCom29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom29.Location = new System.Drawing.Point(504, 405);
            this.ulblCom29.Name = "ulblCom29";
            this.ulblCom29.Size = new System.Drawing.Size(60, 23);
            this.ulblCom29.TabIndex = 415;
            this.ulblCom29.Text = "COM 29:";
            // 
            // ulblCom30
            // 
            appearanceUlblCom30.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom30.Appearance = appearanceUlblCom30;
            this.ulblCom30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom30.Location = new System.Drawing.Point(504, 435);
            this.ulblCom30.Name = "ulblCom30";
            this.ulblCom30.Size = new System.Drawing.Size(60, 23);
            this.ulblCom30.TabIndex = 416;
            this.ulblCom30.Text = "COM 30:";
            // 
            // ulblCom31
            // 
            appearanceUlblCom31.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom31.Appearance = appearanceUlblCom31;
            this.ulblCom31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom31.Location = new System.Drawing.Point(504, 465);
            this.ulblCom31.Name = "ulblCom31";
            this.ulblCom31.Size = new System.Drawing.Size(60, 23);
            this.ulblCom31.TabIndex = 417;
            this.ulblCom31.Text = "COM 31:";
            // 
            // ulblCom32
            // 
            appearanceUlblCom32.BackColor = System.Drawing.Color.Transparent;
            appearanceUlblCom32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblCom32.Appearance = appearanceUlblCom32;
            this.ulblCom32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblCom32.Location = new System.Drawing.Point(504, 495);
            this.ulblCom32.Name = "ulblCom32";
            this.ulblCom32.Size = new System.Drawing.Size(60, 23);
            this.ulblCom32.TabIndex = 418;
            this.ulblCom32.Text = "COM 32:";
        }
    }
}
