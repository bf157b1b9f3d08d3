using Eco.Persistence.Configuration; //DataBaseEngine
using Eco.Persistence; //PersistenceStringRes
 
namespace Eco.Persistence.Design
{
	/// <summary>
	/// Summary description for AnsiConfigurator.
	/// </summary>
	internal class AnsiConfigurator : EcoDbxConfigurator
	{
		/// <summary>
		/// Summary description for Caption.
		/// </summary>
		public override string Caption()
		{
			// Caption shown for the setup command that applies ANSI SQL-92 defaults.
			return PersistenceStringRes.sANSI92Setup;
		}

		/// <summary>
		/// Summary description for FilterData.
		/// </summary>
		protected override string FilterData()
		{
			// Empty filter means this command is offered regardless of which provider the
			// connection uses.
			return string.Empty;
		}

		/// <summary>
		/// Summary description for SupportedDataBaseEngine.
		/// </summary>
		public override DataBaseEngine SupportedDataBaseEngine()
		{
			return DataBaseEngine.AnsiSql92;
		}
	}
}
