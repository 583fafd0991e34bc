// Stand-in for the vendor library GeneralModuleCore (namespace GeneralModuleCore.Device.Properties),
// which can't be had here: only the members that the SDK uses.
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Properties
{
    public class ElectronicTypeProperty : IProperty
    {
        public ElectronicTypeProperty(string property = null)
        {
            Property = property;
        }

        public int Id => 1;
        public string Property { get; }
    }

    public class ElectronicSerialNumberProperty : IProperty
    {
        public ElectronicSerialNumberProperty(string property = null)
        {
            Property = property;
        }

        public int Id => 2;
        public string Property { get; }
    }

    public class ProductTypeProperty : IProperty
    {
        public ProductTypeProperty(string property = null)
        {
            Property = property;
        }

        public int Id => 3;
        public string Property { get; }
    }

    public class ProductSerialNumberProperty : IProperty
    {
        public ProductSerialNumberProperty(string property = null)
        {
            Property = property;
        }

        public int Id => 4;
        public string Property { get; }
    }
}
