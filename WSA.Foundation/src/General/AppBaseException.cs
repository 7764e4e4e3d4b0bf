/*
 * Base exception for the application, built with or without a message.
 */
namespace WSA.Foundation.General
{
    public class AppBaseException : System.Exception
    {
        public AppBaseException()
        {
        }

        public AppBaseException(string message) : base(message)
        {
        }
    }
}
