// Stand-in für die KeyboardClassLibrary (Bildschirmtastatur).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
// Eine deutsche Tastatur aus Buttons; jeder Tastendruck meldet UserKeyPressed mit der Taste in
// der Schreibweise von SendKeys ("a", "A", "{ENTER}", "{BACKSPACE}" ...).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KeyboardClassLibrary
{
    /// <summary>Farbschema der Tasten.</summary>
    public enum BoW { Standard, Black }

    /// <summary>
    /// Builds its keys once in the constructor as rows of buttons: a number row, three letter rows,
    /// backspace, enter, shift and a space row. OnLayout spreads each row evenly over the full
    /// width. The shift key raises no event; it toggles upper case, relabels the letter keys, and
    /// makes every later single-character key report in upper case.
    /// </summary>
    public delegate void KeyboardDelegate(object sender, KeyboardEventArgs e);

    public class KeyboardEventArgs : EventArgs
    {
        public KeyboardEventArgs(string keyboardKeyPressed) { KeyboardKeyPressed = keyboardKeyPressed; }

        public string KeyboardKeyPressed { get; private set; }
    }

    public class Keyboardcontrol : UserControl
    {
        private const string Umschalt = "Umschalt";
        private static readonly string[] Reihen = { "1234567890ß", "qwertzuiopü", "asdfghjklöä", "<yxcvbnm,.-" };

        private readonly List<List<Button>> tasten = new List<List<Button>>();
        private BoW keyboardType = BoW.Standard;
        private bool grossbuchstaben;

        public event KeyboardDelegate UserKeyPressed;

        public Keyboardcontrol()
        {
            foreach (string reihe in Reihen)
            {
                List<Button> zeile = new List<Button>();
                foreach (char c in reihe) zeile.Add(NeueTaste(c.ToString(), c.ToString()));
                tasten.Add(zeile);
            }
            tasten[1].Add(NeueTaste("←", "{BACKSPACE}"));
            tasten[2].Add(NeueTaste("Enter", "{ENTER}"));
            tasten[3].Insert(0, NeueTaste("⇧", Umschalt));
            tasten.Add(new List<Button> { NeueTaste("Leer", " ") });
            Farben();
        }

        public BoW KeyboardType
        {
            get { return keyboardType; }
            set { keyboardType = value; Farben(); }
        }

        private Button NeueTaste(string beschriftung, string taste)
        {
            Button b = new Button();
            b.Text = beschriftung;
            b.Tag = taste;
            b.TabStop = false;
            b.Click += Taste_Click;
            Controls.Add(b);
            return b;
        }

        private void Farben()
        {
            foreach (List<Button> zeile in tasten)
                foreach (Button b in zeile)
                {
                    b.FlatStyle = keyboardType == BoW.Black ? FlatStyle.Flat : FlatStyle.Standard;
                    b.BackColor = keyboardType == BoW.Black ? Color.Black : SystemColors.Control;
                    b.ForeColor = keyboardType == BoW.Black ? Color.White : SystemColors.ControlText;
                }
        }

        /// <summary>Die Tasten füllen die Fläche; beim Layout, denn Monos Skalierung nach der Schrift vergrößert sie nach der Größenänderung noch einmal</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (tasten.Count == 0) return;
            int hoehe = ClientSize.Height / tasten.Count;
            for (int i = 0; i < tasten.Count; i++)
            {
                int breite = ClientSize.Width / tasten[i].Count;
                for (int j = 0; j < tasten[i].Count; j++)
                    tasten[i][j].Bounds = new Rectangle(j * breite, i * hoehe, breite - 2, hoehe - 2);
            }
        }

        private void Taste_Click(object sender, EventArgs e)
        {
            string taste = (string)((Button)sender).Tag;
            if (taste == Umschalt)
            {
                grossbuchstaben = !grossbuchstaben;
                foreach (List<Button> zeile in tasten)
                    foreach (Button b in zeile)
                        if (((string)b.Tag).Length == 1 && char.IsLetter(b.Text[0]))
                            b.Text = grossbuchstaben ? b.Text.ToUpper() : b.Text.ToLower();
                return;
            }
            if (taste.Length == 1 && grossbuchstaben) taste = taste.ToUpper();
            if (UserKeyPressed != null) UserKeyPressed(this, new KeyboardEventArgs(taste));
        }
    }
}
