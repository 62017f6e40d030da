using System;
using System.Timers;
using System.Threading;

namespace Telvevex
{
    public class clsShuttleLade
    {

        #region KONSTANTEN
        private const int ITE_IO_ADDRESS_INDEX = 0x2e;
        private const int ITE_IO_ADDRESS_DATA = 0x2f;  //0x2e ist Default-Einstellung

        private const int X50V4_IT8785_ADDRESS_INDEX = 0x4e;  //0x4e
        private const int X50V4_IT8785_ADDRESS_DATA = 0x4f;   //0x4f

        private const int ITE_CHIP_ID_HIGH = 0x20;
        private const int ITE_CHIP_ID_LOW = 0x21;
        private const int ITE_LDN_REGISTER = 7;
        private const int IT8785_LDN_GPIO = 7;
        #endregion

        #region ÖFFNEN
        /// <summary>
        /// Pulses GP21 and GP22 low for a time set by timer, then restores them high; returns false
        /// if the chip ID check fails, but the pins are driven regardless.
        /// </summary>
        private bool OpenLade(int timer)
        {
            bool tmpOK = true;
            int port;
            int i;
            int tmpResult = 0;

            //enable IT8785 config register access
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x87);     
            // This four-byte sequence must reach the index port in this exact order, or the chip
            // stays out of config mode and later reads return garbage.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x01);     
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x55);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0xAA);

            //IT8783F doesn't enter enchanced mode, IT85 does
            //identify chip
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_HIGH);  //  0x20
            // Expected ID is 0x87 high and 0x85 low; a mismatch only clears tmpOK and does not
            // stop the sequence.
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (tmpResult != 0x87)
            {
                tmpOK = false;
            }
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_LOW);  //  0x21
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (tmpResult != 0x85)
            {
                tmpOK = false;
            }

            //select logical device #7 (GPIO)
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_LDN_REGISTER);     //  0x07
            // The logical device must be selected before reading 0x62/0x63, since those registers
            // are banked per device.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, IT8785_LDN_GPIO);       //  0x07

            //read I/O address of GPIO in chip config space
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x62);  //höheres Byte
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            // The base is built from two bytes, e.g. 0x0A high and 0x00 low give port 0x0A00.
            port = tmpResult << 8;
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x63);  //Niederwertigeres Byte
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            port = port + tmpResult;

            //set low level of GP21
            tmpResult = clsPortControl.Inp32(port + 2);
            // Read-modify-write clears only bit 7 (GP21) so the other pins on this port keep their
            // levels.
            clsPortControl.Output(port + 2, (tmpResult & 0x7f));

            //set low level of GP22
            tmpResult = clsPortControl.Inp32(port + 4);
            // Clearing bit 2 with mask 0xfb drives GP22 low.
            clsPortControl.Output(port + 4, (tmpResult & 0xfb));

            // Valid timer is 1..40 in 50 ms steps, e.g. timer 4 gives 200 ms, so the longest pulse
            // is 2000 ms; 0, 41 or more fall back to 250 ms. Negative values pass this check and
            // reach Thread.Sleep, which throws on negatives other than -1.
            if (timer == 0 || timer >= 41)
            {
                //ohne gültigen Timer 250 ms warten
                i = 250;
            }
            else
            {
                i = 50 * timer;
            }
            Thread.Sleep(i);

            //reset level of GP21
            tmpResult = clsPortControl.Inp32(port + 2);
            clsPortControl.Output(port + 2, (tmpResult | 0x80));

            //reset level of GP22
            tmpResult = clsPortControl.Inp32(port + 4);
            clsPortControl.Output(port + 4, (tmpResult | 0x04));

            //exit config mode
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x02);
            // Writing 2 to register 0x02 leaves config mode; both methods must reach this to
            // release the chip for other users.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, 2);

            return tmpOK;
        }
        #endregion

        #region STATUS ABFRAGEN
        /// <summary>
        /// Same unlock and port lookup as OpenLade, then reports bit 3 of base+1 as 0 or 1 in
        /// Status.
        /// </summary>
        private bool CheckStatus(out byte Status)
        {
            bool tmpOK = true;
            int port;
            int tmpResult = 0;

            //enable IT8785 config register access
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x87);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x01);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x55);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0xAA);

            //IT8783F doesn't enter enchanced mode, IT85 does
            //identify chip
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_HIGH);  //  0x20
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (tmpResult != 0x87)
            {
                tmpOK = false;
            }
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_CHIP_ID_LOW);  //  0x21
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            if (tmpResult != 0x85)
            {
                tmpOK = false;
            }

            //select logical device #7 (GPIO)
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, ITE_LDN_REGISTER);     //0x07 ist LDN type.
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, IT8785_LDN_GPIO);


            //read I/O address of GPIO in chip config space
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x62);  //höheres Byte
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            port = tmpResult << 8;
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x63);  //Niederwertigeres Byte
            tmpResult = clsPortControl.Inp32(X50V4_IT8785_ADDRESS_DATA);
            port = port + tmpResult;

            //read sensor level (bit 3)
            tmpResult = clsPortControl.Inp32(port + 1);
            Status = (byte)((tmpResult & 0x08) >> 3);

            //exit config mode
            clsPortControl.Output(X50V4_IT8785_ADDRESS_INDEX, 0x02);
            clsPortControl.Output(X50V4_IT8785_ADDRESS_DATA, 2);

            return tmpOK;
        }
        #endregion
    }
}
