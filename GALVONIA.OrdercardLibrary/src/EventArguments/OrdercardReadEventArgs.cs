/*
 * Carries the card number of a checksum-valid read, read-only, to handlers of the driver's
 * OrdercardRead event.
 */
using System;

namespace GALVONIA.OrdercardLibrary.EventArguments
{
    public class OrdercardReadEventArgs : EventArgs
    {
        private string _cardNumber;

        public OrdercardReadEventArgs(string CardNumber)
        {
            _cardNumber = CardNumber;
        }

        public string CardNumber
        {
            get { return _cardNumber; }
        }
    }
}
