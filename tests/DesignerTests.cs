/*
 * Checks the mapper's designer through the same TypeDescriptor path a designer host uses. The
 * tests cover which setup verbs it offers and in what order, that invoking one records its engine,
 * that validators hint only an empty connection string, and that ManualEditorManipulator rejects
 * both null and real arguments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

using Borland.Data;
using Eco.Handles.Design;
using Eco.Persistence;
using Eco.Persistence.Configuration;
using Eco.Persistence.Design;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Tests of the designer as a designer host gets it for a PersistenceMapperDbx.
	/// </summary>
	public class DesignerTests
	{
		private static PersistenceMapperDbx Mapper(string connectionString)
		{
			PersistenceMapperDbx mapper = new PersistenceMapperDbx();
			// A null argument leaves Connection unset, unlike "", which gives a connection with an
			// empty string.
			if (connectionString != null)
			{
				mapper.Connection = new TAdoDbxConnection();
				mapper.Connection.ConnectionString = connectionString;
			}
			return mapper;
		}

		private static DesignerVerbCollection Verbs(PersistenceMapperDbx mapper)
		{
			IDesigner designer = TypeDescriptor.CreateDesigner(mapper, typeof(IDesigner));
			designer.Initialize(mapper);
			return designer.Verbs;
		}

		private static string[] Captions(PersistenceMapperDbx mapper)
		{
			DesignerVerbCollection verbs = Verbs(mapper);
			string[] captions = new string[verbs.Count];
			for (int i = 0; i < verbs.Count; i++)
			{
				captions[i] = verbs[i].Text;
			}
			return captions;
		}

		/// <summary>
		/// The expected order when no driver narrows the list; Assert.Equal on arrays also checks
		/// the order.
		/// </summary>
		private static readonly string[] AllCaptions = new string[]
		{
			"MySQL 4 setup", "MySQL 5 setup", "ANSI SQL-92 setup", "Interbase 3 setup", "Oracle setup",
			"SQL Server setup", "SQL Server 7 setup", "DB2 setup", "Sybase setup", "Access setup"
		};

		[Fact]
		public void OffersTheTenSetupCommandsOnceEach()
		{
			Assert.Equal(AllCaptions, Captions(Mapper(null)));
			// A second fresh mapper must get the same ten captions, so building another designer
			// adds no duplicate verbs.
			Assert.Equal(AllCaptions, Captions(Mapper(null)));
		}

		[Fact]
		public void SetupCommandAppliesItsEngine()
		{
			PersistenceMapperDbx mapper = Mapper(null);
			foreach (DesignerVerb verb in Verbs(mapper))
			{
				if (verb.Text == PersistenceStringRes.sMySql5Setup)
				{
					verb.Invoke();
				}
			}
			Assert.Equal(DataBaseEngine.MySql5, mapper.SqlDatabaseConfig.Engine);
		}

		[Fact]
		public void OffersTheCommandsOfTheConnectionsDriver()
		{
			Assert.Equal(new string[] { "ANSI SQL-92 setup", "Oracle setup" },
				Captions(Mapper("DriverName=Oracle;Database=orders")));
			Assert.Equal(new string[] { "ANSI SQL-92 setup", "SQL Server setup", "SQL Server 7 setup" },
				Captions(Mapper("DriverName=mssql")));
			// A connection string without DriverName offers all ten commands, the same as having
			// no connection.
			Assert.Equal(AllCaptions, Captions(Mapper("Database=orders")));
		}

		[Fact]
		public void ValidatorHintsAnEmptyConnectionString()
		{
			// Creates a designer before FormValidator.Registry is read; the assertion expects one
			// hint, so the registry must hold validators by then.
			Verbs(Mapper(null));
			FormValidationReport report = new FormValidationReport();
			foreach (IFormValidator validator in FormValidator.Registry)
			{
				validator.ValidateComponent(new FormValidatorArgs(Mapper("").Connection, report));
				validator.ValidateComponent(new FormValidatorArgs(Mapper("Database=orders").Connection, report));
				validator.ValidateComponent(new FormValidatorArgs(Mapper(null), report));
			}
			// Of the three components, only the connection with "" yields a hint; the set string
			// and the mapper add none.
			Assert.Equal(new string[] { PersistenceStringRes.ConnectionStringNotSet }, report.Hints);
		}

		[Fact]
		public void ManualEditorManipulatorSetsNothing()
		{
			ManualEditorManipulator manipulator = new ManualEditorManipulator();
			Assert.Throws<ArgumentNullException>(delegate { manipulator.SetPropertyValue(null); });
			Assert.Throws<NotSupportedException>(delegate { manipulator.SetPropertyValue(new PropertyParams()); });
		}
	}
}
