/*
 * Declares direct P/Invoke entry points into the native pepper library, loaded from a fixed
 * absolute path. Every function returns an int result code. StringBuilder parameters are output
 * buffers that the native side fills, so callers must size their capacity first. Plain string and
 * ushort parameters are inputs only. Only eftInitializeLibrary and eftConfigDriver set
 * CharSet.Auto, which marshals strings as Unicode on Windows NT. The rest use the C# default,
 * ANSI, so text encoding differs between the two groups.
 */
using System.Text;
using System.Runtime.InteropServices;
using PepperAssembly;
using System.Windows.Forms;

namespace MaskeEFTPepper
{
    /// <summary>
    /// Holds only static extern declarations. The form uses these when the managed Pepper singleton
    /// is unavailable, and always for the terminal and version query.
    /// </summary>
    internal class PepperFunctions
    {
        // Function Prototypes

        [DllImport(@"c:\mfserver\pepper.dll",CharSet=CharSet.Auto)]
        public static extern int eftInitializeLibrary(uint param);
        
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftFinalizeLibrary();

        /// <summary>
        /// Every argument is passed in, so nothing comes back but the int result. The form fills it
        /// as positional arguments, so their order must match the native signature exactly.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll", CharSet = CharSet.Auto)]
        public static extern int eftConfigDriver(
            string szDisplayText,
            ushort serialPort,
            string IpAdress,
            ushort kusPayTermType,

            ushort kusLanguageCode,
            ushort kusCashRegisterNbr,
            string szReceipgtFormat,
            ushort kusMbxFileSw,
            string kszmbxCompanyId,
            string kszMbxShopId,
            string kszPosId,
            string kpcMbxFile,
            string kpcOpenPrintFile,
            string kpcClosePrintFile,
            string kpcTrxPrintFile,
            string kpcCCTrxPrintFile,
            string kpcDiffPrintFile,
            string kpcEodPrintFile,
            string kpcJourPrintFile,
            string kpcIniPrintfile,
            string kszXMLAdditionalParameters);

        /// <summary>
        /// The payment terminal type goes in, and the native side writes the terminal name and
        /// version into the two buffers. The form sizes these at 41 and 257 characters.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftGetTerminal(ushort kusPayTermType,
                  StringBuilder szTerminal,
                  StringBuilder szVersion);

        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftCleanupDriver();

        /// <summary>
        /// szDisplayText is an output buffer for the terminal's message, and ksOperatorNbr is
        /// passed in.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftOpen(StringBuilder szDisplayText,
                         ushort ksOperatorNbr);

        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftClose(StringBuilder szDisplayText,
                              ushort ksOperatorNbr);

        /// <summary>
        /// StatusCode is a plain string and so goes in only, while every StringBuilder receives
        /// status or card details.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftStatus(StringBuilder szDisplay,
                       string StatusCode,
                       StringBuilder szTermDisplayBuffer,
                       StringBuilder szCardType,
                       StringBuilder szCardNbr,
                       StringBuilder szCardExpDate,
                       StringBuilder szXMLAdditionalParameters);

        /// <summary>
        /// szAmount is a StringBuilder, so it is both sent and possibly rewritten. The currency,
        /// track presence, card information and reference strings are inputs only.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftTrx(StringBuilder szDisplayText,
                       StringBuilder szCardType,
                       StringBuilder szCardName,
                       StringBuilder szCardNbr,
                       StringBuilder szCardExpDate,
                       StringBuilder szTrxRefNbrOut,
                       StringBuilder szTrxDate,
                       StringBuilder szTrxTime,
                       StringBuilder szAuthNbr,
                       StringBuilder TerminalID,
                       StringBuilder szBookkeepPeriod,
                       StringBuilder szContractNbr,
                       string pcReceiptSignature,
                       StringBuilder szReferralText,
                       StringBuilder szJournalLevel,
                       uint kulTrxType,
                       StringBuilder szAmount,
                       string kszCurrency,
                       ushort kusTrackPresence,
                       string kszCardInformation,
                       string kszTrxRefNbrIn,
                       string kszMbxPosRefNbr,
                       string szXMLAdditionalParameters);

        /// <summary>
        /// The operation code is passed as a string rather than a char or enum, along with an XML
        /// string of extra parameters.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftUtility(string kcOpCode,
                           string szXMLAdditionalParameters);

        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftEndOfDay(StringBuilder szDisplayText,
                            string kcOpCode);

        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftInit(StringBuilder szDisplayText,
                   string kcOpCode,
                   string szXMLAdditionalParameters);

        /// <summary>
        /// Writes the library version into szVersion, which the caller must allocate.
        /// </summary>
        [DllImport(@"c:\mfserver\pepper.dll")]
        public static extern int eftVersion(StringBuilder szVersion);
    }


}
