/*
 * Drives a serial order-card reader: it opens a COM port, sends newline-terminated text commands,
 * joins incoming bytes into newline-terminated messages and turns them into events. An
 * acknowledgement of CMD_OC_ON raises Initialized. A read message is checksum-checked and, if
 * valid, raises OrdercardRead when its card number differs from the previous one, while a 750 ms
 * timer restarted by each valid read raises OrdercardRemoved once reads stop. The serial
 * DataReceived thread and the timer's thread both write the current and previous card number
 * fields. Errors go through ExceptionHandler, which raises Error or rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Timers;
using GALVONIA.OrdercardLibrary.EventArguments;

namespace GALVONIA.OrdercardLibrary
{
    public class OrdercardDriver
    {
        private SerialPort _serial = null;
        /// <summary>
        /// Milliseconds without a valid read before the card counts as removed; it is also restored
        /// as the timer interval wherever the timer is reset.
        /// </summary>
        private const int _ordercardInterval = 750;
        /// <summary>
        /// Holds the bytes of the message still being received; it survives across DataReceived
        /// calls, so a message split over several serial chunks is joined before processing.
        /// </summary>
        private string _receiveBuffer = "";
        /// <summary>
        /// Card number from the latest valid read; cleared when the removal timer elapses.
        /// </summary>
        private string _currentOrdercardNumber = null;
        private Timer _ordercardTimer = null;
        /// <summary>
        /// Card number last reported or confirmed; a read raises OrdercardRead only when it differs
        /// from this, and OrdercardRemoved fires only while it is set.
        /// </summary>
        private string _previousOrdercard = null;

        public delegate void InitializedEvent(object sender, EventArgs e);

        public event InitializedEvent Initialized;

        public delegate void OrdercardReadEvent(object sender, OrdercardReadEventArgs e);

        public event OrdercardReadEvent OrdercardRead;

        public delegate void OrdercardRemovedEvent(object sender, EventArgs e);

        public event OrdercardRemovedEvent OrdercardRemoved;

        public delegate void OrdercardChecksumErrorEvent(object sender, EventArgs e);

        public event OrdercardChecksumErrorEvent ChecksumError;

        public delegate void ErrorEvent(object sender, ErrorEventArgs e);

        public event ErrorEvent Error;

        /// <summary>
        /// Opens the port at 115200 baud and switches the reader on at once. No Error handler can
        /// be attached before the constructor returns, so ExceptionHandler rethrows any failure
        /// here to the caller.
        /// </summary>
        public OrdercardDriver(string ComPort)
        {
            try
            {
                //if "COM" is not in ComPort, it has to be added
                if (!ComPort.Contains("COM"))
                {
                    ComPort = "COM" + ComPort;
                }

                _serial = new SerialPort(ComPort);
                _serial.BaudRate = 115200;
                _serial.DataBits = 8;
                _serial.Handshake = Handshake.None;
                _serial.Parity = Parity.None;
                _serial.StopBits = StopBits.One;
                _serial.RtsEnable = true;
                _serial.ReadTimeout = 500;
                _serial.WriteTimeout = 500;
                _serial.Encoding = System.Text.Encoding.ASCII;
                _serial.NewLine = '\n'.ToString();

                _serial.DataReceived += new SerialDataReceivedEventHandler(_serial_DataReceived);
                _serial.ErrorReceived += new SerialErrorReceivedEventHandler(_serial_ErrorReceived);
                _serial.Open();
                _serial.DtrEnable = true; 
                _ordercardTimer = new Timer(_ordercardInterval);
                _ordercardTimer.Stop();
                _ordercardTimer.Elapsed += new ElapsedEventHandler(_ordercardTimer_Elapsed);
                // The reader's reply ACK_CMD_OC_ON is what raises Initialized, by way of
                // ProcessMessage.
                _serial.WriteLine("CMD_OC_ON");

            }
            catch (Exception e) { ExceptionHandler(e); }
        }

        /// <summary>
        /// Same setup as the single-argument constructor, except that the baud rate comes from the
        /// caller.
        /// </summary>
        public OrdercardDriver(string ComPort, int baud)
        {
            try
            {
                //if "COM" is not in ComPort, it has to be added
                if (!ComPort.Contains("COM"))
                {
                    ComPort = "COM" + ComPort;
                }

                _serial = new SerialPort(ComPort);
                _serial.BaudRate = baud;
                _serial.DataBits = 8;
                _serial.Handshake = Handshake.None;
                _serial.Parity = Parity.None;
                _serial.StopBits = StopBits.One;
                _serial.RtsEnable = true;
                _serial.ReadTimeout = 500;
                _serial.WriteTimeout = 500;
                _serial.Encoding = System.Text.Encoding.ASCII;
                _serial.NewLine = '\n'.ToString();

                _serial.DataReceived += new SerialDataReceivedEventHandler(_serial_DataReceived);
                _serial.ErrorReceived += new SerialErrorReceivedEventHandler(_serial_ErrorReceived);
                _serial.Open();
                _serial.DtrEnable = true; 
                _ordercardTimer = new Timer(_ordercardInterval);
                _ordercardTimer.Stop();
                _ordercardTimer.Elapsed += new ElapsedEventHandler(_ordercardTimer_Elapsed);
                _serial.WriteLine("CMD_OC_ON");

            }
            catch (Exception e) { ExceptionHandler(e); }
        }

        /// <summary>
        /// Prepares the port and timer but neither opens the port nor sends CMD_OC_ON, so
        /// StartReader must be called before any card can be read. The flag argument is not read.
        /// Failures are logged before being passed on.
        /// </summary>
        public OrdercardDriver(string ComPort, bool Boniersystem)
        {
            try
            {
                // Logs the port name as given, before the COM prefix is added.
                WriteLogFile("Fehler: OrdercardDriver: Konstruktor: " + ComPort);
                //if "COM" is not in ComPort, it has to be added
                if (!ComPort.Contains("COM"))
                {
                    ComPort = "COM" + ComPort;
                }

                _serial = new SerialPort(ComPort);
                _serial.BaudRate = 115200;
                _serial.DataBits = 8;
                _serial.Handshake = Handshake.None;
                _serial.Parity = Parity.None;
                _serial.StopBits = StopBits.One;
                _serial.RtsEnable = true;
                _serial.ReadTimeout = 500;
                _serial.WriteTimeout = 500;
                _serial.Encoding = System.Text.Encoding.ASCII;
                _serial.NewLine = '\n'.ToString();

                _serial.DataReceived += new SerialDataReceivedEventHandler(_serial_DataReceived);
                _serial.ErrorReceived += new SerialErrorReceivedEventHandler(_serial_ErrorReceived);
                _ordercardTimer = new Timer(_ordercardInterval);
                _ordercardTimer.Stop();
                _ordercardTimer.Elapsed += new ElapsedEventHandler(_ordercardTimer_Elapsed);

            }
            catch (Exception e) 
            { 
                WriteLogFile("Fehler: Konstruktor:" + e.Message + "Stack:" + e.StackTrace );
                ExceptionHandler(e); 
            }
        }


        /// <summary>
        /// Switches the reader off if the port is open, then closes and disposes the port and the
        /// timer, so later calls on this driver would use disposed objects.
        /// </summary>
        public void Dispose()
        {
            if (_serial.IsOpen) _serial.WriteLine("CMD_OC_OFF");
            _serial.Close();
            _serial.Dispose();
            _ordercardTimer.Stop();
            _ordercardTimer.Dispose();
        }

        /// <summary>
        /// Reopens the port if StopReader or the third constructor left it closed, cancels any
        /// pending removal countdown and switches the reader on; Initialized follows once the
        /// acknowledgement arrives.
        /// </summary>
        public void StartReader()
        {
            try
            {
                if (!_serial.IsOpen)
                {
                    _serial.Open();
                    _serial.DtrEnable = true;
                }
                _ordercardTimer.Stop();
                _ordercardTimer.Interval = _ordercardInterval;
                _serial.WriteLine("CMD_OC_ON");
            }
            catch (Exception ex)
            {
                WriteLogFile("Fehler: StartReader:" + ex.Message + "Stack:" + ex.StackTrace);
                ExceptionHandler(ex);
            }
        }

        /// <summary>
        /// Appends a timestamped line to a fixed log file; any failure while writing is swallowed
        /// so logging never raises, and the writer is closed in finally.
        /// </summary>
        private void WriteLogFile(string message)
        {
            System.IO.StreamWriter sw = null;
            try
            {
                sw = new System.IO.StreamWriter("c:\\mfserver\\kalog.Log", true);
                sw.WriteLine(System.DateTime.Now.ToString() + message);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Switches the reader off, closes the port, stops the removal timer and forgets the
        /// previous card, so the same card read after a restart raises OrdercardRead again.
        /// Exceptions here are only logged, not passed to ExceptionHandler.
        /// </summary>
        public void StopReader()
        {
            try
            {
                if (_serial.IsOpen) _serial.WriteLine("CMD_OC_OFF");
                if (_serial.IsOpen) _serial.Close();
                _ordercardTimer.Stop();
                _ordercardTimer.Interval = _ordercardInterval;
                _previousOrdercard = null;
            }
            catch (Exception ex)
            {
                WriteLogFile("Fehler: StoppReader:" + ex.Message + "Stack:" + ex.StackTrace); 
            }
        }



        /// <summary>
        /// Runs on the serial port's event thread. Each line feed (0x0A) ends one message; the
        /// bytes before it are accumulated, and bytes after the last line feed stay in the buffer
        /// for the next call. Example: chunks "ACK_CMD" and "_OC_ON\n" yield the single message
        /// "ACK_CMD_OC_ON".
        /// </summary>
        private void _serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                //read available data and add it to receive buffer
                string available = _serial.ReadExisting();
                byte[] arr = Encoding.ASCII.GetBytes(available);
                foreach (byte b in arr)
                {
                    if (b == 0x0A)
                    {
                        //message is complete ProcessMessage
                        ProcessMessage(_receiveBuffer);
                        //reset receive buffer
                        _receiveBuffer = "";
                        
                    }
                    else
                    {
                        //add recieved data to receive buffer
                        _receiveBuffer += Encoding.ASCII.GetString(new byte[] { b }); 
                    }

                }
            }
            catch (Exception ex) 
            {
                WriteLogFile("Fehler: _serialDataReceived:" + ex.Message + "Stack:" + ex.StackTrace);
                ExceptionHandler(ex); 
            }
        
        }


        /// <summary>
        /// Expects the form EVT_OC_READ_&lt;number&gt;_&lt;checksum&gt;; splitting on underscores
        /// puts the number at index 3 and the checksum at index 4, and a message with fewer parts
        /// throws and goes to ExceptionHandler.
        /// </summary>
        private void ProcessOrdercardRead(string message)
        {
            try
            {
                string[] msgs = message.Split('_');
                bool check = CheckChecksum(msgs[3], msgs[4]);
                if (!check)
                {
                    // A failed checksum leaves the timer and both card fields untouched.
                    if (ChecksumError != null) ChecksumError(this, new EventArgs());
                }
                else
                {
                    // Restarting the timer on every valid read keeps the removal countdown at a
                    // full 750 ms from the latest read.
                    _ordercardTimer.Stop();
                    _ordercardTimer.Interval = _ordercardInterval;
                    _currentOrdercardNumber = msgs[3];
                    _ordercardTimer.Start();
                    //ordercard might be already set, if the timeout has elapsed between the ordercardread event and the timer_elapsed event raised... So check if this is the case, before raising the ordercardread event
                    if (!(_currentOrdercardNumber == _previousOrdercard))
                    {
                        if (OrdercardRead != null)
                        {
                            OrdercardReadEventArgs e = new OrdercardReadEventArgs(_currentOrdercardNumber);
                            OrdercardRead(this, e);
                        }
                    }
                    // Recorded even when no event was raised, so repeated reads of the same card
                    // stay silent until the timer clears it.
                    _previousOrdercard = _currentOrdercardNumber;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler(ex);
            }
        }




        /// <summary>
        /// Only the first ten characters of the number are used, read as five two-digit hex bytes.
        /// Their sum modulo 256 is written as two uppercase hex digits, the digits are swapped, and
        /// the result must equal the checksum text exactly. Example: "0102030405" sums to 15, which
        /// formats as "0F" and swaps to "F0". Short or non-hex input throws, goes to
        /// ExceptionHandler, and returns false when that does not rethrow.
        /// </summary>
        private bool CheckChecksum(string message, string checksum)
        {
            try
            {
                long calculated = 0;
                byte number; //convert to hex-value from 2byte-sequence in ordercardnumber-string
                string currentbyte;
                //add all the "2-byte-coded"-chars
                for (int i = 0; i < 10; i += 2)
                {
                    currentbyte = message.Substring(i, 2);
                    number = byte.Parse(currentbyte, System.Globalization.NumberStyles.HexNumber);
                    calculated = calculated + number;
                }
                byte b = (byte)(calculated % 256);

                string checkvalue = string.Format("{0:X2}", b);
                //and swap the two bytes
                checkvalue = checkvalue.Substring(1, 1) + checkvalue.Substring(0, 1);
                if (checkvalue.Equals(checksum))
                    return true;
                else
                    return false;
            }
            catch (Exception ex) { ExceptionHandler(ex); return false; }
        }

        /// <summary>
        /// Dispatches one complete message by exact text or by prefix; any other message is
        /// ignored.
        /// </summary>
        private void ProcessMessage(string message)
        {
            try
            {
                if (message == "ACK_CMD_OC_ON")
                {
                    if (Initialized != null) Initialized(this, new EventArgs());
                }
                else if (message.StartsWith("EVT_OC_READ_"))
                {
                    ProcessOrdercardRead(message);
                }
            }
            catch (Exception ex) { ExceptionHandler(ex); }
        }


        /// <summary>
        /// Fires on the timer's own thread after 750 ms without a valid read. It stops the timer so
        /// that removal is reported once, clears the current number, raises OrdercardRemoved only
        /// if a card had been reported, and then forgets that card.
        /// </summary>
        private void _ordercardTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                _ordercardTimer.Stop();
                EventArgs eventArgs = new EventArgs();
                _ordercardTimer.Interval = _ordercardInterval;
                _currentOrdercardNumber = null;
                if (OrdercardRemoved != null && _previousOrdercard != null) OrdercardRemoved(this, eventArgs);
                _previousOrdercard = null;
            }
            catch (Exception ex) { ExceptionHandler(ex); }
        }


        /// <summary>
        /// The kind of serial error in the event arguments is not passed on; subscribers get only a
        /// generic message.
        /// </summary>
        private void _serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            Exception ex = new Exception("Serial error received.");
            ExceptionHandler(ex);
        }


        /// <summary>
        /// Sends the exception to Error subscribers; with none attached it is rethrown, so it
        /// leaves whichever method or event handler called here.
        /// </summary>
        private void ExceptionHandler(Exception ex)
        {
            ErrorEventArgs ErrorOCArgs = new ErrorEventArgs(ex, ex.Message);
            if (Error != null) Error(this, ErrorOCArgs); else throw ex;
        }

    }


}
