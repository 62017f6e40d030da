// Stand-in for the Kaufmann MR1 chip reader (ActiveX, IKaufmannActiveXLeser); not the maker's code.
// A reader with no chip on it: polling answers "no chip" until a test lays one on (ChipAuflegen).
// Reading copies the chip's user number, price list, value and UID; writing adds or takes the amount.
namespace IKaufmannActiveXLeser
{
    public enum Mr1ErrorResults
    {
        Noerror = 0,
        Mr1Noerror = 0,
        MR1_OK = 0,
        KeinLeser = 1,
        KeinChip = 2
    }

    public class KaufmannMR1
    {
        private string _com;
        private bool _nurUid;
        private string chipUid;
        private int chipBenutzer;
        private int chipPreisliste;
        private int chipWert;

        public KaufmannMR1(string com, bool nurUid)
        {
            _com = com;
            _nurUid = nurUid;
            ErrorText = string.Empty;
            ChipUid = string.Empty;
        }

        public string ChipUid { get; private set; }
        public int ChipValue { get; private set; }
        public int ChipValueRow { get; set; }
        public int UserNumber { get; private set; }
        public int PriceList { get; private set; }
        public string ErrorText { get; private set; }

        /// <summary>Legt einen Chip auf den Leser (nur Tests); uid null nimmt ihn wieder weg.</summary>
        public void ChipAuflegen(string uid, int benutzer, int preisliste, int wert)
        {
            chipUid = uid;
            chipBenutzer = benutzer;
            chipPreisliste = preisliste;
            chipWert = wert;
        }

        public Mr1ErrorResults OpenReader() { return Mr1ErrorResults.MR1_OK; }

        public Mr1ErrorResults Poll() { return chipUid == null ? KeinChip() : Mr1ErrorResults.MR1_OK; }

        public Mr1ErrorResults ReadChipInfo()
        {
            if (chipUid == null) return KeinChip();
            ChipUid = chipUid;
            UserNumber = chipBenutzer;
            PriceList = chipPreisliste;
            return ReadValue();
        }

        public Mr1ErrorResults ReadValue()
        {
            if (chipUid == null) return KeinChip();
            ChipValue = ChipValueRow = chipWert;
            return Mr1ErrorResults.MR1_OK;
        }

        public Mr1ErrorResults WriteValue(int amount, bool isPlus, string uid)
        {
            if (chipUid == null || chipUid != uid) return KeinChip();
            chipWert += isPlus ? amount : -amount;
            return Mr1ErrorResults.MR1_OK;
        }

        /// <summary>Liest den aufgelegten Chip und vergleicht seine Benutzernummer.</summary>
        public bool CheckSnr(int snr)
        {
            return ReadChipInfo() == Mr1ErrorResults.MR1_OK && UserNumber == snr;
        }

        public void InitChipValues()
        {
            ChipUid = string.Empty;
            ChipValue = ChipValueRow = UserNumber = PriceList = 0;
        }

        public string GetUebergabeString()
        {
            return "0|" + UserNumber + "|" + ChipValue + "|" + ChipUid;
        }

        private Mr1ErrorResults KeinChip()
        {
            ErrorText = "kein Chip auf dem Leser an " + _com;
            return Mr1ErrorResults.KeinChip;
        }
    }
}
