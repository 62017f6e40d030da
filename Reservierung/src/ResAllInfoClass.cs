/*
 * Bundles one reservation's data with its table, up to two alternative tables and its rooms, so
 * they can be passed around as one object. Each value is set through a constructor or through a
 * plain property that does no checks.
 */
using System.Data.Odbc;

namespace Reservierung
{
	public class ResAllInfoClass
	{
		private ReservationData _rdata;
    	private ResTables       _resTable;
		private ResTables       _resTableAlternative;
		/// <summary>
		/// Only the five-argument constructor fills this field. The four-argument constructor
		/// leaves it at its default value.
		/// </summary>
		private ResTables       _resTableAlternative2;
    	private ResRooms        _resRooms;
    	
    	public ReservationData Rdata{
            get { return _rdata; }
			set { _rdata = value; }
        }
        public ResTables ResTable
		{
			get
			{	
				return _resTable;
			}
			set
			{
				_resTable = value;
			}	
		}
		public ResTables ResTableAlternative
		{
			get
			{	
				return _resTableAlternative;
			}
			set
			{
				_resTableAlternative = value;
			}	
		}
		public ResTables ResTableAlternative2
		{
			get
			{	
				return _resTableAlternative2;
			}
			set
			{
				_resTableAlternative2 = value;
			}	
		}
		public ResRooms ResRooms
		{
			get
			{	
				return _resRooms;
			}
			set
			{
				_resRooms = value;
			}	
		}
		/// <summary>
		/// Use this when there is at most one alternative table. ResTableAlternative2 stays at its
		/// default until it is assigned through its property.
		/// </summary>
		public ResAllInfoClass(ReservationData rdata, ResTables table, ResTables tablealtern, ResRooms room)
		{
			_rdata = rdata;
        	_resTable = table;
			_resTableAlternative = tablealtern;
        	_resRooms = room;
		}
        /// <summary>
        /// Sets every field, including the second alternative table.
        /// </summary>
        public ResAllInfoClass(ReservationData rdata, ResTables table, ResTables tablealtern, ResTables tablealtern2, ResRooms room)
		{
			_rdata = rdata;
        	_resTable = table;
			_resTableAlternative = tablealtern;
        	_resTableAlternative2 = tablealtern2;
        	_resRooms = room;
		}        
	}
}
