#pragma warning disable 1591

namespace TradingReference.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tradingReferenceCommodity")]
	public partial class TradingReferenceCommodity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _commodity;
		
		private string _extension;
		
		private string _instrument;
		
		private string _name;
		
		private string _exchange;
		
		private string _sector;
		
		private string _ccy;
		
		private string _ric;
		
		private System.Nullable<int> _orderNo;
		
		private System.Nullable<decimal> _glFactor;
		
		private string _local_open_time;
		
		private string _regular_local_open_time;
		
		private string _override_local_open_time;
		
		private string _local_close_time;
		
		private string _regular_local_close_time;
		
		private string _override_local_close_time;
		
		private string _pre_open_auction;
		
		private string _electronic_open_time;
		
		private string _regular_electronic_open_time;
		
		private string _override_electronic_open_time;
		
		private string _electronic_close_time;
		
		private string _regular_electronic_close_time;
		
		private string _override_electronic_close_time;
		
		private string _first_session_close_time;
		
		private string _second_session_open_time;
		
		private System.Nullable<bool> _secondSessionNewID;
		
		private string _mondayOpenOffset;
		
		private string _fixing_time;
		
		private string _local_preopen_time;
		
		private string _regular_local_preopen_time;
		
		private string _override_local_preopen_time;
		
		private string _local_openauction_time;
		
		private string _regular_local_openauction_time;
		
		private string _override_local_openauction_time;
		
		private string _tickSize;
		
		private string _ValueOf1Point;
		
		private string _fim;
		
		private System.Nullable<decimal> _fidessa_price_factor;
		
		private System.Nullable<bool> _isTradable;
		
		private string _display;
		
		private string _LMETicker;
		
		private System.Nullable<decimal> _bbg_strike_precision;
		
		private System.Nullable<decimal> _strike_increment;
		
		private System.Nullable<decimal> _fidessa_strike_precision;
		
		private System.Nullable<decimal> _exchange_factor;
		
		private string _fim_formula;
		
		private System.Nullable<int> _contract_instruction_deadline;
		
		private string _friday_close_offset;
		
		private System.Nullable<int> _min_order_size;
		
		private string _tas_format;
		
		private System.Nullable<decimal> _cabinet_price;
		
		private string _cmeGroupCode;
		
		private System.Nullable<bool> _is_tas;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncommodityChanging(string value);
    partial void OncommodityChanged();
    partial void OnextensionChanging(string value);
    partial void OnextensionChanged();
    partial void OninstrumentChanging(string value);
    partial void OninstrumentChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void OnexchangeChanging(string value);
    partial void OnexchangeChanged();
    partial void OnsectorChanging(string value);
    partial void OnsectorChanged();
    partial void OnccyChanging(string value);
    partial void OnccyChanged();
    partial void OnricChanging(string value);
    partial void OnricChanged();
    partial void OnorderNoChanging(System.Nullable<int> value);
    partial void OnorderNoChanged();
    partial void OnglFactorChanging(System.Nullable<decimal> value);
    partial void OnglFactorChanged();
    partial void Onlocal_open_timeChanging(string value);
    partial void Onlocal_open_timeChanged();
    partial void Onregular_local_open_timeChanging(string value);
    partial void Onregular_local_open_timeChanged();
    partial void Onoverride_local_open_timeChanging(string value);
    partial void Onoverride_local_open_timeChanged();
    partial void Onlocal_close_timeChanging(string value);
    partial void Onlocal_close_timeChanged();
    partial void Onregular_local_close_timeChanging(string value);
    partial void Onregular_local_close_timeChanged();
    partial void Onoverride_local_close_timeChanging(string value);
    partial void Onoverride_local_close_timeChanged();
    partial void Onpre_open_auctionChanging(string value);
    partial void Onpre_open_auctionChanged();
    partial void Onelectronic_open_timeChanging(string value);
    partial void Onelectronic_open_timeChanged();
    partial void Onregular_electronic_open_timeChanging(string value);
    partial void Onregular_electronic_open_timeChanged();
    partial void Onoverride_electronic_open_timeChanging(string value);
    partial void Onoverride_electronic_open_timeChanged();
    partial void Onelectronic_close_timeChanging(string value);
    partial void Onelectronic_close_timeChanged();
    partial void Onregular_electronic_close_timeChanging(string value);
    partial void Onregular_electronic_close_timeChanged();
    partial void Onoverride_electronic_close_timeChanging(string value);
    partial void Onoverride_electronic_close_timeChanged();
    partial void Onfirst_session_close_timeChanging(string value);
    partial void Onfirst_session_close_timeChanged();
    partial void Onsecond_session_open_timeChanging(string value);
    partial void Onsecond_session_open_timeChanged();
    partial void OnsecondSessionNewIDChanging(System.Nullable<bool> value);
    partial void OnsecondSessionNewIDChanged();
    partial void OnmondayOpenOffsetChanging(string value);
    partial void OnmondayOpenOffsetChanged();
    partial void Onfixing_timeChanging(string value);
    partial void Onfixing_timeChanged();
    partial void Onlocal_preopen_timeChanging(string value);
    partial void Onlocal_preopen_timeChanged();
    partial void Onregular_local_preopen_timeChanging(string value);
    partial void Onregular_local_preopen_timeChanged();
    partial void Onoverride_local_preopen_timeChanging(string value);
    partial void Onoverride_local_preopen_timeChanged();
    partial void Onlocal_openauction_timeChanging(string value);
    partial void Onlocal_openauction_timeChanged();
    partial void Onregular_local_openauction_timeChanging(string value);
    partial void Onregular_local_openauction_timeChanged();
    partial void Onoverride_local_openauction_timeChanging(string value);
    partial void Onoverride_local_openauction_timeChanged();
    partial void OntickSizeChanging(string value);
    partial void OntickSizeChanged();
    partial void OnValueOf1PointChanging(string value);
    partial void OnValueOf1PointChanged();
    partial void OnfimChanging(string value);
    partial void OnfimChanged();
    partial void Onfidessa_price_factorChanging(System.Nullable<decimal> value);
    partial void Onfidessa_price_factorChanged();
    partial void OnisTradableChanging(System.Nullable<bool> value);
    partial void OnisTradableChanged();
    partial void OndisplayChanging(string value);
    partial void OndisplayChanged();
    partial void OnLMETickerChanging(string value);
    partial void OnLMETickerChanged();
    partial void Onbbg_strike_precisionChanging(System.Nullable<decimal> value);
    partial void Onbbg_strike_precisionChanged();
    partial void Onstrike_incrementChanging(System.Nullable<decimal> value);
    partial void Onstrike_incrementChanged();
    partial void Onfidessa_strike_precisionChanging(System.Nullable<decimal> value);
    partial void Onfidessa_strike_precisionChanged();
    partial void Onexchange_factorChanging(System.Nullable<decimal> value);
    partial void Onexchange_factorChanged();
    partial void Onfim_formulaChanging(string value);
    partial void Onfim_formulaChanged();
    partial void Oncontract_instruction_deadlineChanging(System.Nullable<int> value);
    partial void Oncontract_instruction_deadlineChanged();
    partial void Onfriday_close_offsetChanging(string value);
    partial void Onfriday_close_offsetChanged();
    partial void Onmin_order_sizeChanging(System.Nullable<int> value);
    partial void Onmin_order_sizeChanged();
    partial void Ontas_formatChanging(string value);
    partial void Ontas_formatChanged();
    partial void Oncabinet_priceChanging(System.Nullable<decimal> value);
    partial void Oncabinet_priceChanged();
    partial void OncmeGroupCodeChanging(string value);
    partial void OncmeGroupCodeChanged();
    partial void Onis_tasChanging(System.Nullable<bool> value);
    partial void Onis_tasChanged();
    #endregion
		
		public TradingReferenceCommodity()
		{
			OnCreated();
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
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exchange", DbType="VarChar(50)")]
		public string exchange
		{
			get
			{
				return this._exchange;
			}
			set
			{
				if ((this._exchange != value))
				{
					this.OnexchangeChanging(value);
					this.SendPropertyChanging();
					this._exchange = value;
					this.SendPropertyChanged("exchange");
					this.OnexchangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sector", DbType="VarChar(50)")]
		public string sector
		{
			get
			{
				return this._sector;
			}
			set
			{
				if ((this._sector != value))
				{
					this.OnsectorChanging(value);
					this.SendPropertyChanging();
					this._sector = value;
					this.SendPropertyChanged("sector");
					this.OnsectorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccy", DbType="VarChar(50)")]
		public string ccy
		{
			get
			{
				return this._ccy;
			}
			set
			{
				if ((this._ccy != value))
				{
					this.OnccyChanging(value);
					this.SendPropertyChanging();
					this._ccy = value;
					this.SendPropertyChanged("ccy");
					this.OnccyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ric", DbType="VarChar(50)")]
		public string ric
		{
			get
			{
				return this._ric;
			}
			set
			{
				if ((this._ric != value))
				{
					this.OnricChanging(value);
					this.SendPropertyChanging();
					this._ric = value;
					this.SendPropertyChanged("ric");
					this.OnricChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderNo", DbType="Int")]
		public System.Nullable<int> orderNo
		{
			get
			{
				return this._orderNo;
			}
			set
			{
				if ((this._orderNo != value))
				{
					this.OnorderNoChanging(value);
					this.SendPropertyChanging();
					this._orderNo = value;
					this.SendPropertyChanged("orderNo");
					this.OnorderNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_glFactor", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> glFactor
		{
			get
			{
				return this._glFactor;
			}
			set
			{
				if ((this._glFactor != value))
				{
					this.OnglFactorChanging(value);
					this.SendPropertyChanging();
					this._glFactor = value;
					this.SendPropertyChanged("glFactor");
					this.OnglFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_local_open_time", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string local_open_time
		{
			get
			{
				return this._local_open_time;
			}
			set
			{
				if ((this._local_open_time != value))
				{
					this.Onlocal_open_timeChanging(value);
					this.SendPropertyChanging();
					this._local_open_time = value;
					this.SendPropertyChanged("local_open_time");
					this.Onlocal_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regular_local_open_time", DbType="VarChar(50)")]
		public string regular_local_open_time
		{
			get
			{
				return this._regular_local_open_time;
			}
			set
			{
				if ((this._regular_local_open_time != value))
				{
					this.Onregular_local_open_timeChanging(value);
					this.SendPropertyChanging();
					this._regular_local_open_time = value;
					this.SendPropertyChanged("regular_local_open_time");
					this.Onregular_local_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_override_local_open_time", DbType="VarChar(50)")]
		public string override_local_open_time
		{
			get
			{
				return this._override_local_open_time;
			}
			set
			{
				if ((this._override_local_open_time != value))
				{
					this.Onoverride_local_open_timeChanging(value);
					this.SendPropertyChanging();
					this._override_local_open_time = value;
					this.SendPropertyChanged("override_local_open_time");
					this.Onoverride_local_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_local_close_time", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string local_close_time
		{
			get
			{
				return this._local_close_time;
			}
			set
			{
				if ((this._local_close_time != value))
				{
					this.Onlocal_close_timeChanging(value);
					this.SendPropertyChanging();
					this._local_close_time = value;
					this.SendPropertyChanged("local_close_time");
					this.Onlocal_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regular_local_close_time", DbType="VarChar(50)")]
		public string regular_local_close_time
		{
			get
			{
				return this._regular_local_close_time;
			}
			set
			{
				if ((this._regular_local_close_time != value))
				{
					this.Onregular_local_close_timeChanging(value);
					this.SendPropertyChanging();
					this._regular_local_close_time = value;
					this.SendPropertyChanged("regular_local_close_time");
					this.Onregular_local_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_override_local_close_time", DbType="VarChar(50)")]
		public string override_local_close_time
		{
			get
			{
				return this._override_local_close_time;
			}
			set
			{
				if ((this._override_local_close_time != value))
				{
					this.Onoverride_local_close_timeChanging(value);
					this.SendPropertyChanging();
					this._override_local_close_time = value;
					this.SendPropertyChanged("override_local_close_time");
					this.Onoverride_local_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pre_open_auction", DbType="VarChar(50)")]
		public string pre_open_auction
		{
			get
			{
				return this._pre_open_auction;
			}
			set
			{
				if ((this._pre_open_auction != value))
				{
					this.Onpre_open_auctionChanging(value);
					this.SendPropertyChanging();
					this._pre_open_auction = value;
					this.SendPropertyChanged("pre_open_auction");
					this.Onpre_open_auctionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_electronic_open_time", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string electronic_open_time
		{
			get
			{
				return this._electronic_open_time;
			}
			set
			{
				if ((this._electronic_open_time != value))
				{
					this.Onelectronic_open_timeChanging(value);
					this.SendPropertyChanging();
					this._electronic_open_time = value;
					this.SendPropertyChanged("electronic_open_time");
					this.Onelectronic_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regular_electronic_open_time", DbType="VarChar(50)")]
		public string regular_electronic_open_time
		{
			get
			{
				return this._regular_electronic_open_time;
			}
			set
			{
				if ((this._regular_electronic_open_time != value))
				{
					this.Onregular_electronic_open_timeChanging(value);
					this.SendPropertyChanging();
					this._regular_electronic_open_time = value;
					this.SendPropertyChanged("regular_electronic_open_time");
					this.Onregular_electronic_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_override_electronic_open_time", DbType="VarChar(50)")]
		public string override_electronic_open_time
		{
			get
			{
				return this._override_electronic_open_time;
			}
			set
			{
				if ((this._override_electronic_open_time != value))
				{
					this.Onoverride_electronic_open_timeChanging(value);
					this.SendPropertyChanging();
					this._override_electronic_open_time = value;
					this.SendPropertyChanged("override_electronic_open_time");
					this.Onoverride_electronic_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_electronic_close_time", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string electronic_close_time
		{
			get
			{
				return this._electronic_close_time;
			}
			set
			{
				if ((this._electronic_close_time != value))
				{
					this.Onelectronic_close_timeChanging(value);
					this.SendPropertyChanging();
					this._electronic_close_time = value;
					this.SendPropertyChanged("electronic_close_time");
					this.Onelectronic_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regular_electronic_close_time", DbType="VarChar(50)")]
		public string regular_electronic_close_time
		{
			get
			{
				return this._regular_electronic_close_time;
			}
			set
			{
				if ((this._regular_electronic_close_time != value))
				{
					this.Onregular_electronic_close_timeChanging(value);
					this.SendPropertyChanging();
					this._regular_electronic_close_time = value;
					this.SendPropertyChanged("regular_electronic_close_time");
					this.Onregular_electronic_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_override_electronic_close_time", DbType="VarChar(50)")]
		public string override_electronic_close_time
		{
			get
			{
				return this._override_electronic_close_time;
			}
			set
			{
				if ((this._override_electronic_close_time != value))
				{
					this.Onoverride_electronic_close_timeChanging(value);
					this.SendPropertyChanging();
					this._override_electronic_close_time = value;
					this.SendPropertyChanged("override_electronic_close_time");
					this.Onoverride_electronic_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_first_session_close_time", DbType="VarChar(50)")]
		public string first_session_close_time
		{
			get
			{
				return this._first_session_close_time;
			}
			set
			{
				if ((this._first_session_close_time != value))
				{
					this.Onfirst_session_close_timeChanging(value);
					this.SendPropertyChanging();
					this._first_session_close_time = value;
					this.SendPropertyChanged("first_session_close_time");
					this.Onfirst_session_close_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_second_session_open_time", DbType="VarChar(50)")]
		public string second_session_open_time
		{
			get
			{
				return this._second_session_open_time;
			}
			set
			{
				if ((this._second_session_open_time != value))
				{
					this.Onsecond_session_open_timeChanging(value);
					this.SendPropertyChanging();
					this._second_session_open_time = value;
					this.SendPropertyChanged("second_session_open_time");
					this.Onsecond_session_open_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_secondSessionNewID", DbType="Bit")]
		public System.Nullable<bool> secondSessionNewID
		{
			get
			{
				return this._secondSessionNewID;
			}
			set
			{
				if ((this._secondSessionNewID != value))
				{
					this.OnsecondSessionNewIDChanging(value);
					this.SendPropertyChanging();
					this._secondSessionNewID = value;
					this.SendPropertyChanged("secondSessionNewID");
					this.OnsecondSessionNewIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mondayOpenOffset", DbType="VarChar(50)")]
		public string mondayOpenOffset
		{
			get
			{
				return this._mondayOpenOffset;
			}
			set
			{
				if ((this._mondayOpenOffset != value))
				{
					this.OnmondayOpenOffsetChanging(value);
					this.SendPropertyChanging();
					this._mondayOpenOffset = value;
					this.SendPropertyChanged("mondayOpenOffset");
					this.OnmondayOpenOffsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixing_time", DbType="VarChar(250)")]
		public string fixing_time
		{
			get
			{
				return this._fixing_time;
			}
			set
			{
				if ((this._fixing_time != value))
				{
					this.Onfixing_timeChanging(value);
					this.SendPropertyChanging();
					this._fixing_time = value;
					this.SendPropertyChanged("fixing_time");
					this.Onfixing_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_local_preopen_time", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string local_preopen_time
		{
			get
			{
				return this._local_preopen_time;
			}
			set
			{
				if ((this._local_preopen_time != value))
				{
					this.Onlocal_preopen_timeChanging(value);
					this.SendPropertyChanging();
					this._local_preopen_time = value;
					this.SendPropertyChanged("local_preopen_time");
					this.Onlocal_preopen_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regular_local_preopen_time", DbType="VarChar(50)")]
		public string regular_local_preopen_time
		{
			get
			{
				return this._regular_local_preopen_time;
			}
			set
			{
				if ((this._regular_local_preopen_time != value))
				{
					this.Onregular_local_preopen_timeChanging(value);
					this.SendPropertyChanging();
					this._regular_local_preopen_time = value;
					this.SendPropertyChanged("regular_local_preopen_time");
					this.Onregular_local_preopen_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_override_local_preopen_time", DbType="VarChar(50)")]
		public string override_local_preopen_time
		{
			get
			{
				return this._override_local_preopen_time;
			}
			set
			{
				if ((this._override_local_preopen_time != value))
				{
					this.Onoverride_local_preopen_timeChanging(value);
					this.SendPropertyChanging();
					this._override_local_preopen_time = value;
					this.SendPropertyChanged("override_local_preopen_time");
					this.Onoverride_local_preopen_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_local_openauction_time", AutoSync=AutoSync.Always, DbType="VarChar(50)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string local_openauction_time
		{
			get
			{
				return this._local_openauction_time;
			}
			set
			{
				if ((this._local_openauction_time != value))
				{
					this.Onlocal_openauction_timeChanging(value);
					this.SendPropertyChanging();
					this._local_openauction_time = value;
					this.SendPropertyChanged("local_openauction_time");
					this.Onlocal_openauction_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_regular_local_openauction_time", DbType="VarChar(50)")]
		public string regular_local_openauction_time
		{
			get
			{
				return this._regular_local_openauction_time;
			}
			set
			{
				if ((this._regular_local_openauction_time != value))
				{
					this.Onregular_local_openauction_timeChanging(value);
					this.SendPropertyChanging();
					this._regular_local_openauction_time = value;
					this.SendPropertyChanged("regular_local_openauction_time");
					this.Onregular_local_openauction_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_override_local_openauction_time", DbType="VarChar(50)")]
		public string override_local_openauction_time
		{
			get
			{
				return this._override_local_openauction_time;
			}
			set
			{
				if ((this._override_local_openauction_time != value))
				{
					this.Onoverride_local_openauction_timeChanging(value);
					this.SendPropertyChanging();
					this._override_local_openauction_time = value;
					this.SendPropertyChanged("override_local_openauction_time");
					this.Onoverride_local_openauction_timeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tickSize", DbType="VarChar(50)")]
		public string tickSize
		{
			get
			{
				return this._tickSize;
			}
			set
			{
				if ((this._tickSize != value))
				{
					this.OntickSizeChanging(value);
					this.SendPropertyChanging();
					this._tickSize = value;
					this.SendPropertyChanged("tickSize");
					this.OntickSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueOf1Point", DbType="VarChar(50)")]
		public string ValueOf1Point
		{
			get
			{
				return this._ValueOf1Point;
			}
			set
			{
				if ((this._ValueOf1Point != value))
				{
					this.OnValueOf1PointChanging(value);
					this.SendPropertyChanging();
					this._ValueOf1Point = value;
					this.SendPropertyChanged("ValueOf1Point");
					this.OnValueOf1PointChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fim", DbType="VarChar(50)")]
		public string fim
		{
			get
			{
				return this._fim;
			}
			set
			{
				if ((this._fim != value))
				{
					this.OnfimChanging(value);
					this.SendPropertyChanging();
					this._fim = value;
					this.SendPropertyChanged("fim");
					this.OnfimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fidessa_price_factor", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> fidessa_price_factor
		{
			get
			{
				return this._fidessa_price_factor;
			}
			set
			{
				if ((this._fidessa_price_factor != value))
				{
					this.Onfidessa_price_factorChanging(value);
					this.SendPropertyChanging();
					this._fidessa_price_factor = value;
					this.SendPropertyChanged("fidessa_price_factor");
					this.Onfidessa_price_factorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isTradable", DbType="Bit")]
		public System.Nullable<bool> isTradable
		{
			get
			{
				return this._isTradable;
			}
			set
			{
				if ((this._isTradable != value))
				{
					this.OnisTradableChanging(value);
					this.SendPropertyChanging();
					this._isTradable = value;
					this.SendPropertyChanged("isTradable");
					this.OnisTradableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_display", DbType="VarChar(50)")]
		public string display
		{
			get
			{
				return this._display;
			}
			set
			{
				if ((this._display != value))
				{
					this.OndisplayChanging(value);
					this.SendPropertyChanging();
					this._display = value;
					this.SendPropertyChanged("display");
					this.OndisplayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LMETicker", DbType="VarChar(50)")]
		public string LMETicker
		{
			get
			{
				return this._LMETicker;
			}
			set
			{
				if ((this._LMETicker != value))
				{
					this.OnLMETickerChanging(value);
					this.SendPropertyChanging();
					this._LMETicker = value;
					this.SendPropertyChanged("LMETicker");
					this.OnLMETickerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bbg_strike_precision", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> bbg_strike_precision
		{
			get
			{
				return this._bbg_strike_precision;
			}
			set
			{
				if ((this._bbg_strike_precision != value))
				{
					this.Onbbg_strike_precisionChanging(value);
					this.SendPropertyChanging();
					this._bbg_strike_precision = value;
					this.SendPropertyChanged("bbg_strike_precision");
					this.Onbbg_strike_precisionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strike_increment", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> strike_increment
		{
			get
			{
				return this._strike_increment;
			}
			set
			{
				if ((this._strike_increment != value))
				{
					this.Onstrike_incrementChanging(value);
					this.SendPropertyChanging();
					this._strike_increment = value;
					this.SendPropertyChanged("strike_increment");
					this.Onstrike_incrementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fidessa_strike_precision", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> fidessa_strike_precision
		{
			get
			{
				return this._fidessa_strike_precision;
			}
			set
			{
				if ((this._fidessa_strike_precision != value))
				{
					this.Onfidessa_strike_precisionChanging(value);
					this.SendPropertyChanging();
					this._fidessa_strike_precision = value;
					this.SendPropertyChanged("fidessa_strike_precision");
					this.Onfidessa_strike_precisionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exchange_factor", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> exchange_factor
		{
			get
			{
				return this._exchange_factor;
			}
			set
			{
				if ((this._exchange_factor != value))
				{
					this.Onexchange_factorChanging(value);
					this.SendPropertyChanging();
					this._exchange_factor = value;
					this.SendPropertyChanged("exchange_factor");
					this.Onexchange_factorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fim_formula", DbType="VarChar(MAX)")]
		public string fim_formula
		{
			get
			{
				return this._fim_formula;
			}
			set
			{
				if ((this._fim_formula != value))
				{
					this.Onfim_formulaChanging(value);
					this.SendPropertyChanging();
					this._fim_formula = value;
					this.SendPropertyChanged("fim_formula");
					this.Onfim_formulaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contract_instruction_deadline", DbType="Int")]
		public System.Nullable<int> contract_instruction_deadline
		{
			get
			{
				return this._contract_instruction_deadline;
			}
			set
			{
				if ((this._contract_instruction_deadline != value))
				{
					this.Oncontract_instruction_deadlineChanging(value);
					this.SendPropertyChanging();
					this._contract_instruction_deadline = value;
					this.SendPropertyChanged("contract_instruction_deadline");
					this.Oncontract_instruction_deadlineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_friday_close_offset", DbType="VarChar(50)")]
		public string friday_close_offset
		{
			get
			{
				return this._friday_close_offset;
			}
			set
			{
				if ((this._friday_close_offset != value))
				{
					this.Onfriday_close_offsetChanging(value);
					this.SendPropertyChanging();
					this._friday_close_offset = value;
					this.SendPropertyChanged("friday_close_offset");
					this.Onfriday_close_offsetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_min_order_size", DbType="Int")]
		public System.Nullable<int> min_order_size
		{
			get
			{
				return this._min_order_size;
			}
			set
			{
				if ((this._min_order_size != value))
				{
					this.Onmin_order_sizeChanging(value);
					this.SendPropertyChanging();
					this._min_order_size = value;
					this.SendPropertyChanged("min_order_size");
					this.Onmin_order_sizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tas_format", DbType="VarChar(MAX)")]
		public string tas_format
		{
			get
			{
				return this._tas_format;
			}
			set
			{
				if ((this._tas_format != value))
				{
					this.Ontas_formatChanging(value);
					this.SendPropertyChanging();
					this._tas_format = value;
					this.SendPropertyChanged("tas_format");
					this.Ontas_formatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cabinet_price", DbType="Decimal(18,9)")]
		public System.Nullable<decimal> cabinet_price
		{
			get
			{
				return this._cabinet_price;
			}
			set
			{
				if ((this._cabinet_price != value))
				{
					this.Oncabinet_priceChanging(value);
					this.SendPropertyChanging();
					this._cabinet_price = value;
					this.SendPropertyChanged("cabinet_price");
					this.Oncabinet_priceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmeGroupCode", DbType="VarChar(MAX)")]
		public string cmeGroupCode
		{
			get
			{
				return this._cmeGroupCode;
			}
			set
			{
				if ((this._cmeGroupCode != value))
				{
					this.OncmeGroupCodeChanging(value);
					this.SendPropertyChanging();
					this._cmeGroupCode = value;
					this.SendPropertyChanged("cmeGroupCode");
					this.OncmeGroupCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_tas", DbType="Bit")]
		public System.Nullable<bool> is_tas
		{
			get
			{
				return this._is_tas;
			}
			set
			{
				if ((this._is_tas != value))
				{
					this.Onis_tasChanging(value);
					this.SendPropertyChanging();
					this._is_tas = value;
					this.SendPropertyChanged("is_tas");
					this.Onis_tasChanged();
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
