using System;
using Eco.Handles.Design;

namespace Eco.Persistence.Design
{
	/// <summary>
	/// ManualEditorManipulator class.
	/// </summary>
	internal sealed class  ManualEditorManipulator : AbstractManipulator
	{
		/// <summary>
		/// Sets the specified connection string to the mapper.
		/// </summary>
		/// <param name="propertyParams"></param>
		public override void SetPropertyValue(PropertyParams propertyParams)
		{
			// A null argument is reported as ArgumentNullException before the
			// NotSupportedException below, so callers see the more specific error first.
			if (propertyParams == null)
				throw new ArgumentNullException("propertyParams");

			throw new NotSupportedException("There is no connection editor at the moment");

		}
	}
}
