/*
 * Sorts a message into success, warning or error, with fixed numeric values.
 */
namespace AlmeDex.SplashScreen
{
    public enum TypeOfMessage
    {
        Success = 0,
        Warning = 1,
        Error = 2
    }
}
