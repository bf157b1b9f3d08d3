// Stand-in for the host's design-time framework (Eco.Persistence.Design): the setup command contract
// and the base designer that turns registered configurators into designer verbs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Eco.Persistence.Configuration;

namespace Eco.Persistence.Design
{
	/// <summary>
	/// One setup command of a persistence mapper's designer.
	/// </summary>
	public interface IMapperVerbConfigurator
	{
		string Caption();
		void ConfigureBackend(SqlDatabaseConfig sqlDatabaseConfig);
		object PersistenceMapperType();
		bool IsVerbFor(Component component);
	}

	/// <summary>
	/// Designer that offers the registered setup commands as verbs, in registration order.
	/// </summary>
	public class PersistenceHandleDesigner : ComponentDesigner
	{
		private static List<IMapperVerbConfigurator> configurators = new List<IMapperVerbConfigurator>();

		/// <summary>
		/// Adds a setup command for the mapper type that it names.
		/// </summary>
		protected static void RegisterConfigurator(IMapperVerbConfigurator configurator)
		{
			configurators.Add(configurator);
		}

		/// <summary>
		/// The setup commands for this component's type that are offered for it.
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get
			{
				DesignerVerbCollection verbs = new DesignerVerbCollection();
				foreach (IMapperVerbConfigurator configurator in configurators)
				{
					if (configurator.PersistenceMapperType().Equals(Component.GetType()) &&
						configurator.IsVerbFor((Component)Component))
					{
						IMapperVerbConfigurator verbConfigurator = configurator;
						verbs.Add(new DesignerVerb(configurator.Caption(), delegate(object sender, EventArgs e)
						{
							verbConfigurator.ConfigureBackend(((PersistenceMapperDbx)Component).SqlDatabaseConfig);
						}));
					}
				}
				return verbs;
			}
		}
	}
}
