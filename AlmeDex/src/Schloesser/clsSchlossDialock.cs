using System;
using System.Text;
using System.IO.Ports;
using System.Timers;
using AlmeDex.WPFForms;

namespace AlmeDex.Schloesser
{
    /// <summary>
    /// Klasse für das Dialock Schloss
    /// </summary>
    class clsSchlossDialock : InterfaceSchloss
    {
        #region Konstruktor
        private SerialPort serialPort;
        private int scounter = 0;
        /// <summary>
        /// Konstruktor setzt den threshold auf 1
        /// </summary>
        public clsSchlossDialock(SerialPort adsport)
        {
            serialPort = adsport;
            // DataReceived fires for every byte. HandleIncomingData itself waits until at least 10
            // bytes are buffered.
            try { serialPort.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { } // Mono kennt den Schwellwert nicht; gelesen wird ohnehin durch Abfragen
        }
        #endregion

        #region InterfaceMethoden
        /// <summary>
        /// berechnet die CheckSum nach der Spez. Dialock
        /// </summary>
        /// <param name="buffer">die Bytes, über die die CheckSum gebildet wird</param>
        /// <returns>das Ergebnis der Berechnung</returns>
        private int GetChecksum(byte[] buffer)
        {
            int result = 0;

            for (int i = 0; i < buffer.Length; i++)
            {
                result = result ^ buffer[i].GetHashCode();
            }

            return result;
        }
        /// <summary>
        /// Wenn eine bestimmte Anzahl Daten vorhanden sind,
        /// Liest die Daten vom Serialport und testet,
        /// ob es sich um eine zulässige CheckSum handelt
        /// </summary>
        /// <returns>KE0 bzw. Fehler, wenn keine gültige Id gelesen wurde, sonst die Idnummer</returns>
        public string HandleIncomingData()
        {
            string response = string.Empty;
            string schliessid = string.Empty;
            if (serialPort.BytesToRead < 10)
            {
                return "KE0";
            }
            else
            {
                scounter++;
                byte[] buffer = new byte[serialPort.BytesToRead];
                // Reads everything buffered. Bytes after the first frame are dropped with it.
                serialPort.Read(buffer, 0, buffer.Length);
                string s = System.Text.Encoding.GetEncoding(1252).GetString(buffer);

                try
                {
                    bool ok;
                    int n;
                    if (int.TryParse(s.Substring(0, 8), out n))
                    {
                        // On a failed parse schliessid stays empty and ok is false, so the frame
                        // is rejected below.
                        schliessid = s.Substring(0, 8);
                        ok = true;
                    }
                    else
                        ok = false;

                    int checksumSignalisiert = buffer[8];

                    int checksumAnalyse = GetChecksum(System.Text.Encoding.GetEncoding(1252).GetBytes(schliessid));

                    if ((checksumSignalisiert == checksumAnalyse) && ok)
                    {
                        if (schliessid == "00000000")
                        {
                            // scounter counts full reads and is reset only when "0" is returned.
                            // An all-zero ID is reported as "0" only from the second full read
                            // since then. Before that the buffer is discarded.
                            if (scounter < 2)
                            {
                                if (serialPort.IsOpen)
                                    serialPort.DiscardInBuffer();
                                return "KE0";
                            }
                            else
                            {
                                scounter = 0;
                                return "0";
                            }
                        }

                        return schliessid;
                    }
                    else
                    {
                        if (serialPort.IsOpen)
                            serialPort.DiscardInBuffer();
                        return "KE0";
                    }
                }
                catch (Exception ex)
                {
                    WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "HandleIncomingData", ex.Message, "clsSchlossDialock"));
                    return "Fehler";
                }
            }

        }

        /// <summary>
        /// Sendet die Anfrage irgendwelche Daten zu schicken
        /// </summary>
        /// <returns>leer bei Erfolg, sonst "Fehler"</returns>
        public string HandleOutgoingData()
        {
            try
            {
                // Clearing both buffers first means the next read sees only the reply to this "?"
                // request.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                const string msg = "?\r";
                serialPort.Write(msg);
                return string.Empty;
            }
            catch (Exception ex)
            {
                WriteLog.OnLogFileEvent(new object(), new LogFileArgs(ex, "HandleOutgoingData", ex.Message, "clsSchlossDialock"));
                return "Fehler";
            }
        }
        #endregion
    }

}
