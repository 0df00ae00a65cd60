#pragma warning disable 1591

namespace TradingReference.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="trading")]
	public partial class TradingDBDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public TradingDBDataContext() : 
				base(global::TradingReference.Properties.Settings.Default.tradingConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public TradingDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TradingDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TradingDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public TradingDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<TradingUniverse> TradingUniverses
		{
			get
			{
				return this.GetTable<TradingUniverse>();
			}
		}
		
		public System.Data.Linq.Table<DBTrade> DBTrades
		{
			get
			{
				return this.GetTable<DBTrade>();
			}
		}
		
		public System.Data.Linq.Table<itradelog> itradelogs
		{
			get
			{
				return this.GetTable<itradelog>();
			}
		}
	}
}
#pragma warning restore 1591
