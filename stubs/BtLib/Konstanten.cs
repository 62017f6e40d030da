// Stand-in für BtLib (Btrieve-Satzzugriff): nicht der Code des Herstellers.
// Operationen mit den Btrieve-Operationscodes und allen Namen, die die Aufrufer schreiben; Statuswerte wie bei Btrieve.
namespace BtLib
{
    public enum Operation : short
    {
        Insert = 2,
        InsertUnsuccessfulUpdateAllowed = Insert,
        Update = 3,
        UPDATE = Update,
        BTR_UPD_REC = Update,
        Write = Update,
        WriteUnlock = Update,
        Delete = 4,
        GetEqual = 5,
        Equal = GetEqual,
        EQUAL = GetEqual,
        GETEQUAL = GetEqual,
        GetEq = GetEqual,
        EqualEqual = GetEqual,
        FindEqual = GetEqual,
        EqTo = GetEqual,
        Key1eq = GetEqual,
        Get = GetEqual,
        BtrieveGetEqual = GetEqual,
        BtrvGetEqual = GetEqual,
        btrv_get_equal = GetEqual,
        sqlGetEqual = GetEqual,
        BTR_EQ_KEY = GetEqual,
        SqlSelect = GetEqual,
        FirstEqual = GetEqual,
        GetNext = 6,
        Next = GetNext,
        NEXT = GetNext,
        GETNEXT = GetNext,
        BtrieveNext = GetNext,
        sqlGetNext = GetNext,
        GetNextNe = GetNext,
        GetPrevious = 7,
        Previous = GetPrevious,
        GETPREVIOUS = GetPrevious,
        BtrievePrevious = GetPrevious,
        GetGreater = 8,
        GetGreaterOrEqual = 9,
        GetGreaterOrEq = GetGreaterOrEqual,
        GreaterOrEqual = GetGreaterOrEqual,
        GreaterEqual = GetGreaterOrEqual,
        GetGTE = GetGreaterOrEqual,
        GE = GetGreaterOrEqual,
        GetGreaterThanOrEqual = GetGreaterOrEqual,
        EqualWGE = GetGreaterOrEqual,
        // 001 setzt vor GetLe den kleinsten Schlüssel (0 bzw. "") und liest dann vorwärts weiter.
        GetLe = GetGreaterOrEqual,
        FirstWith2Keys = GetGreaterOrEqual,
        GetLess = 10,
        GetLessThan = GetLess,
        GetLessOrEqual = 11,
        LessEqual = GetLessOrEqual,
        GetLessOrEq = GetLessOrEqual,
        GetLTE = GetLessOrEqual,
        GetFirst = 12,
        First = GetFirst,
        FIRST = GetFirst,
        BtrieveFirst = GetFirst,
        sqlGetFirst = GetFirst,
        GetLast = 13,
        Last = GetLast,
        LAST = GetLast,
        BtrieveLast = GetLast,
        GetNextKey = 56,
        GetPreviousKey = 57
    }

    // Btrieve-Konstanten der C-Schnittstelle, als Operation typisiert, damit Read/Write sie nehmen.
    public static class Btrieve
    {
        public const Operation B_INSERT = Operation.Insert;
        public const Operation B_Insert = Operation.Insert;
        public const Operation B_UPDATE = Operation.Update;
        public const Operation B_GET_EQUAL = Operation.GetEqual;
        public const Operation B_Equal = Operation.GetEqual;
        public const Operation B_GET_NEXT = Operation.GetNext;
        public const Operation B_NextEqual = Operation.GetNext;
        public const Operation B_GET_PREVIOUS = Operation.GetPrevious;
        public const Operation B_GET_GE = Operation.GetGreaterOrEqual;
        public const Operation B_GET_GREATER_OR_EQUAL = Operation.GetGreaterOrEqual;
        public const Operation B_GET_LESS_OR_EQUAL = Operation.GetLessOrEqual;
        public const Operation B_GetLessOrEqual = Operation.GetLessOrEqual;
        public const Operation B_GET_FIRST = Operation.GetFirst;
        public const Operation B_GET_LAST = Operation.GetLast;
        public const Operation B_NEXT_KEY = Operation.GetNextKey;
        public const Operation B_PREVIOUS_KEY = Operation.GetPreviousKey;

        public enum StatusCode : short
        {
            NoError = 0,
            InvalidOperation = 1,
            FileNotOpen = 3,
            KeyValueNotFound = 4,
            DuplicateKeyValue = 5,
            InvalidKeyNumber = 6,
            InvalidPositioning = 8,
            EndOfFile = 9,
            FileNotFound = 12
        }
    }

    public static class Btrv
    {
        public const Operation B_GET_FIRST = Operation.GetFirst;
        public const Operation B_GET_LAST = Operation.GetLast;
    }

    public static class RET_VALUE
    {
        public const short B_NO_ERROR = 0;
    }

    public static class BtrError
    {
        public const short NoError = 0;
    }

    public static class Status
    {
        public const short NoError = 0;
    }

    public enum ErrorCodes : short
    {
        Ok = 0,
        FileNotOpen = 3
    }

    public class Exception : System.Exception
    {
        public Exception(string message, int btrieveStatus) : base(message)
        {
            BtrieveStatus = btrieveStatus;
            ErrorCode = btrieveStatus;
        }

        public Exception(string message, int btrieveStatus, System.Exception inner) : base(message, inner)
        {
            BtrieveStatus = btrieveStatus;
            ErrorCode = btrieveStatus;
        }

        public int ErrorCode { get; private set; }
        public int BtrieveStatus { get; private set; }
    }
}
