// Stand-in for the host's design-time framework (Eco.Handles.Design): the form validators and the
// property manipulator base.
using System.Collections.Generic;
using System.ComponentModel;

namespace Eco.Handles.Design
{
	/// <summary>
	/// Checks a component on a form and reports what it finds.
	/// </summary>
	public interface IFormValidator
	{
		void ValidateComponent(FormValidatorArgs args);
	}

	/// <summary>
	/// Holds the validators that the host runs over the components of a form.
	/// </summary>
	public sealed class FormValidator
	{
		public static readonly List<IFormValidator> Registry = new List<IFormValidator>();

		private FormValidator()
		{
		}
	}

	/// <summary>
	/// The component to validate and the report to add to.
	/// </summary>
	public class FormValidatorArgs
	{
		public readonly IComponent Component;
		public readonly FormValidationReport Report;

		public FormValidatorArgs(IComponent component, FormValidationReport report)
		{
			Component = component;
			Report = report;
		}
	}

	/// <summary>
	/// The hints that validators report, kept for the host to read.
	/// </summary>
	public class FormValidationReport
	{
		public readonly List<string> Hints = new List<string>();

		/// <summary>
		/// Adds a hint about a component.
		/// </summary>
		public void AddHint(object component, string message)
		{
			Hints.Add(message);
		}
	}

	/// <summary>
	/// The property a manipulator sets.
	/// </summary>
	public class PropertyParams
	{
	}

	/// <summary>
	/// Sets a property of a component from a designer.
	/// </summary>
	public abstract class AbstractManipulator
	{
		public abstract void SetPropertyValue(PropertyParams propertyParams);
	}
}
