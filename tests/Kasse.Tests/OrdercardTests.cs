/*
 * Drives the Ordercard dialog in two ways. In the first, a socat pseudo-terminal pair plays the
 * reader and feeds the dialog an acknowledgement and a read event; the test then checks that the
 * number reaches the guest card and the database. In the second there is no reader at all, and the
 * test checks the hint and that cancelling leaves no number. The first test is part of
 * KAGASQLTests and relies on its umgebung, Oeffnen and Sql members. The second switches the
 * working directory so that no port can be found.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Kasse.Tests
{
    /// <summary>
    /// Der Ordercard-Leser an einer seriellen Leitung: ein Pseudo-Terminal-Paar von socat, dessen
    /// eine Seite als COM7 im Arbeitsverzeichnis liegt; der Test spricht als Leser auf der
    /// anderen. Mono meldet DataReceived nie: der Test löst es aus, sobald die Zeile liegt.
    /// Mono öffnet ein Pseudo-Terminal nur mit ptyshim.so (LD_PRELOAD), siehe tests/run.
    /// </summary>
    public partial class KAGASQLTests
    {
        [Fact]
        public void OrdercardNummerInDieGastkarte()
        {
            string sLeser = Path.Combine(umgebung.Verzeichnis, "leser");
            // The COM7 end is linked into the working directory for the dialog to open, and the
            // leser end is the one this test writes to. Both ends are raw with echo off, so the
            // lines arrive unchanged.
            Process socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Path.Combine(umgebung.Verzeichnis, "COM7") + " pty,raw,echo=0,link=" + sLeser) { UseShellExecute = false });
            try
            {
                SpinWait.SpinUntil(() => File.Exists(sLeser), 5000);
                Oeffnen(
                    Bearbeiten("BERG"),
                    Karte("Bearbeiten", f => Bedienung.Klick(f, "btnOrdercard")),
                    f =>
                    {
                        if (!(f is Ordercard.frmOrdercard)) return false;
                        Assert.Equal("Bitte Ordercard auflegen", Bedienung.Feld<Label>(f, "lblHinweis").Text);
                        using (FileStream leser = new FileStream(sLeser, FileMode.Open, FileAccess.Write))
                        {
                            byte[] zeilen = Encoding.ASCII.GetBytes("ACK_CMD_OC_ON\nEVT_OC_READ_0102030405_F0\n");
                            leser.Write(zeilen, 0, zeilen.Length);
                        }
                        // Gives the bytes time to cross the pair before the event is raised, so
                        // the handler finds both lines already buffered.
                        Thread.Sleep(300);
                        SerialPort port = Bedienung.Feld<SerialPort>(Bedienung.Feld<object>(f, "_driver"), "_serial");
                        // Raises DataReceived by hand with null arguments; without this call the
                        // dialog would never read the lines.
                        typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null,
                            new[] { typeof(SerialDataReceivedEventArgs) }, null).Invoke(port, new object[] { null });
                        return true;
                    },
                    Karte("Bearbeiten", f =>
                    {
                        // Returns false until the dialog has handed the number back to the edit
                        // form; only then is the card saved.
                        if (Bedienung.Feld<TextBox>(f, "tbChipNr").Text != "4328719365") return false;
                        Bedienung.Klick(f, "btnSpeichern");
                        return true;
                    }),
                    Schliessen("Bearbeiten"),
                    ListeSchliessen());
            }
            finally
            {
                // Runs even when a step fails, so the pseudo-terminal pair does not outlive the
                // test; WaitForExit makes sure the process is gone before the database check.
                socat.Kill();
                socat.WaitForExit();
            }
            Assert.Equal("4328719365", Sql("SELECT RTRIM(gasqlkartennr) FROM kagasql WHERE gasqlkurz = 'BERG'"));
        }
    }

    public class OrdercardTests
    {
        [Fact]
        public void OhneLeserSagtDerDialogEsUndLaesstSichAbbrechen()
        {
            string sVerzeichnis = Environment.CurrentDirectory;
            // The temp directory holds no COM49 entry, so the dialog finds no reader.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                using (Ordercard.frmOrdercard frm = new Ordercard.frmOrdercard("49", 9600))
                {
                    Assert.StartsWith("Kein Ordercard-Leser an COM49", Bedienung.Feld<Label>(frm, "lblHinweis").Text);
                    Bedienung.Bedienen(() => Assert.Equal(DialogResult.Cancel, frm.ShowDialog()), f =>
                    {
                        if (f != frm) return false;
                        Bedienung.Klick(f, "btnAbbrechen");
                        return true;
                    });
                    // Cancelling keeps the number at its initial 0.
                    Assert.Equal(0L, frm.OrderCardIDNum);
                }
            }
            finally
            {
                Environment.CurrentDirectory = sVerzeichnis;
            }
        }
    }
}
