/*
 * Declares the public class clsStammdatenAend, which has no members or behavior.
 */
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using BtLib;


namespace OBROVIK
{
    public class clsStammdatenAend
    {
    }
}
