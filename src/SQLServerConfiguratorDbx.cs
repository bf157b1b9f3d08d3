using System;
using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Shares the SQL Server provider filter with SQLServer7ConfiguratorDbx, so both commands
	/// appear for the same connections.
	/// </summary>
	internal class SQLServerConfiguratorDbx : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			return PersistenceStringRes.sSqlServerSetup;
		}

		protected override string FilterData()
		{
			// Same filter as the SQL Server 7 configurator; only the engine defaults differ.
			return DbxProvider.SqlServer;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.SqlServer;
		}
	
	}
}
