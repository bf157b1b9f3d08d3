using System.Globalization;
using System.ComponentModel;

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
        protected abstract string FilterData();

        public object PersistenceMapperType()
        {
            return typeof(PersistenceMapperDbx);
        }

        /// <summary>
        /// Returns true whenever the mapper, its connection or its connection string is missing, so
        /// every setup command stays offered until a connection is set.
        /// </summary>
        public bool IsVerbFor(Component component)
        {
            PersistenceMapperDbx mapper = component as PersistenceMapperDbx;
            if (mapper == null)
            { return true; }
            if (mapper.Connection == null)
            { return true; }
            if (mapper.Connection.ConnectionString == null ||
                mapper.Connection.ConnectionString.Length == 0)
            { return true; }

            // This local is always empty, so the check below always returns true and the provider
            // comparison after it is never reached.
            string connectionToProvider = string.Empty;

            if (connectionToProvider == null ||
                    connectionToProvider.Length == 0)
            { return true;}
            // An empty or null filter matches any provider, which is how the ANSI setup stays
            // available for every connection.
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
