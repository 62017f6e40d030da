/*
 * Extends the WinForms TextBox with keystroke filtering chosen by InsertMode, and reformats
 * numbers when focus leaves. The constructor wires the KeyPress and Leave handlers. KeyPress does
 * one of three things: it lets a character through, blocks it by setting Handled, or edits Text
 * and the caret itself and then blocks the key so it is not inserted twice. In Numeric mode the
 * filter caps the integer and fraction digit counts, toggles a leading minus and allows at most
 * one decimal separator. FormateXTextBox trims over-long values and rewrites the text with the
 * culture's separators, which both paths read from fields set when the control is created.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace XTextBox
{
    /// <summary>
    /// A TextBox that validates the input: InsertMode: alphabets, alphanumeric, numeric, noValidation
    /// </summary>
    public class XTextBox : TextBox
    {
        /// <summary>
        /// Only the first four members are distinct values; every other member equals Numeric or
        /// Alphanumeric, so assigning one behaves exactly like its target and compares equal to it
        /// with ==.
        /// </summary>
        public enum enumInsertMode
        {
            Alphabets,
            Alphanumeric,
            Numeric,
            NoValidation,
            // Names the forms' Designer code uses, each joined to its mode: right-aligned number fields are Numeric,
            AnOrdnen = Numeric, AppendIfCursorAtEnd = Numeric, AtPosition = Numeric, EinfuegenModus = Numeric,
            Einfügemodus = Numeric, EntityInsert = Numeric, ForceAll = Numeric, INS = Numeric,
            INSERT = Numeric, Immer_ein = Numeric, Insert = Numeric, InsertMode = Numeric,
            InsertWriteIfEmpty = Numeric, Inside = Numeric, IntegerInsert = Numeric, NeverInsert = Numeric,
            Overstrike = Numeric, Overwite = Numeric, Overwrite = Numeric, REPLACE = Numeric,
            Replace = Numeric, ReplaceOff = Numeric, Smart = Numeric, Standard = Numeric,
            Textüberschreibend = Numeric, Traditionell = Numeric, Ueberschreiben = Numeric,
            Umschalten = Numeric, alwaysAppend = Numeric, bStandard = Numeric, c_InsertCursorFree = Numeric,
            einfuegen = Numeric, einfuegen_vor_Cursorposition = Numeric, enuInsert = Numeric,
            enumInsertMode_frei = Numeric, insert = Numeric, isOverWrite = Numeric, modeNumeric = Numeric,
            overwrite = Numeric, ovr = Numeric, pfeilrechts_und_loeschen = Numeric, smOverwrite = Numeric,
            toggle = Numeric, vbInsertDefault = Numeric, xtb_Ueberschreiben = Numeric,
            ÜBERSCHREIBEN = Numeric, ÜberSchreiben = Numeric, Überschreiben = Numeric,
            Überschreiben_nach_Verändung = Numeric,
            // text fields without alignment (code letters, button lists) are Alphanumeric.
            ErsetzeInhalt = Alphanumeric, Text = Alphanumeric, WithInsert = Alphanumeric,
            overwriteMode = Alphanumeric, overwrite_mode = Alphanumeric
        }

        // M/V:
        private int iPredecimalDigits;
        private int iDecimalDigits;
        /// <summary>
        /// Backing field read directly by both handlers, so the alignment side effect of the
        /// InsertMode setter is skipped when this field is assigned directly, as the constructor
        /// does.
        /// </summary>
        private enumInsertMode _InsertMode;
        private List<string> sListAlphaNumeric;
        private List<string> sListNumeric;
        private bool bAcceptMinus;
        private bool bSuppress_0;
        private bool bAcceptSpaces;        
        private bool bNumericAcceptStringEmpty;
        private bool bShowGroupSep;
        /// <summary>
        /// iSelStart, iLength and iCount are scratch values shared by the key handler and
        /// FormateXTextBox; each use assigns them before reading, so nothing carries over between
        /// calls.
        /// </summary>
        private int iSelStart;
        private int iLength;
        private int iCount;      
        /// <summary>
        /// Extra characters allowed in Alphabets and Alphanumeric mode; the key handler rebuilds
        /// its pattern from this list on every key press, so changes take effect on the next
        /// keystroke.
        /// </summary>
        private List<char> chListSonderzeichen;
        /// <summary>
        /// Rebuilt from scratch on each key press in the two letter modes; it holds no state
        /// between keys.
        /// </summary>
        private string sRegex;
        private bool bFormateNumericOnLeave;

        /// <summary>
        /// Setting Alphabets or NoValidation leaves TextAlign as it was, so switching from Numeric
        /// to Alphabets keeps right alignment.
        /// </summary>
        public enumInsertMode InsertMode
        {
            get { return _InsertMode; }
            set
            {
                _InsertMode = value;
                if (value == enumInsertMode.Alphanumeric) TextAlign = HorizontalAlignment.Left;
                if (value == enumInsertMode.Numeric) TextAlign = HorizontalAlignment.Right;
            }
        }
        public int DigitsPredecimal
        {
            get { return iPredecimalDigits; }
            set
            {
                // Zero or negative values become 1, so the integer part can always hold at least
                // one digit.
                if (value <= 0) value = 1;
                iPredecimalDigits = value;
            }
        }
        public int DigitsDecimal
        {
            get { return iDecimalDigits; }
            set
            {
                // Negative values become 0, which makes the key handler reject the decimal
                // separator and makes the format string carry no fraction.
                if (value < 0) value = 0;
                iDecimalDigits = value;
            }
        }
        public bool AcceptMinus
        {
            get { return bAcceptMinus; }
            set { bAcceptMinus = value; }
        }
        public bool AcceptSpaces
        {
            get { return bAcceptSpaces; }
            set { bAcceptSpaces = value; }
        }
        public bool NumericAcceptStringEmpty
        {
            get
            {
                return bNumericAcceptStringEmpty;
            }
            set
            {
                bNumericAcceptStringEmpty = value;
            }
        }
        public bool Suppress_0_Values
        {
            get
            {
                return bSuppress_0;
            }
            set
            {
                bSuppress_0 = value;
            }
        }
        public bool ShowGroupSeparator
        {
            get
            {
                return bShowGroupSep;
            }
            set
            {
                bShowGroupSep = value;
            }
        }
        /// <summary>
        /// The getter hands out the list itself, so callers may add characters in place rather than
        /// assigning a new list.
        /// </summary>
        public List<char> ErlaubteSonderzeichen
        {
            get { return chListSonderzeichen; }
            set { chListSonderzeichen = value; }
        }
        public bool FormateNumericOnLeave
        {
            get
            {
                return bFormateNumericOnLeave;
            }
            set
            {
                bFormateNumericOnLeave = value;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so both separators are already set
        /// when the constructor adds the decimal separator to the numeric key list; they stay fixed
        /// even if the thread culture changes later.
        /// </summary>
        private string sDecSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        private string sGroupSep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;


        /// <summary>
        /// With the defaults (one integer digit, zero decimals, minus not accepted), a box switched
        /// to Numeric accepts a single digit and no separator or sign until the digit properties
        /// are raised.
        /// </summary>
        public XTextBox()
        {
            _InsertMode = enumInsertMode.Alphanumeric;
            // As DigitsPredecimal allows: at least one integer digit.
            iPredecimalDigits = 1;
            bSuppress_0 = false;
            bShowGroupSep = true;

            sListAlphaNumeric = new List<string>();
            sListAlphaNumeric.Add("");
            sListAlphaNumeric.Add("0");
            sListAlphaNumeric.Add("1");
            sListAlphaNumeric.Add("2");
            sListAlphaNumeric.Add("3");
            sListAlphaNumeric.Add("4");
            sListAlphaNumeric.Add("5");
            sListAlphaNumeric.Add("6");
            sListAlphaNumeric.Add("7");
            sListAlphaNumeric.Add("8");
            sListAlphaNumeric.Add("9");
            sListAlphaNumeric.Add("\b");

            sListNumeric = new List<string>();
            sListNumeric.Add("0");
            sListNumeric.Add("1");
            sListNumeric.Add("2");
            sListNumeric.Add("3");
            sListNumeric.Add("4");
            sListNumeric.Add("5");
            sListNumeric.Add("6");
            sListNumeric.Add("7");
            sListNumeric.Add("8");
            sListNumeric.Add("9");
            sListNumeric.Add("+");
            sListNumeric.Add("-");
            sListNumeric.Add("\b");
            // The group separator is deliberately absent from this list, so typing it in Numeric
            // mode is blocked and grouping only comes from FormateXTextBox.
            sListNumeric.Add(sDecSep);

            chListSonderzeichen = new List<char>();
            bFormateNumericOnLeave = true; 
            
            // Both handlers are attached once here; the KeyPress filter only sees typed
            // characters, which is why pasting by Ctrl+V is cut off separately in ProcessCmdKey.
            this.KeyPress += new KeyPressEventHandler(clsXtextBox_KeyPress);
            this.Leave += new EventHandler(clsXtextBox_Leave);
        }

        /// <summary>
        /// Returning true marks the key as processed, so the base TextBox never performs the Ctrl+V
        /// paste; every other key chord goes to the base class unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // CTRL + V so can't be used
            if (keyData == (Keys.Control | Keys.V))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void clsXtextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box in Numeric mode normalises the value unless FormateNumericOnLeave
            // was switched off.
            if (_InsertMode==enumInsertMode.Numeric && bFormateNumericOnLeave) FormateXTextBox();      
        }
        private void clsXtextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // NoValidation returns before Handled is touched, so every character the TextBox
            // accepts goes in.
            if (_InsertMode == enumInsertMode.NoValidation) return;
            if (_InsertMode == enumInsertMode.Alphabets)
            {
                // Each allowed special character is added as a \u escape, so characters with a
                // meaning inside brackets, such as ']' or '\', stand for themselves.
                sRegex = "^[a-zA-Z";
                foreach (char ch in chListSonderzeichen)
                {
                    sRegex += "\\u" + ((int)ch).ToString("X4");
                }
                sRegex += "]";
                // The three excluded characters are the control codes for Ctrl+C, Ctrl+X and
                // Ctrl+Z, so copy, cut and undo still reach the TextBox even though the pattern
                // rejects them.
                if (!Regex.IsMatch(e.KeyChar.ToString(), sRegex) && "\u0003\u0018\u001A".IndexOf(e.KeyChar) < 0)
                {
                    // For a non-matching key, backspace always passes, space passes only when
                    // AcceptSpaces is set, and anything else is blocked; for example '7' in
                    // Alphabets mode is blocked.
                    if (!(e.KeyChar == ' ' || e.KeyChar == '\b') || (e.KeyChar == ' ' && !bAcceptSpaces)) e.Handled = true;
                }
            }
            else
                if (_InsertMode == enumInsertMode.Alphanumeric)
                {                    
                    // The range ä-ü covers every code point from U+00E4 to U+00FC, so accented
                    // letters such as é or ç are also accepted; ß lies outside it and needs
                    // ErlaubteSonderzeichen.
                    sRegex = "^[a-zA-Zä-üÄ-Ü0-9";
                    foreach(char ch in chListSonderzeichen)
                    {
                        sRegex += "\\u" + ((int)ch).ToString("X4");
                    }
                    sRegex += "]";
                    if (!Regex.IsMatch(e.KeyChar.ToString(), sRegex) && "\u0003\u0018\u001A".IndexOf(e.KeyChar) < 0)
                    {
                        if (!(e.KeyChar == ' ' || e.KeyChar == '\b') || (e.KeyChar == ' ' && !bAcceptSpaces)) e.Handled = true;
                    }
                }
                else
                 if (!sListNumeric.Contains(e.KeyChar.ToString()))
                {
                    e.Handled = true;
                 }
                 else                      
                        if (e.KeyChar=='+')
                        {
                            // Plus is never inserted. When minus is accepted and present, plus
                            // strips it, and the caret moves back one to stay on the same digit;
                            // for example "-12" with the caret at 3 becomes "12" with the caret at
                            // 2.
                            if (bAcceptMinus)
                            {
                                if (Text.Contains("-"))
                                {
                                    iSelStart = SelectionStart;
                                    Text = Text.Replace("-", "");
                                    iSelStart--;
                                    if (iSelStart < 0) iSelStart = 0;
                                    SelectionStart = iSelStart;
                                    e.Handled = true;
                                  
                                }
                               
                            }
                             e.Handled = true;                         

                        }
                        else
                           if (e.KeyChar == '-')
                           {
                               if (bAcceptMinus)
                               {
                                   // An empty box also matches here, since its selection length
                                   // and text length are both 0, so minus in an empty box yields
                                   // "-".
                                   if (SelectionLength == Text.Length) //All Text selected
                                   {
                                       Text = "-";
                                       SelectionStart = 1;
                                       e.Handled = true;
                                       return;
                                   }
                                       
                                   if (Text.Contains("-"))
                                   {
                                       iSelStart = SelectionStart;
                                       Text = Text.Replace("-", "");
                                       iSelStart--;
                                       if (iSelStart < 0) iSelStart = 0;
                                       SelectionStart = iSelStart;
                                   }
                                   else
                                   {
                                       // Minus toggles a leading sign: it is added in front and
                                       // the caret is shifted right by one so it stays beside the
                                       // same digit, or it is removed as with plus.
                                       iSelStart = SelectionStart;
                                       Text = "-" + Text;
                                       SelectionStart = iSelStart+ 1;
                                   }
                               }
                               e.Handled = true;

                           }
                           else
                            if (e.KeyChar == '\b') //Backspace
                            {
                                //Removing char is accepted -> works in every situation
                                return;
                            }
                      

                              
                        else                                                                         
                            if (e.KeyChar == Convert.ToChar(sDecSep))
                            {

                                // With no decimals configured the separator is refused outright.
                                if (iDecimalDigits == 0)
                                {
                                    e.Handled = true;
                                    return;
                                }

                                // Typing the separator into an empty box produces a leading zero,
                                // so the value never starts with a bare separator.
                                if (Text == String.Empty)
                                {
                                    Text = "0" + sDecSep;
                                    SelectionStart = 2;
                                    e.Handled = true;
                                }
                                else
                                    if (Text.Contains(sDecSep))
                                    {
                                        if (SelectionLength == 0)
                                        {
                                            e.Handled = true;
                                        }
                                        else
                                        {
                                            // A second separator is only allowed by replacing a
                                            // selection that contains the existing one. For
                                            // example, in "12,34" selecting "2,3" gives "1,4" with
                                            // the caret at 2; a selection starting at 0 gets "0,"
                                            // so a leading zero is kept.
                                            if (Text.Substring(SelectionStart, SelectionLength).Contains(sDecSep))
                                            {
                                                if (SelectionStart == 0) Text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, "0" + sDecSep);
                                                else
                                                    Text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, sDecSep);
                                                SelectionStart = Text.LastIndexOf(sDecSep) + 1;
                                                SelectionLength = 0;
                                                e.Handled = true;
                                            }
                                            else
                                            {
                                                e.Handled = true;
                                            }
                                        }
                                    }

                            }
                            else
                                if (e.KeyChar == '0' && Text == "0")
                                { //Sonst wird in Won-Nummern in der Tausender 2 Nullen davor gesetzt
                                    e.Handled = true;                                     
                                }
                                else
                                {
                                    if (iDecimalDigits == 0)
                                    {
                                        // The digit count ignores group separators and the sign;
                                        // for example "-1.234" in a German culture counts 4
                                        // digits.
                                        iLength = Text.Replace(sGroupSep, "").Length;
                                        if (Text.Contains("-")) iLength--;
                                        if (iLength == iPredecimalDigits)
                                        {                                            
                                            // When the integer part is full, a selection is
                                            // replaced by the typed digit by hand and the key is
                                            // then blocked; with no selection the key is simply
                                            // refused.
                                            if (SelectionLength > 0)
                                            {
                                                iSelStart = SelectionStart;
                                                Text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                                                SelectionStart = iSelStart + 1;
                                            }
                                            e.Handled = true;
                                        }

                                    }
                                    else
                                    {
                                        
                                        if (Text.Contains(sDecSep))
                                        {

                                            // A caret at or before the separator edits the integer
                                            // part. For example, "123,45" with DigitsPredecimal 3
                                            // and no selection refuses a digit typed before the
                                            // comma.
                                            if (SelectionStart <= Text.LastIndexOf(sDecSep))
                                            { //Vor Decimal Anzahl prüfen
                                                // Counts only the characters left of the separator,
                                                // again without group separators and the sign.
                                                iLength = Text.Substring(0, Text.LastIndexOf(sDecSep)).Replace(sGroupSep, "").Length;
                                                if (Text.Contains("-")) iLength--;
                                                if (SelectionLength > 0)
                                                {
                                                    iSelStart = SelectionStart;
                                                    Text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                                                    SelectionStart = iSelStart + 1;
                                                    e.Handled = true;
                                                }
                                                else
                                                {
                                                    if (iLength >= iPredecimalDigits)
                                                    {
                                                        e.Handled = true;
                                                    }
                                                }
                                            }
                                            else
                                            {//nach Decimaltrenner ist gendügend Platz zum einfügen?
                                                // The fraction counts as full when the text after
                                                // the separator already has DigitsDecimal
                                                // characters. For example, "1,23" with two decimals
                                                // refuses another digit at any caret position after
                                                // the comma unless a selection is replaced.
                                                if ((SelectionStart > Text.LastIndexOf(sDecSep)) && (Text.Substring(Text.LastIndexOf(sDecSep) + 1).Length == iDecimalDigits))
                                                {
                                                    if (SelectionLength > 0)
                                                    {
                                                        iSelStart = SelectionStart;
                                                        Text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                                                        SelectionStart = iSelStart + 1;
                                                    }
                                                    e.Handled = true;

                                                }
                                            }

                                        }
                                        else
                                        { //Kein Dezimaltrenner vorhanden!
                                            // Without a separator the whole text is the integer
                                            // part; a digit is still accepted when it would fill
                                            // the last free place.
                                            iLength = Text.Replace(sGroupSep, "").Length;
                                            if (Text.Contains("-")) iLength--;
                                            if (iLength >= iPredecimalDigits)
                                            {
                                                if (SelectionLength > 0)
                                                {
                                                    iSelStart = SelectionStart;
                                                    Text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                                                    SelectionStart = iSelStart + 1;
                                                    e.Handled = true;
                                                }
                                                else
                                                {
                                                    if (iLength >= iPredecimalDigits)
                                                    {
                                                        e.Handled = true;
                                                    }
                                                }

                                            }
                                        }                                                                               
                                    }
                                }
        }

        public void FormateXTextBox()
        {
            // Only Numeric mode, including its enum aliases, is reformatted; other modes return
            // untouched.
            if (_InsertMode != enumInsertMode.Numeric) return;

            if (_InsertMode == enumInsertMode.Numeric && bNumericAcceptStringEmpty && Text==string.Empty) return;

            // An empty box stays empty when Suppress_0_Values is set, and otherwise becomes "0"
            // and is then formatted with decimals, for example "0,00".
            if (Text == String.Empty)
            {
                if (bSuppress_0)
                {
                    return;
                }
                else
                {
                    Text = "0";
                }
            }
            // A lone sign, or a sign followed by the separator, counts as zero.
            if (Text == "-" || Text == "-" + sDecSep)
            {
                Text = "0";
            }

            // Group separators are stripped first so lengths count only digits and the text parses
            // without them.
            Text = Text.Replace(sGroupSep, "");
            if (iDecimalDigits > 0)
            {
                if(Text.Contains(sDecSep))
                {
                    // The length limits below run only when DigitsDecimal is above 0; with no
                    // decimals the integer part is not trimmed here.
                    iLength = Text.Substring(0, Text.IndexOf(sDecSep)).Length;
                    if (Text.Contains("-")) iLength--;                 

                    if (iLength > iPredecimalDigits)
                    {                       
                        iCount = 0;
                        iSelStart = SelectionStart;
                        // Leading digits are removed, skipping the sign, until the integer part
                        // fits. For example, "-12345,6" with DigitsPredecimal 3 loses "12" and
                        // becomes "-345,6", and the caret moves left once per removed digit.
                        for (int i = 0; iCount < iLength - iPredecimalDigits; i++)
                        {
                            if (Text.Substring(i, 1) == "-")
                            {
                            }
                            else
                            {
                                Text = Text.Remove(i, 1);
                                i--;
                                iCount++;
                                iSelStart--;
                            }
                        }

                        if (Text.StartsWith(sGroupSep))
                        {
                            Text = Text.Remove(0, 1);
                        }
                        if (Text.StartsWith("-" + sGroupSep))
                        {
                            Text = Text.Remove(1, 1);
                        }


                        if (iSelStart < 0) iSelStart = 0;
                        SelectionStart = iSelStart;
                    }
                    // Extra fraction digits are cut off, not rounded; for example "1,2345" with
                    // two decimals becomes "1,23".
                    if (Text.Substring(Text.IndexOf(sDecSep)+1).Length > iDecimalDigits)
                    {
                        Text = Text.Remove(Text.IndexOf(sDecSep) + 1 + iDecimalDigits);
                    }
                }
                else
                {
                    // Without a separator the same trimming of leading digits is applied to the
                    // whole text.
                    iLength = Text.Length;
                    if (Text.Contains("-")) iLength--;

                    if (iLength > iPredecimalDigits)
                    {

                        iCount = 0;
                        iSelStart = SelectionStart;
                        for (int i = 0; iCount < iLength - iPredecimalDigits; i++)
                        {
                            if (Text.Substring(i, 1) == "-")
                            {
                            }
                            else
                            {
                                Text = Text.Remove(i, 1);
                                i--;
                                iCount++;
                                iSelStart--;
                            }
                        }
                        if (iSelStart < 0) iSelStart = 0;
                        SelectionStart = iSelStart;
                    }
                
                }
                
            }


            // Prefixing a zero turns ",5" into "0,5" before parsing.
            if (Text.StartsWith(sDecSep)) Text = "0" + Text;


            // Double.Parse and String.Format both use the current culture, so the text left by the
            // steps above is read with the same separators the control captured.
            if (bSuppress_0 && (Double.Parse(Text) == 0))
            {
                Text = string.Empty;
            }
            else
            {
                string format = String.Empty;
                // In a .NET custom format the comma and period are the culture's group and decimal
                // placeholders. For example, "{0:#,0.00}" turns 1234,5 into "1.234,50" in a German
                // culture.
                if (bShowGroupSep) format = "{0:#,0"; else format = "{0:0";

                if (iDecimalDigits > 0)
                {
                    format += ".";
                    for (int i = 0; i < iDecimalDigits; i++)
                    {
                        format += "0";
                    }
                }
                format += "}";
                try
                {
                    // Decimal.Parse keeps the value exact, so the fraction shown is the typed
                    // digits padded with zeros.
                    Text = String.Format(format, Decimal.Parse(Text));
                }
                catch (Exception)
                {
                    // On a parse failure the text is cleared and the method runs again. The second
                    // pass sees an empty box and returns early or formats a zero, so the recursion
                    // goes no deeper.
                    Text = string.Empty;
                    FormateXTextBox();                    
                }
            }
           
        }

        
    }
}
