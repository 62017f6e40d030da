namespace Kasse.Tests
{
    /// <summary>
    /// Jobs, die auf den Stand-ins (Pervasive, Infragistics, Stimulsoft, BtLib) ruhen, durch ihr Programm
    /// </summary>
    public class StandinTests
    {
    }
}
