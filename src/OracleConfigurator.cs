using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for OracleConfigurator.
	/// </summary>
	internal class OracleConfigurator : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			// Caption shown for the setup command that applies Oracle defaults.
			return PersistenceStringRes.sOracleSetup;
		}

		/// <summary>
		/// Summary description for FilterData.
		/// </summary>
		protected override string FilterData()
		{
			// Offered only when the provider matches Oracle, compared without regard to case.
			return DbxProvider.Oracle;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.Oracle;
		}
	}
}
