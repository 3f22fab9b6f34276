/*
 * Status message severities, numbered from Other at zero to Error at four.
 */
namespace ServerResponsePattern.Models
{
    public enum MessageType
    {
        Other = 0,
        Info = 1,
        Success = 2,
        Warning = 3,
        Error = 4
    }
}
