/*
 * Decides whether a DBX backend configurator applies to a design-time component by matching the
 * configurator's provider filter against the DriverName key of the mapper's connection string.
 * Subclasses supply the caption, the filter and the backend setup, and IsVerbFor only reads the
 * filter. When the filter or the connection data is missing, the configurator is offered.
 */
using System.Globalization;
using System.ComponentModel;
using System.Data.Common;

using Eco.Persistence; //PersistenceStringRes
using Eco.Persistence.Configuration; //SqlDatabaseConfig, DatabaseEngineInitializer, DataBaseEngine
using Borland.Data; //TAdoDbxConnection

namespace Eco.Persistence.Design
{
    /// <summary>
    /// Summary description for AbstractDbxConfigurator.
    /// </summary>
    public abstract class AbstractDbxConfigurator : IMapperVerbConfigurator
    {
        public abstract string Caption();
        public abstract void ConfigureBackend(SqlDatabaseConfig sqlDatabaseConfig);
        /// <summary>
        /// A null or empty result makes IsVerbFor match every driver name.
        /// </summary>
        protected abstract string FilterData();

        public object PersistenceMapperType()
        {
            return typeof(PersistenceMapperDbx);
        }

        /// <summary>
        /// Matching ignores case under the invariant culture, so filter MSSQL with DriverName=mssql
        /// gives true, while DriverName=Oracle gives false.
        /// </summary>
        public bool IsVerbFor(Component component)
        {
            PersistenceMapperDbx mapper = component as PersistenceMapperDbx;
            // Components other than a PersistenceMapperDbx also get true.
            if (mapper == null)
            { return true; }
            if (mapper.Connection == null)
            { return true; }
            // An empty connection string returns here, before the builder parses it.
            if (mapper.Connection.ConnectionString == null ||
                mapper.Connection.ConnectionString.Length == 0)
            { return true; }

            // A DBX connection string names its provider in DriverName; where that key is absent
            // this stays null, so every command is offered.
            DbConnectionStringBuilder connectionString = new DbConnectionStringBuilder();
            connectionString.ConnectionString = mapper.Connection.ConnectionString;
            object driverName;
            connectionString.TryGetValue("DriverName", out driverName);
            string connectionToProvider = driverName as string;

            if (connectionToProvider == null ||
                    connectionToProvider.Length == 0)
            { return true;}
            string providerName			= FilterData();
            return (providerName == null ||
                    providerName.Length == 0 || 
                    string.Compare(providerName,
                                    connectionToProvider,
                                    true,
                                    CultureInfo.InvariantCulture) == 0);
        }
    }
}
