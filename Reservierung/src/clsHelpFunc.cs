/*
 * Static helpers for the reservation program. They round a time to a minute step, fill in and send
 * a confirmation mail over SMTP, and raise a running window of the program through user32 calls.
 * SendReservationEmail takes its mail server, account and subject and body templates from a
 * clsReservationSettings object and the values from a ReservationData record. It reports failures
 * in a message box instead of throwing them. BringExternWindowToFront finds the window by process
 * name and window title, so it depends on how those windows are titled.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win.UltraWinListView;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace Reservierung
{
    /// <summary>
    /// Summary description for clsHelpFunc.
    /// </summary>   
    public static class clsHelpFunc
    {

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern IntPtr SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern IntPtr ShowWindow(IntPtr hWnd, int nCmdShow);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern IntPtr ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern IntPtr SetActiveWindow(IntPtr hWnd);
        /// <summary>
        /// hWndInsertAfter is declared as int, so passing 0 means HWND_TOP.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern long AllowSetForegroundWindow(IntPtr hWnd);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern long LockSetForegroundWindow(long param);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(System.IntPtr hWnd, bool flag);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern IntPtr FindWindow(String classname, string windowname);

        /// <summary>
        /// The high bit of the returned short is set while the key is down, and the low bit holds
        /// its toggle state, as for Caps Lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        internal static extern short GetKeyState(int keyCode);

        /// <summary>
        /// Moves source to the nearest multiple of the step within the hour, with the numeric value
        /// of type taken as the step in minutes, then drops the seconds and leaves milliseconds as
        /// they are. With step 30, 08:29:45 has remainder 29, and 58 is not below 30, so one minute
        /// is added and the seconds removed, giving 08:30:00. 08:14:10 has remainder 14 and drops
        /// to 08:00:00. AddMinutes carries into hours and days, so 23:55 with step 15 becomes 00:00
        /// of the next day.
        /// </summary>
        public static DateTime Round(DateTime source, RoundType type)
        {
            // Minuten aufrunden 1 Halb 08: 29 wird dann 08:30
            // Sekunden abschneiden
            DateTime dRounded = source;
            // A step of zero makes DivRem throw DivideByZeroException. The remainder is taken from
            // Minute alone, so a step that does not divide 60 restarts each hour: with step 45,
            // 08:50 gives remainder 5 and becomes 08:45.
            int iMilliSeconds = Convert.ToInt32(type);
            int iRoundUp;
            int iRmd = Math.DivRem(source.Minute, iMilliSeconds, out iRoundUp);
            // When the minute is already a multiple of the step, source is returned unchanged,
            // seconds included.
            if (iRoundUp > 0)
            {
                // Compared doubled to avoid integer division: for an odd step like 15 a remainder
                // of 7 rounds down and 8 rounds up.
                if (iRoundUp * 2 < iMilliSeconds)
                {
                    dRounded = source.AddMinutes(-iRoundUp);
                }
                else
                {
                    dRounded = source.AddMinutes(iMilliSeconds - iRoundUp);
                }
                // round second down
                dRounded = dRounded.AddSeconds(-source.Second);
            }
            return dRounded;
        }


        /// <summary>
        /// Builds the subject and body by replacing the placeholders %Datum%, %Zeit%, %Vorname%,
        /// %Nachname%, %Tisch% and %Raum% in the templates from settings, then sends the mail over
        /// SMTP with the configured account. Replace acts on every occurrence and matching is
        /// case-sensitive, so other spellings pass through unchanged.
        /// </summary>
        public static void SendReservationEmail(ReservationData rData,clsReservationSettings settings)
        {

            try
            {
                // MailAddress throws FormatException for an empty or malformed address, which ends
                // in the catch below before anything is sent.
                System.Net.Mail.MailAddress oFrom = new System.Net.Mail.MailAddress(settings.MailFrom);
                System.Net.Mail.MailAddress oTo = new System.Net.Mail.MailAddress(rData.Email);
                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(oFrom, oTo);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                
                string sMailHead = settings.MailSubject;

                // Date and time use the current culture's long formats, so the wording follows the
                // machine's regional settings.
                if (sMailHead.Contains("%Datum%"))
                    sMailHead = sMailHead.Replace("%Datum%", rData.DateFrom.ToLongDateString());

                if (sMailHead.Contains("%Zeit%"))
                    sMailHead = sMailHead.Replace("%Zeit%", rData.TimeFrom.ToLongTimeString());

                if (sMailHead.Contains("%Vorname%"))
                    sMailHead = sMailHead.Replace("%Vorname%", rData.Vorname);

                if (sMailHead.Contains("%Nachname%"))
                    sMailHead = sMailHead.Replace("%Nachname%", rData.Name);

                if (sMailHead.Contains("%Tisch%"))
                    sMailHead = sMailHead.Replace("%Tisch%", rData.Table.ToString());

                if (sMailHead.Contains("%Raum%"))
                    sMailHead = sMailHead.Replace("%Raum%", rData.RoomNumber.ToString());

                sb.Append(sMailHead);
                message.Subject = sb.ToString();
                

                string sMailBody = settings.MailBody;

                if (sMailBody.Contains("%Datum%"))
                    sMailBody = sMailBody.Replace("%Datum%", rData.DateFrom.ToLongDateString());

                if (sMailBody.Contains("%Zeit%"))
                    sMailBody = sMailBody.Replace("%Zeit%", rData.TimeFrom.ToLongTimeString());

                if (sMailBody.Contains("%Vorname%"))
                    sMailBody = sMailBody.Replace("%Vorname%", rData.Vorname);

                if (sMailBody.Contains("%Nachname%"))
                    sMailBody = sMailBody.Replace("%Nachname%", rData.Name);

                // Unlike in the subject, the table placeholder in the body also gets a smoker or
                // non-smoker note chosen by rData.Raucher.
                if (sMailBody.Contains("%Tisch%"))
                {
                    if (rData.Raucher)
                    {
                        sMailBody = sMailBody.Replace("%Tisch%", rData.Table.ToString() + " (Raucher) ");
                    }
                    else
                    {
                        sMailBody = sMailBody.Replace("%Tisch%", rData.Table.ToString() + " (Nichraucher) ");
                    }
                }

                if (sMailBody.Contains("%Raum%"))
                    sMailBody = sMailBody.Replace("%Raum%", rData.RoomNumber.ToString());

                System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                sb2.Append(sMailBody);
                message.Body = sb2.ToString();


 
                //Configure the client:
                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(settings.Mailsmtp,settings.MailPort);

                //Create the credentials:
                client.UseDefaultCredentials = false;
                // Default credentials are switched off just before, so the user and password from
                // settings are the only login sent.
                client.Credentials = new System.Net.NetworkCredential(settings.MailUser, settings.MailPw);
                client.EnableSsl = settings.MailEnableSSL;

                client.Send(message);

            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, so a caller cannot tell whether the mail went
                // out.
                MessageBox.Show("Email Sendevorgang nicht OK " + ex.Message);
            }

        }


        /// <summary>
        /// Raises a running instance of the program, first among processes named Reservierung and
        /// otherwise among the Visual Studio hosting process Reservierung.vshost. It returns after
        /// the first window it raises.
        /// </summary>
        public static void BringExternWindowToFront()
        {

            try
            {
                // GetProcessesByName matches the executable name without its extension.
                Process[] myProc = Process.GetProcessesByName("Reservierung");
                if (myProc.Length > 0)
                {

                    for (int i = 0; i < myProc.Length; i++)
                    {
                        // Each process found gets a foreground request here, even one whose title
                        // lacks the text checked next.
                        SetForegroundWindow(myProc[i].MainWindowHandle);
                        // Windows whose title contains "Main" are shown and raised by the
                        // block below.
                        if (myProc[i].MainWindowTitle.Trim().Contains("Main"))
                        {
                            String sname = myProc[i].MainWindowTitle;
                            if (sname.Contains("Main"))
                            {
                                // The flags are SWP_SHOWWINDOW, SWP_NOMOVE and SWP_NOSIZE, and
                                // insert-after 0 is HWND_TOP, so the window moves to the top of
                                // the Z order without changing its position or size.
                                IntPtr handle = SetWindowPos(myProc[i].MainWindowHandle, 0, 0, 0, 0, 0, 0x0040 | 0x0002 | 0x0001);

                                ShowWindow(myProc[i].MainWindowHandle, 1); // SW_SHOWNORMAL
                                SetForegroundWindow(myProc[i].MainWindowHandle);
                                return;
                                
                            }
                        }
                    }
                }
                else
                {
                    Process[] zproc = Process.GetProcesses();
                    foreach (Process testproc in zproc)
                    {
                        String sprocname = testproc.MainWindowTitle;
                    }

                    myProc = Process.GetProcessesByName("Reservierung.vshost");
                    if (myProc.Length > 0)
                    {
                        for (int i = 0; i < myProc.Length; i++)
                        {
                            if (!myProc[i].MainWindowTitle.Trim().Contains("Galvonia"))
                            {
                                String sname = myProc[i].MainWindowTitle;
                                // Adds SWP_NOREDRAW to the flags used above. Only the Z order
                                // changes here, and no ShowWindow or foreground call follows.
                                IntPtr handle = SetWindowPos(myProc[i].MainWindowHandle, 0, 0, 0, 0, 0, 0x0040 | 0x0008 | 0x0002 | 0x0001);

                                return;
                            }
                        }
                    }
                }
            }
            // Unter Mono gibt es die Fensterfunktionen aus User32 nicht; das eigene Fenster holt frmMain_Shown nach vorn
            catch (EntryPointNotFoundException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("BringExternWindowToFront " + ex.Message);
            }
        }

    }


}
