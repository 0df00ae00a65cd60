#pragma warning disable 1591

namespace TradingReference.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="tradingRef")]
	public class ReferenceDBDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public ReferenceDBDataContext() : 
				base(global::TradingReference.Properties.Settings.Default.tradingRefConnectionString, mappingSource)
		{
		}

		public ReferenceDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public ReferenceDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public ReferenceDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public ReferenceDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<TradingReferenceAccount> TradingReferenceAccounts
		{
			get
			{
				return this.GetTable<TradingReferenceAccount>();
			}
		}

		public System.Data.Linq.Table<FidessaSubAccount> FidessaSubAccounts
		{
			get
			{
				return this.GetTable<FidessaSubAccount>();
			}
		}
		
		public System.Data.Linq.Table<AutomateTag> AutomateTags
		{
			get
			{
				return this.GetTable<AutomateTag>();
			}
		}
		
		public System.Data.Linq.Table<DynaBirth> DynaBirths
		{
			get
			{
				return this.GetTable<DynaBirth>();
			}
		}
		
		public System.Data.Linq.Table<StrategyAccountMapping> StrategyAccountMappings
		{
			get
			{
				return this.GetTable<StrategyAccountMapping>();
			}
		}
		
		public System.Data.Linq.Table<tradingReferenceExchange> tradingReferenceExchanges
		{
			get
			{
				return this.GetTable<tradingReferenceExchange>();
			}
		}
		
		public System.Data.Linq.Table<TradingReferenceCommodity> TradingReferenceCommodities
		{
			get
			{
				return this.GetTable<TradingReferenceCommodity>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tradingReferenceAccount")]
	public class TradingReferenceAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _commodity;
		
		private string _extension;
		
		private string _instrument;
		
		private string _account;
		
		private System.Nullable<int> _maxLongPerDay;
		
		private System.Nullable<int> _maxShortPerDay;
		
		private System.Nullable<int> _maxPerOrder;
		
		private System.Nullable<int> _maxGunSize;

		public TradingReferenceAccount()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commodity", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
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
					this.SendPropertyChanging();
					this._instrument = value;
					this.SendPropertyChanged("instrument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_account", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxLongPerDay", DbType="Int")]
		public System.Nullable<int> maxLongPerDay
		{
			get
			{
				return this._maxLongPerDay;
			}
			set
			{
				if ((this._maxLongPerDay != value))
				{
					this.SendPropertyChanging();
					this._maxLongPerDay = value;
					this.SendPropertyChanged("maxLongPerDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxShortPerDay", DbType="Int")]
		public System.Nullable<int> maxShortPerDay
		{
			get
			{
				return this._maxShortPerDay;
			}
			set
			{
				if ((this._maxShortPerDay != value))
				{
					this.SendPropertyChanging();
					this._maxShortPerDay = value;
					this.SendPropertyChanged("maxShortPerDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxPerOrder", DbType="Int")]
		public System.Nullable<int> maxPerOrder
		{
			get
			{
				return this._maxPerOrder;
			}
			set
			{
				if ((this._maxPerOrder != value))
				{
					this.SendPropertyChanging();
					this._maxPerOrder = value;
					this.SendPropertyChanged("maxPerOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxGunSize", DbType="Int")]
		public System.Nullable<int> maxGunSize
		{
			get
			{
				return this._maxGunSize;
			}
			set
			{
				if ((this._maxGunSize != value))
				{
					this.SendPropertyChanging();
					this._maxGunSize = value;
					this.SendPropertyChanged("maxGunSize");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FidessaSubAccount")]
	public class FidessaSubAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Exchange;
		
		private string _Account;
		
		private string _SubAccountCode;
		
		private string _CounterPartyCode;

		public FidessaSubAccount()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exchange", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Exchange
		{
			get
			{
				return this._Exchange;
			}
			set
			{
				if ((this._Exchange != value))
				{
					this.SendPropertyChanging();
					this._Exchange = value;
					this.SendPropertyChanged("Exchange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Account", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Account
		{
			get
			{
				return this._Account;
			}
			set
			{
				if ((this._Account != value))
				{
					this.SendPropertyChanging();
					this._Account = value;
					this.SendPropertyChanged("Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubAccountCode", DbType="VarChar(50)")]
		public string SubAccountCode
		{
			get
			{
				return this._SubAccountCode;
			}
			set
			{
				if ((this._SubAccountCode != value))
				{
					this.SendPropertyChanging();
					this._SubAccountCode = value;
					this.SendPropertyChanged("SubAccountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterPartyCode", DbType="VarChar(50)")]
		public string CounterPartyCode
		{
			get
			{
				return this._CounterPartyCode;
			}
			set
			{
				if ((this._CounterPartyCode != value))
				{
					this.SendPropertyChanging();
					this._CounterPartyCode = value;
					this.SendPropertyChanged("CounterPartyCode");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblAutomateTag")]
	public class AutomateTag : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _commodity;
		
		private int _tag;

		public AutomateTag()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commodity", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tag", DbType="Int NOT NULL")]
		public int tag
		{
			get
			{
				return this._tag;
			}
			set
			{
				if ((this._tag != value))
				{
					this.SendPropertyChanging();
					this._tag = value;
					this.SendPropertyChanged("tag");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblDynaBirth")]
	public class DynaBirth : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _contract;
		
		private string _strategyBuy;
		
		private string _strategySell;
		
		private System.Nullable<bool> _active;
		
		private string _account;

		public DynaBirth()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strategyBuy", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string strategyBuy
		{
			get
			{
				return this._strategyBuy;
			}
			set
			{
				if ((this._strategyBuy != value))
				{
					this.SendPropertyChanging();
					this._strategyBuy = value;
					this.SendPropertyChanged("strategyBuy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strategySell", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string strategySell
		{
			get
			{
				return this._strategySell;
			}
			set
			{
				if ((this._strategySell != value))
				{
					this.SendPropertyChanging();
					this._strategySell = value;
					this.SendPropertyChanged("strategySell");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit")]
		public System.Nullable<bool> active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_account", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblStrategyAccountMapping")]
	public class StrategyAccountMapping : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _strategy;
		
		private string _account;
		
		private string _brokeraccount;

		public StrategyAccountMapping()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strategy", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_brokeraccount", DbType="VarChar(100)")]
		public string brokeraccount
		{
			get
			{
				return this._brokeraccount;
			}
			set
			{
				if ((this._brokeraccount != value))
				{
					this.SendPropertyChanging();
					this._brokeraccount = value;
					this.SendPropertyChanged("brokeraccount");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tradingReferenceExchange")]
	public class tradingReferenceExchange : INotifyPropertyChanging, INotifyPropertyChanged
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _code;
		
		private string _name;
		
		private string _Timezone;
		
		private string _Timezone_R;
		
		private string _fidessa_exchange;
		
		private string _mic_code;
		
		private string _links;

		public tradingReferenceExchange()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="VarChar(100)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timezone", DbType="VarChar(50)")]
		public string Timezone
		{
			get
			{
				return this._Timezone;
			}
			set
			{
				if ((this._Timezone != value))
				{
					this.SendPropertyChanging();
					this._Timezone = value;
					this.SendPropertyChanged("Timezone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timezone_R", DbType="VarChar(50)")]
		public string Timezone_R
		{
			get
			{
				return this._Timezone_R;
			}
			set
			{
				if ((this._Timezone_R != value))
				{
					this.SendPropertyChanging();
					this._Timezone_R = value;
					this.SendPropertyChanged("Timezone_R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fidessa_exchange", DbType="VarChar(50)")]
		public string fidessa_exchange
		{
			get
			{
				return this._fidessa_exchange;
			}
			set
			{
				if ((this._fidessa_exchange != value))
				{
					this.SendPropertyChanging();
					this._fidessa_exchange = value;
					this.SendPropertyChanged("fidessa_exchange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mic_code", DbType="VarChar(50)")]
		public string mic_code
		{
			get
			{
				return this._mic_code;
			}
			set
			{
				if ((this._mic_code != value))
				{
					this.SendPropertyChanging();
					this._mic_code = value;
					this.SendPropertyChanged("mic_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_links", DbType="VarChar(MAX)")]
		public string links
		{
			get
			{
				return this._links;
			}
			set
			{
				if ((this._links != value))
				{
					this.SendPropertyChanging();
					this._links = value;
					this.SendPropertyChanged("links");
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
