namespace AlmeDex
{
    using System.Windows.Forms;

    /// <summary>
    /// Noch offen (Bonierung): die Glieder, die die anderen Teile aufrufen, ohne dass sie
    /// geschrieben sind; nur, was zum Übersetzen nötig ist.
    /// </summary>
    public partial class DboxBonieren : Form
    {
        private void InitializeComponent() { }

        private void WriteBonierungToCode(string vorzeichen, int menge, string arnr, string sparte, int faktor) { }
        internal void WriteBonierungToCode(string vorzeichen, int menge, string arnr, string tipos, string beilage, int faktor) { }
        internal void ResetMengenEingabe() { }
        private clsChipDetails GetChipDetails(long benutzer) { return null; }
        private int CheckChip(long benutzer) { return 0; }
        private string GetTextNrButton(object sender) { return string.Empty; }
        private string GetOnlyNrButton(object sender) { return string.Empty; }
        private string GetZeilenummer() { return string.Empty; }
        private void RefreshBonierteArtikel(bool alle) { }
        private void SetAenderungVisible(bool sichtbar) { }

        public void RefreshBonierungen() { }
        public void RefreshBedienerName(string name, string nummer) { }
        public void RefreshArButtons() { }
        public void RefreshPreise() { }
        public void RefreshSutisch() { }
        public void RefreshSutisch2() { }
        public void ShowAlter() { }
        public void ShowArDisp() { }
        public void ShowArText() { }
        public void ShowDboxAenderung() { }
        public void ShowDboxAnzahlung() { }
        public void ShowDboxBeilagen() { }
        public void ShowDboxChipAufwerten() { }
        public void ShowDboxChipVerwaltung() { }
        public void ShowDboxFax() { }
        public void ShowDboxIstbestand() { }
        public void ShowDboxLagerBestand() { }
        public void ShowDboxMengeSplitten() { }
        public void ShowDboxProduktInfo() { }
        public void ShowDboxRabatt() { }
        public void ShowDboxWaageStatus(bool gelesen) { }
        public void ShowDboxZaDisp() { }
        public void ShowDboxZaehlerstand() { }
        public void ShowDboxZwRe() { }
        public void ShowMbDisp() { }
        public void ShowPgm() { }
        public void ShowPreis() { }
        public void ShowRechnungTeilen() { }
        public void ShowStornoGrund() { }
        public void ShowStornoMenge() { }
        public void ShowWaage() { }
    }
}
