/*
 * Three message outcomes with fixed integer values 0, 1 and 2.
 */
namespace CPRcardViewer
{
    public enum TypeOfMessage
    {
        Success = 0,
        Warning = 1,
        Error = 2,
    }
}
