// Stand-in für die Aufzählungen der DBI-Steuerelemente (Dbi, Dbi.PIM, Dbi.WinControl).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
namespace Dbi
{
    /// <summary>Füllung von Lineal, Titel und Balken.</summary>
    public enum enumFillType { Gradient, Office2007 }

    /// <summary>Welche Seiten eines Bereichs einen Rahmen bekommen.</summary>
    public enum enumBorderType { None, All, Top, Left }
}

namespace Dbi.PIM
{
    /// <summary>Datentyp einer Listenspalte.</summary>
    public enum enumDataType { String }
}

namespace Dbi.WinControl
{
    public enum enumItemHeightType { Fixed }
    public enum enumListType { Normal, Outlook }
    public enum enumControlStyle { Office2003 }
    public enum enumStyle { Regular }
    public enum enumAlignment { MiddleMiddle }
}
