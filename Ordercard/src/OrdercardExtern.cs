using System;
using GALVONIA.OrdercardLibrary;
using GALVONIA.OrdercardLibrary.EventArguments;

namespace Ordercard
{
    /// <summary>
    /// What a read or a removed card hands to the till: the card number, the chip balance looked
    /// up by the receiver, and the CHIPSTATUS record built from both.
    /// </summary>
    public class OrderCardEventArgs : EventArgs
    {
        private const string dl = "|";

        public int Status;
        public long OrderCardNumID;
        public int Chipsaldo;

        public OrderCardEventArgs(int status, long ordercardNumID)
        {
            Status = status;
            OrderCardNumID = ordercardNumID;
        }

        /// <summary>
        /// Same record layout as the other chip readers' GetUebergabeString: status, number, cost
        /// centre, category and price list, number again, balance, maximum, text, flag.
        /// </summary>
        public string Uebergabe
        {
            get
            {
                return Status.ToString() + dl +
                    OrderCardNumID.ToString().PadRight(18) + dl +
                    String.Format("{0:D3}", 0) + dl +
                    String.Format("{0:D3}", 0) + dl +
                    String.Format("{0:D3}", 0) + dl +
                    String.Format("{0:D18}", OrderCardNumID) + dl +
                    String.Format("{0:D9}", Chipsaldo) + dl +
                    String.Format("{0:D9}", 0) + dl +
                    String.Empty + dl + "0";
            }
        }

        /// <summary>
        /// The reader reports the card number as hexadecimal text.
        /// </summary>
        public static long NummerAusKarte(string CardNumber)
        {
            return long.Parse(CardNumber, System.Globalization.NumberStyles.HexNumber);
        }
    }

    /// <summary>
    /// Ordercard reader of the ordering mask on the serial line: the port is opened by
    /// StartReader and closed by CloseReader; each card laid on raises OnOrderCardIDReceived,
    /// each card taken off OnOrderCardRemoved.
    /// </summary>
    public class OrdercardExtern
    {
        public delegate void OrderCardEventDelegate(object o, OrderCardEventArgs e);

        public event OrderCardEventDelegate OnOrderCardIDReceived;
        public event OrderCardEventDelegate OnOrderCardRemoved;

        private OrdercardDriver _driver;

        public OrdercardExtern(string com, int baud)
        {
            _driver = new OrdercardDriver(com, true);
            _driver.OrdercardRead += new OrdercardDriver.OrdercardReadEvent(_driver_OrdercardRead);
            _driver.OrdercardRemoved += new OrdercardDriver.OrdercardRemovedEvent(_driver_OrdercardRemoved);
            _driver.Error += new OrdercardDriver.ErrorEvent(_driver_Error);
        }

        public void StartReader()
        {
            _driver.StartReader();
        }

        public void CloseReader()
        {
            _driver.StopReader();
        }

        private void _driver_OrdercardRead(object sender, OrdercardReadEventArgs e)
        {
            if (OnOrderCardIDReceived != null)
                OnOrderCardIDReceived(this, new OrderCardEventArgs(1, OrderCardEventArgs.NummerAusKarte(e.CardNumber)));
        }

        private void _driver_OrdercardRemoved(object sender, EventArgs e)
        {
            if (OnOrderCardRemoved != null)
                OnOrderCardRemoved(this, new OrderCardEventArgs(0, 0));
        }

        /// <summary>
        /// A broken message or a line error ends no reading; the next card is read again.
        /// </summary>
        private void _driver_Error(object sender, ErrorEventArgs e)
        {
        }
    }
}
