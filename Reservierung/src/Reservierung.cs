/*
 * Declares the reservation event delegate and the enums for results, statuses, request kinds,
 * table display filters and time rounding.
 */
namespace Reservierung
{
    public delegate void ReservationHandlerEventHandler(ReservationEventArgs e);

	public enum ResReturn
	{
		OK,
		Error,
		ResFound,
		belegt,
		keinTisch
	}

	public enum ResStatus
	{
		Aktiv,
		Verspaetet,
		Ueberfallig,
		Erledigt,
		Angekommen
	}
	public enum ResArt
	{
		Reservierung,
		Anfrage
	}

	public enum ResTiAnzeigen
	{
		Alle,
		Reservierte,
		Freie
	}

    /// <summary>
    /// Each value is the step length in minutes.
    /// </summary>
    public enum RoundType
    {
        Hour = 60,
        HalfHour = 30,
        QuaterHour = 15
    }
}
