/*
 * Declares shared types: a state enum starting at PowerUp = 0, a delegate whose PepperEventArgs
 * carries one Text string, and a utility operation enum starting at abort = 0.
 */
namespace MaskeEFTPepper
{
    public enum EftStateMachine
    {
        PowerUp = 0,
        CloseRecoveryN,
        OpenRecoveryN,
        Closed,
        OpenendOK,
        NotOK,
        EFT_STATE_IDLE,
        EFT_STATE_AVAILABLE,
        EFT_STATE_DISCONNECTED
    }

    public delegate void PepperEventHandlerDelegate(PepperEventArgs args);

    public class PepperEventArgs : System.EventArgs
    {
        public string Text;
    }

    public enum UtilityOpCode
    {
        abort = 0,
        eject,
        commit,
        ticketreprint,
        summeryReport,
        diagnosis
    }
}
