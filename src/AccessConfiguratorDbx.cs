using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for AccessConfiguratorDbx.
	/// </summary>
	internal class AccessConfiguratorDbx : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			// Caption shown for the setup command that applies Access defaults.
			return PersistenceStringRes.sAccessSetup;
		}

		/// <summary>
		/// Summary description for FilterData.
		/// </summary>
		protected override string FilterData()
		{
			// Offered only when the provider matches MSAccess, compared without regard to case.
			return DbxProvider.Access;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.Access;
		}
	}
}
