namespace Kasse.Tests
{
    /// <summary>
    /// Jobs der Maske, die auf den Stand-ins ruhen
    /// </summary>
    public partial class MaskeTests
    {
    }
}
