/*
 * Constructs, in one pass, the bare control instances behind the Preis, Rezeptur, Lieferanten,
 * Bestaende, Korrektur, Diverses, Folgeartikel, Gleich, Pauschalen and Beilagen pages and stores
 * each one in a field of the partial form class. These fields are state shared with every other
 * part of the class, so this method has to run before any code reads them; a field read earlier is
 * still null. Most controls belong to numbered series, and the shared suffix is the only thing
 * that ties the members of one row together. Size, text, parent and handlers are all left to code
 * that runs after this method.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using System.Data.SqlClient;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using System.Net.Mail;

namespace OBROVIK
{
	public partial class formOBROVIKdetails: System.Windows.Forms.Form
	{

		/// <summary>
		/// Creates every control instance for this part of the form. It only calls constructors and
		/// sets no property, parent or event handler, so each field holds a control with library
		/// defaults until other code configures it and adds it to a container. Running it a second
		/// time would replace each field with a new instance and would not dispose the one it held
		/// before.
		/// </summary>
		private void InitializeComponentPart2 ( )
		{
			// The order of construction here has no effect on layout. Tab order comes from
			// TabIndex, and z-order comes from the order in which controls are added to a Controls
			// collection, and neither happens in this method. Fields can be reordered or regrouped
			// here without visible change.
			this.ulblPreisKommentar8 = new Infragistics.Win.Misc.UltraLabel();
			// The number in an ultraLabelN name follows no series suffix and no row. ultraLabel36
			// has no link to xtbPreisNeu_3 or to any other numbered control, so such labels can
			// only be found by their exact name.
			this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			// A freshly constructed UltraComboEditor has an empty Items collection and no selected
			// value. uceFiliale therefore offers no choice until items or a data source are
			// supplied to it.
			this.uceFiliale = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// The ulblPreisKommentar labels run from 1 to 8 and are created in descending order,
			// interleaved with the price fields. Next to the xtbPreisNeu series, which reaches 9,
			// a shared loop from 1 to 9 finds no ulblPreisKommentar9. For index 1 it finds no
			// xtbPreisProz_1 or xtbPreisBetrag_1 either, so the only complete triple of price
			// fields runs from 2 to 9.
			this.ulblPreisKommentar7 = new Infragistics.Win.Misc.UltraLabel();
			// The xtbPreisNeu series runs from suffix 1 to 9. The xtbPreisProz and xtbPreisBetrag
			// series created here run from 2 to 9. A loop that walks all three by a shared index
			// needs separate bounds for each series.
			this.xtbPreisNeu_9 = new XTextBox.XTextBox();
			this.xtbPreisNeu_8 = new XTextBox.XTextBox();
			this.ulblPreisKommentar6 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisNeu_7 = new XTextBox.XTextBox();
			this.xtbPreisNeu_6 = new XTextBox.XTextBox();
			this.ulblPreisKommentar5 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisNeu_5 = new XTextBox.XTextBox();
			this.xtbPreisNeu_4 = new XTextBox.XTextBox();
			this.ulblPreisKommentar4 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisNeu_3 = new XTextBox.XTextBox();
			this.xtbPreisNeu_2 = new XTextBox.XTextBox();
			this.ulblPreisKommentar3 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisNeu_1 = new XTextBox.XTextBox();
			this.xtbPreisProz_9 = new XTextBox.XTextBox();
			this.ulblPreisKommentar2 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisProz_8 = new XTextBox.XTextBox();
			this.xtbPreisProz_7 = new XTextBox.XTextBox();
			this.ulblPreisKommentar1 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisProz_6 = new XTextBox.XTextBox();
			this.xtbPreisProz_5 = new XTextBox.XTextBox();
			this.xtbPreisProz_4 = new XTextBox.XTextBox();
			this.xtbPreisProz_3 = new XTextBox.XTextBox();
			this.xtbPreisProz_2 = new XTextBox.XTextBox();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisBetrag_9 = new XTextBox.XTextBox();
			this.xtbPreisBetrag_8 = new XTextBox.XTextBox();
			this.xtbPreisBetrag_7 = new XTextBox.XTextBox();
			this.xtbPreisBetrag_6 = new XTextBox.XTextBox();
			this.xtbPreisBetrag_5 = new XTextBox.XTextBox();
			this.xtbPreisBetrag_4 = new XTextBox.XTextBox();
			this.xtbPreisBetrag_3 = new XTextBox.XTextBox();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPreisBetrag_2 = new XTextBox.XTextBox();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			// The tbKarte series, suffixes 1 to 14, uses the standard TextBox rather than
			// XTextBox. Code that handles these together with the XTextBox series cannot treat
			// them as a single type.
			this.tbKarte_14 = new System.Windows.Forms.TextBox();
			this.tbKarte_13 = new System.Windows.Forms.TextBox();
			this.tbKarte_12 = new System.Windows.Forms.TextBox();
			this.tbKarte_11 = new System.Windows.Forms.TextBox();
			this.tbKarte_10 = new System.Windows.Forms.TextBox();
			this.tbKarte_9 = new System.Windows.Forms.TextBox();
			this.tbKarte_8 = new System.Windows.Forms.TextBox();
			this.tbKarte_7 = new System.Windows.Forms.TextBox();
			this.tbKarte_6 = new System.Windows.Forms.TextBox();
			this.tbKarte_5 = new System.Windows.Forms.TextBox();
			this.tbKarte_4 = new System.Windows.Forms.TextBox();
			this.tbKarte_3 = new System.Windows.Forms.TextBox();
			this.tbKarte_2 = new System.Windows.Forms.TextBox();
			this.tbKarte_1 = new System.Windows.Forms.TextBox();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			// The recipe rows on ultraTabPageControlRezeptur1 use suffixes 0 to 14, and the rows
			// on ultraTabPageControlRezeptur2 continue from 15 to 29. Each row index has the same
			// set of members: a storage combo, an info button, a unit combo, a delete button, a
			// drop-down button, two labels and an XTextBox. An index therefore names the same row
			// across all of these series.
			this.ultraTabPageControlRezeptur1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			// An UltraCheckEditor starts unchecked, so ucbRezStandardWennLeer reads false until
			// some other code or the user sets it. The same default holds for every check editor
			// constructed in this method.
			this.ucbRezStandardWennLeer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// btnRezKopieren is a standard Button with empty Text, and uceRezRezepturKopieren is
			// an empty combo. Nothing here connects the two, so any copy action depends on a Click
			// handler attached to this exact instance.
			this.btnRezKopieren = new System.Windows.Forms.Button();
			this.uceRezRezepturKopieren = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ulblRezRezepturen = new Infragistics.Win.Misc.UltraLabel();
			// uceRezRezeptur is the combo, while ulblRezRezepturen, ulblRezRezeptur and
			// ulblRezRezepturen2 are separate labels. The names differ by a letter or a digit, so
			// lookups by name have to match them exactly.
			this.uceRezRezeptur = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// These are standard RadioButtons. They exclude each other only when both sit in the
			// same parent container. With the default AutoCheck setting, checking one then clears
			// the other.
			this.rbRezWS = new System.Windows.Forms.RadioButton();
			this.rbRezStandard = new System.Windows.Forms.RadioButton();
			// These four value labels with suffix 1 belong to the first recipe page. The matching
			// labels with suffix 2 are separate instances, so a value written to one set does not
			// appear in the other. Both sets must be updated if both pages are to agree.
			this.ulblAufschlProzWert1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlBetragWert1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblVKnettoWert1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblEKnettoWert1 = new Infragistics.Win.Misc.UltraLabel();
			// As an example of how a suffix picks a row, row 3 on the first recipe page consists
			// of uceRezLager_3, btnRezInfo_3, uceRezEinh_3, btnRezDel_3, uDropDownBtnRezEKArt_3,
			// ulblRezAnteilEK_3, ulblRezAbbSchwund_3 and xtbRezAbbuch_3. Creating the storage
			// combos here from 14 down to 0 changes nothing about that mapping.
			this.uceRezLager_14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// These fifteen info buttons are standard Buttons with empty Text. A click handler has
			// to be attached to each instance on its own, because nothing here shares one handler
			// across the series.
			this.btnRezInfo_14 = new System.Windows.Forms.Button();
			this.btnRezInfo_13 = new System.Windows.Forms.Button();
			this.btnRezInfo_12 = new System.Windows.Forms.Button();
			this.btnRezInfo_11 = new System.Windows.Forms.Button();
			this.btnRezInfo_10 = new System.Windows.Forms.Button();
			this.btnRezInfo_9 = new System.Windows.Forms.Button();
			this.btnRezInfo_8 = new System.Windows.Forms.Button();
			this.btnRezInfo_7 = new System.Windows.Forms.Button();
			this.btnRezInfo_6 = new System.Windows.Forms.Button();
			this.btnRezInfo_5 = new System.Windows.Forms.Button();
			this.btnRezInfo_4 = new System.Windows.Forms.Button();
			this.btnRezInfo_3 = new System.Windows.Forms.Button();
			this.btnRezInfo_2 = new System.Windows.Forms.Button();
			this.btnRezInfo_1 = new System.Windows.Forms.Button();
			this.btnRezInfo_0 = new System.Windows.Forms.Button();
			// This loop of construction covers uceRezEinh_14 down to uceRezEinh_1 only.
			// uceRezEinh_0 is built further down, after xtbRezAbbuch_1, and that instance
			// completes the unit combos for suffixes 0 to 14.
			this.uceRezEinh_14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// The delete buttons run from 14 to 3 here, and suffixes 2, 1 and 0 follow further
			// down, alternating with the drop-down buttons of the same rows. Each suffix from 0 to
			// 14 still gets exactly one btnRezDel instance.
			this.btnRezDel_14 = new System.Windows.Forms.Button();
			this.btnRezDel_13 = new System.Windows.Forms.Button();
			this.btnRezDel_12 = new System.Windows.Forms.Button();
			this.btnRezDel_11 = new System.Windows.Forms.Button();
			this.btnRezDel_10 = new System.Windows.Forms.Button();
			this.btnRezDel_9 = new System.Windows.Forms.Button();
			this.btnRezDel_8 = new System.Windows.Forms.Button();
			this.btnRezDel_7 = new System.Windows.Forms.Button();
			this.btnRezDel_6 = new System.Windows.Forms.Button();
			this.btnRezDel_5 = new System.Windows.Forms.Button();
			this.btnRezDel_4 = new System.Windows.Forms.Button();
			this.btnRezDel_3 = new System.Windows.Forms.Button();
			// UltraDropDownButton shows its popup only when a popup item has been assigned to it.
			// Until then, a click on its arrow has nothing to show.
			this.uDropDownBtnRezEKArt_14 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_13 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_12 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_11 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_10 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_9 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_8 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_7 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_6 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_5 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_4 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_3 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.btnRezDel_2 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_2 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.btnRezDel_1 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_1 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.btnRezDel_0 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_0 = new Infragistics.Win.Misc.UltraDropDownButton();
			// The caption labels ulblEKnetto1, ulblAufschlProz1, ulblAufschlBetrag1 and
			// ulblVKnetto1 are separate instances from the value labels whose names add Wert, such
			// as ulblEKnettoWert1. Writing to a caption label never changes the matching value
			// label, and writing to a value label never changes the caption.
			this.ulblEKnetto1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlProz1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlBetrag1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblVKnetto1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			// The two label series in this block are created out of numeric order. This does not
			// affect which row a label belongs to, because the suffix alone identifies the row.
			this.ulblRezAnteilEK_8 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_14 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_13 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_12 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_11 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_10 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_9 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_7 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_6 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_5 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_4 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_3 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_0 = new Infragistics.Win.Misc.UltraLabel();
			// Each recipe row carries two display labels, ulblRezAnteilEK_n and
			// ulblRezAbbSchwund_n, beside its one input xtbRezAbbuch_n. Both series are created in
			// the same unusual order, 8 first and then 14 down to 0. The suffix still decides
			// which row a label belongs to.
			this.ulblRezAbbSchwund_8 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_14 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_13 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_12 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_11 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_10 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_9 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_7 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_6 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_5 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_4 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_3 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_1 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_0 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			// The xtbRezAbbuch fields for 14 down to 1 are created here. xtbRezAbbuch_0 comes two
			// statements later, after uceRezEinh_0 and ultraLabel13, and completes the input
			// series from 0 to 14.
			this.xtbRezAbbuch_14 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_13 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_12 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_11 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_10 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_9 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_8 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_7 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_6 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_5 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_4 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_3 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_2 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_1 = new XTextBox.XTextBox();
			// This is the last unit combo of the first page, uceRezEinh_0. Its late position has
			// no effect, because the field name alone ties it to row 0.
			this.uceRezEinh_0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			// This is the input field for row 0, xtbRezAbbuch_0. Like uceRezEinh_0 above it, it is
			// constructed after the rest of its series.
			this.xtbRezAbbuch_0 = new XTextBox.XTextBox();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			// The second recipe page repeats the row layout of the first for suffixes 15 to 29,
			// together with its own header and total labels. A change to the row layout needs to
			// be made on both pages to keep them consistent.
			this.ultraTabPageControlRezeptur2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			// Each control has one parent at a time, so none of the first page's single controls,
			// such as uceRezRezeptur, btnRezKopieren or the radio buttons, can also appear on this
			// page. This page gets its own labels, ulblRezRezeptur and ulblRezRezepturen2, and any
			// combo or button that should show here must be moved or duplicated.
			this.ulblRezRezeptur = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezRezepturen2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlProzWert2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlBetragWert2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblVKnettoWert2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblEKnettoWert2 = new Infragistics.Win.Misc.UltraLabel();
			// A row on this page has the index of its first-page counterpart plus 15. For example,
			// uceRezLager_29 is the combo for the row that continues from uceRezLager_14, since 14
			// plus 15 is 29, and uceRezLager_15 continues from uceRezLager_0.
			this.uceRezLager_29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezLager_15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnRezInfo_29 = new System.Windows.Forms.Button();
			this.btnRezInfo_28 = new System.Windows.Forms.Button();
			this.btnRezInfo_27 = new System.Windows.Forms.Button();
			this.btnRezInfo_26 = new System.Windows.Forms.Button();
			this.btnRezInfo_25 = new System.Windows.Forms.Button();
			this.btnRezInfo_24 = new System.Windows.Forms.Button();
			this.btnRezInfo_23 = new System.Windows.Forms.Button();
			this.btnRezInfo_22 = new System.Windows.Forms.Button();
			this.btnRezInfo_21 = new System.Windows.Forms.Button();
			this.btnRezInfo_20 = new System.Windows.Forms.Button();
			this.btnRezInfo_19 = new System.Windows.Forms.Button();
			this.btnRezInfo_18 = new System.Windows.Forms.Button();
			this.btnRezInfo_17 = new System.Windows.Forms.Button();
			this.btnRezInfo_16 = new System.Windows.Forms.Button();
			this.btnRezInfo_15 = new System.Windows.Forms.Button();
			this.uceRezEinh_29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceRezEinh_15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// The delete buttons on this page follow the same pattern as on the first page,
			// shifted by 15. They run from 29 down to 18, which is 3 plus 15, and then 17, 16 and
			// 15 alternate with the drop-down buttons.
			this.btnRezDel_29 = new System.Windows.Forms.Button();
			this.btnRezDel_28 = new System.Windows.Forms.Button();
			this.btnRezDel_27 = new System.Windows.Forms.Button();
			this.btnRezDel_26 = new System.Windows.Forms.Button();
			this.btnRezDel_25 = new System.Windows.Forms.Button();
			this.btnRezDel_24 = new System.Windows.Forms.Button();
			this.btnRezDel_23 = new System.Windows.Forms.Button();
			this.btnRezDel_22 = new System.Windows.Forms.Button();
			this.btnRezDel_21 = new System.Windows.Forms.Button();
			this.btnRezDel_20 = new System.Windows.Forms.Button();
			this.btnRezDel_19 = new System.Windows.Forms.Button();
			this.btnRezDel_18 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_29 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_28 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_27 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_26 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_25 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_24 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_23 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_22 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_21 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_20 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_19 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnRezEKArt_18 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.btnRezDel_17 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_17 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.btnRezDel_16 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_16 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.btnRezDel_15 = new System.Windows.Forms.Button();
			this.uDropDownBtnRezEKArt_15 = new Infragistics.Win.Misc.UltraDropDownButton();
			// Suffix 23 is created first here, just as suffix 8 is on the first page, because 8
			// plus 15 is 23. Both the AnteilEK and the AbbSchwund labels on this page keep that
			// order, and each label is still found by its suffix alone.
			this.ulblRezAnteilEK_23 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_29 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_28 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_27 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_26 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_25 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_24 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_22 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_21 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_20 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_19 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_18 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_17 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_16 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAnteilEK_15 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_23 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_29 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_28 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_27 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_26 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_25 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_24 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_22 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_21 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_20 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_19 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_18 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_17 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_16 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblRezAbbSchwund_15 = new Infragistics.Win.Misc.UltraLabel();
			// These caption labels with suffix 2 mirror ulblEKnetto1 and its neighbours. They are
			// independent of the value labels ulblEKnettoWert2, ulblAufschlProzWert2,
			// ulblAufschlBetragWert2 and ulblVKnettoWert2 created at the top of this page.
			this.ulblEKnetto2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlProz2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblAufschlBetrag2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblVKnetto2 = new Infragistics.Win.Misc.UltraLabel();
			// Six generic labels belong to this page: ultraLabel21 to ultraLabel25 here and
			// ultraLabel19 below. That matches the six generic labels on the first page,
			// ultraLabel12 to ultraLabel17. Their numbers carry no row meaning, so a label on one
			// page has no named partner on the other.
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			// Unlike on the first page, the input fields of this page are created in one unbroken
			// run from 29 down to 15. Every row suffix from 15 to 29 has its xtbRezAbbuch
			// instance.
			this.xtbRezAbbuch_29 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_28 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_27 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_26 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_25 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_24 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_23 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_22 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_21 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_20 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_19 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_18 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_17 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_16 = new XTextBox.XTextBox();
			this.xtbRezAbbuch_15 = new XTextBox.XTextBox();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			// The rows on ultraTabPageControlLieferanten use suffixes 0 to 8 for each of these
			// series: the drop-down button, the assignment button, the delete button, the combo
			// and the price field.
			this.ultraTabPageControlLieferanten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			// groupBox1 is a standard GroupBox whose name says nothing about what it holds. Its
			// content is decided only by which controls are later added to its Controls
			// collection.
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			// Nine generic labels, ultraLabel84 to ultraLabel92, are created here, one for each
			// supplier suffix from 0 to 8 by count. Nothing in this method links any of them to a
			// particular row.
			this.ultraLabel84 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel85 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel86 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel87 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel88 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel90 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel92 = new Infragistics.Win.Misc.UltraLabel();
			// The supplier drop-down buttons are created from 8 down to 0. Each one pairs by
			// suffix with btnLiefArtNrZuordnen_n, btnLiefDel_n, uceLief_n and xtbLiefPreis_n.
			this.uDropDownBtnLiefArtNr_8 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_7 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_6 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_5 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_4 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_3 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_2 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_1 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnLiefArtNr_0 = new Infragistics.Win.Misc.UltraDropDownButton();
			// groupBoxLiefArtNrZuordnen is a standard GroupBox. Its members are the
			// System.Windows.Forms ones, not those of UltraGroupBox.
			this.groupBoxLiefArtNrZuordnen = new System.Windows.Forms.GroupBox();
			this.ulblLiefArtNrZuordnen = new Infragistics.Win.Misc.UltraLabel();
			// The assignment buttons are created alternately from both ends, in the order 0, 8, 1,
			// 7, 2, 6, 3, 5, 4. All nine suffixes from 0 to 8 end up with one instance, and the
			// order has no effect on which row a button serves.
			this.btnLiefArtNrZuordnen_0 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_8 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_1 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_7 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_2 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_6 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_3 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_5 = new System.Windows.Forms.Button();
			this.btnLiefArtNrZuordnen_4 = new System.Windows.Forms.Button();
			// lblLiefArrow is a standard Label, not an UltraLabel. Infragistics appearance objects
			// do not apply to it, and its look comes only from the System.Windows.Forms
			// properties.
			this.lblLiefArrow = new System.Windows.Forms.Label();
			// The delete buttons run 7 down to 1, then 8, then 0. Together they still cover every
			// supplier suffix from 0 to 8 once.
			this.btnLiefDel_7 = new System.Windows.Forms.Button();
			this.btnLiefDel_6 = new System.Windows.Forms.Button();
			this.btnLiefDel_5 = new System.Windows.Forms.Button();
			this.btnLiefDel_4 = new System.Windows.Forms.Button();
			this.btnLiefDel_3 = new System.Windows.Forms.Button();
			this.btnLiefDel_2 = new System.Windows.Forms.Button();
			this.btnLiefDel_1 = new System.Windows.Forms.Button();
			this.btnLiefDel_8 = new System.Windows.Forms.Button();
			this.btnLiefDel_0 = new System.Windows.Forms.Button();
			// The nine supplier combos start with empty Items collections. Until they are filled,
			// no row has a supplier to pick.
			this.uceLief_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceLief_0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// The price fields for 8 down to 1 come first. xtbLiefPreis_0 follows after
			// ultraLabel44 and completes the series.
			this.xtbLiefPreis_8 = new XTextBox.XTextBox();
			this.xtbLiefPreis_7 = new XTextBox.XTextBox();
			this.xtbLiefPreis_6 = new XTextBox.XTextBox();
			this.xtbLiefPreis_5 = new XTextBox.XTextBox();
			this.xtbLiefPreis_4 = new XTextBox.XTextBox();
			this.xtbLiefPreis_3 = new XTextBox.XTextBox();
			this.xtbLiefPreis_2 = new XTextBox.XTextBox();
			this.xtbLiefPreis_1 = new XTextBox.XTextBox();
			this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbLiefPreis_0 = new XTextBox.XTextBox();
			this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
			// The stock page mixes standard GroupBox, Button and Label controls with Infragistics
			// editors and labels. Appearance settings from Infragistics apply only to the
			// Infragistics controls.
			this.ultraTabPageControlBestaende = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.btnBestEingabeGramm = new System.Windows.Forms.Button();
			// uceBestLagerFix is only inside groupBoxBestLagerFix once it is added to the group's
			// Controls collection. When that happens, setting Enabled or Visible on the group also
			// disables or hides the combo, because Windows Forms applies these to child controls.
			this.groupBoxBestLagerFix = new System.Windows.Forms.GroupBox();
			this.uceBestLagerFix = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
			// uDropDownBtnBestWS, uDropDownBtnBestWeArNr, btnBestWeArNrInfo and btnBestWeArNrDel
			// are single instances without a row suffix, unlike the numbered series on the other
			// pages. The Info and Del buttons belong together with uDropDownBtnBestWeArNr only by
			// the shared WeArNr name part.
			this.uDropDownBtnBestWS = new Infragistics.Win.Misc.UltraDropDownButton();
			this.ucbBestandAddieren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.btnBestWeArNrInfo = new System.Windows.Forms.Button();
			this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
			this.btnBestWeArNrDel = new System.Windows.Forms.Button();
			this.uDropDownBtnBestWeArNr = new Infragistics.Win.Misc.UltraDropDownButton();
			// The three Summe labels carry the endings Offen, Einh and Geb, the same endings used
			// by the per-quantity labels that follow. Each one is a separate UltraLabel, so no
			// total is derived from the other labels automatically.
			this.ulblBestDiffOffenSumme = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestDiffEinhSumme = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestDiffGebSumme = new Infragistics.Win.Misc.UltraLabel();
			// Name order differs inside this block. ulblSollBestGeb and ulblMindBestGeb put Best
			// after the quantity word, while ulblBestSollEinh, ulblBestMindEinh and
			// ulblBestMindOffen put it first. A lookup built from name parts has to follow each
			// spelling as it stands.
			this.ulblBestDiffGeb = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestGeb = new Infragistics.Win.Misc.UltraLabel();
			this.ulblSollBestGeb = new Infragistics.Win.Misc.UltraLabel();
			this.ulblMindBestGeb = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestSollEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestMindOffen = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestMindEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestDiffOffen = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestDiffEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestOffen = new Infragistics.Win.Misc.UltraLabel();
			this.ulblBestEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
			this.btnBestZugVerkArt = new System.Windows.Forms.Button();
			this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
			// Controls placed on an UltraTabSharedControlsPage appear on every tab of the
			// UltraTabControl that owns that page, not on a single tab.
			this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
			// xtbKorrAnzEinh, xtbKorrGesamtGew and xtbKorrLeerGew are the editable inputs in this
			// block. The labels with matching name parts are separate UltraLabel instances, so
			// nothing links an input to its label except the code that writes the label.
			this.ultraTabPageControlKorrektur = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
			// The _Inv ending is also used by tbSortKZ_Inv and ulblSortKZ_Inv on the Diverses
			// page. The ending does not imply a shared type: xtbKorrEKP_Inv is an XTextBox, while
			// tbSortKZ_Inv is a standard TextBox.
			this.xtbKorrEKP_Inv = new XTextBox.XTextBox();
			this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
			// ulblKorrAnzEinh2 and ulblKorrAnzEinh differ only by the trailing digit, and both are
			// separate from the input xtbKorrAnzEinh. Code that addresses them by name has to keep
			// all three apart.
			this.ulblKorrSpezifGew = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrAnzEinh2 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrGrammGesamt = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrGrammAnzFl = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrDiffOffen = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrDiffEinh = new Infragistics.Win.Misc.UltraLabel();
			// This field name ends in an underscore, ulblKorrDiffGeb_, unlike ulblKorrDiffEinh and
			// ulblKorrDiffOffen next to it. A name built as ulblKorrDiff plus Geb would not find
			// it.
			this.ulblKorrDiffGeb_ = new Infragistics.Win.Misc.UltraLabel();
			// The IstBest, GespBest and Diff groups each have one label for Offen, Einh and Geb,
			// so three groups times three endings gives nine labels. Each is independent, and a
			// Diff label does not update when the other two change.
			this.ulblKorrIstBestOffen = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrIstBestEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrIstBestGeb = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrGespBestOffen = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrGespBestEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrGespBestGeb = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrAnzEinh = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrGesamtGew = new Infragistics.Win.Misc.UltraLabel();
			this.ulblKorrLeerGew = new Infragistics.Win.Misc.UltraLabel();
			this.xtbKorrAnzEinh = new XTextBox.XTextBox();
			this.xtbKorrGesamtGew = new XTextBox.XTextBox();
			this.xtbKorrLeerGew = new XTextBox.XTextBox();
			// ucbKorrIstBestGramm starts unchecked, like every UltraCheckEditor built here. Code
			// that reads it before anything sets it will see false.
			this.ucbKorrIstBestGramm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// The six labels ultraLabel161 to ultraLabel167 are created out of numeric order, as
			// 167, 165, 164, 161, 162, 163. Their numbers do not map to any of the Korr labels
			// above.
			this.ultraLabel167 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel165 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel164 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel161 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel162 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel163 = new Infragistics.Win.Misc.UltraLabel();
			// This shared-controls page belongs to ultraTabControl3. It is a different instance
			// from the one created for ultraTabControl2, so content on one does not appear under
			// the other.
			this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControlDiverses = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			// tbSortKZ_Inv is a standard TextBox, while its counterpart xtbSortKZ_Bon further down
			// is an XTextBox, each with its own UltraLabel, ulblSortKZ_Inv and ulblSortKZ_Bon.
			// Code that handles both sort fields cannot use a single control type for them.
			this.tbSortKZ_Inv = new System.Windows.Forms.TextBox();
			// rbRestmenge and rbRestmengeArtNr exclude each other only when both are children of
			// the same container.
			this.groupBoxRestMenge = new System.Windows.Forms.GroupBox();
			// The Restmenge name part is shared by controls of different types: ucbRestmenge is a
			// check editor, rbRestmenge and rbRestmengeArtNr are radio buttons, and xtbRestmenge,
			// xtbRestmengeMenge and xtbRestmengeArtNr are XTextBoxes. The shared name does not
			// make them a group; only parenting and handlers can do that.
			this.xtbRestmengeMenge = new XTextBox.XTextBox();
			this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
			this.rbRestmengeArtNr = new System.Windows.Forms.RadioButton();
			this.xtbRestmengeArtNr = new XTextBox.XTextBox();
			this.rbRestmenge = new System.Windows.Forms.RadioButton();
			this.ucbRestmenge = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.xtbRestmenge = new XTextBox.XTextBox();
			this.ucbMengeneingabePreis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// Despite its prefix, uGroupBoxGutschein is a standard GroupBox and not an
			// UltraGroupBox. Code that casts it to an Infragistics type would fail at run time.
			this.uGroupBoxGutschein = new System.Windows.Forms.GroupBox();
			// These three check editors are independent of each other. Unlike the radio buttons
			// that follow, checking one never clears another, so any combination of Storno,
			// Pruefen and VK can be checked at once.
			this.ucbGutscheinStorno = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbGutscheinPruefen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbGutscheinVK = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// These three standard RadioButtons act as one exclusive choice only when they share a
			// parent. With the default AutoCheck setting, checking one clears the other two in
			// that parent.
			this.rbGutscheinCasablanca = new System.Windows.Forms.RadioButton();
			this.rbGutscheinIntern = new System.Windows.Forms.RadioButton();
			this.rbGutscheinIncert = new System.Windows.Forms.RadioButton();
			this.ucbBezAenderbar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// The two check editors created next do not exclude each other, even inside this one
			// group box, because only RadioButton AutoCheck clears siblings.
			// ucePreisebeneUmschalten starts with no items and ucbPreisebeneUmschalten starts
			// unchecked.
			this.groupBoxPreisebeneUmschalten = new System.Windows.Forms.GroupBox();
			this.ucbPreisebeneUmschaltenVerb = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbPreisebeneUmschaltenBon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucePreisebeneUmschalten = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucbPreisebeneUmschalten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// uceBeilPreisebene and ulblBeilPreisebene are created among the Diverses controls,
			// apart from the Beilagen series further down. The page they appear on is decided only
			// by the container they are added to.
			this.uceBeilPreisebene = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucbFnBetragGegeben = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// uGroupBoxRabatt is an UltraGroupBox, unlike the other group boxes in this method.
			// Its border and header styling come from Infragistics.
			this.uGroupBoxRabatt = new Infragistics.Win.Misc.UltraGroupBox();
			// uDropDownBtnRabatt is not a RadioButton, so it takes no part in the exclusive choice
			// among the three Rabatt radio buttons, even when it shares their parent.
			this.uDropDownBtnRabatt = new Infragistics.Win.Misc.UltraDropDownButton();
			// These three radio buttons form one exclusive group only when they share a parent,
			// such as uGroupBoxRabatt.
			this.rbRabattGruppen = new System.Windows.Forms.RadioButton();
			this.rbRabattBeliebig = new System.Windows.Forms.RadioButton();
			this.rbRabattSperren = new System.Windows.Forms.RadioButton();
			this.ucbKDispGangAbrufen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbKDispVIP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulblBeilPreisebene = new Infragistics.Win.Misc.UltraLabel();
			// The controls named after Sperre, such as uDropDownBtnSperreTag, uDateTimeSperreVon,
			// uDateTimeSperreBis, ulblGesperrtVonBis and ucbSperreBisTagesabschl, are created at
			// scattered points. They belong together by name only, since no container or link
			// between them is set here.
			this.uDropDownBtnSperreTag = new Infragistics.Win.Misc.UltraDropDownButton();
			this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
			// The four article flag fields run from 1 to 4 with no suffix 0. A loop starting at 0
			// would not find xtbArtikelKZ_0.
			this.xtbArtikelKZ_4 = new XTextBox.XTextBox();
			this.xtbArtikelKZ_3 = new XTextBox.XTextBox();
			this.xtbArtikelKZ_2 = new XTextBox.XTextBox();
			this.xtbArtikelKZ_1 = new XTextBox.XTextBox();
			this.ucbBeiVKanzeigen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbBestVorschlSperren = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// groupBoxKalkEinstPr will hold three separate XTextBoxes: xtbKalkEinstPreis,
			// xtbKalkEinstPreisAbzug and xtbKalkEinstPreisProz. No calculation between them is
			// wired up here, so one field changes another only through code that reads and writes
			// them.
			this.groupBoxKalkEinstPr = new System.Windows.Forms.GroupBox();
			this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbKalkEinstPreis = new XTextBox.XTextBox();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbKalkEinstPreisAbzug = new XTextBox.XTextBox();
			this.xtbKalkEinstPreisProz = new XTextBox.XTextBox();
			this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.ulblSortKZ_Inv = new Infragistics.Win.Misc.UltraLabel();
			// Each UltraDateTimeEditor is a separate instance. No relation between the two values
			// is set up in this method.
			this.uDateTimeSperreBis = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.uDateTimeSperreVon = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ulblGesperrtVonBis = new Infragistics.Win.Misc.UltraLabel();
			this.ucbSperreBisTagesabschl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			// Once xtbWaageTara and ucbWaageartikel are added to groupBoxWaage, disabling or
			// hiding the group box also disables or hides both of them.
			this.groupBoxWaage = new System.Windows.Forms.GroupBox();
			this.xtbWaageTara = new XTextBox.XTextBox();
			this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.ucbWaageartikel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulblTageNichtBonieren = new Infragistics.Win.Misc.UltraLabel();
			// The check editors from here to ucbPreis0erlauben are single flags with no series
			// suffix. Each starts unchecked, so a flag that was never loaded reads as false.
			this.ucbGewPreisNachBon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbMengenEingNachkomma = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbArtDetailsummen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbPreis0Rechnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbBonFarbe = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbMinusartikel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbBusbon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbPreis0erlauben = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.xtbSortKZ_Bon = new XTextBox.XTextBox();
			this.ulblSortKZ_Bon = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			// ultraTabPageControlDiverses2 is a second page, but its controls do not continue any
			// numbered series from the first Diverses page, unlike Rezeptur2, which continues
			// Rezeptur1.
			this.ultraTabPageControlDiverses2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBoxScanner = new System.Windows.Forms.GroupBox();
			// uceEAN is a combo editor, separate from the xtbEAN1 to xtbEAN20 text fields in
			// groupBoxEAN. It starts with no items.
			this.uceEAN = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel98 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxEtiketten = new System.Windows.Forms.GroupBox();
			this.xtbEtikettenAnzahl = new XTextBox.XTextBox();
			this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
			this.btnEtikettenAusgabe = new System.Windows.Forms.Button();
			this.ucbEtikette = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.groupBoxProdInfo = new System.Windows.Forms.GroupBox();
			// The eight product info fields are standard TextBoxes with suffixes 1 to 8, created
			// in descending order. btnProdInfoAusgabe is a single button with no suffix.
			this.btnProdInfoAusgabe = new System.Windows.Forms.Button();
			this.tbProdInfo_8 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_7 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_6 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_5 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_4 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_3 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_2 = new System.Windows.Forms.TextBox();
			this.tbProdInfo_1 = new System.Windows.Forms.TextBox();
			// The xtbEAN series runs from 1 to 20 and has no underscore before the number, unlike
			// every other numbered series in this method. Any lookup built from a name plus an
			// index must follow that spelling.
			this.groupBoxEAN = new System.Windows.Forms.GroupBox();
			this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbEAN20 = new XTextBox.XTextBox();
			this.xtbEAN19 = new XTextBox.XTextBox();
			this.xtbEAN18 = new XTextBox.XTextBox();
			this.xtbEAN17 = new XTextBox.XTextBox();
			this.xtbEAN16 = new XTextBox.XTextBox();
			this.xtbEAN15 = new XTextBox.XTextBox();
			this.xtbEAN14 = new XTextBox.XTextBox();
			this.xtbEAN13 = new XTextBox.XTextBox();
			this.xtbEAN12 = new XTextBox.XTextBox();
			this.xtbEAN11 = new XTextBox.XTextBox();
			this.xtbEAN10 = new XTextBox.XTextBox();
			this.xtbEAN9 = new XTextBox.XTextBox();
			this.xtbEAN8 = new XTextBox.XTextBox();
			this.xtbEAN7 = new XTextBox.XTextBox();
			this.xtbEAN6 = new XTextBox.XTextBox();
			// ucbEAN_Pruefziffer is created between xtbEAN6 and xtbEAN5 and uses an underscore
			// that the xtbEAN series lacks. Its position and its spelling both have no effect on
			// the twenty EAN fields.
			this.ucbEAN_Pruefziffer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbEAN5 = new XTextBox.XTextBox();
			this.xtbEAN4 = new XTextBox.XTextBox();
			this.xtbEAN3 = new XTextBox.XTextBox();
			this.xtbEAN2 = new XTextBox.XTextBox();
			this.xtbEAN1 = new XTextBox.XTextBox();
			// The rows on ultraTabPageControlFolgeartikel use suffixes 0 to 9. Each row has one
			// drop-down button, three check editors, one quantity field and one delete button, all
			// with the same suffix.
			this.ultraTabPageControlFolgeartikel = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			// The delete buttons are created from 9 down to 0, while the drop-down buttons after
			// them go from 0 up to 9. Both orders still give one instance for each suffix from 0
			// to 9.
			this.btnFolgeArtDel_9 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_8 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_7 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_6 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_5 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_4 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_3 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_2 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_1 = new System.Windows.Forms.Button();
			this.btnFolgeArtDel_0 = new System.Windows.Forms.Button();
			this.uDropDownBtnFolgeArt_0 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_1 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_2 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_3 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_4 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_5 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_6 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_7 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_8 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnFolgeArt_9 = new Infragistics.Win.Misc.UltraDropDownButton();
			// Each row has three independent check editors, in the order Schank, Kasse, SchankBon.
			// For example, row 4 owns ucbFolgeArtSchank_4, ucbFolgeArtKasse_4 and
			// ucbFolgeArtSchankBon_4. Ten rows times three makes thirty check editors, all
			// unchecked at the start.
			this.ucbFolgeArtSchank_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchank_0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtKasse_0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ucbFolgeArtSchankBon_0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
			// The quantity fields for 9 down to 1 come first, and xtbFolgeMenge_0 follows after
			// ultraLabel37.
			this.xtbFolgeMenge_9 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_8 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_7 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_6 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_5 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_4 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_3 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_2 = new XTextBox.XTextBox();
			this.xtbFolgeMenge_1 = new XTextBox.XTextBox();
			this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbFolgeMenge_0 = new XTextBox.XTextBox();
			// The rows on ultraTabPageControlGleich use suffixes 0 to 9 for the drop-down button,
			// the quantity field and the delete button.
			this.ultraTabPageControlGleich = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			// As on the Folgeartikel page, the delete buttons here run from 9 down to 0 and the
			// drop-down buttons from 0 up to 9, one of each per suffix.
			this.btnGleichDel_9 = new System.Windows.Forms.Button();
			this.btnGleichDel_8 = new System.Windows.Forms.Button();
			this.btnGleichDel_7 = new System.Windows.Forms.Button();
			this.btnGleichDel_6 = new System.Windows.Forms.Button();
			this.btnGleichDel_5 = new System.Windows.Forms.Button();
			this.btnGleichDel_4 = new System.Windows.Forms.Button();
			this.btnGleichDel_3 = new System.Windows.Forms.Button();
			this.btnGleichDel_2 = new System.Windows.Forms.Button();
			this.btnGleichDel_1 = new System.Windows.Forms.Button();
			this.btnGleichDel_0 = new System.Windows.Forms.Button();
			this.uDropDownBtnGleich_0 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_1 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_2 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_3 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_4 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_5 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_6 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_7 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_8 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnGleich_9 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
			// xtbGleichMenge_0 is created last, after ultraLabel53. It still belongs to row 0.
			this.xtbGleichMenge_9 = new XTextBox.XTextBox();
			this.xtbGleichMenge_8 = new XTextBox.XTextBox();
			this.xtbGleichMenge_7 = new XTextBox.XTextBox();
			this.xtbGleichMenge_6 = new XTextBox.XTextBox();
			this.xtbGleichMenge_5 = new XTextBox.XTextBox();
			this.xtbGleichMenge_4 = new XTextBox.XTextBox();
			this.xtbGleichMenge_3 = new XTextBox.XTextBox();
			this.xtbGleichMenge_2 = new XTextBox.XTextBox();
			this.xtbGleichMenge_1 = new XTextBox.XTextBox();
			this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbGleichMenge_0 = new XTextBox.XTextBox();
			// The rows on ultraTabPageControlPauschalen use suffixes 0 to 9 for the amount field,
			// the combo and the percent field. btnPauschProzBerechnen is a single button and
			// belongs to no row.
			this.ultraTabPageControlPauschalen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
			this.btnPauschProzBerechnen = new System.Windows.Forms.Button();
			this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
			// Ten rows, 0 to 9, times three controls per row (xtbPauschBetrag, ucePauschWG and
			// xtbPauschProz) gives thirty controls. The ucePauschWG combos start with no items.
			this.xtbPauschBetrag_9 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_8 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_7 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_6 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_5 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_4 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_3 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_2 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_1 = new XTextBox.XTextBox();
			this.xtbPauschBetrag_0 = new XTextBox.XTextBox();
			this.ucePauschWG_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucePauschWG_0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			// xtbPauschProz_0 follows ultraLabel55 and completes the percent series from 0 to 9.
			this.xtbPauschProz_9 = new XTextBox.XTextBox();
			this.xtbPauschProz_8 = new XTextBox.XTextBox();
			this.xtbPauschProz_7 = new XTextBox.XTextBox();
			this.xtbPauschProz_6 = new XTextBox.XTextBox();
			this.xtbPauschProz_5 = new XTextBox.XTextBox();
			this.xtbPauschProz_4 = new XTextBox.XTextBox();
			this.xtbPauschProz_3 = new XTextBox.XTextBox();
			this.xtbPauschProz_2 = new XTextBox.XTextBox();
			this.xtbPauschProz_1 = new XTextBox.XTextBox();
			this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbPauschProz_0 = new XTextBox.XTextBox();
			this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
			// The count, minimum and maximum fields on ultraTabPageControlBeilagen use suffixes 1
			// to 5. The group fields, drop-down buttons and delete buttons use higher suffixes.
			// The two ranges are separate, so a group-settings suffix does not match a row suffix.
			this.ultraTabPageControlBeilagen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel97 = new Infragistics.Win.Misc.UltraLabel();
			this.ucbBeilNurBeilAufrufen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulblBeilInfo = new Infragistics.Win.Misc.UltraLabel();
			// Within each of the three group-settings series, suffix 1 is created first and then 5
			// down to 2. For example, group 3 consists of xtbBeilAnzGruppe_3, xtbBeilAnzMin_3 and
			// xtbBeilAnzMax_3, regardless of the order of creation.
			this.xtbBeilAnzMax_1 = new XTextBox.XTextBox();
			this.xtbBeilAnzMax_5 = new XTextBox.XTextBox();
			this.xtbBeilAnzMax_4 = new XTextBox.XTextBox();
			this.xtbBeilAnzMax_3 = new XTextBox.XTextBox();
			this.xtbBeilAnzMax_2 = new XTextBox.XTextBox();
			this.xtbBeilAnzMin_1 = new XTextBox.XTextBox();
			this.xtbBeilAnzMin_5 = new XTextBox.XTextBox();
			this.xtbBeilAnzMin_4 = new XTextBox.XTextBox();
			this.xtbBeilAnzMin_3 = new XTextBox.XTextBox();
			this.xtbBeilAnzMin_2 = new XTextBox.XTextBox();
			this.xtbBeilAnzGruppe_1 = new XTextBox.XTextBox();
			this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.xtbBeilAnzGruppe_5 = new XTextBox.XTextBox();
			this.xtbBeilAnzGruppe_4 = new XTextBox.XTextBox();
			this.xtbBeilAnzGruppe_3 = new XTextBox.XTextBox();
			this.xtbBeilAnzGruppe_2 = new XTextBox.XTextBox();
			// The delete buttons from 39 down to 21 are created here. btnBeilDel_20 comes later,
			// just before the drop-down buttons.
			this.btnBeilDel_39 = new System.Windows.Forms.Button();
			this.btnBeilDel_38 = new System.Windows.Forms.Button();
			this.btnBeilDel_37 = new System.Windows.Forms.Button();
			this.btnBeilDel_36 = new System.Windows.Forms.Button();
			this.btnBeilDel_35 = new System.Windows.Forms.Button();
			this.btnBeilDel_34 = new System.Windows.Forms.Button();
			this.btnBeilDel_33 = new System.Windows.Forms.Button();
			this.btnBeilDel_32 = new System.Windows.Forms.Button();
			this.btnBeilDel_31 = new System.Windows.Forms.Button();
			this.btnBeilDel_30 = new System.Windows.Forms.Button();
			this.btnBeilDel_29 = new System.Windows.Forms.Button();
			this.btnBeilDel_28 = new System.Windows.Forms.Button();
			this.btnBeilDel_27 = new System.Windows.Forms.Button();
			this.btnBeilDel_26 = new System.Windows.Forms.Button();
			this.btnBeilDel_25 = new System.Windows.Forms.Button();
			this.btnBeilDel_24 = new System.Windows.Forms.Button();
			this.btnBeilDel_23 = new System.Windows.Forms.Button();
			this.btnBeilDel_22 = new System.Windows.Forms.Button();
			this.btnBeilDel_21 = new System.Windows.Forms.Button();
			// xtbBeilGruppe runs 39 down to 31, then 29 down to 22. Suffixes 30, 21 and 20 are
			// created after the drop-down buttons, so every suffix from 20 to 39 still has one
			// field.
			this.xtbBeilGruppe_39 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_38 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_37 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_36 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_35 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_34 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_33 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_32 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_31 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_29 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_28 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_27 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_26 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_25 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_24 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_23 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_22 = new XTextBox.XTextBox();
			this.btnBeilDel_20 = new System.Windows.Forms.Button();
			// The twenty drop-down buttons are created in ascending order, 20 to 39, unlike the
			// descending delete buttons and group fields around them.
			this.uDropDownBtnBeil_20 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_21 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_22 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_23 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_24 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_25 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_26 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_27 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_28 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_29 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_30 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_31 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_32 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_33 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_34 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_35 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_36 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_37 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_38 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.uDropDownBtnBeil_39 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.xtbBeilGruppe_30 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_21 = new XTextBox.XTextBox();
			this.xtbBeilGruppe_20 = new XTextBox.XTextBox();
			this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
			// In this method the btnBeilDel suffixes span 13 to 39, which makes 27 buttons, while
			// uDropDownBtnBeil and xtbBeilGruppe span 20 to 39, which makes 20 each. A loop that
			// walks these series over one index therefore needs separate bounds for the delete
			// buttons.
			this.btnBeilDel_19 = new System.Windows.Forms.Button();
			this.btnBeilDel_18 = new System.Windows.Forms.Button();
			this.btnBeilDel_17 = new System.Windows.Forms.Button();
			this.btnBeilDel_16 = new System.Windows.Forms.Button();
			this.btnBeilDel_15 = new System.Windows.Forms.Button();
			this.btnBeilDel_14 = new System.Windows.Forms.Button();
			this.btnBeilDel_13 = new System.Windows.Forms.Button();
		}
	}
	
	
}
