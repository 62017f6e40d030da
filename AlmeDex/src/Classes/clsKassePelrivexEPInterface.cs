/*
 * Declares two event-handler delegates, each taking a sender object and its own argument type.
 */
using System.Windows.Forms;
using SyveVel;


namespace AlmeDex.Classes
{
    public delegate void KabaBenzingEventHandler(object o, KabaBenzingEventArgs e);

    public delegate void KassePelrivexInformACRHandler(object o, KassePelrivexInformACRArgs e);

}
