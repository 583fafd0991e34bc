/*
 * Device property with fixed id 13 that carries an optional text value, null when the constructor
 * gets no argument.
 */
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device.Properties
{
	public class BoardVersionProperty : IProperty
	{
		public BoardVersionProperty(string property = null)
		{
			Property = property;
		}

		public int Id => 13;
		public string Property { get; }
	}
}
