/*
 * Shared declarations for the Btrv access code: the delegate signature for result events, plus
 * selectors for database, match operator and drive names.
 */
using DorraVo;
namespace BtrvAccessIxvaza
{
    public delegate void BtrvEventResultHandlerDelegate(object o,BtrvResultEventArgs e);
    public enum enumDatabase
    {
        Artikel,
        Protokoll,
        Bediener,
        Kartei
    }
    public enum BtrvOperator
    { 
        All,
        Equal
    }

    public enum enumLaufwerke
        {
           chip,
           marketing,
           hotel,
           fibu,
           filedbabr,
           ekarte
        }  

}
