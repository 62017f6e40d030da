/*
 * Enum that tells apart two guest kinds, RehaKurgast and NormalerGast.
 */
namespace Reservierung.Classes
{
    public enum ZimmerGastArt
    {
        RehaKurgast,
        NormalerGast
    }
}
