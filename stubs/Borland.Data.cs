// Stand-in for the host's Borland.Data.TAdoDbxConnection: only the member that the designer code calls.
using System.ComponentModel;

namespace Borland.Data
{
	/// <summary>
	/// A DBX connection component; its connection string is empty until set.
	/// </summary>
	public class TAdoDbxConnection : Component
	{
		private string connectionString = string.Empty;

		/// <summary>
		/// The connection string, such as "DriverName=Oracle;Database=orders".
		/// </summary>
		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value; }
		}
	}
}
