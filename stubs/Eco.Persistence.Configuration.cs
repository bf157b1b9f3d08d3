// Stand-in for the host's persistence framework (Eco.Persistence.Configuration): the engines and the
// database settings, which here only record the engine that was applied.
namespace Eco.Persistence.Configuration
{
	/// <summary>
	/// The database engines that a setup command can apply.
	/// </summary>
	public enum DataBaseEngine
	{
		AnsiSql92, Access, DB2, Interbase3, MySql, MySql5, Oracle, SqlServer, SqlServer7, Sybase
	}

	/// <summary>
	/// The database settings of a mapper.
	/// </summary>
	public class SqlDatabaseConfig
	{
		private DataBaseEngine engine;

		/// <summary>
		/// The engine whose defaults were last applied.
		/// </summary>
		public DataBaseEngine Engine
		{
			get { return engine; }
			set { engine = value; }
		}
	}

	/// <summary>
	/// Applies an engine's default settings to a configuration.
	/// </summary>
	public sealed class DatabaseEngineInitializer
	{
		private DatabaseEngineInitializer()
		{
		}

		/// <summary>
		/// Records the engine on the configuration.
		/// </summary>
		public static void InitializeDbEngineSettings(DataBaseEngine engine, SqlDatabaseConfig config)
		{
			config.Engine = engine;
		}
	}
}
