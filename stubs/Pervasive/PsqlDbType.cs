// Stand-in für Pervasive.Data.SqlClient (PsqlDbType): nicht der Code des Herstellers.
// Enthält die Typnamen, die die Aufrufer schreiben; die Psql*-Namen (036) sind Aliase derselben Typen.
namespace Pervasive.Data.SqlClient
{
    public enum PsqlDbType
    {
        Char,
        NChar,
        VarChar,
        Varchar = VarChar,
        NVarChar,
        LongVarChar,
        Integer,
        SmallInt,
        BigInt,
        Numeric,
        Decimal,
        Double,
        Date,
        Time,
        TimeStamp,
        Boolean,
        Logical = Boolean,
        Bit = Boolean,
        PsqlChar = Char,
        PsqlNChar = NChar,
        PsqlVarchar = VarChar,
        PsqlInteger = Integer,
        PsqlInt4 = Integer,
        PsqlNumeric = Numeric,
        PsqlDecimal = Decimal,
        PsqlTimeStamp = TimeStamp,
        PsqlTime = Time,
        PsqlBoolean = Boolean
    }
}
