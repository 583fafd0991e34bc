/*
 * Device property with fixed id 12 that carries an optional text value, null when the constructor
 * gets no argument.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Properties
{
	public class EepromSubVersionProperty : IProperty
	{
		public EepromSubVersionProperty(string property = null)
		{
			Property = property;
		}

		public int Id => 12;
		public string Property { get; }
	}
}
