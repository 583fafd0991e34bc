/*
 * Device property with fixed id 11 that carries an optional text value, null when the constructor
 * gets no argument.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Properties
{
	public class EepromVersionProperty : IProperty
	{
		public EepromVersionProperty(string property = null)
		{
			Property = property;
		}

		public int Id => 11;
		public string Property { get; }
	}
}
