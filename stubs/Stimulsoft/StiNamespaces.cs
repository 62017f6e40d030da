// Stand-in for namespaces of the Stimulsoft report engine that the project's files import with
// `using` but from which they call nothing. This is not the maker's code; each namespace holds one
// empty internal type only so that it exists.
namespace Stimulsoft.Report.Viewer
{
    internal static class StiNamespace { }
}

namespace Stimulsoft.Report.Preview
{
    internal static class StiNamespace { }
}

namespace Stimulsoft.Report.Dialogs
{
    internal static class StiNamespace { }
}

namespace StimulsoftInfragistics
{
    internal static class StiNamespace { }
}
