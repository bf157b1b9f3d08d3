using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for DB2Configurator.
	/// </summary>
	internal class DB2Configurator : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			// Caption shown for the setup command that applies DB2 defaults.
			return PersistenceStringRes.sDB2Setup;
		}

		/// <summary>
		/// Summary description for FilterData.
		/// </summary>
		protected override string FilterData()
		{
			// Offered only when the provider matches DB2, compared without regard to case.
			return DbxProvider.DB2;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.DB2;
		}
	}
}
