/*
 * Driver names that configurators compare, ignoring case, with a connection string's DriverName;
 * the private constructor prevents instances.
 */
namespace Eco.Persistence.Design
{
	/// <summary>
	/// DbxProvider class.
	/// </summary>
	internal sealed class DbxProvider
	{
		internal const string SqlServer		= "MSSQL";
		internal const string Interbase		= "Interbase";
		internal const string Oracle		= "Oracle";
		internal const string DB2			= "DB2";
		internal const string Sybase		= "SYBASE";
		internal const string Access		= "MSAccess";
        internal const string MySQL         = "MySQL";

		private DbxProvider()
		{
		}
	}
}
