using Borland.Data; //TAdoDbxConnection

using Eco;
using Eco.Persistence;
using Eco.Persistence.Configuration;
using Eco.Handles.Design;

namespace  Eco.Persistence.Design
{
    /// <summary>
    /// Validates a Borland.Data.TAdoDbxConnection component
    /// </summary>
    public class PMapperDbxValidator : IFormValidator
    {
        /// <summary>
        /// Creates a PMapperDbxValidator instance
        /// </summary>
        public PMapperDbxValidator()
        { }

        /// <summary>
        /// Validates the ConnectionString property of a Borland.Data.TAdoDbxConnection
        /// </summary>
        /// <param name="args"></param>
        public void ValidateComponent(FormValidatorArgs args)
        {
            // Components that are not TAdoDbxConnection are ignored without a report.
            TAdoDbxConnection connection = args.Component as TAdoDbxConnection;
            if (connection != null)
            {
                // Only an empty string gives a hint; a null ConnectionString would throw here
                // rather than be reported.
                if (connection.ConnectionString.Length == 0)
                    args.Report.AddHint(connection, PersistenceStringRes.ConnectionStringNotSet);
            }
        }
    }
}
