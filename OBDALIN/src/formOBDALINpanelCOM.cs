/*
 * Presents serial-interface settings as a grid of editors on one panel. Each interface number from
 * 1 to 32 has a baud, data-bit, stop-bit, parity and protocol combo editor plus a timeout text
 * box, each named with its field prefix, an underscore and the number. The panel is handed out
 * through the _Panel property, so the editors can be shown inside another container while this
 * form keeps the field references. The defaults handler asks for confirmation through the shared
 * log helper, then rewrites every row by finding its controls by name in the panel's Controls
 * collection.
 */
namespace OBDALIN
{
    using System;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System.ComponentModel;
    using Infragistics.Win.Misc;

    /// <summary>
    /// Summary description for formOBDALINpanelCOM.
    /// </summary>
    public partial class formOBDALINpanelCOM : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Member

        /// <summary>
        /// btnComStandard_Click looks up editors only among this panel's direct children, by name,
        /// so an editor moved into a nested container or renamed in the designer would not be found
        /// by that lookup.
        /// </summary>
        private System.Windows.Forms.Panel panelCOM;
        /// <summary>
        /// Parity and protocol editors for rows 32 down to 26. The defaults loop finds controls by
        /// their Name, not by these fields, so renaming a field in code alone does not change what
        /// the loop finds; the numeric suffix of each control's Name must stay equal to its row
        /// number.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_32;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_32;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_31;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_31;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_30;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_30;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_29;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_29;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_28;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_28;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_27;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_27;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_26;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_26;		
        /// <summary>
        /// Timeout boxes are XTextBox instances; the defaults loop never casts them and writes
        /// through the Text property every Control has, as the string "10".
        /// </summary>
        private XTextBox.XTextBox xtbComTimeout_32;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_32;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_32;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_32;
		private XTextBox.XTextBox xtbComTimeout_31;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_31;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_31;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_31;
		private XTextBox.XTextBox xtbComTimeout_30;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_30;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_30;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_30;
		private XTextBox.XTextBox xtbComTimeout_29;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_29;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_29;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_29;
		private XTextBox.XTextBox xtbComTimeout_28;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_28;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_28;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_28;
		private XTextBox.XTextBox xtbComTimeout_27;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_27;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_27;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_27;
		private XTextBox.XTextBox xtbComTimeout_26;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_26;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_26;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_26;
		/// <summary>
		/// Caption labels for rows 32 to 25, one per row; the defaults loop does not touch labels,
		/// only editors and timeout boxes.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ulblCom32;
		private Infragistics.Win.Misc.UltraLabel ulblCom31;
		private Infragistics.Win.Misc.UltraLabel ulblCom30;
		private Infragistics.Win.Misc.UltraLabel ulblCom29;
		private Infragistics.Win.Misc.UltraLabel ulblCom28;
		private Infragistics.Win.Misc.UltraLabel ulblCom27;
		private Infragistics.Win.Misc.UltraLabel ulblCom26;
		private Infragistics.Win.Misc.UltraLabel ulblCom25;
        /// <summary>
        /// Row 25 declares all six editors in one block, unlike rows 26 to 32, whose editors are
        /// split over two blocks above; declaration order has no effect on the name lookup.
        /// </summary>
        private XTextBox.XTextBox xtbComTimeout_25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_25;	
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_24;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_24;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_23;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_23;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_22;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_22;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_21;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_21;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_20;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_20;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_19;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_19;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_18;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_18;		
        private XTextBox.XTextBox xtbComTimeout_24;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_24;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_24;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_24;
		private XTextBox.XTextBox xtbComTimeout_23;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_23;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_23;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_23;
		private XTextBox.XTextBox xtbComTimeout_22;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_22;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_22;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_22;
		private XTextBox.XTextBox xtbComTimeout_21;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_21;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_21;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_21;
		private XTextBox.XTextBox xtbComTimeout_20;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_20;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_20;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_20;
		private XTextBox.XTextBox xtbComTimeout_19;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_19;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_19;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_19;
		private XTextBox.XTextBox xtbComTimeout_18;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_18;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_18;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_18;
		private Infragistics.Win.Misc.UltraLabel ulblCom24;
		private Infragistics.Win.Misc.UltraLabel ulblCom23;
		private Infragistics.Win.Misc.UltraLabel ulblCom22;
		private Infragistics.Win.Misc.UltraLabel ulblCom21;
		private Infragistics.Win.Misc.UltraLabel ulblCom20;
		private Infragistics.Win.Misc.UltraLabel ulblCom19;
		private Infragistics.Win.Misc.UltraLabel ulblCom18;
		private Infragistics.Win.Misc.UltraLabel ulblCom17;
        private XTextBox.XTextBox xtbComTimeout_17;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_17;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_17;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_17;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_17;
		/// <summary>
		/// Column caption labels with suffix 2, a second set beside the suffix-1 set declared with
		/// row 1; like the row labels, they are left unchanged by the defaults loop.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ulblComTimeout2;		
		private Infragistics.Win.Misc.UltraLabel ulblComProtokoll2;		
		private Infragistics.Win.Misc.UltraLabel ulblComParity2;		
		private Infragistics.Win.Misc.UltraLabel ulblComStopbit2;		
		private Infragistics.Win.Misc.UltraLabel ulblComDatenbit2;		
		/// <summary>
		/// The baud editor for row 17 is declared among the suffix-2 caption labels, but the
		/// defaults loop still finds it only through its name suffix 17.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_17;
		private Infragistics.Win.Misc.UltraLabel ulblComBaud2;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_16;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_15;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_14;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_14;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_13;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_13;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_12;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_12;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_11;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_10;		
        private XTextBox.XTextBox xtbComTimeout_16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_16;
		private XTextBox.XTextBox xtbComTimeout_15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_15;
		private XTextBox.XTextBox xtbComTimeout_14;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_14;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_14;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_14;
		private XTextBox.XTextBox xtbComTimeout_13;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_13;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_13;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_13;
		private XTextBox.XTextBox xtbComTimeout_12;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_12;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_12;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_12;
		private XTextBox.XTextBox xtbComTimeout_11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_11;
		private XTextBox.XTextBox xtbComTimeout_10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_10;
		private Infragistics.Win.Misc.UltraLabel ulblCom16;
		private Infragistics.Win.Misc.UltraLabel ulblCom15;
		private Infragistics.Win.Misc.UltraLabel ulblCom14;
		private Infragistics.Win.Misc.UltraLabel ulblCom13;
		private Infragistics.Win.Misc.UltraLabel ulblCom12;
		private Infragistics.Win.Misc.UltraLabel ulblCom11;
		private Infragistics.Win.Misc.UltraLabel ulblCom10;
		private Infragistics.Win.Misc.UltraLabel ulblCom9;
        private XTextBox.XTextBox xtbComTimeout_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_9;	
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_8;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_7;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_6;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_5;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_4;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_3;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_2;		
		/// <summary>
		/// Button that resets all rows; its handler is btnComStandard_Click below.
		/// </summary>
		private System.Windows.Forms.Button btnComStandard;
		private XTextBox.XTextBox xtbComTimeout_8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_8;
		private XTextBox.XTextBox xtbComTimeout_7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_7;
		private XTextBox.XTextBox xtbComTimeout_6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_6;
		private XTextBox.XTextBox xtbComTimeout_5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_5;
		private XTextBox.XTextBox xtbComTimeout_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_4;
		private XTextBox.XTextBox xtbComTimeout_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_3;
		private XTextBox.XTextBox xtbComTimeout_2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_2;
		private Infragistics.Win.Misc.UltraLabel ulblCom8;
		private Infragistics.Win.Misc.UltraLabel ulblCom7;
		private Infragistics.Win.Misc.UltraLabel ulblCom6;
		private Infragistics.Win.Misc.UltraLabel ulblCom5;
		private Infragistics.Win.Misc.UltraLabel ulblCom4;
		private Infragistics.Win.Misc.UltraLabel ulblCom3;
		private Infragistics.Win.Misc.UltraLabel ulblCom2;
		private Infragistics.Win.Misc.UltraLabel ulblCom1;
        /// <summary>
        /// Row 1 editors; the defaults loop starts its counter at 1, so this is the first row
        /// overwritten and there is no row 0.
        /// </summary>
        private XTextBox.XTextBox xtbComTimeout_1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComProt_1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComPar_1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComStop_1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComDaten_1;
		/// <summary>
		/// Column caption labels with suffix 1, the counterpart of the suffix-2 set; none of them
		/// is written by the defaults loop.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ulblComTimeout1;		
		private Infragistics.Win.Misc.UltraLabel ulblComProtokoll1;		
		private Infragistics.Win.Misc.UltraLabel ulblComParity1;		
		private Infragistics.Win.Misc.UltraLabel ulblComStopbit1;		
		private Infragistics.Win.Misc.UltraLabel ulblComDatenbit1;		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorComBaud_1;
		private Infragistics.Win.Misc.UltraLabel ulblComBaud1;		
		#endregion Member

        /// <summary>
        /// InitializeComponent builds and names the controls, so panelCOM and every editor field
        /// stay null until the constructor has run; both _Panel and the defaults handler depend on
        /// that.
        /// </summary>
        public formOBDALINpanelCOM()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Returns the form's own panel instance, not a copy. In Windows Forms, adding it to
        /// another container's Controls moves it there together with its child editors, so the
        /// field references and the name lookup in btnComStandard_Click keep working wherever the
        /// panel is shown.
        /// </summary>
        public System.Windows.Forms.Panel _Panel
        {
            get
                {
                    return this.panelCOM;
                }
        }
        /// <summary>
        /// Asks once for confirmation, then writes the same defaults into every row from 1 to
        /// formOBDALIN.help.MaxComSchnittstellen. Baud, data bits and stop bits get the plain
        /// integers 9600, 8 and 1 through Value, while parity and protocol get SelectedIndex 0, so
        /// those two defaults are whatever item each list holds first. The values appear both in
        /// the prompt text and in the loop, so changing one means changing the other.
        /// </summary>
        private void btnComStandard_Click(object sender, System.EventArgs e)
        // ----------------------------------------------------------------
        // Standardwerte einstellen
        // ----------------------------------------------------------------
        {
            DialogResult result;

            // The prompt goes through the shared log helper with
            // kalog.clsKalog.enumTabellen.Messages as first argument and Yes/No buttons; the code
            // relies only on the DialogResult it returns.
            result = formOBDALIN.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Messages, "Möchten Sie für alle COM-Schnittstellen die Standardwerte (9600, 8, 1, No, No, 10) einstellen?", MessageBoxButtons.YesNo);
            // Only an explicit No returns early; any other result, Yes included, falls through and
            // overwrites all rows.
            if (result == DialogResult.No)
                return;

            // The counter is 1-based and inclusive, matching the name suffixes. Example: i = 7
            // yields keys such as "uComboEditorComBaud_7" and "xtbComTimeout_7". If the maximum is
            // 0, no row changes. If it exceeds the highest row present, the lookup returns null
            // and the first property access throws NullReferenceException after the earlier rows
            // have already been changed.
            for (int i = 1; i <= formOBDALIN.help.MaxComSchnittstellen; i++)
            {
                ((UltraComboEditor)this.panelCOM.Controls["uComboEditorComBaud_" + i.ToString().Trim()]).Value = 9600;
                ((UltraComboEditor)this.panelCOM.Controls["uComboEditorComDaten_" + i.ToString().Trim()]).Value = 8;
                ((UltraComboEditor)this.panelCOM.Controls["uComboEditorComStop_" + i.ToString().Trim()]).Value = 1;
                ((UltraComboEditor)this.panelCOM.Controls["uComboEditorComPar_" + i.ToString().Trim()]).SelectedIndex = 0;
                ((UltraComboEditor)this.panelCOM.Controls["uComboEditorComProt_" + i.ToString().Trim()]).SelectedIndex = 0;
                // The timeout is written last in each row, as the text "10", through the untyped
                // Control returned by the name lookup.
                this.panelCOM.Controls["xtbComTimeout_" + i.ToString().Trim()].Text = "10";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true for an explicit Dispose call and false when run from the
            // finalizer, where other managed objects must not be touched, so the component
            // container is released only in the first case.
            if( disposing == true )
            {
                // components is initialised to null and is non-null only if a container has been
                // assigned to it, so the check avoids a NullReferenceException on forms without
                // one.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            
            // The base call runs in both modes and disposes the controls still in the form's own
            // Controls tree; a panel taken out through _Panel and placed in another parent is
            // disposed by that parent instead.
            base.Dispose( disposing );
        }
    }
}
