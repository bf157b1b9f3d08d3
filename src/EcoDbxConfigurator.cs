using System.Windows.Forms;
using Eco.Persistence.Configuration; //DataBaseEngine

namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for EcoDbxConfigurator.
	/// </summary>
	internal abstract class EcoDbxConfigurator : AbstractDbxConfigurator 
	{
		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public abstract DataBaseEngine SupportedDataBaseEngine();

		/// <summary>
		/// Summary description for ConfigureBackend.
		/// </summary>
		public override void ConfigureBackend(SqlDatabaseConfig sqlDatabaseConfig)
		{
			// Applies the default settings of the engine this subclass names to the given
			// configuration, so each subclass only has to choose an engine.
			DatabaseEngineInitializer.InitializeDbEngineSettings(this.SupportedDataBaseEngine(), sqlDatabaseConfig);
		}
	}
}
