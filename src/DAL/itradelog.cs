/*
 * Maps one row of dbo.itradelogs to a LINQ to SQL entity in the same pattern as the trade entity,
 * with each setter raising PropertyChanging before it assigns and PropertyChanged after. The row
 * is identified by a composite key of seven columns: the timestamp and six NOT NULL strings, among
 * them quantity and price held as text. Only tradedate and comments sit outside the key. Two log
 * entries that match on all seven key columns count as the same row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.itradelogs")]
	public class itradelog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _timestamp;
		
		private string _tradedate;
		
		private string _contract;
		
		private string _extension;
		
		private string _account;
		
		private string _qty;
		
		private string _price;
		
		private string _action;
		
		private string _comments;
		
		public itradelog()
		{
		}
		
		/// <summary>
		/// The only non-string part of the composite key; on its own it does not identify a row,
		/// since the other six key columns are also compared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timestamp", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime timestamp
		{
			get
			{
				return this._timestamp;
			}
			set
			{
				if ((this._timestamp != value))
				{
					this.SendPropertyChanging();
					this._timestamp = value;
					this.SendPropertyChanged("timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tradedate", DbType="VarChar(100)")]
		public string tradedate
		{
			get
			{
				return this._tradedate;
			}
			set
			{
				if ((this._tradedate != value))
				{
					this.SendPropertyChanging();
					this._tradedate = value;
					this.SendPropertyChanged("tradedate");
				}
			}
		}
		
		/// <summary>
		/// Part of the composite key; CanBeNull=false matches NOT NULL, so a null here is rejected
		/// when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_account", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Quantity is stored and compared as text, so "1" and "1.0" are different values and
		/// different keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string qty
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
		/// Price is also text in the key, so it is matched character by character, not as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string price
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_action", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string action
		{
			get
			{
				return this._action;
			}
			set
			{
				if ((this._action != value))
				{
					this.SendPropertyChanging();
					this._action = value;
					this.SendPropertyChanged("action");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so its text can change without changing which row the object stands
		/// for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comments", DbType="VarChar(MAX)")]
		public string comments
		{
			get
			{
				return this._comments;
			}
			set
			{
				if ((this._comments != value))
				{
					this.SendPropertyChanging();
					this._comments = value;
					this.SendPropertyChanged("comments");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
