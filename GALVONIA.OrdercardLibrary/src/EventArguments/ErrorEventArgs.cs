/*
 * Carries an exception and an error text, read-only, to handlers of the driver's Error event.
 */
using System;

namespace GALVONIA.OrdercardLibrary.EventArguments
{
    public class ErrorEventArgs:EventArgs
    {
        private Exception _ex;
        private string _errorMessage;

        /// <summary>
        /// The driver passes the exception's own Message as the text here.
        /// </summary>
        public ErrorEventArgs(Exception ex, string Message)
        {
            _ex = ex;
            _errorMessage = Message;
        }

        public Exception Exception
        {
            get { return _ex; }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
        }
    }
}
