/*
 * Control kind for a bon line; a line with a Beilage file name gets a PictureBox.
 */
namespace Pelrivex.Kasse.Display.ControlsBon
{
    public enum EnumControls
    {
        Label,
        PictureBox
    }
}
