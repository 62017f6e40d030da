/*
 * Defines the parameter holder and contract for Btrv data access: a caller wraps a query value in
 * cParamBtrv and passes it with a BtrvOperator to GetData, which returns a DataTable, while the
 * contract also declares an OnBtrvResult event of the shared result delegate type.
 */
using DorraVo;
using System.Data;
namespace BtrvAccessIxvaza
{
    public class cParamBtrv
    {
        private string _param1;
        private string _param2;
        private string _param3;
        private object _paramobj;

        public string Param1
        {
            set { _param1 = value; }
            get { return _param1; }
        }
        public string Param2
        {
            set { _param2 = value; }
            get { return _param2; }
        }
        public string Param3
        {
            set { _param3 = value; }
            get { return _param3; }
        }
        public object Paramobj
        {
            set { _paramobj = value; }
            get { return _paramobj; }
        }


        /// <summary>
        /// Only the first string slot is set here; Param2, Param3 and Paramobj stay null until
        /// assigned through their setters.
        /// </summary>
        public cParamBtrv(string param)
        {
            _param1 = param;
        }

        public cParamBtrv(object paramobj)
        {
            _paramobj = paramobj;
        }
    }
    public interface IDatabaseBtrv
    {

        DataTable GetData(cParamBtrv param, BtrvOperator op);
        event BtrvEventResultHandlerDelegate OnBtrvResult;

    }

    public enum PsqlTables
    {
        kafa,
        kafanr
    }
}
