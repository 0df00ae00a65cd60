/*
 * Maps one row of dbo.tblTrading to a LINQ to SQL entity, with one private field per column and a
 * public property that carries the column mapping. Each setter follows the same pattern: compare
 * with the stored value, raise PropertyChanging, assign, then raise PropertyChanged with the
 * property's name. A DataContext that tracks the object relies on that order to record original
 * values before they are overwritten, so it can build UPDATE statements. Three columns are
 * computed by the database and are read back into the object after inserts and updates.
 */
#pragma warning disable 1591

namespace TradingReference.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTrading")]
	public class DBTrade : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification, so no allocation happens per change; listeners cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _tradeID;
		
		private System.DateTime _cdate;
		
		private decimal _qty;
		
		private string _contract;
		
		private decimal _price;
		
		private string _account;
		
		private string _source;
		
		private string _comment;
		
		private string _commodity;
		
		private System.Nullable<bool> _sendToBO;
		
		private System.Nullable<System.DateTime> _cdateonly;
		
		private string _traderName;
		
		private System.Nullable<decimal> _percent2;
		
		private System.Nullable<decimal> _percent;
		
		private System.Nullable<decimal> _last_price;
		
		private string _nwUID;
		
		private string _high_low_price;
		
		private string _status;
		
		private string _via;
		
		private System.Nullable<decimal> _alertLow;
		
		private System.Nullable<decimal> _alertHigh;
		
		private System.Nullable<System.DateTime> _expiry;
		
		private System.Nullable<System.DateTime> _birth;
		
		private string _freetext;
		
		private System.Nullable<System.Guid> _parentOrder;
		
		private System.Nullable<int> _automateTag;
		
		private string _strategy;
		
		private string _contract_twodigit;
		
		private string _commo;
		
		private string _extension;
		
		private string _ticker;
		
		private string _validity;
		
		private string _instrument;
		
		/// <summary>
		/// Leaves every field at its default: Guid.Empty for the key, zero for the NOT NULL
		/// decimals, DateTime.MinValue for cdate, and null for strings and nullables.
		/// </summary>
		public DBTrade()
		{
		}
		
		/// <summary>
		/// The sole primary key; the DataContext identifies tracked instances by this value, so two
		/// objects with the same Guid map to the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tradeID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid tradeID
		{
			get
			{
				return this._tradeID;
			}
			set
			{
				// Setting the same value again raises no events, so the tracker does not count it
				// as a change. For example, assigning an equal Guid twice leaves the entity
				// unmodified.
				if ((this._tradeID != value))
				{
					// Must run before the assignment: the tracker takes its copy of the original
					// values on this notification, and raising it afterwards would record the new
					// value as the original.
					this.SendPropertyChanging();
					this._tradeID = value;
					this.SendPropertyChanged("tradeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdate", DbType="DateTime NOT NULL")]
		public System.DateTime cdate
		{
			get
			{
				return this._cdate;
			}
			set
			{
				if ((this._cdate != value))
				{
					this.SendPropertyChanging();
					this._cdate = value;
					this.SendPropertyChanged("cdate");
				}
			}
		}
		
		/// <summary>
		/// With scale 0 the column holds no fractional part, so a quantity with decimals cannot be
		/// stored as it is held in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(18,0) NOT NULL")]
		public decimal qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this.SendPropertyChanging();
					this._qty = value;
					this.SendPropertyChanged("qty");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column; leaving this string null on an object that
		/// is submitted fails at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string contract
		{
			get
			{
				return this._contract;
			}
			set
			{
				if ((this._contract != value))
				{
					this.SendPropertyChanging();
					this._contract = value;
					this.SendPropertyChanged("contract");
				}
			}
		}
		
		/// <summary>
		/// Eight decimal places here, while last_price, alertLow and alertHigh keep only four.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Decimal(20,8) NOT NULL")]
		public decimal price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_account", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string account
		{
			get
			{
				return this._account;
			}
			set
			{
				if ((this._account != value))
				{
					this.SendPropertyChanging();
					this._account = value;
					this.SendPropertyChanged("account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_source", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string source
		{
			get
			{
				return this._source;
			}
			set
			{
				if ((this._source != value))
				{
					this.SendPropertyChanging();
					this._source = value;
					this.SendPropertyChanged("source");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check; SQL Server
		/// cannot compare NText values with the equality operator in the WHERE clause of an UPDATE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database computes this value and LINQ to
		/// SQL reads it back after every insert and update; a value assigned in code is replaced by
		/// the database's value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commodity", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string commodity
		{
			get
			{
				return this._commodity;
			}
			set
			{
				if ((this._commodity != value))
				{
					this.SendPropertyChanging();
					this._commodity = value;
					this.SendPropertyChanged("commodity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sendToBO", DbType="Bit")]
		public System.Nullable<bool> sendToBO
		{
			get
			{
				return this._sendToBO;
			}
			set
			{
				// Lifted comparison on Nullable<bool>: null against null counts as equal, while
				// null against false counts as different and raises the events.
				if ((this._sendToBO != value))
				{
					this.SendPropertyChanging();
					this._sendToBO = value;
					this.SendPropertyChanged("sendToBO");
				}
			}
		}
		
		/// <summary>
		/// Filled by the database in the same way as commodity and refreshed after each insert and
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateonly", AutoSync=AutoSync.Always, DbType="DateTime", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> cdateonly
		{
			get
			{
				return this._cdateonly;
			}
			set
			{
				if ((this._cdateonly != value))
				{
					this.SendPropertyChanging();
					this._cdateonly = value;
					this.SendPropertyChanged("cdateonly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_traderName", DbType="VarChar(30)")]
		public string traderName
		{
			get
			{
				return this._traderName;
			}
			set
			{
				if ((this._traderName != value))
				{
					this.SendPropertyChanging();
					this._traderName = value;
					this.SendPropertyChanged("traderName");
				}
			}
		}
		
		/// <summary>
		/// Precision 4 with scale 4 leaves no integer digits, so only values from -0.9999 to 0.9999
		/// fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percent2", DbType="Decimal(4,4)")]
		public System.Nullable<decimal> percent2
		{
			get
			{
				return this._percent2;
			}
			set
			{
				if ((this._percent2 != value))
				{
					this.SendPropertyChanging();
					this._percent2 = value;
					this.SendPropertyChanged("percent2");
				}
			}
		}
		
		/// <summary>
		/// The name is bracketed because PERCENT is a reserved keyword in T-SQL and would otherwise
		/// break the generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[percent]", Storage="_percent", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> percent
		{
			get
			{
				return this._percent;
			}
			set
			{
				if ((this._percent != value))
				{
					this.SendPropertyChanging();
					this._percent = value;
					this.SendPropertyChanged("percent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_last_price", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> last_price
		{
			get
			{
				return this._last_price;
			}
			set
			{
				if ((this._last_price != value))
				{
					this.SendPropertyChanging();
					this._last_price = value;
					this.SendPropertyChanged("last_price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nwUID", DbType="VarChar(50)")]
		public string nwUID
		{
			get
			{
				return this._nwUID;
			}
			set
			{
				if ((this._nwUID != value))
				{
					this.SendPropertyChanging();
					this._nwUID = value;
					this.SendPropertyChanged("nwUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_high_low_price", DbType="VarChar(50)")]
		public string high_low_price
		{
			get
			{
				return this._high_low_price;
			}
			set
			{
				if ((this._high_low_price != value))
				{
					this.SendPropertyChanging();
					this._high_low_price = value;
					this.SendPropertyChanged("high_low_price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(50)")]
		public string status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_via", DbType="VarChar(10)")]
		public string via
		{
			get
			{
				return this._via;
			}
			set
			{
				if ((this._via != value))
				{
					this.SendPropertyChanging();
					this._via = value;
					this.SendPropertyChanged("via");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alertLow", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> alertLow
		{
			get
			{
				return this._alertLow;
			}
			set
			{
				if ((this._alertLow != value))
				{
					this.SendPropertyChanging();
					this._alertLow = value;
					this.SendPropertyChanged("alertLow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alertHigh", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> alertHigh
		{
			get
			{
				return this._alertHigh;
			}
			set
			{
				if ((this._alertHigh != value))
				{
					this.SendPropertyChanging();
					this._alertHigh = value;
					this.SendPropertyChanged("alertHigh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_expiry", DbType="DateTime")]
		public System.Nullable<System.DateTime> expiry
		{
			get
			{
				return this._expiry;
			}
			set
			{
				if ((this._expiry != value))
				{
					this.SendPropertyChanging();
					this._expiry = value;
					this.SendPropertyChanged("expiry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_birth", DbType="DateTime")]
		public System.Nullable<System.DateTime> birth
		{
			get
			{
				return this._birth;
			}
			set
			{
				if ((this._birth != value))
				{
					this.SendPropertyChanging();
					this._birth = value;
					this.SendPropertyChanged("birth");
				}
			}
		}
		
		/// <summary>
		/// Bracketed for the same reason as percent: FREETEXT is a T-SQL keyword.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[freetext]", Storage="_freetext", DbType="VarChar(150)")]
		public string freetext
		{
			get
			{
				return this._freetext;
			}
			set
			{
				if ((this._freetext != value))
				{
					this.SendPropertyChanging();
					this._freetext = value;
					this.SendPropertyChanged("freetext");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentOrder", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> parentOrder
		{
			get
			{
				return this._parentOrder;
			}
			set
			{
				if ((this._parentOrder != value))
				{
					this.SendPropertyChanging();
					this._parentOrder = value;
					this.SendPropertyChanged("parentOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_automateTag", DbType="Int")]
		public System.Nullable<int> automateTag
		{
			get
			{
				return this._automateTag;
			}
			set
			{
				if ((this._automateTag != value))
				{
					this.SendPropertyChanging();
					this._automateTag = value;
					this.SendPropertyChanged("automateTag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strategy", DbType="VarChar(50)")]
		public string strategy
		{
			get
			{
				return this._strategy;
			}
			set
			{
				if ((this._strategy != value))
				{
					this.SendPropertyChanging();
					this._strategy = value;
					this.SendPropertyChanged("strategy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract_twodigit", DbType="VarChar(50)")]
		public string contract_twodigit
		{
			get
			{
				return this._contract_twodigit;
			}
			set
			{
				if ((this._contract_twodigit != value))
				{
					this.SendPropertyChanging();
					this._contract_twodigit = value;
					this.SendPropertyChanged("contract_twodigit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commo", DbType="VarChar(50)")]
		public string commo
		{
			get
			{
				return this._commo;
			}
			set
			{
				if ((this._commo != value))
				{
					this.SendPropertyChanging();
					this._commo = value;
					this.SendPropertyChanged("commo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="VarChar(50)")]
		public string extension
		{
			get
			{
				return this._extension;
			}
			set
			{
				if ((this._extension != value))
				{
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
				}
			}
		}
		
		/// <summary>
		/// Another database-computed column, refreshed after inserts and updates; assignments from
		/// code do not reach the stored row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ticker", AutoSync=AutoSync.Always, DbType="VarChar(101)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string ticker
		{
			get
			{
				return this._ticker;
			}
			set
			{
				if ((this._ticker != value))
				{
					this.SendPropertyChanging();
					this._ticker = value;
					this.SendPropertyChanged("ticker");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_validity", DbType="VarChar(50)")]
		public string validity
		{
			get
			{
				return this._validity;
			}
			set
			{
				if ((this._validity != value))
				{
					this.SendPropertyChanging();
					this._validity = value;
					this.SendPropertyChanged("validity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_instrument", DbType="VarChar(50)")]
		public string instrument
		{
			get
			{
				return this._instrument;
			}
			set
			{
				if ((this._instrument != value))
				{
					this.SendPropertyChanging();
					this._instrument = value;
					this.SendPropertyChanged("instrument");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add work around the notification; with no subscribers, as when
		/// the object is not tracked by a DataContext, it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object is created per call because each one carries the name of the
		/// property that changed, unlike the shared empty args used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
