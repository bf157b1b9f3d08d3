using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes

namespace Eco.Persistence.Design
{
    /// <summary>
    /// Summary description for MySql4ConfiguratorDbx.
    /// </summary>
    internal class MySql4ConfiguratorDbx : EcoDbxConfigurator
    {
        /// <summary>
        /// Summary description for Caption.
        /// </summary>
        public override string Caption()
        {
            // Caption shown for the setup command that applies MySQL 4 defaults.
            return PersistenceStringRes.sMySql4Setup;
        }

        /// <summary>
        /// Summary description for FilterData.
        /// </summary>
        protected override string FilterData()
        {
            // Shares the MySQL filter with MySql5ConfiguratorDbx, so both versions are offered for
            // one connection.
            return DbxProvider.MySQL;
        }

        /// <summary>
        /// Summary description for SupportedDataBaseEngine.
        /// </summary>
        public override DataBaseEngine SupportedDataBaseEngine()
        {
            // Engine value for the MySQL 4 command; MySql5ConfiguratorDbx uses MySql5 instead.
            return DataBaseEngine.MySql;
        }
    }

    /// <summary>
    /// Same MySQL filter as the MySQL 4 configurator; differs only in caption and engine defaults.
    /// </summary>
    internal class MySql5ConfiguratorDbx : EcoDbxConfigurator
    {
        /// <summary>
        /// Summary description for Caption.
        /// </summary>
        public override string Caption()
        {
            return PersistenceStringRes.sMySql5Setup;
        }

        /// <summary>
        /// Summary description for FilterData.
        /// </summary>
        protected override string FilterData()
        {
            return DbxProvider.MySQL;
        }

        /// <summary>
        /// Summary description for SupportedDataBaseEngine.
        /// </summary>
        public override DataBaseEngine SupportedDataBaseEngine()
        {
            // The MySql5 engine here is what separates this command from the MySQL 4 one.
            return DataBaseEngine.MySql5;
        }
    }
}
