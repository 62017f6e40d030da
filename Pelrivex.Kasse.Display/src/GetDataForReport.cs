/*
 * Holds no state or members beyond an empty public constructor.
 */
using System.Windows.Forms;


namespace Pelrivex.Kasse.Display {
    public class GetDataForReport {
        public GetDataForReport() {
        }
    }
}
