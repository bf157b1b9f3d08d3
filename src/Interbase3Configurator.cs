using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for Interbase3Configurator.
	/// </summary>
	internal class Interbase3Configurator : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			// Caption shown for the setup command that applies Interbase 3 defaults.
			return PersistenceStringRes.sInterbase3Setup;
		}

		/// <summary>
		/// Summary description for FilterData.
		/// </summary>
		protected override string FilterData()
		{
			// Offered only when the provider matches Interbase, compared without regard to case.
			return DbxProvider.Interbase;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.Interbase3;
		}
	}
}
