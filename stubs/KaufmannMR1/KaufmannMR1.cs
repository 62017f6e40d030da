// Stand-in for the Kaufmann MR1 chip reader (ActiveX, IKaufmannActiveXLeser); not the maker's code.
// No reader is attached here: opening, polling and reading answer "no reader".
namespace IKaufmannActiveXLeser
{
    public enum Mr1ErrorResults
    {
        Noerror = 0,
        Mr1Noerror = 0,
        MR1_OK = 0,
        KeinLeser = 1
    }

    public class KaufmannMR1
    {
        private string _com;
        private bool _nurUid;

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

        public Mr1ErrorResults OpenReader() { return KeinLeser(); }
        public Mr1ErrorResults Poll() { return KeinLeser(); }
        public Mr1ErrorResults ReadChipInfo() { return KeinLeser(); }
        public Mr1ErrorResults ReadValue() { return KeinLeser(); }
        public Mr1ErrorResults WriteValue(int amount, bool isPlus, string uid) { return KeinLeser(); }
        public bool CheckSnr(int snr) { return false; }

        public void InitChipValues()
        {
            ChipUid = string.Empty;
            ChipValue = ChipValueRow = UserNumber = PriceList = 0;
        }

        public string GetUebergabeString()
        {
            return "0|" + UserNumber + "|" + ChipValue + "|" + ChipUid;
        }

        private Mr1ErrorResults KeinLeser()
        {
            ErrorText = "kein Leser an " + _com;
            return Mr1ErrorResults.KeinLeser;
        }
    }
}
