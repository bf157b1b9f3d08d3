using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for SQLServer7ConfiguratorDbx.
	/// </summary>
	internal class SQLServer7ConfiguratorDbx : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			// Caption shown for the setup command that applies SQL Server 7 defaults.
			return PersistenceStringRes.sSqlServer7Setup;
		}

		/// <summary>
		/// Summary description for FilterData.
		/// </summary>
		protected override string FilterData()
		{
			// Shares the SQL Server filter with SQLServerConfiguratorDbx; both commands appear
			// together.
			return DbxProvider.SqlServer;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.SqlServer7;
		}
	
	}
}
