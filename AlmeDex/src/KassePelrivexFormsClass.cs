namespace AlmeDex
{
	//Eventargs für aktuelles Form
	public class KassePelrivexFormsEventArgs : System.EventArgs
	{
		private string exitCode;

		/// <summary>
		/// With no ExitCode set, handlers receive "T-KE", which marks the end of the program.
		/// </summary>
		public KassePelrivexFormsEventArgs()
		{
			//Defaulteintrag -> Ende des Programmes muß nichts in die EventArgs geschrieben werden..
			this.exitCode = "T-KE";
		}

		public string ExitCode
		{
			get
			{
				return this.exitCode;
			}
			set
			{
				this.exitCode = value;
			}
		}
	}

	internal class KassePelrivexFormsClass
	{
		//Event auf das reagiert werden muß in den Apps
		public static event KassePelrivexFormEvent KassePelrivexFormsEventHandler;

		/// <summary>
		/// Raising the event with no subscribers does nothing.
		/// </summary>
		public static void OnKassePelrivexFormEvent(object o, KassePelrivexFormsEventArgs e)
		{
			if (KassePelrivexFormsEventHandler != null)
			{
				KassePelrivexFormsEventHandler(o, e);
			}
		}
	}
}
