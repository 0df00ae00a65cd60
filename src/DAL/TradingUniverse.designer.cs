#pragma warning disable 1591

namespace TradingReference.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTradingUniverse")]
	public partial class TradingUniverse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _contract_onedigit;
		
		private string _contract_twodigit;
		
		private string _commodity;
		
		private string _extension;
		
		private string _instrument;
		
		private string _strategies;
		
		private string _field;
		
		private string _month;
		
		private string _year;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Oncontract_onedigitChanging(string value);
    partial void Oncontract_onedigitChanged();
    partial void Oncontract_twodigitChanging(string value);
    partial void Oncontract_twodigitChanged();
    partial void OncommodityChanging(string value);
    partial void OncommodityChanged();
    partial void OnextensionChanging(string value);
    partial void OnextensionChanged();
    partial void OninstrumentChanging(string value);
    partial void OninstrumentChanged();
    partial void OnstrategiesChanging(string value);
    partial void OnstrategiesChanged();
    partial void OnfieldChanging(string value);
    partial void OnfieldChanged();
    partial void OnmonthChanging(string value);
    partial void OnmonthChanged();
    partial void OnyearChanging(string value);
    partial void OnyearChanged();
    #endregion

		public TradingUniverse()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract_onedigit", DbType="VarChar(50)")]
		public string contract_onedigit
		{
			get
			{
				return this._contract_onedigit;
			}
			set
			{
				if ((this._contract_onedigit != value))
				{
					this.Oncontract_onedigitChanging(value);
					this.SendPropertyChanging();
					this._contract_onedigit = value;
					this.SendPropertyChanged("contract_onedigit");
					this.Oncontract_onedigitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract_twodigit", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.Oncontract_twodigitChanging(value);
					this.SendPropertyChanging();
					this._contract_twodigit = value;
					this.SendPropertyChanged("contract_twodigit");
					this.Oncontract_twodigitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commodity", DbType="VarChar(50)")]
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
					this.OncommodityChanging(value);
					this.SendPropertyChanging();
					this._commodity = value;
					this.SendPropertyChanged("commodity");
					this.OncommodityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnextensionChanging(value);
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
					this.OnextensionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_instrument", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OninstrumentChanging(value);
					this.SendPropertyChanging();
					this._instrument = value;
					this.SendPropertyChanged("instrument");
					this.OninstrumentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strategies", DbType="VarChar(MAX)")]
		public string strategies
		{
			get
			{
				return this._strategies;
			}
			set
			{
				if ((this._strategies != value))
				{
					this.OnstrategiesChanging(value);
					this.SendPropertyChanging();
					this._strategies = value;
					this.SendPropertyChanged("strategies");
					this.OnstrategiesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_field", DbType="VarChar(MAX)")]
		public string field
		{
			get
			{
				return this._field;
			}
			set
			{
				if ((this._field != value))
				{
					this.OnfieldChanging(value);
					this.SendPropertyChanging();
					this._field = value;
					this.SendPropertyChanged("field");
					this.OnfieldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_month", DbType="VarChar(50)")]
		public string month
		{
			get
			{
				return this._month;
			}
			set
			{
				if ((this._month != value))
				{
					this.OnmonthChanging(value);
					this.SendPropertyChanging();
					this._month = value;
					this.SendPropertyChanged("month");
					this.OnmonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_year", DbType="VarChar(50)")]
		public string year
		{
			get
			{
				return this._year;
			}
			set
			{
				if ((this._year != value))
				{
					this.OnyearChanging(value);
					this.SendPropertyChanging();
					this._year = value;
					this.SendPropertyChanged("year");
					this.OnyearChanged();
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
