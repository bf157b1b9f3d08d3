/*
 * Builds a DBX persistence mapper on the connection string from the first argument and gets its
 * designer through TypeDescriptor, which follows the mapper's Designer attribute. It prints every
 * verb caption and invokes the verb whose caption equals the optional second argument, then shows
 * the engine that verb recorded. Finally it runs each registered form validator over the
 * connection and the mapper and prints the collected hints.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

using Borland.Data;
using Eco.Handles.Design;
using Eco.Persistence;

namespace Example
{
	/// <summary>
	/// Does the designer host's part: gets the mapper's designer, lists and invokes its setup commands
	/// and runs the registered validators.
	/// </summary>
	internal class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: Example.exe \"<connection string>\" [\"<caption>\"]");
				return 1;
			}
			PersistenceMapperDbx mapper = new PersistenceMapperDbx();
			mapper.Connection = new TAdoDbxConnection();
			mapper.Connection.ConnectionString = args[0];
			IDesigner designer = TypeDescriptor.CreateDesigner(mapper, typeof(IDesigner));
			// A ComponentDesigner knows its component only after Initialize, so Verbs must not be
			// read before this call.
			designer.Initialize(mapper);
			foreach (DesignerVerb verb in designer.Verbs)
			{
				Console.WriteLine(verb.Text);
				if (args.Length > 1 && verb.Text == args[1])
				{
					verb.Invoke();
					Console.WriteLine("Engine: " + mapper.SqlDatabaseConfig.Engine);
				}
			}
			FormValidationReport report = new FormValidationReport();
			foreach (IFormValidator validator in FormValidator.Registry)
			{
				// The connection and the mapper are validated as separate components, and both
				// calls add to the one shared report.
				validator.ValidateComponent(new FormValidatorArgs(mapper.Connection, report));
				validator.ValidateComponent(new FormValidatorArgs(mapper, report));
			}
			foreach (string hint in report.Hints)
			{
				Console.WriteLine("Hint: " + hint);
			}
			return 0;
		}
	}
}
