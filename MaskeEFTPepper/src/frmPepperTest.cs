/*
 * Provides a WinForms test harness for the Pepper payment library: each button runs one library
 * step and writes its result onto the button's own caption. The constructor takes the singleton
 * from Pepper.getInstance(). When that is non-null, every step goes through the managed wrapper.
 * When it is null, only the initialize and configure buttons fall back to the raw imports in
 * PepperFunctions, and the other wrapper buttons do nothing. The terminal-version button always
 * calls the DLL directly. Closing the form finalizes the library through the wrapper.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PepperAssembly;

namespace MaskeEFTPepper
{
    public partial class frmPepperTest : Form
    {
        /// <summary>
        /// May be null, and every handler checks it before use.
        /// </summary>
        private Pepper pepper;

        /// <summary>
        /// Holds an XML block of extra driver options, built by string concatenation into a single
        /// &lt;xml&gt; root element.
        /// </summary>
        private string additionalConfig = 
            "<xml>"
             + "<MbxProvider>Pepper</MbxProvider>"
            +"<TrxExtendedOutput>TRUE</TrxExtendedOutput>"
            + "<printAlways2Tickets>FALSE</printAlways2Tickets>"
            +"<allowUtilityJ>true</allowUtilityJ>"
            +"<allowRecoveryError>true</allowRecoveryError>"
            +"<DisplayWidth>20</DisplayWidth>"
            +"<!-- exclude Ikea-Card and Maestro from PAN truncation -->"
            +"<dontTruncate>*119*1*</dontTruncate>"
            +"<journaliseEftStatus>false</journaliseEftStatus>"
            +"<JournalHandling>oneFilePerDay90</JournalHandling>"
            + "</xml>";

        public frmPepperTest()
        {
            InitializeComponent();
            // Fetched once here, so all handlers share the same library instance for the form's
            // lifetime.
            pepper = Pepper.getInstance();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                // Passes 0 as the initialize parameter, matching the value the raw fallback call
                // uses.
                EftInitializeLibraryParam param = new EftInitializeLibraryParam(0);
                EftInitializeLibraryResult res = pepper.EftInitializeLibrary(param);
                button1.Text = res.getResultCode().ToString() + " " + res.ToString();
            }
            else
            {
                // The int return value widens to long, and the caption shows it after a German
                // "return value" prefix.
                long retval = PepperFunctions.eftInitializeLibrary(0);
                button1.Text = "Rückgabe: " + retval;
            }
        }

        private void btnConfigEft_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                // local variables
                EftConfigDriverResult res;
                EftConfigDriverParam param = new EftConfigDriverParam();

                // Configures a serial connection on COM port 3 with an empty IP address. The pay
                // terminal type 38 here must match the value btnGetTerminal_Click queries.
                param.setComPort((ushort)3);
                param.setIPAddress(string.Empty);
                
                param.setPayTermType((ushort)38);

                param.setLanguageCode((ushort)1);
                
                param.setCashRegisterNbr(1);

                param.setReceiptFormat("24");
                
                param.setMbxFileSw(3);
                param.setMbxCompanyId("syretra");
                param.setMbxShopId("Test");
                param.setMbxPosId("UNIT1");
                param.setMbxFile("mbx.xml");
                
                param.setOpenPrintFile("EFTOPEN.TXT");
                param.setClosePrintFile("EFTCLOSE.TXT");
                param.setTrxPrintFile("EFTTRX.TXT");
                param.setCCTrxPrintFile("EFTCCTRX.TXT");
                param.setDiffPrintFile("EFTDIFF.TXT");
                param.setEodPrintFile("EFTEOD.TXT");
                param.setJourPrintFile("EFTJOUR.TXT");
                param.setIniPrintFile("EFTINI.TXT");
                
                // Runs the driver configuration with every setter applied above. The caption then
                // shows the result code and the terminal's display text.
                res = pepper.EftConfigDriver(param);
                btnConfigEft.Text = res.getResultCode().ToString() + " " + res.getDisplayText();
            }
            else
            {
                // This buffer is never passed on. The call below instead sends a fresh
                // 41-character NUL-filled string as display text, which is input only.
                StringBuilder szDisplayText = new StringBuilder(41);

                string mbxFile = "mbxFile.txt";

                // Arguments follow the native order: display text, port 3, empty IP, terminal type
                // 38, language 1, register 1, receipt format, file switch 3, three ID strings,
                // then the nine file names and empty XML.
                long retval = PepperFunctions.eftConfigDriver(
                        new String('\0', 41),
                      3, "",
                      38, 1, 1,
                      "33",
                      3, "1", "2", "3",
                      mbxFile,
                      "OpenPrintFile.txt",
                      "ClosePrintFile.txt",
                      "TrxPrintFile.txt",
                      "CCTrxFile.txt",
                      "DiffPrintFile.txt",
                      "EodPrintFile.txt",
                      "JourPrintFile.txt",
                      "iniPrintFile.txt",
                      ""
                    );
                btnConfigEft.Text = retval.ToString();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                // Finalizes the library and does nothing when the singleton is null.
                EftFinalizeLibraryResult res = pepper.EftFinalizeLibrary();
                button2.Text = res.getResultCode().ToString() + " " + res.getDisplayText();
            }
        }

        private void btnGetTerminal_Click(object sender, EventArgs e)
        {
            StringBuilder szTerminal = new StringBuilder(41);
            StringBuilder szVersion = new StringBuilder(257);

            // Queries terminal type 38 without checking whether a wrapper exists.
            long retval = PepperFunctions.eftGetTerminal(38, szTerminal, szVersion);
            // Reuses retval and szVersion, so the caption shows the eftVersion result code and its
            // version text, replacing what eftGetTerminal wrote.
            retval = PepperFunctions.eftVersion(szVersion);
            btnGetTerminal.Text = retval.ToString() + " " + szTerminal.ToString() + " " + szVersion.ToString();
        }

        private void btnEftOpen_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                // Opens the terminal session with operator number 10.
                EftOpenParam param = new EftOpenParam(10);

                EftOpenResult result = pepper.EftOpen(param);
                btnEftOpen.Text = result.getResultCode().ToString() + " " + result.getDisplayText();
            }
        }

        private void btnCloseEft_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                EftCloseResult result = pepper.EftClose();
                btnCloseEft.Text = result.getResultCode().ToString() + " " + result.getDisplayText();


            } 
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                EftStatusResult result;
                EftStatusParam param = new EftStatusParam();
                

                result = pepper.EftStatus(param);
                btnStatus.Text = result.getStatusCode() + " " + result.getDisplayText();
                // Copies the terminal's display buffer into the label, while the button caption
                // gets the status code and display text.
                lblStatus.Text = result.getTermDisplayBuffer();


                string statusCode = result.getStatusCode();
               
            }
        }

        private void btnTrx_Click(object sender, EventArgs e)
        {
            
            
            if (pepper != null)
            {
                EftTrxParam param = new EftTrxParam();
                

                string ksCurrency = "CHF";

                string ksAmount = "110";

                // Passes the amount as the string "110" with CHF, track presence 0, transaction
                // type 10 and input reference "1234". Empty card information is also passed.
                param.setAmount(ksAmount);
                param.setCurrency(ksCurrency);
                param.setTrackPresence(0);
                param.setTrxRefNbrIn("1234");
                param.setTrxType(10);
                param.setCardInformation("");

                EftTrxResult result = pepper.EftTrx(param);
                btnTrx.Text = result.getResultCode().ToString() + " " + result.getDisplayText();

            } 
        }

        private void btnUtility_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                string ksCurrency = "CHF";

                string ksAmount = "000000110";

                // Converts the character 'c' to its byte value 99 as the utility op code. The
                // currency and amount strings above are not passed into param.
                EftUtilityParam param = new EftUtilityParam(Convert.ToByte('c'));
                EftUtilityResult result;

                result = pepper.EftUtility(param);
                btnUtility.Text = result.getResultCode().ToString();


            } 
            
 
        }

        private void frmPepperTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pepper != null)
            {
                // Finalizes on every form close and shows the result code in a message box before
                // the window goes away.
                EftFinalizeLibraryResult res = pepper.EftFinalizeLibrary();
                MessageBox.Show("EftClosingForm: " + res.getResultCode().ToString());
            }
        }

        private void btnCleanUpDriver_Click(object sender, EventArgs e)
        {
            if (pepper != null)
            {
                // Releases the driver configured by btnConfigEft_Click, and the caption shows only
                // the result code.
                EftCleanupDriverResult result = pepper.EftCleanupDriver();

                btnCleanUpDriver.Text = result.getResultCode().ToString();
                

            } 
            
        }

    }
}
