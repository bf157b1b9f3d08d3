// Stand-in for the host's persistence framework (Eco.Persistence): the runtime mapper component and
// the strings that the designer code reads.
using System.ComponentModel;
using Borland.Data;
using Eco.Persistence.Configuration;

namespace Eco.Persistence
{
	/// <summary>
	/// The runtime DBX persistence mapper; a designer host gets its designer from the attribute.
	/// </summary>
	[Designer("Eco.Persistence.Design.DbxPersistenceMapperDesigner, DbxDesign")]
	public class PersistenceMapperDbx : Component
	{
		private TAdoDbxConnection connection;
		private SqlDatabaseConfig sqlDatabaseConfig = new SqlDatabaseConfig();

		/// <summary>
		/// Registers the attribute mappers; the stand-in has none to register.
		/// </summary>
		public static void RegisterAttributeMappers()
		{
		}

		/// <summary>
		/// The connection the mapper uses.
		/// </summary>
		public TAdoDbxConnection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		/// <summary>
		/// The database settings that the setup commands change.
		/// </summary>
		public SqlDatabaseConfig SqlDatabaseConfig
		{
			get { return sqlDatabaseConfig; }
		}
	}

	/// <summary>
	/// Captions and messages of the persistence framework.
	/// </summary>
	public sealed class PersistenceStringRes
	{
		public const string sMySql4Setup		= "MySQL 4 setup";
		public const string sMySql5Setup		= "MySQL 5 setup";
		public const string sANSI92Setup		= "ANSI SQL-92 setup";
		public const string sInterbase3Setup	= "Interbase 3 setup";
		public const string sOracleSetup		= "Oracle setup";
		public const string sSqlServerSetup		= "SQL Server setup";
		public const string sSqlServer7Setup	= "SQL Server 7 setup";
		public const string sDB2Setup			= "DB2 setup";
		public const string sSybaseSetup		= "Sybase setup";
		public const string sAccessSetup		= "Access setup";
		public const string ConnectionStringNotSet	= "The connection string is not set";

		private PersistenceStringRes()
		{
		}
	}
}
