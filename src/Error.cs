/*
 * Holds the text of one validation message, filled by Validate.
 */
namespace EvnoRa
{
    class Error
    {
        public string Message;

        public Error(string message)
        {
            Message = message;
        }
    }
}
