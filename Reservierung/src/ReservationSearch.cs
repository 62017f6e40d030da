/*
 * Builds a parameterised SQL query against the karessql table and turns it into a PsqlCommand.
 * Each constructor writes a SELECT prefix into a shared StringBuilder, then adds conditions
 * through the GetParam helpers. Each helper appends a column, an operator from GetOperator and a ?
 * placeholder, and returns the matching PsqlParameter. The parameter array is filled in the same
 * order as the placeholders are appended, because the markers are positional. GetSearchCommand is
 * called last to combine the text, the connection and the parameters into one command.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pervasive.Data.SqlClient;

namespace Reservierung
{
	/// <summary>
	/// Comparison choices that GetOperator turns into SQL operators; Nothing and any unmapped value
	/// give an empty string.
	/// </summary>
	enum RSearchOptions
	{
		Gr,
		Kl,
		GrGl,
		KlGl,
		Gl,
		Ungleich,
		Nothing
	}

	/// <summary>
	/// Joins two conditions; AddAndOr maps OR to " OR " and every other value, including None and
	/// XOR, to " AND ".
	/// </summary>
	enum RSearchAndOrNone
	{
		None,
		AND,
		OR,
		XOR
	}

	enum RSerachParameters
	{
		None,
		DateFrom,
		DateFromTo,
		Tabelnr
	}

	/// <summary>
	/// Chooses the SELECT prefix written by the single-argument constructor; every prefix excludes
	/// Status 'H' and ends with "AND ", so a condition has to follow.
	/// </summary>
	enum RSearchSqlCommand
	{
		All,
		Grid,
		AllActive,
		DistinctGroup
	}

	/// <summary>
	/// Status filter for the reservation-book constructor, which maps the values to Status codes A,
	/// V, E, N and U; All adds no status condition.
	/// </summary>
	public enum RSearchReservationState
	{
		All,
		Open,
		Delayed,
		Arrived,
		BehindTime,
		Closed
	}

	class ReservationSearch
	{
		#region Membervariablen
		private Guid _ID;
		private DateTime _DateFrom;
		private DateTime _DateTo;
		private DateTime _TimeFrom;
		private DateTime _TimeTo;
		private long _Table;
		private long _RoomNumber;
		private string _GuestID;
		private string _status;
		/// <summary>
		/// Query text built up by the constructors and helpers; GetSearchCommand reads it
		/// unchanged, so the order of appends is the order in the query.
		/// </summary>
		private StringBuilder sb;
		private RSerachParameters eParam = RSerachParameters.None;
		/// <summary>
		/// Parameters in placeholder order; stays null when only a prefix constructor ran.
		/// </summary>
		private PsqlParameter[] psqlparams = null;
		#endregion

		/// <summary>
		/// Leaves the query text empty and sets no parameters.
		/// </summary>
		public ReservationSearch()
		{
			sb = new StringBuilder();
			eParam = RSerachParameters.None;
		}

		public ReservationSearch(RSearchSqlCommand opt)
		{
			this.sb = new StringBuilder();
			this.eParam = RSerachParameters.None;

			switch (opt)
			{
				case RSearchSqlCommand.All:
					sb.Append("SELECT * FROM karessql WHERE Status <> 'H' AND ");

					break;
				case RSearchSqlCommand.Grid:
                    sb.Append("SELECT ID, StatusBez AS ResStatus, DateFrom AS Datum, TimeFrom AS Beginn, TimeTo AS Ende, TableNr AS Tisch, Vorname, Name, Telefon, Personen FROM karessql WHERE Status <> 'H' AND ");
					break;
				case RSearchSqlCommand.AllActive:
					sb.Append("SELECT * FROM karessql WHERE Status <> 'E' AND Status <> 'H' AND ");
					break;
				case RSearchSqlCommand.DistinctGroup:
					sb.Append("SELECT * FROM karessql WHERE Status <> 'H' AND ");
					break;
			}
		}

		/// <summary>
		/// Appends a single DateFrom comparison after the prefix, e.g. with GrGl and All: "...
		/// Status &lt;&gt; 'H' AND DateFrom &gt;= ?".
		/// </summary>
		public ReservationSearch(DateTime datefrom, RSearchOptions opt, RSearchAndOrNone lc, RSearchSqlCommand cmdOpt)
			: this(cmdOpt)
		{
			psqlparams = new PsqlParameter[1];
			_DateFrom = datefrom;

			psqlparams[0] = GetParamDateFrom(opt);
		}

		/// <summary>
		/// Appends a bracketed date range: GrGl, AND, KlGl gives "(DateFrom &gt;= ? AND DateTo
		/// &lt;= ?)", with DateFrom as parameter 0 and DateTo as parameter 1.
		/// </summary>
		public ReservationSearch(DateTime datefrom, RSearchOptions opt, DateTime dateto, RSearchOptions opt1, RSearchAndOrNone lc, RSearchSqlCommand cmdOpt)
			: this(cmdOpt)
		{
			this._DateTo = dateto;
			this._DateFrom = datefrom;


			psqlparams = new PsqlParameter[2];
			eParam = RSerachParameters.DateFromTo;

			sb.Append("(");
			psqlparams[0] = GetParamDateFrom(opt);
			sb.Append(AddAndOr(lc));
			psqlparams[1] = GetParamDateTo(opt1);
			sb.Append(")");
		}

		/// <summary>
		/// Builds the same range as the previous constructor; when ausgabe is true, an ORDER BY is
		/// appended after the closing bracket.
		/// </summary>
		public ReservationSearch(DateTime datefrom, RSearchOptions opt, DateTime dateto, RSearchOptions opt1, RSearchAndOrNone lc, RSearchSqlCommand cmdOpt, bool ausgabe)
			: this(cmdOpt)
		{
			this._DateTo = dateto;
			this._DateFrom = datefrom;


			psqlparams = new PsqlParameter[2];
			eParam = RSerachParameters.DateFromTo;

			sb.Append("(");
			psqlparams[0] = GetParamDateFrom(opt);
			sb.Append(AddAndOr(lc));
			psqlparams[1] = GetParamDateTo(opt1);
			sb.Append(")");
			if (ausgabe)
				sb.Append(" ORDER BY gesRaumID, DateFrom, TimeFrom, Tablenr ");
		}



		/// <summary>
		/// Suche für Reservierungsbuch
		/// </summary>
		public ReservationSearch(DateTime datefrom, DateTime dateto, bool onlyGroups, string text, long table, RSearchSqlCommand cmdOpt, RSearchReservationState state, bool useGrid)
		{
			this._DateTo = dateto;
			this._DateFrom = datefrom;

			// Builds its own prefix instead of chaining, so the cmdOpt argument does not change
			// the text; useGrid swaps in a column list with display aliases.
			string command = "SELECT * FROM karessql WHERE Status <> 'H' ";

			if (useGrid)
			{
                command = "SELECT ID, StatusBez AS ResStatus, DateFrom AS Datum, TimeFrom AS Beginn, TimeTo AS Ende, TableNr AS Tisch, vorname as Vorname, name as Name, telefon as Telefon, personen as Personen, hotelganr FROM karessql WHERE Status <> 'H' ";
			}

			this.sb = new StringBuilder();
			this.eParam = RSerachParameters.None;

			// Each branch leaves the text ending in "AND " so the date range can follow directly.
			switch (state)
			{
				case RSearchReservationState.All:
					sb.Append(command); sb.Append("AND ");
					break;
				case RSearchReservationState.Open:
					sb.Append(command + "AND Status = 'A' AND ");
					break;
				case RSearchReservationState.Delayed:
					sb.Append(command + "AND Status = 'V' AND ");
					break;
				case RSearchReservationState.Closed:
					sb.Append(command + "AND Status = 'E' AND ");
					break;
				case RSearchReservationState.Arrived:
					sb.Append(command + "AND Status = 'N' AND ");
					break;
				case RSearchReservationState.BehindTime:
					sb.Append(command + "AND Status = 'U' AND ");
					break;
			}
			sb.Append("DateFrom >= ? AND DateTo <= ? ");

			// Both dates are compared by day only, through .Date. A range from the 3rd to the 5th
			// matches reservations that start on or after the 3rd and end on or before the 5th.
			PsqlParameter p1 = new PsqlParameter(":DateFrom", PsqlDbType.Date);
			p1.Value = _DateFrom.Date;
			PsqlParameter p2 = new PsqlParameter(":DateTo", PsqlDbType.Date);
			p2.Value = _DateTo.Date;
			// The same pattern fills both name placeholders. For example, text " Meier " becomes
			// "%meier%", and LOWER on the columns makes the match ignore case.
			if (!String.IsNullOrEmpty(text))
			{
				sb.Append("AND (LOWER(Name) like ? OR LOWER(Vorname) like ?) ");
				PsqlParameter p3 = new PsqlParameter();
				p3.ParameterName = ":Name";
				p3.Value = "%" + text.Trim().ToLower() + "%";
				PsqlParameter p4 = new PsqlParameter();
				p4.ParameterName = ":Vorname";
				p4.Value = "%" + text.Trim().ToLower() + "%";
				psqlparams = new PsqlParameter[4];
				psqlparams[0] = p1;
				psqlparams[1] = p2;
				psqlparams[2] = p3;
				psqlparams[3] = p4;
			}
			else
			{
				psqlparams = new PsqlParameter[2];
				psqlparams[0] = p1;
				psqlparams[1] = p2;
			}

			// Table and group filters are written as literal text, not as parameters, so they add
			// no entries to psqlparams; a table of 0 or less means no table filter.
			if (table > 0)
			{
				sb.Append("AND tablenr = " + table.ToString() + " ");
			}

			if (onlyGroups)
			{
				sb.Append("AND resgruppe = 1 ");
			}
			sb.Append("ORDER BY DateFrom, TimeFrom, gesRaumID, Tablenr ");
		}

		/// <summary>
		/// Chains DateFrom, DateTo and Status without brackets, joined by lc and lc1; SQL
		/// precedence then binds AND before OR.
		/// </summary>
		public ReservationSearch(DateTime datefrom, RSearchOptions opt, DateTime dateto, RSearchOptions opt1, RSearchAndOrNone lc, string status, RSearchOptions opt2, RSearchAndOrNone lc1, RSearchSqlCommand cmdOpt)
			: this(cmdOpt)
		{
			this._DateTo = dateto;
			this._DateFrom = datefrom;
			this._status = status;

			psqlparams = new PsqlParameter[3];
			eParam = RSerachParameters.DateFromTo;

			psqlparams[0] = GetParamDateFrom(opt);
			sb.Append(AddAndOr(lc));
			psqlparams[1] = GetParamDateTo(opt1);
			sb.Append(AddAndOr(lc1));
			psqlparams[2] = GetParamStatus(opt2);
		}

		/// <summary>
		/// Appends DateFrom and TableNr joined by lc1, which gives two parameters.
		/// </summary>
		public ReservationSearch(DateTime datefrom, RSearchOptions opt, DateTime dateto, RSearchOptions opt1, RSearchAndOrNone lc,
								long tablenr, RSearchOptions opt2, RSearchAndOrNone lc1, RSearchSqlCommand cmdOpt)
			: this(cmdOpt)
		{
			this._DateTo = dateto;
			this._DateFrom = datefrom;
			this._Table = tablenr;


			psqlparams = new PsqlParameter[2];
			eParam = RSerachParameters.DateFromTo;

			psqlparams[0] = GetParamDateFrom(opt);
			sb.Append(AddAndOr(lc1));
			psqlparams[1] = GetParamTableNumber(opt2);
		}

		/// <summary>
		/// Each GetParam helper reads its value from the matching field, so that field has to be
		/// set before the helper is called.
		/// </summary>
		private PsqlParameter GetParamDateFrom(RSearchOptions opt)
		{
			PsqlParameter p = new PsqlParameter(":DateFrom", PsqlDbType.Date);
			p.Value = _DateFrom.Date;

			sb.Append("DateFrom");
			sb.Append(GetOperator(opt));
			sb.Append("?");

			return p;
		}

		private PsqlParameter GetParamDateTo(RSearchOptions opt)
		{
			PsqlParameter p = new PsqlParameter(":DateTo", PsqlDbType.Date);
			p.Value = _DateTo.Date;

			sb.Append("DateTo");
			sb.Append(GetOperator(opt));
			sb.Append("?");

			return p;
		}

		private PsqlParameter GetParamTableNumber(RSearchOptions opt)
		{
			PsqlParameter p = new PsqlParameter(":TableNr", PsqlDbType.Integer);
			p.Value = _Table;

			sb.Append("TableNr");
			sb.Append(GetOperator(opt));
			sb.Append("?");

			return p;
		}

		private PsqlParameter GetParamStatus(RSearchOptions opt)
		{
			// Status is sent as a one-character Char parameter.
			PsqlParameter p = new PsqlParameter(":Status", PsqlDbType.Char, 1);
			p.Value = _status;

			sb.Append("Status");
			sb.Append(GetOperator(opt));
			sb.Append("?");

			return p;
		}

		private PsqlParameter[] GetPsqlParameters()
		{
			return psqlparams;
		}

		/// <summary>
		/// Builds a new command from the current text and parameters; any exception while doing so
		/// returns null, so callers must check for null.
		/// </summary>
		public PsqlCommand GetSearchCommand(PsqlConnection con)
		{
			try
			{
				PsqlCommand _cmd = new PsqlCommand();
				_cmd.CommandText = sb.ToString();
				_cmd.Connection = con;
				_cmd.Parameters.AddRange(GetPsqlParameters());
				return _cmd;
			}
			catch (Exception)
			{
				return null;
			}
		}

		private string AddAndOr(RSearchAndOrNone lc)
		{
			switch (lc)
			{
				case RSearchAndOrNone.AND:
					return " AND ";
				case RSearchAndOrNone.OR:
					return " OR ";
				default:
					return " AND ";
			}
		}

		private string GetOperator(RSearchOptions opt)
		{
			switch (opt)
			{
				case RSearchOptions.Gl:
					return " = ";
				case RSearchOptions.Gr:
					return " > ";
				case RSearchOptions.GrGl:
					return " >= ";
				case RSearchOptions.Kl:
					return " < ";
				case RSearchOptions.KlGl:
					return " <= ";
				case RSearchOptions.Ungleich:
					return " <> ";
				case RSearchOptions.Nothing:
					return string.Empty;
				default:
					return string.Empty;
			}
		}
	}
}
