/*
 * Carries the context of one log event (class, function and message texts, and optionally an
 * exception) and turns it into a single log line. The constructors prefix the function and message
 * with fixed labels. The two string properties join the parts behind the same leading marker, and
 * one of them also appends the exception details.
 */
namespace AlmeDex
{
	//Event Klasse für LogFile und zum schreiben ins LOGFILE
	public class LogFileArgs : System.EventArgs
	{
		private string sourceFunktion;
		private string exceptionMessage;
		private string sourceKlasse;
		private System.Exception ex;
		public LogFileArgs(string funktion, string message, string klasse)
		{
			this.sourceFunktion = "Auslöserfunktion: " + funktion;
			this.exceptionMessage = "Event-Message:" + message;
			this.sourceKlasse = klasse;
			this.ex = null;
		}

		/// <summary>
		/// Chains to the three-string constructor first, so the labels are already applied when the
		/// exception is stored.
		/// </summary>
		public LogFileArgs(System.Exception ex, string funktion, string message, string klasse):this(funktion,message,klasse)
		{
			this.ex = ex;
		}

		public string SourceFunktion
		{
			get
			{
				return this.sourceFunktion;
			}
		}

		public string ExceptionMessage
		{
			get
			{
				return this.exceptionMessage;
			}
		}


		public string SourceKlasse
		{
			get
			{
				return this.sourceKlasse;
			}
		}

		public System.Exception LogException
		{
			get
			{
				return this.ex;
			}
		}

		public string GetLogFileString
		{
			get
			{
				string mytemp = string.Empty;
				try
				{
					// If the exception is null, or its TargetSite is null, this line throws, and
					// the catch falls back to the same line without exception details.
					mytemp = " ->Fehlermeldung: " +
						this.sourceKlasse + "  " + this.sourceFunktion + "  " + this.exceptionMessage +
						"Exception Original: " +
						this.ex.Message + " " + this.ex.Source + " " + this.ex.StackTrace + " " + this.ex.TargetSite.Name;
				}
				catch
				{
					mytemp = " ->Fehlermeldung: " +
						this.sourceKlasse + "  " + this.sourceFunktion + "  " + this.exceptionMessage;
				}

				return mytemp;
			}
		}
		public string GetLogFileStringWithoutException
		{
			get
			{
				string mytemp = string.Empty;
				try
				{
					mytemp = " ->Fehlermeldung: " +
							 this.sourceKlasse + "  " + this.sourceFunktion + "  " + this.exceptionMessage;


				}
				catch
				{
					mytemp = " ->Fehlermeldung: " +
						this.sourceKlasse + "  " + this.sourceFunktion + "  " + this.exceptionMessage;
				}

				return mytemp;
			}
		}


	}
}
