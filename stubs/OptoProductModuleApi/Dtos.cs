// Stand-in for the vendor library OptoProductModuleApi (namespace OptoProductModuleApi.Dtos),
// which can't be had here: only the members that the SDK uses.
namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// Whether an error state is active now or was active since the flags were reset.
    /// </summary>
    public enum EDeviceErrorType
    {
        ErrorIsActive,
        ErrorWasActive
    }

    /// <summary>
    /// An error state of a device; Code is its bit in the device's status.
    /// </summary>
    public interface IDeviceErrorState
    {
        EDeviceErrorType ErrorType { get; }

        int Code { get; }
    }

    /// <summary>
    /// A named property of a device, shown by the host.
    /// </summary>
    public interface IProperty
    {
        int Id { get; }

        string Property { get; }
    }

    /// <summary>
    /// The type of a product or electronics, by its name.
    /// </summary>
    public class ProductType
    {
        public ProductType(string type)
        {
            Type = type;
        }

        public string Type { get; }
    }

    /// <summary>
    /// A product's type and serial number.
    /// </summary>
    public class ProductProperties
    {
        public ProductProperties(ProductType type, string serialNumber)
        {
            Type = type;
            SerialNumber = serialNumber;
        }

        public ProductType Type { get; }

        public string SerialNumber { get; }
    }

    /// <summary>
    /// An electronics board's type and serial number.
    /// </summary>
    public class ElectronicProperties
    {
        public ElectronicProperties(ProductType type, string serialNumber)
        {
            Type = type;
            SerialNumber = serialNumber;
        }

        public ProductType Type { get; }

        public string SerialNumber { get; }
    }
}
