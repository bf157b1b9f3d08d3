/*
 * The static constructor runs once for the type and registers the DBX attribute mappers, then the
 * database configurators, then the connection validator.
 */
using System.ComponentModel;

using Eco.Persistence;

namespace Eco.Persistence.Design
{
	/// <summary>
	/// Designer class with verbs for EcoDbx
	/// </summary>
	public class DbxPersistenceMapperDesigner : PersistenceHandleDesigner
	{
		static DbxPersistenceMapperDesigner()
		{
			PersistenceMapperDbx.RegisterAttributeMappers();
			RegisterConfigurators();
            RegisterValidators();
		}	
		
        private static void RegisterValidators()
        {
            Eco.Handles.Design.FormValidator.Registry.Add(new PMapperDbxValidator());
        }

		/// <summary>
		/// The MySQL 4 and 5 entries share one driver filter, as do the two SQL Server entries, so
		/// both of each pair match the same connection; the ANSI entry has an empty filter and
		/// matches any connection.
		/// </summary>
		private static void RegisterConfigurators()
		{
			RegisterConfigurator(new MySql4ConfiguratorDbx());
            RegisterConfigurator(new MySql5ConfiguratorDbx());
			RegisterConfigurator(new AnsiConfigurator());
			RegisterConfigurator(new Interbase3Configurator());
			RegisterConfigurator(new OracleConfigurator());
			RegisterConfigurator(new SQLServerConfiguratorDbx());
			RegisterConfigurator(new SQLServer7ConfiguratorDbx());
			RegisterConfigurator(new DB2Configurator());
			RegisterConfigurator(new SybaseConfigurator());
			RegisterConfigurator(new AccessConfiguratorDbx());
		}
	}
}
