/*
 * Fills sListDatatypesWithDefault through clsSpalten.ArraysSetzen, passing this instance.
 */
namespace DorraVo
{
    internal partial class clsCheckTables1501
    {
        private void CreateColumnArrays()
        {
            sListDatatypesWithDefault = clsSpalten.ArraysSetzen(this);
        }
    }
}
