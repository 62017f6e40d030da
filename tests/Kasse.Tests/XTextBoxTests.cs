/*
 * Tests XTextBox key filtering under the de-DE culture, so the decimal separator is a comma. Each
 * test feeds characters through the protected OnKeyPress with Tippen, then checks the resulting
 * Text and alignment for numeric, text and unvalidated modes. The constructor and Dispose set and
 * restore the thread culture around every test.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Kasse.Tests
{
    public class XTextBoxTests : IDisposable
    {
        /// <summary>
        /// Captured at construction so Dispose can restore it, keeping de-DE from leaking into
        /// other tests on the same thread.
        /// </summary>
        readonly CultureInfo kulturAlt = Thread.CurrentThread.CurrentCulture;

        public XTextBoxTests()
        {
            // The box reads its separators from the culture of the creating thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = kulturAlt;
        }

        // Types each key as the TextBox would: the key goes through KeyPress and, unless it was
        // handled there, is inserted at the caret.
        static void Tippen(XTextBox.XTextBox xtb, string tasten)
        {
            // OnKeyPress is protected, so it is reached by reflection; the call dispatches
            // virtually to the box's own override.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char ch in tasten)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(ch);
                onKeyPress.Invoke(xtb, new object[] { e });
                if (e.Handled) continue;
                int iPos = xtb.SelectionStart;
                // Removing the selection before inserting makes a typed key replace selected text,
                // as real typing does.
                xtb.Text = xtb.Text.Remove(iPos, xtb.SelectionLength).Insert(iPos, ch.ToString());
                // The caret is placed explicitly after the inserted character so the next key
                // lands behind it.
                xtb.SelectionStart = iPos + 1;
            }
        }

        [Fact]
        public void Numerisch_begrenzt_Stellen_und_laesst_nur_Ziffern_Komma_und_Vorzeichen_zu()
        {
            XTextBox.XTextBox xtb = new XTextBox.XTextBox();
            // As the forms' Designer code sets it.
            xtb.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            xtb.DigitsPredecimal = 3;
            xtb.DigitsDecimal = 2;
            xtb.AcceptMinus = true;

            // With three integer and two decimal digits, 'a' is refused, '4' exceeds the integer
            // digits, and '7' and '8' exceed the decimals, leaving "123,56".
            Tippen(xtb, "12a34,5678");
            Assert.Equal(HorizontalAlignment.Right, xtb.TextAlign);
            Assert.Equal("123,56", xtb.Text);

            // The sign is expected at the front even though the caret sits at the end, and '+'
            // removes it again.
            Tippen(xtb, "-");
            Assert.Equal("-123,56", xtb.Text);
            Tippen(xtb, "+");
            Assert.Equal("123,56", xtb.Text);

            // Without decimals the separator is refused; a separator on an empty field becomes "0,".
            XTextBox.XTextBox xtbGanz = new XTextBox.XTextBox();
            xtbGanz.InsertMode = XTextBox.XTextBox.enumInsertMode.ÜBERSCHREIBEN;
            xtbGanz.DigitsPredecimal = 4;
            Tippen(xtbGanz, "1,2-");
            Assert.Equal("12", xtbGanz.Text);
            // Reuses the first box, which allows decimals, to test a leading separator.
            xtb.Text = string.Empty;
            Tippen(xtb, ",5");
            Assert.Equal("0,5", xtb.Text);

            // Created in code with the mode alone, the box takes one integer digit.
            XTextBox.XTextBox xtbVorgabe = new XTextBox.XTextBox();
            xtbVorgabe.InsertMode = XTextBox.XTextBox.enumInsertMode.Numeric;
            Tippen(xtbVorgabe, "57");
            Assert.Equal("5", xtbVorgabe.Text);
        }

        [Fact]
        public void Alphanumerisch_laesst_Buchstaben_Ziffern_und_erlaubte_Sonderzeichen_zu()
        {
            XTextBox.XTextBox xtb = new XTextBox.XTextBox();
            xtb.InsertMode = XTextBox.XTextBox.enumInsertMode.Text;
            xtb.ErlaubteSonderzeichen.Add('/');

            // The space is refused while AcceptSpaces is off, and '-' and '$' are refused because
            // only '/' was added.
            Tippen(xtb, "Ab 1/ü-$");
            Assert.Equal(HorizontalAlignment.Left, xtb.TextAlign);
            Assert.Equal("Ab1/ü", xtb.Text);

            xtb.AcceptSpaces = true;
            Tippen(xtb, " x");
            Assert.Equal("Ab1/ü x", xtb.Text);
        }

        [Fact]
        public void Klammer_als_Sonderzeichen_Strg_C_und_ohne_Pruefung_nehmen_die_Tasten_an()
        {
            XTextBox.XTextBox xtb = new XTextBox.XTextBox();
            xtb.InsertMode = XTextBox.XTextBox.enumInsertMode.Text;
            xtb.ErlaubteSonderzeichen.Add(']');
            Tippen(xtb, "Ab]1");
            Assert.Equal("Ab]1", xtb.Text);

            // Ctrl+C reaches the box for copying.
            KeyPressEventArgs strgC = new KeyPressEventArgs('\u0003');
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(xtb, new object[] { strgC });
            Assert.False(strgC.Handled);

            XTextBox.XTextBox xtbFrei = new XTextBox.XTextBox();
            xtbFrei.InsertMode = XTextBox.XTextBox.enumInsertMode.NoValidation;
            // Without validation even '-' is kept in text.
            Tippen(xtbFrei, "a-b");
            Assert.Equal("a-b", xtbFrei.Text);
        }
    }
}
