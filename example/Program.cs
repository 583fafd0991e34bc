/*
 * Drives an MR-E-2 board first through the SDK facade and then through the host-side device
 * controller, both on the COM port number given as the first argument. The facade's pass prints
 * the serial numbers and firmware version, sets the X input to a running sine generator and reads
 * those settings back, then disconnects. The host's pass reuses the electronic serial number from
 * the first pass, assigns products, prints electronic properties, product properties and error
 * states, and cleans up.
 */
using System;
using System.Linq;
using MrE2ModuleSdk.Device;
using MrE2ModuleSdk.Dto;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Example
{
    /// <summary>
    /// Uses the SDK as its users do, then plays a host program's part. Usage: dotnet run --project example -- PORT
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no argument the port defaults to 1; a non-numeric argument makes int.Parse
            // throw before anything connects.
            var port = int.Parse(args.Length > 0 ? args[0] : "1");

            // As a user: the facade.
            var device = new MrE2ForMr15Dash30SdkComDeviceController();
            // A false result ends the run with exit code 1, and nothing else is sent.
            if (!device.Connect(port))
            {
                Console.WriteLine($"No MR-E-2 board answers on COM{port}.");
                return 1;
            }

            // Kept in a variable because the host's ElectronicProperties below is built from this
            // same serial number.
            var electronicSerialNumber = device.GetElectronicSerialNumber();
            Console.WriteLine($"Electronic serial number: {electronicSerialNumber}");
            Console.WriteLine($"Product serial number: {device.GetProductSerialNumber()}");
            Console.WriteLine($"Firmware version: {device.Status.GetBoardFirmwareMajorVersion()}.{device.Status.GetBoardFirmwareMinorVersion()}.{device.Status.GetBoardFirmwareRevisionVersion()}.{device.Status.GetBoardFirmwareBuildVersion()}");

            var inputStage = device.SignalFlowManager.InputStage;
            inputStage.ChangeActiveSystem(EAxis.X, EmrE2InputStageSystems.SignalGenerator);
            inputStage.SignalGenerator.WriteShape(EAxis.X, EWaveformShape.Sine);
            inputStage.SignalGenerator.WriteAmplitude(EAxis.X, 0.5f);
            inputStage.SignalGenerator.WriteFrequency(EAxis.X, 100f);
            inputStage.SignalGenerator.SwitchRunning(EAxis.X, true);
            // Each value here is read back from the device, not taken from the values written
            // above.
            Console.WriteLine($"X input: {inputStage.ReadActiveSystem(EAxis.X)}, {inputStage.SignalGenerator.ReadShape(EAxis.X)}, amplitude {inputStage.SignalGenerator.ReadAmplitude(EAxis.X)}, frequency {inputStage.SignalGenerator.ReadFrequency(EAxis.X)} Hz, running {inputStage.SignalGenerator.IsRunning(EAxis.X)}");
            device.Disconnect();

            // As the host: the module's device controller.
            var host = new MrE2ForMr15Dash30DeviceController(new ElectronicProperties(new ProductType("MR-E-2"), electronicSerialNumber));
            host.Connect(new ComPort(port, $"COM{port}", "MR-E-2"));
            host.AssignProducts();
            Print("Electronic properties", host.GetElectronicProperties());
            foreach (var product in host.ProductTypesList)
            {
                Print("Product properties", host.GetProductProperties(product));
            }

            var status = host.GetDeviceStatus();
            // Each error state is shown by its type name; an empty array prints "no errors".
            Console.WriteLine($"Device status: {(status.Length == 0 ? "no errors" : string.Join(", ", status.Select(s => s.GetType().Name)))}");
            host.CleanUpDevice();
            host.Disconnect();
            return 0;
        }

        private static void Print(string title, IProperty[] properties)
        {
            // Joins the Property value of each entry with commas after the title.
            Console.WriteLine($"{title}: {string.Join(", ", properties.Select(p => p.Property))}");
        }
    }
}
