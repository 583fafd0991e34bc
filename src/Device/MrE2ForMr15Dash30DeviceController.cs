/*
 * Adapts the MR-E-2 electronics that drive an MR-15-30 product to the device-controller interface
 * by forwarding nearly every call to one transporter object picked in the constructor. The
 * constructor uses a dummy transporter when MrE2ModuleSdkConstants.IsDevelopment is true and the
 * real one otherwise, and that choice holds for the life of the instance. Besides the transporter,
 * the only state is the ElectronicProperties passed in and the ProductTypesList array, which
 * starts empty and is filled by AssignProducts from the product serial number the transporter
 * reports. Connect opens the port and then switches to pro mode, and CleanUpDevice switches back
 * to simple mode. Only AssignProducts, Connect and the two property builders combine several
 * calls; every other member returns the transporter's answer with no caching, checks or
 * conversion.
 */
using System.Collections.Generic;
using GeneralModuleCore.Device.Properties;
using MrE2ModuleSdk.Dto;
using MrE2ModuleSdk.Utils;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// The MR-E-2 for MR-15-30 device controller implementation.
    /// </summary>
    public class MrE2ForMr15Dash30DeviceController : IMrE2ForMr15Dash30DeviceController
    {
        /// <summary>
        /// The transporter.
        /// </summary>
        private IMrE2ForMr15Dash30Transporter _transporter;

        /// <summary>
        /// Initializes a new instance of the <see cref="MrE2ForMr15Dash30DeviceController"/> class.
        /// </summary>
        /// <param name="electronicProperties">The electronic properties.</param>
        public MrE2ForMr15Dash30DeviceController(ElectronicProperties electronicProperties)
        {
            // The transporter is chosen once per instance. Changing IsDevelopment after
            // construction does not swap the transporter of an existing controller, and every
            // later call goes to whichever object was picked here.
            this._transporter = MrE2ModuleSdkConstants.IsDevelopment
                ? new DummyMrE2ForMr15Dash30Transporter()
                : new MrE2ForMr15Dash30Transporter();
            // Stored as given and never re-read from the device. GetElectronicProperties
            // dereferences ElectronicsType.Type.Type and ElectronicsType.SerialNumber, so a null
            // argument is accepted here but fails with a NullReferenceException once the
            // properties are built.
            this.ElectronicsType = electronicProperties;
            // Starts as an empty array rather than null, so callers can enumerate the products
            // before AssignProducts runs, or after it finds no product, without a null check.
            this.ProductTypesList = new ProductProperties[0];
        }


        /// <summary>
        /// Connects the to the device via the given IP address and port.
        /// </summary>
        /// <param name="ipPair">The ip pair.</param>
        /// <returns>
        /// A bool indicating the success of this operation.
        /// </returns>
        public bool Connect(IIpAddressPortPair ipPair)
        {
            return false;
        }

        /// <summary>
        /// Assign physically connected products to this electronics device controller.
        /// </summary>
        public void AssignProducts()
        {
            // The serial is read fresh through the transporter on every call and nothing is
            // cached, so the result reflects whatever the transporter reports at this moment.
            var serialNumber = GetProductSerialNumber();
            // Two cases leave ProductTypesList unchanged: a null serial, and a serial equal to
            // NoDeviceSerialNumber. string.Equals with a string argument is ordinal and
            // case-sensitive, so only an exact match counts as "no device". A list set by an
            // earlier call is not cleared when a later call finds no product.
            if (serialNumber != null && !serialNumber.Equals(MrE2ModuleSdkConstants.NoDeviceSerialNumber))
            {
                // Replaces the whole array with a single entry whose type is the fixed "MR-15-30"
                // and whose serial is the one just read. For example, serial "A123" yields one
                // ProductProperties(MR-15-30, "A123"). Calling again with the same serial rebuilds
                // an equal one-entry array instead of appending a duplicate.
                this.ProductTypesList = new ProductProperties[]
                {
                    new ProductProperties(new ProductType("MR-15-30"), serialNumber)
                };
            }
        }

        /// <summary>
        /// Gets the list of product types that are physical connected to the electronics device.
        /// </summary>
        public ProductProperties[] ProductTypesList { get; private set; }

        /// <summary>
        /// Gets the type of the electronics.
        /// </summary>
        public ElectronicProperties ElectronicsType { get; }

        /// <summary>
        /// Connects the specified port.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        public bool Connect(IDevicePort port)
        {
            // Opens the port through the transporter. When this returns false, the method does
            // nothing further.
            bool isSuccessful = _transporter.Connect(port);

            // The switch to pro mode follows only a successful connect. On failure the method
            // returns false without sending the mode change.
            if (isSuccessful)
            {
                // The bool result of the mode switch is discarded, so Connect reports success from
                // the connect step alone even if this switch returns false. A caller that needs
                // pro mode confirmed can call ChangeModeToPro and check its result.
                _transporter.ChangeModeToPro();
            }

            // This is the result of the connect step only, as captured before the mode switch.
            return isSuccessful;
        }

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        public void Disconnect()
        {
            // Does not switch the mode back to simple before closing. That switch is done only by
            // CleanUpDevice.
            _transporter.Disconnect();
        }

        /// <summary>
        /// Goes to DFU mode.
        /// </summary>
        /// <returns></returns>
        public bool GoToDfuMode()
        {
            // Returns the transporter's result unchanged. The controller neither disconnects nor
            // touches ProductTypesList afterwards.
            return _transporter.GoToDfuMode();
        }

        /// <summary>
        /// Changes the mode to pro.
        /// </summary>
        /// <returns></returns>
        public bool ChangeModeToPro()
        {
            // The same transporter call that Connect makes after a successful connect, exposed
            // here so callers can repeat it and see its result.
            return _transporter.ChangeModeToPro();
        }

        /// <summary>
        /// Changes the mode to simple.
        /// </summary>
        /// <returns></returns>
        public bool ChangeModeToSimple()
        {
            // CleanUpDevice also calls this and discards the result.
            return _transporter.ChangeModeToSimple();
        }

        /// <summary>
        /// No connection flag is kept in the controller, so the answer is whatever the transporter
        /// reports at the moment of the call.
        /// </summary>
        public bool IsConnected()
        {
            return this._transporter.IsConnected();
        }

        /// <summary>
        /// Reconnects this instance.
        /// </summary>
        /// <returns>
        /// A bool indicating the success of this operation.
        /// </returns>
        public bool Reconnect()
        {
            // Delegates entirely to the transporter. Unlike Connect, no switch to pro mode follows
            // here, so a caller that relies on pro mode after reconnecting calls ChangeModeToPro
            // itself.
            return this._transporter.Reconnect();
        }

        /// <summary>
        /// Gets the electronic serial number.
        /// </summary>
        /// <returns>
        /// The serial number as a string.
        /// </returns>
        public string GetElectronicSerialNumber()
        {
            // Read live from the transporter. This is separate from ElectronicsType.SerialNumber,
            // which GetElectronicProperties reports and which comes from the constructor argument.
            return this._transporter.GetElectronicSerialNumber();
        }

        /// <summary>
        /// Gets the product serial number.
        /// </summary>
        /// <returns>
        /// The serial number as a string.
        /// </returns>
        public string GetProductSerialNumber()
        {
            // AssignProducts uses this value and compares it against null and NoDeviceSerialNumber
            // before building the product list.
            return this._transporter.GetProductSerialNumber();
        }


        /// <summary>
        /// Gets the eeprom bytes inside the mirror eeprom space.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] GetMirrorEepromBytes(int index, int length)
        {
            // Here and in SetMirrorEepromBytes, the mirror EEPROM space is served by the
            // transporter's device EEPROM calls. index and length are passed on without range
            // checks.
            return this._transporter.GetDeviceEepromBytes(index, length);
        }

        /// <summary>
        /// Gets the eeprom bytes inside the board eeprom space.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] GetBoardEepromBytes(int index, int length)
        {
            // index and length go through unchecked, so any bounds handling is up to the
            // transporter.
            return this._transporter.GetBoardEepromBytes(index, length);
        }

        /// <summary>
        /// Sets the eeprom bytes inside the mirror eeprom space.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="bytes"></param>
        public void SetMirrorEepromBytes(int index, byte[] bytes)
        {
            // The bytes are passed straight on. The controller does not call
            // UnlockMirrorEepromWriting or LockMirrorEepromWriting around this write, so any
            // unlock and lock sequence is left to the caller.
            this._transporter.SetDeviceEepromBytes(index, bytes);
        }


        /// <summary>
        /// Gets the git head sha1 string.
        /// </summary>
        public string GetGitHeadSha1()
        {
            // The string is returned as the transporter gives it, without parsing or validation.
            return this._transporter.GetGitHeadSha1();
        }

        /// <summary>
        /// Sets the eeprom bytes inside the board eeprom space.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="bytes"></param>
        public void SetBoardEepromBytes(int index, byte[] bytes)
        {
            // As with the mirror space, this method does not unlock or lock the board EEPROM
            // region. Pairing UnlockBoardEepromWriting and LockBoardEepromWriting around the write
            // is left to the caller.
            this._transporter.SetBoardEepromBytes(index, bytes);
        }

        /// <summary>
        /// Gets the electronic properties.
        /// </summary>
        /// <returns>A list of <see cref="IProperty"/> describing this device.</returns>
        public IProperty[] GetElectronicProperties()
        {
            // Type and serial come from the constructor's ElectronicProperties. The board version
            // makes six separate transporter reads, evaluated left to right. The format is
            // major.minor.build, then the firmware id divided by 100 with integer truncation, the
            // branch padded to at least two digits, and the type char. For example, major 1, minor
            // 2, build 3, id 1234, branch 5 and type 'R' give "1.2.3 (12-05-R)"; an id of 99 shows
            // as 0 and branch 123 stays "123". The revision version is not included.
            var properties = new List<IProperty>
            {
                new ElectronicTypeProperty(this.ElectronicsType.Type.Type),
                new ElectronicSerialNumberProperty(this.ElectronicsType.SerialNumber),
                new Properties.BoardVersionProperty(
                    $"{this.GetBoardFirmwareMajorVersion()}.{this.GetBoardFirmwareMinorVersion()}.{this.GetBoardFirmwareBuildVersion()} ({this.GetBoardFirmwareId() / 100}-{this.GetBoardFirmwareBranch():D2}-{this.GetBoardFirmwareType()})")
            };

            // A new array is built on each call; the List serves only as a builder, so changing
            // the returned array does not affect later calls.
            return properties.ToArray();
        }

        /// <summary>
        /// Gets the product properties.
        /// </summary>
        /// <param name="productProperty">The product property.</param>
        /// <returns>A list of <see cref="IProperty"/> describing the product.</returns>
        public IProperty[] GetProductProperties(ProductProperties productProperty)
        {
            // Type and serial come from the productProperty argument, but the EEPROM version and
            // sub version are read from the connected device on each call, whatever product is
            // passed. Both ints are turned into strings with ToString, so 3 becomes "3". The reads
            // happen in list order, version first.
            var properties = new List<IProperty>
            {
                new ProductTypeProperty(productProperty.Type.Type),
                new ProductSerialNumberProperty(productProperty.SerialNumber),
                new Properties.EepromVersionProperty(GetEepromVersion().ToString()),
                new Properties.EepromSubVersionProperty(GetEepromSubVersion().ToString())
            };

            // The result holds four entries in a fixed order: type, serial, EEPROM version, EEPROM
            // sub version.
            return properties.ToArray();
        }

        /// <summary>
        /// Gets the status of this device.
        /// </summary>
        /// <returns>A list of <see cref="IDeviceErrorState"/> describing the notable error states of this device.</returns>
        public IDeviceErrorState[] GetDeviceStatus()
        {
            // The transporter's array is returned directly, with no filtering, sorting or merging
            // added by the controller.
            return this._transporter.GetDeviceErrorStates();
        }

        /// <summary>
        /// Resets the error flags.
        /// </summary>
        public void ResetErrorFlags()
        {
            // Only the transporter is involved. The controller keeps no copy of error flags,
            // because GetDeviceStatus reads the states fresh each time.
            this._transporter.ResetErrorFlags();
        }

        /// <summary>
        /// Cleans up the device.
        /// </summary>
        public void CleanUpDevice()
        {
            // Reverses the pro-mode switch that Connect makes. The result is discarded and the
            // connection stays open, so Disconnect is still a separate call.
            this.ChangeModeToSimple();
        }

        /// <summary>
        /// Reads the eeprom version as an int.
        /// </summary>
        /// <returns>The version as an int</returns>
        public int GetEepromVersion()
        {
            // GetProductProperties calls this to fill the EEPROM version entry.
            return this._transporter.GetEepromVersion();
        }

        /// <summary>
        /// Reads the eeprom sub version as an int.
        /// </summary>
        /// <returns>
        /// The eeprom sub version as an int
        /// </returns>
        public int GetEepromSubVersion()
        {
            // GetProductProperties calls this to fill the EEPROM sub version entry, right after
            // the version read.
            return this._transporter.GetEepromSubVersion();
        }

        /// <summary>
        /// Reads the firmware id from the device.
        /// </summary>
        /// <returns>An int indicating the firmware id</returns>
        public int GetBoardFirmwareId()
        {
            // GetElectronicProperties divides this value by 100 with integer division before
            // showing it. For example, 1234 is shown as 12 and -150 as -1, because the division
            // truncates toward zero.
            return this._transporter.GetBoardFirmwareId();
        }

        /// <summary>
        /// Reads the firmware branch from the device.
        /// </summary>
        /// <returns>An int indicating the firmware branch</returns>
        public int GetBoardFirmwareBranch()
        {
            // Shown in the board version with the D2 format, so values 0 to 9 get a leading zero,
            // such as 7 shown as "07".
            return this._transporter.GetBoardFirmwareBranch();
        }

        /// <summary>
        /// Reads the firmware type from the device.
        /// </summary>
        /// <returns>A char indicating the firmware type</returns>
        public char GetBoardFirmwareType()
        {
            // The char is inserted as the last field of the board version string, after the second
            // dash.
            return this._transporter.GetBoardFirmwareType();
        }

        /// <summary>
        /// Reads the firmware major version from the device.
        /// </summary>
        /// <returns>An int indicating the firmware major version</returns>
        public int GetBoardFirmwareMajorVersion()
        {
            // The first dotted field of the board version string.
            return this._transporter.GetBoardFirmwareMajorVersion();
        }

        /// <summary>
        /// Reads the firmware minor version from the device.
        /// </summary>
        /// <returns>An int indicating the firmware minor version</returns>
        public int GetBoardFirmwareMinorVersion()
        {
            // The second dotted field of the board version string.
            return this._transporter.GetBoardFirmwareMinorVersion();
        }

        /// <summary>
        /// Reads the firmware revision version from the device.
        /// </summary>
        /// <returns>An int indicating the firmware revision version</returns>
        public int GetBoardFirmwareRevisionVersion()
        {
            // GetElectronicProperties does not use this value; it is available only through this
            // call.
            return this._transporter.GetBoardFirmwareRevisionVersion();
        }

        /// <summary>
        /// Reads the firmware build version from the device.
        /// </summary>
        /// <returns>An int indicating the firmware build version</returns>
        public int GetBoardFirmwareBuildVersion()
        {
            // The third dotted field of the board version string, shown before the parenthesised
            // id, branch and type.
            return this._transporter.GetBoardFirmwareBuildVersion();
        }

        /// <summary>
        /// Reads the proxy FPGA version from the device.
        /// </summary>
        /// <returns>An int indicating the proxy FPGA version</returns>
        public int GetProxyFpgaVersion()
        {
            // Returned as a raw int; the controller does not format or check it.
            return this._transporter.GetProxyFpgaVersion();
        }

        /// <summary>
        /// Reads the cpu FPGA version from the device.
        /// </summary>
        /// <returns>An int indicating the cpu FPGA version</returns>
        public int GetCpuFpgaVersion()
        {
            // Returned as a raw int, like the proxy FPGA version, with no formatting.
            return this._transporter.GetCpuFpgaVersion();
        }

        /// <summary>
        /// Reads the firmware serial number from the device.
        /// </summary>
        /// <returns>A string indicating the serial number of the software</returns>
        public string GetFirmwareSerialNumber()
        {
            // Unlike GetElectronicSerialNumber and GetProductSerialNumber, this value is not used
            // anywhere else in the controller.
            return this._transporter.GetFirmwareSerialNumber();
        }

        /// <summary>
        /// Reads the part configuration from the device.
        /// </summary>
        /// <returns>An int indicating the part configuration</returns>
        public int GetPartConfiguration()
        {
            // The raw int goes back to the caller unchanged.
            return this._transporter.GetPartConfiguration();
        }

        /// <summary>
        /// Reads the part configuration version from the device.
        /// </summary>
        /// <returns>An int indicating the part configuration version</returns>
        public int GetPartConfigurationVersion()
        {
            return this._transporter.GetPartConfigurationVersion();
        }

        /// <summary>
        /// Reads the maximum positive current from the device.
        /// </summary>
        /// <returns>An int indicating the maximum positive current</returns>
        public int GetMaxPositiveCurrent()
        {
            // The positive and negative current limits come back as raw ints. The controller
            // applies no unit conversion or sign handling.
            return this._transporter.GetMaxPositiveCurrent();
        }

        /// <summary>
        /// Reads the maximum negative current from the device.
        /// </summary>
        /// <returns>An int indicating the maximum negative current</returns>
        public int GetMaxNegativeCurrent()
        {
            return this._transporter.GetMaxNegativeCurrent();
        }

        /// <summary>
        /// Reads the temperature offset a from the device.
        /// </summary>
        /// <returns>An int indicating the temperature offset a</returns>
        public int GetTemperatureOffsetA()
        {
            // Offsets and gradients for A and B are four independent reads. The controller
            // combines none of them into a temperature.
            return this._transporter.GetTemperatureOffsetA();
        }

        /// <summary>
        /// Reads the temperature gradient a from the device.
        /// </summary>
        /// <returns>An int indicating the temperature gradient a</returns>
        public int GetTemperatureGradientA()
        {
            return this._transporter.GetTemperatureGradientA();
        }

        /// <summary>
        /// Reads the temperature offset b from the device.
        /// </summary>
        /// <returns>An int indicating the temperature offset b</returns>
        public int GetTemperatureOffsetB()
        {
            return this._transporter.GetTemperatureOffsetB();
        }

        /// <summary>
        /// Reads the temperature gradient b from the device.
        /// </summary>
        /// <returns>An int indicating the temperature gradient b</returns>
        public int GetTemperatureGradientB()
        {
            return this._transporter.GetTemperatureGradientB();
        }

        public void WriteControlModeOfPidPGain(EAxis axis, float pGain)
        {
            this._transporter.WriteControlModeOfPidPGain(axis, pGain);
        }

        public void WriteControlModeOfPidIGain(EAxis axis, float iGain)
        {
            this._transporter.WriteControlModeOfPidIGain(axis, iGain);
        }

        public void WriteControlModeOfPidDGain(EAxis axis, float dGain)
        {
            this._transporter.WriteControlModeOfPidDGain(axis, dGain);
        }

        /// <summary>
        /// Minimum and maximum output are separate calls, so the controller does not check that the
        /// minimum stays below the maximum.
        /// </summary>
        public float ReadControlModeOfPidMinimumOutput(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidMinimumOutput(axis);
        }

        public void WriteControlModeOfPidMinimumOutput(EAxis axis, float minimumOutput)
        {
            this._transporter.WriteControlModeOfPidMinimumOutput(axis, minimumOutput);
        }

        public float ReadControlModeOfPidMaximumOutput(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidMaximumOutput(axis);
        }

        public void WriteControlModeOfPidMaximumOutput(EAxis axis, float maximumOutput)
        {
            this._transporter.WriteControlModeOfPidMaximumOutput(axis, maximumOutput);
        }

        /// <summary>
        /// As with the output limits, the minimum and maximum integral are written independently,
        /// with no ordering check between them.
        /// </summary>
        public float ReadControlModeOfPidMinimumIntegral(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidMinimumIntegral(axis);
        }

        public void WriteControlModeOfPidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            this._transporter.WriteControlModeOfPidMinimumIntegral(axis, minimumIntegral);
        }

        public float ReadControlModeOfPidMaximumIntegral(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidMaximumIntegral(axis);
        }

        public void WriteControlModeOfPidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            this._transporter.WriteControlModeOfPidMaximumIntegral(axis, maximumIntegral);
        }

        /// <summary>
        /// Only a reader exists here for the set point; this class offers no matching writer.
        /// </summary>
        public float ReadControlModeOfPidDesiredSetPoint(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidDesiredSetPoint(axis);
        }

        /// <summary>
        /// Each gain is set by three coefficients (quadratic, linear and constant term) with one
        /// call per coefficient. Changing a whole gain therefore takes three separate transporter
        /// calls, which the controller does not group.
        /// </summary>
        public float ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidProportionalGainQuadraticTermMultiplier(axis);
        }

        public void WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            this._transporter.WriteControlModeOfPidProportionalGainQuadraticTermMultiplier(axis, aP);
        }

        public float ReadControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidProportionalGainLinearTermMultiplier(axis);
        }

        public void WriteControlModeOfPidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            this._transporter.WriteControlModeOfPidProportionalGainLinearTermMultiplier(axis, bP);
        }

        public float ReadControlModeOfPidProportionalGainConstantTerm(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidProportionalGainConstantTerm(axis);
        }

        public void WriteControlModeOfPidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            this._transporter.WriteControlModeOfPidProportionalGainConstantTerm(axis, cP);
        }

        /// <summary>
        /// The integral-gain coefficients follow the same three-call pattern as the proportional
        /// ones.
        /// </summary>
        public float ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidIntegralGainQuadraticTermMultiplier(axis);
        }

        public void WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            this._transporter.WriteControlModeOfPidIntegralGainQuadraticTermMultiplier(axis, aI);
        }

        public float ReadControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidIntegralGainLinearTermMultiplier(axis);
        }

        public void WriteControlModeOfPidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            this._transporter.WriteControlModeOfPidIntegralGainLinearTermMultiplier(axis, bI);
        }

        public float ReadControlModeOfPidIntegralGainConstantTerm(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidIntegralGainConstantTerm(axis);
        }

        public void WriteControlModeOfPidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            this._transporter.WriteControlModeOfPidIntegralGainConstantTerm(axis, cI);
        }

        /// <summary>
        /// The derivative-gain coefficients follow the same pattern, one call per term per axis.
        /// </summary>
        public float ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis);
        }

        public void WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            this._transporter.WriteControlModeOfPidDerivativeGainQuadraticTermMultiplier(axis, aD);
        }

        public float ReadControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidDerivativeGainLinearTermMultiplier(axis);
        }

        public void WriteControlModeOfPidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            this._transporter.WriteControlModeOfPidDerivativeGainLinearTermMultiplier(axis, bD);
        }

        public float ReadControlModeOfPidDerivativeGainConstantTerm(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidDerivativeGainConstantTerm(axis);
        }

        public void WriteControlModeOfPidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            this._transporter.WriteControlModeOfPidDerivativeGainConstantTerm(axis, cD);
        }

        /// <summary>
        /// The GainSchedulingVariable enum value is passed through as is; the controller does not
        /// map or validate it.
        /// </summary>
        public GainSchedulingVariable ReadControlModeOfPidGainSchedulingVariable(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidGainSchedulingVariable(axis);
        }

        public void WriteControlModeOfPidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            this._transporter.WriteControlModeOfPidGainSchedulingVariable(axis, variable);
        }

        /// <summary>
        /// Reads the state of the derivative-term filter;
        /// SwitchControlModeOfPidDerivativeTermFilter below sets it.
        /// </summary>
        public bool ReadControlModeOfPidDerivativeTermFilterEnabled(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidDerivativeTermFilterEnabled(axis);
        }

        public void SwitchControlModeOfPidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            this._transporter.SwitchControlModeOfPidDerivativeTermFilter(axis, enabled);
        }

        /// <summary>
        /// The cut-off frequency is passed as a float with no range check; its unit is set by the
        /// transporter and device.
        /// </summary>
        public float ReadControlModeOfPidCutOffFrequency(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidCutOffFrequency(axis);
        }

        public void WriteControlModeOfPidCutOffFrequency(EAxis axis, float frequency)
        {
            this._transporter.WriteControlModeOfPidCutOffFrequency(axis, frequency);
        }

        /// <summary>
        /// The Angle PID methods from here on mirror the OfPid set member for member, each going to
        /// the transporter method of the same name.
        /// </summary>
        public bool ReadControlModeAnglePidGainScheduling(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidGainScheduling(axis);
        }

        public void SwitchControlModeAnglePidGainScheduling(EAxis axis, bool enabled)
        {
            this._transporter.SwitchControlModeAnglePidGainScheduling(axis, enabled);
        }

        /// <summary>
        /// Unlike the OfPid set, the angle PID has readers next to each gain writer.
        /// </summary>
        public float ReadControlModeAnglePidPGain(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidPGain(axis);
        }

        public void WriteControlModeAnglePidPGain(EAxis axis, float pGain)
        {
            this._transporter.WriteControlModeAnglePidPGain(axis, pGain);
        }

        public float ReadControlModeAnglePidIGain(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidIGain(axis);
        }

        public void WriteControlModeAnglePidIGain(EAxis axis, float iGain)
        {
            this._transporter.WriteControlModeAnglePidIGain(axis, iGain);
        }

        public float ReadControlModeAnglePidDGain(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidDGain(axis);
        }

        public void WriteControlModeAnglePidDGain(EAxis axis, float dGain)
        {
            this._transporter.WriteControlModeAnglePidDGain(axis, dGain);
        }

        /// <summary>
        /// The output limits are written independently, so consistency between minimum and maximum
        /// is up to the caller.
        /// </summary>
        public float ReadControlModeAnglePidMinimumOutput(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidMinimumOutput(axis);
        }

        public void WriteControlModeAnglePidMinimumOutput(EAxis axis, float minimumOutput)
        {
            this._transporter.WriteControlModeAnglePidMinimumOutput(axis, minimumOutput);
        }

        public float ReadControlModeAnglePidMaximumOutput(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidMaximumOutput(axis);
        }

        public void WriteControlModeAnglePidMaximumOutput(EAxis axis, float maximumOutput)
        {
            this._transporter.WriteControlModeAnglePidMaximumOutput(axis, maximumOutput);
        }

        /// <summary>
        /// The integral limits are also written independently, with no ordering check.
        /// </summary>
        public float ReadControlModeAnglePidMinimumIntegral(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidMinimumIntegral(axis);
        }

        public void WriteControlModeAnglePidMinimumIntegral(EAxis axis, float minimumIntegral)
        {
            this._transporter.WriteControlModeAnglePidMinimumIntegral(axis, minimumIntegral);
        }

        public float ReadControlModeAnglePidMaximumIntegral(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidMaximumIntegral(axis);
        }

        public void WriteControlModeAnglePidMaximumIntegral(EAxis axis, float maximumIntegral)
        {
            this._transporter.WriteControlModeAnglePidMaximumIntegral(axis, maximumIntegral);
        }

        /// <summary>
        /// Reader only, as in the OfPid set.
        /// </summary>
        public float ReadControlModeAnglePidDesiredSetPoint(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidDesiredSetPoint(axis);
        }

        /// <summary>
        /// The angle proportional gain has three coefficient calls per axis, the same as the OfPid
        /// set.
        /// </summary>
        public float ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis);
        }

        public void WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(EAxis axis, float aP)
        {
            this._transporter.WriteControlModeAnglePidProportionalGainQuadraticTermMultiplier(axis, aP);
        }

        public float ReadControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidProportionalGainLinearTermMultiplier(axis);
        }

        public void WriteControlModeAnglePidProportionalGainLinearTermMultiplier(EAxis axis, float bP)
        {
            this._transporter.WriteControlModeAnglePidProportionalGainLinearTermMultiplier(axis, bP);
        }

        public float ReadControlModeAnglePidProportionalGainConstantTerm(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidProportionalGainConstantTerm(axis);
        }

        public void WriteControlModeAnglePidProportionalGainConstantTerm(EAxis axis, float cP)
        {
            this._transporter.WriteControlModeAnglePidProportionalGainConstantTerm(axis, cP);
        }

        /// <summary>
        /// The angle integral gain has three coefficient calls per axis.
        /// </summary>
        public float ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis);
        }

        public void WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(EAxis axis, float aI)
        {
            this._transporter.WriteControlModeAnglePidIntegralGainQuadraticTermMultiplier(axis, aI);
        }

        public float ReadControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidIntegralGainLinearTermMultiplier(axis);
        }

        public void WriteControlModeAnglePidIntegralGainLinearTermMultiplier(EAxis axis, float bI)
        {
            this._transporter.WriteControlModeAnglePidIntegralGainLinearTermMultiplier(axis, bI);
        }

        public float ReadControlModeAnglePidIntegralGainConstantTerm(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidIntegralGainConstantTerm(axis);
        }

        public void WriteControlModeAnglePidIntegralGainConstantTerm(EAxis axis, float cI)
        {
            this._transporter.WriteControlModeAnglePidIntegralGainConstantTerm(axis, cI);
        }

        /// <summary>
        /// The angle derivative gain has three coefficient calls per axis.
        /// </summary>
        public float ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis);
        }

        public void WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD)
        {
            this._transporter.WriteControlModeAnglePidDerivativeGainQuadraticTermMultiplier(axis, aD);
        }

        public float ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidDerivativeGainLinearTermMultiplier(axis);
        }

        public void WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(EAxis axis, float bD)
        {
            this._transporter.WriteControlModeAnglePidDerivativeGainLinearTermMultiplier(axis, bD);
        }

        public float ReadControlModeAnglePidDerivativeGainConstantTerm(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidDerivativeGainConstantTerm(axis);
        }

        public void WriteControlModeAnglePidDerivativeGainConstantTerm(EAxis axis, float cD)
        {
            this._transporter.WriteControlModeAnglePidDerivativeGainConstantTerm(axis, cD);
        }

        /// <summary>
        /// The enum is passed through unchanged, as in the OfPid variant.
        /// </summary>
        public GainSchedulingVariable ReadControlModeAnglePidGainSchedulingVariable(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidGainSchedulingVariable(axis);
        }

        public void WriteControlModeAnglePidGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable)
        {
            this._transporter.WriteControlModeAnglePidGainSchedulingVariable(axis, variable);
        }

        /// <summary>
        /// Reads the Flag, which indicates whether or not the derivation filtering is used by the PID controller.
        /// </summary>
        /// <param name="axis">Index of the MR2 axis</param>
        /// <returns>Flag to indicate the derivation filtering</returns>
        public bool ReadControlModeAnglePidDerivativeTermFilterEnabled(EAxis axis)
        {
            // Reads the flag that SwitchControlModeAnglePidDerivativeTermFilter sets.
            return this._transporter.ReadControlModeAnglePidDerivativeTermFilterEnabled(axis);
        }

        /// <summary>
        /// Enables or disables the derivative term filter of the PID angle controller for the specified axis.
        /// </summary>
        /// <param name="axis">The axis to set this <paramref name="enabled"/> flag for.</param>
        /// <param name="enabled">When true then the derivative term filter for the PID angle controller is enabled.</param>
        public void SwitchControlModeAnglePidDerivativeTermFilter(EAxis axis, bool enabled)
        {
            this._transporter.SwitchControlModeAnglePidDerivativeTermFilter(axis, enabled);
        }

        /// <summary>
        /// The angle cut-off frequency is forwarded unchanged, with no range check.
        /// </summary>
        public float ReadControlModeAnglePidCutOffFrequency(EAxis axis)
        {
            return this._transporter.ReadControlModeAnglePidCutOffFrequency(axis);
        }

        public void WriteControlModeAnglePidCutOffFrequency(EAxis axis, float frequency)
        {
            this._transporter.WriteControlModeAnglePidCutOffFrequency(axis, frequency);
        }

        /// <summary>
        /// Unlock writing to mirror eeprom region.
        /// </summary>
        public void UnlockMirrorEepromWriting()
        {
            // No EEPROM setter in this class calls the unlock and lock methods itself; any pairing
            // around SetMirrorEepromBytes is the caller's.
            this._transporter.UnlockMirrorEepromWriting();
        }

        /// <summary>
        /// Lock writing to mirror eeprom region.
        /// </summary>
        public void LockMirrorEepromWriting()
        {
            this._transporter.LockMirrorEepromWriting();
        }

        /// <summary>
        /// Lock board eeprom region from writing.
        /// </summary>
        public void LockBoardEepromWriting()
        {
            // The board region works the same way: SetBoardEepromBytes does not call this or
            // UnlockBoardEepromWriting on its own.
            this._transporter.LockBoardEepromWriting();
        }

        /// <summary>
        /// Unlock writing to board eeprom region.
        /// </summary>
        public void UnlockBoardEepromWriting()
        {
            this._transporter.UnlockBoardEepromWriting();
        }

        /// <summary>
        /// The snapshot number is a plain int. It is not checked against
        /// ReadNumberOfAvailableSnapshots here or in the writer.
        /// </summary>
        public int ReadStartupSnapshotNumber()
        {
            return this._transporter.ReadStartupSnapshotNumber();
        }

        public void WriteStartupSnapshotNumber(int snapshotNumber)
        {
            this._transporter.WriteStartupSnapshotNumber(snapshotNumber);
        }

        /// <summary>
        /// System id, register id and value are read in three separate calls. The controller does
        /// not tie them to a single error event.
        /// </summary>
        public int ReadSnapshotManagerErrorSystemId()
        {
            return this._transporter.ReadSnapshotManagerErrorSystemId();
        }

        public int ReadSnapshotManagerErrorRegisterId()
        {
            return this._transporter.ReadSnapshotManagerErrorRegisterId();
        }

        public int ReadSnapshotManagerErrorValue()
        {
            return this._transporter.ReadSnapshotManagerErrorValue();
        }

        /// <summary>
        /// The vector adapter is driven through separate setters for data, address, index and size,
        /// plus two trigger methods. The controller stores none of these values, so only the
        /// transporter or device links the setters to a later VectorAdapterWriteVector or
        /// VectorAdapterReadVector.
        /// </summary>
        public byte[] ReadVectorAdapterVectorData()
        {
            return this._transporter.ReadVectorAdapterVectorData();
        }

        /// <summary>
        /// The byte array is handed over as received; the controller checks neither its length nor
        /// whether it matches WriteVectorAdapterDataSize.
        /// </summary>
        public void WriteVectorAdapterVectorData(byte[] vectorData)
        {
            this._transporter.WriteVectorAdapterVectorData(vectorData);
        }

        public int ReadVectorAdapterVectorAddress()
        {
            return this._transporter.ReadVectorAdapterVectorAddress();
        }

        /// <summary>
        /// The name is shorter here, but the call goes to the transporter's
        /// WriteVectorAdapterVectorAddress, which pairs with ReadVectorAdapterVectorAddress.
        /// </summary>
        public void WriteVectorAddress(int vectorAddress)
        {
            this._transporter.WriteVectorAdapterVectorAddress(vectorAddress);
        }

        /// <summary>
        /// Index and data size are uint, so negative values cannot reach the transporter through
        /// these methods.
        /// </summary>
        public uint ReadVectorAdapterVectorIndex()
        {
            return this._transporter.ReadVectorAdapterVectorIndex();
        }

        public void WriteVectorAdapterVectorIndex(uint vectorIndex)
        {
            this._transporter.WriteVectorAdapterVectorIndex(vectorIndex);
        }

        public uint ReadVectorAdapterDataSize()
        {
            return this._transporter.ReadVectorAdapterDataSize();
        }

        public void WriteVectorAdapterDataSize(uint dataSize)
        {
            this._transporter.WriteVectorAdapterDataSize(dataSize);
        }

        /// <summary>
        /// Triggers the write; whatever data, address, index and size were set before are not
        /// re-sent by this method.
        /// </summary>
        public void VectorAdapterWriteVector()
        {
            this._transporter.VectorAdapterWriteVector();
        }

        /// <summary>
        /// Triggers the read; the result is fetched separately, presumably with
        /// ReadVectorAdapterVectorData.
        /// </summary>
        public void VectorAdapterReadVector()
        {
            this._transporter.VectorAdapterReadVector();
        }

        /// <summary>
        /// The flag comes back as a raw int for the caller to interpret.
        /// </summary>
        public int ReadVectorAdapterErrorFlag()
        {
            return this._transporter.ReadVectorAdapterErrorFlag();
        }

        /// <summary>
        /// The two SPI read pointers each have their own reader and writer, and addresses are
        /// passed as ints without range checks.
        /// </summary>
        public int ReadSpiReadPointer0Address()
        {
            return this._transporter.ReadSpiReadPointer0Address();
        }

        public void WriteSpiReadPointer0Address(int address)
        {
            this._transporter.WriteSpiReadPointer0Address(address);
        }

        public int ReadSpiReadPointer1Address()
        {
            return this._transporter.ReadSpiReadPointer1Address();
        }

        public void WriteSpiReadPointer1Address(int address)
        {
            this._transporter.WriteSpiReadPointer1Address(address);
        }

        /// <summary>
        /// The tick is returned as a uint, so its range is 0 to 4294967295.
        /// </summary>
        public uint ReadSpiSystemTick()
        {
            return this._transporter.ReadSpiSystemTick();
        }

        /// <summary>
        /// The I2C read pointers follow the same pattern as the SPI ones: one reader and one writer
        /// per pointer.
        /// </summary>
        public int ReadI2CReadPointer0Address()
        {
            return this._transporter.ReadI2CReadPointer0Address();
        }

        public void WriteI2CReadPointer0Address(int address)
        {
            this._transporter.WriteI2CReadPointer0Address(address);
        }

        public int ReadI2CReadPointer1Address()
        {
            return this._transporter.ReadI2CReadPointer1Address();
        }

        public void WriteI2CReadPointer1Address(int address)
        {
            this._transporter.WriteI2CReadPointer1Address(address);
        }

        /// <summary>
        /// Forwards to the transporter member of exactly the same name and returns its uint
        /// unchanged.
        /// </summary>
        public uint ReaI2CErrorResponse0()
        {
            return this._transporter.ReaI2CErrorResponse0();
        }

        /// <summary>
        /// The second response register, read the same way as the first.
        /// </summary>
        public uint ReaI2CErrorResponse1()
        {
            return this._transporter.ReaI2CErrorResponse1();
        }

        /// <summary>
        /// Reparses the mirror eeprom.
        /// </summary>
        public void ReparseMirrorEeprom()
        {
            // Delegated entirely to the transporter. The controller does not rebuild
            // ProductTypesList or re-read any EEPROM values afterwards.
            this._transporter.ReparseMirrorEeprom();
        }

        /// <summary>
        /// The linear output stage settings are per-axis floats, and each has a matching reader and
        /// writer.
        /// </summary>
        public float ReadLinearOutputStageAverageLimitPeriod(EAxis axis)
        {
            return this._transporter.ReadLinearOutputStageAverageLimitPeriod(axis);
        }

        public void WriteLinearOutputStageAverageLimitPeriod(EAxis axis, float value)
        {
            this._transporter.WriteLinearOutputStageAverageLimitPeriod(axis, value);
        }

        public float ReadLinearOutputStageAverageLimitSum(EAxis axis)
        {
            return this._transporter.ReadLinearOutputStageAverageLimitSum(axis);
        }

        public void WriteLinearOutputStageAverageLimitSum(EAxis axis, float value)
        {
            this._transporter.WriteLinearOutputStageAverageLimitSum(axis, value);
        }

        /// <summary>
        /// The cool-down period is forwarded without unit conversion.
        /// </summary>
        public float ReadLinearOutputStageCooldownPeriod(EAxis axis)
        {
            return this._transporter.ReadLinearOutputStageCooldownPeriod(axis);
        }

        public void WriteLinearOutputStageCooldownPeriod(EAxis axis, float value)
        {
            this._transporter.WriteLinearOutputStageCooldownPeriod(axis, value);
        }

        /// <summary>
        /// The input-signal writers take the axis first and the value second; values go through
        /// unscaled.
        /// </summary>
        public void WriteInputSignalCurrent(EAxis axis, float value)
        {
            this._transporter.WriteInputSignalCurrent(axis, value);
        }

        public void WriteInputSignalOpticalFeedback(EAxis axis, float value)
        {
            this._transporter.WriteInputSignalOpticalFeedback(axis, value);
        }

        /// <summary>
        /// The unit type comes back as the transporter's enum value.
        /// </summary>
        public EUnitType ReadInputSignalActiveStaticInputType(EAxis axis)
        {
            return this._transporter.ReadInputSignalActiveStaticInputType(axis);
        }

        /// <summary>
        /// Returned as a short, so the raw ADC value lies between -32768 and 32767 and the
        /// controller does not scale it.
        /// </summary>
        public short ReadInputSignalAnalogInputAdcRawValue(EAxis axis)
        {
            return this._transporter.ReadInputSignalAnalogInputAdcRawValue(axis);
        }

        public EUnitType ReadInputSignalAnalogInputActiveInputType(EAxis axis)
        {
            return this._transporter.ReadInputSignalAnalogInputActiveInputType(axis);
        }

        public void WriteInputSignalAngle(EAxis axis, float value)
        {
            this._transporter.WriteInputSignalAngle(axis, value);
        }

        public float ReadInputSignalCurrent(EAxis axis)
        {
            return this._transporter.ReadInputSignalCurrent(axis);
        }

        public float ReadInputSignalAngle(EAxis axis)
        {
            return this._transporter.ReadInputSignalAngle(axis);
        }

        public float ReadInputSignalOpticalFeedback(EAxis axis)
        {
            return this._transporter.ReadInputSignalOpticalFeedback(axis);
        }

        /// <summary>
        /// The signal generator settings each have their own reader and writer.
        /// WriteInputSignalSignalGenerator and ReadInputSignalSignalGenerator further down move the
        /// same kind of values as one DTO.
        /// </summary>
        public float ReadInputSignalSignalGeneratorAmplitude(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorAmplitude(axis);
        }

        public float ReadInputSignalSignalGeneratorFrequency(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorFrequency(axis);
        }

        public float ReadInputSignalSignalGeneratorOffset(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorOffset(axis);
        }

        public float ReadInputSignalSignalGeneratorPhaseDelay(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorPhaseDelay(axis);
        }

        /// <summary>
        /// The waveform shape comes back as the EWaveformShape enum, with no mapping in between.
        /// </summary>
        public EWaveformShape ReadInputSignalSignalGeneratorShape(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorShape(axis);
        }

        /// <summary>
        /// Starting or stopping the generator is a separate call from setting its parameters; the
        /// controller does not reorder these calls.
        /// </summary>
        public void WriteInputSignalSignalGeneratorRunning(EAxis axis, bool isRunning)
        {
            this._transporter.WriteInputSignalSignalGeneratorRunning(axis, isRunning);
        }

        public bool ReadInputSignalSignalGeneratorRunning(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorRunning(axis);
        }

        public void WriteInputSignalSignalGeneratorShape(EAxis axis, EWaveformShape shape)
        {
            this._transporter.WriteInputSignalSignalGeneratorShape(axis, shape);
        }

        public void WriteInputSignalSignalGeneratorAmplitude(EAxis axis, float value)
        {
            this._transporter.WriteInputSignalSignalGeneratorAmplitude(axis, value);
        }

        public void WriteInputSignalSignalGeneratorFrequency(EAxis axis, float value)
        {
            this._transporter.WriteInputSignalSignalGeneratorFrequency(axis, value);
        }

        public void WriteInputSignalSignalGeneratorOffset(EAxis axis, float offset)
        {
            this._transporter.WriteInputSignalSignalGeneratorOffset(axis, offset);
        }

        public void WriteInputSignalSignalGeneratorPhaseDelay(EAxis axis, float phaseDelay)
        {
            this._transporter.WriteInputSignalSignalGeneratorPhaseDelay(axis, phaseDelay);
        }

        /// <summary>
        /// The cycle count is a plain int; the controller does not reject zero or negative values.
        /// </summary>
        public int ReadInputSignalSignalGeneratorCycles(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorCycles(axis);
        }

        public void WriteInputSignalSignalGeneratorCycles(EAxis axis, int cycles)
        {
            this._transporter.WriteInputSignalSignalGeneratorCycles(axis, cycles);
        }

        /// <summary>
        /// The duty-cycle value is forwarded as a float with no range check.
        /// </summary>
        public float ReadInputSignalSignalGeneratorDutyCycles(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorDutyCycles(axis);
        }

        public void WriteInputSignalSignalGeneratorDutyCycles(EAxis axis, float dutyCycles)
        {
            this._transporter.WriteInputSignalSignalGeneratorDutyCycles(axis, dutyCycles);
        }

        public bool ReadInputSignalSignalGeneratorExternalTrigger(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorExternalTrigger(axis);
        }

        public void WriteInputSignalSignalGeneratorExternalTrigger(EAxis axis, bool trigger)
        {
            this._transporter.WriteInputSignalSignalGeneratorExternalTrigger(axis, trigger);
        }

        /// <summary>
        /// Pairs with ReadInputSignalSignalGeneratorUnit at the end of the class.
        /// </summary>
        public void WriteInputSignalSignalGeneratorUnit(EAxis axis, EUnitType unit)
        {
            this._transporter.WriteInputSignalSignalGeneratorUnit(axis, unit);
        }

        /// <summary>
        /// Offset and scale are written in separate calls, so changing both takes two transporter
        /// calls.
        /// </summary>
        public void WriteInputConditioningOffsetAndScaleOffset(EAxis axis, float offset)
        {
            this._transporter.WriteInputConditioningOffsetAndScaleOffset(axis, offset);
        }

        /// <summary>
        /// These OfPid gain-scheduling members sit apart from the rest of the OfPid block but work
        /// the same way as the Angle ones.
        /// </summary>
        public bool ReadControlModeOfPidGainScheduling(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidGainScheduling(axis);
        }

        public void SwitchControlModeOfPidGainScheduling(EAxis axis, bool enabled)
        {
            this._transporter.SwitchControlModeOfPidGainScheduling(axis, enabled);
        }

        public void WriteInputConditioningOffsetAndScaleScale(EAxis axis, float scale)
        {
            this._transporter.WriteInputConditioningOffsetAndScaleScale(axis, scale);
        }

        public float ReadInputConditioningOffsetAndScaleOffset(EAxis axis)
        {
            return this._transporter.ReadInputConditioningOffsetAndScaleOffset(axis);
        }

        public void WriteInputSignalAnalogInputExternalTrigger(EAxis axis, bool trigger)
        {
            this._transporter.WriteInputSignalAnalogInputExternalTrigger(axis, trigger);
        }

        public float ReadInputConditioningOffsetAndScaleScale(EAxis axis)
        {
            return this._transporter.ReadInputConditioningOffsetAndScaleScale(axis);
        }

        /// <summary>
        /// Switches the active input stage system; the change is not recorded locally, so
        /// ReadActiveInputStageSystem always asks the transporter.
        /// </summary>
        public void ChangeActiveInputStageSystem(EAxis axis, EmrE2InputStageSystems inputStageSystem)
        {
            this._transporter.ChangeActiveInputStageSystem(axis, inputStageSystem);
        }

        public EmrE2InputStageSystems ReadActiveInputStageSystem(EAxis axis)
        {
            return this._transporter.ReadActiveInputStageSystem(axis);
        }

        public EMrE2ControlModeSystems ReadActiveControlModeStageSystem(EAxis axis)
        {
            return this._transporter.ReadActiveControlModeStageSystem(axis);
        }

        /// <summary>
        /// The mode comes before the axis here, the reverse of most per-axis methods; the arguments
        /// are passed to the transporter in the order received.
        /// </summary>
        public void ChangeActiveControlModeStageSystem(EMrE2ControlModeSystems mrE2ControlModeSystem, EAxis axis)
        {
            this._transporter.ChangeActiveControlModeStageSystem(mrE2ControlModeSystem, axis);
        }

        /// <summary>
        /// The DTO comes first and the axis second, and the DTO is handed over without being
        /// inspected.
        /// </summary>
        public void WriteInputSignalSignalGenerator(SignalGeneratorValuesDto axisValues, EAxis axis)
        {
            this._transporter.WriteInputSignalSignalGenerator(axisValues, axis);
        }

        public SignalGeneratorValuesDto ReadInputSignalSignalGenerator(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGenerator(axis);
        }

        /// <summary>
        /// The list is returned as the transporter gives it.
        /// </summary>
        public IList<float> ReadArbitraryVectorValues(EAxis axis)
        {
            return this._transporter.ReadArbitraryVectorValues(axis);
        }

        /// <summary>
        /// values and startIndex are passed on without checking the list length or the start
        /// position.
        /// </summary>
        public void WriteArbitraryVectorValues(EAxis axis, IList<float> values, int startIndex)
        {
            this._transporter.WriteArbitraryVectorValues(axis, values, startIndex);
        }

        public void WriteInputSignalArbitraryVectorRunning(EAxis axis, bool running)
        {
            this._transporter.WriteInputSignalArbitraryVectorRunning(axis, running);
        }

        public bool ReadInputSignalArbitraryVectorRunning(EAxis axis)
        {
            return this._transporter.ReadInputSignalArbitraryVectorRunning(axis);
        }

        /// <summary>
        /// The sample rate is not clamped to the range from
        /// ReadInputSignalArbitraryVectorMinimumSamplingRate and
        /// ReadInputSignalArbitraryVectorMaximumSamplingRate; a caller wanting that limit reads
        /// both and checks first.
        /// </summary>
        public void WriteInputSignalArbitraryVectorSampleRate(EAxis axis, float value)
        {
            this._transporter.WriteInputSignalArbitraryVectorSampleRate(axis, value);
        }

        public float ReadInputSignalArbitraryVectorMinimumSamplingRate(EAxis axis)
        {
            return this._transporter.ReadInputSignalArbitraryVectorMinimumSamplingRate(axis);
        }

        public float ReadInputSignalArbitraryVectorMaximumSamplingRate(EAxis axis)
        {
            return this._transporter.ReadInputSignalArbitraryVectorMaximumSamplingRate(axis);
        }

        /// <summary>
        /// The analog input cycle count is a plain int with no range check.
        /// </summary>
        public int ReadInputSignalAnalogInputCycles(EAxis axis)
        {
            return this._transporter.ReadInputSignalAnalogInputCycles(axis);
        }

        public void WriteInputSignalAnalogInputCycles(EAxis axis, int cycles)
        {
            this._transporter.WriteInputSignalAnalogInputCycles(axis, cycles);
        }

        public bool ReadInputSignalAnalogInputExternalTrigger(EAxis axis)
        {
            return this._transporter.ReadInputSignalAnalogInputExternalTrigger(axis);
        }

        /// <summary>
        /// The arbitrary vector unit has a writer and a reader, each going straight to the
        /// transporter.
        /// </summary>
        public void WriteInputSignalArbitraryVectorUnit(EAxis axis, EUnitType unit)
        {
            this._transporter.WriteInputSignalArbitraryVectorUnit(axis, unit);
        }

        public EUnitType ReadInputSignalArbitraryVectorUnit(EAxis axis)
        {
            return this._transporter.ReadInputSignalArbitraryVectorUnit(axis);
        }

        public float ReadInputSignalArbitraryVectorSampleRate(EAxis axis)
        {
            return this._transporter.ReadInputSignalArbitraryVectorSampleRate(axis);
        }

        /// <summary>
        /// Only the board dump size has its writer placed here; its reader and the device-size pair
        /// are further down.
        /// </summary>
        public void WriteMiscellaneousFeaturesBoardEepromDumpSize(int eepromDumpSize)
        {
            this._transporter.WriteMiscellaneousFeaturesBoardEepromDumpSize(eepromDumpSize);
        }

        /// <summary>
        /// Delegated entirely to the transporter; the controller holds no settings of its own to
        /// persist.
        /// </summary>
        public void SaveMemoryPersistence()
        {
            this._transporter.SaveMemoryPersistence();
        }

        /// <summary>
        /// The current limit is a per-axis float, forwarded without a range check.
        /// </summary>
        public float ReadLinearOutputStageCurrentLimit(EAxis axis)
        {
            return this._transporter.ReadLinearOutputStageCurrentLimit(axis);
        }

        public void WriteLinearOutputStageCurrentLimit(EAxis axis, float value)
        {
            this._transporter.WriteLinearOutputStageCurrentLimit(axis, value);
        }

        /// <summary>
        /// Reader only; the channel number cannot be changed through this class.
        /// </summary>
        public int ReadLinearOutputStageChannelNumber(EAxis axis)
        {
            return this._transporter.ReadLinearOutputStageChannelNumber(axis);
        }

        /// <summary>
        /// This filtered Pd3 reader sits apart from the Pd0 to Pd2 readers further down but works
        /// the same way.
        /// </summary>
        public float ReadOfManagerFilteredPhotoDiodePd3()
        {
            return this._transporter.ReadOfManagerFilteredPhotoDiodePd3();
        }

        /// <summary>
        /// The reader returns an int, but the writer takes a ushort, so addresses written through
        /// this class must fit 0 to 65535.
        /// </summary>
        public int ReadLoggedRegisterAddress(int registerNumber)
        {
            return this._transporter.ReadLoggedRegisterAddress(registerNumber);
        }

        public void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress)
        {
            this._transporter.WriteLoggedRegisterAddress(registerNumber, registerAddress);
        }

        /// <summary>
        /// The logger is started and stopped by separate calls; IsLoggerRunning asks the
        /// transporter and is not tracked here.
        /// </summary>
        public void StartLogger()
        {
            this._transporter.StartLogger();
        }

        public void StopLogger()
        {
            this._transporter.StopLogger();
        }

        public bool IsLoggerRunning()
        {
            return this._transporter.IsLoggerRunning();
        }

        public float ReadLoggerSamplingRate()
        {
            return this._transporter.ReadLoggerSamplingRate();
        }

        /// <summary>
        /// The sampling rate is not clamped to ReadLoggerMinimumSamplingFrequency and
        /// ReadLoggerMaximumSamplingFrequency; the value is forwarded as given.
        /// </summary>
        public void WriteLoggerSamplingRate(float samplingRate)
        {
            this._transporter.WriteLoggerSamplingRate(samplingRate);
        }

        public float ReadLoggerMinimumSamplingFrequency()
        {
            return this._transporter.ReadLoggerMinimumSamplingFrequency();
        }

        public float ReadLoggerMaximumSamplingFrequency()
        {
            return this._transporter.ReadLoggerMaximumSamplingFrequency();
        }

        /// <summary>
        /// C# binds default arguments at the call site from the static type used. A call through
        /// this class gets 0 and 5000, while a call through the interface gets whatever defaults
        /// the interface declares. The range is passed on unchanged.
        /// </summary>
        public IList<int> ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000)
        {
            return this._transporter.ReadLoggerRegisterLog(registerNumber, startIndex, endIndex);
        }

        public float ReadMiscellaneousFeaturesMirrorLedIntensity()
        {
            return this._transporter.ReadMiscellaneousFeaturesMirrorLedIntensity();
        }

        /// <summary>
        /// The LED intensity is a float, forwarded without a range check.
        /// </summary>
        public void WriteMiscellaneousFeaturesMirrorLedIntensity(float ledIntensity)
        {
            this._transporter.WriteMiscellaneousFeaturesMirrorLedIntensity(ledIntensity);
        }

        /// <summary>
        /// Each on/off feature takes a bool that is forwarded as is.
        /// </summary>
        public void MiscellaneousFeaturesSwitchProxyFpgaClock(bool enabled)
        {
            this._transporter.MiscellaneousFeaturesSwitchProxyFpgaClock(enabled);
        }

        public void MiscellaneousFeaturesSwitchCpuBoardStatusLed(bool enabled)
        {
            this._transporter.MiscellaneousFeaturesSwitchCpuBoardStatusLed(enabled);
        }

        /// <summary>
        /// The three dump methods return nothing. Their dump sizes are set by the separate device
        /// and board dump-size writers.
        /// </summary>
        public void MiscellaneousFeaturesDumpFpgaMappedMemory()
        {
            this._transporter.MiscellaneousFeaturesDumpFpgaMappedMemory();
        }

        public void MiscellaneousFeaturesDumpDeviceEepromMappedMemory()
        {
            this._transporter.MiscellaneousFeaturesDumpDeviceEepromMappedMemory();
        }

        public int ReadMiscellaneousFeaturesFpgaStatusRegister()
        {
            return this._transporter.ReadMiscellaneousFeaturesFpgaStatusRegister();
        }

        public void MiscellaneousFeaturesDumpBoardEepromMappedMemory()
        {
            this._transporter.MiscellaneousFeaturesDumpBoardEepromMappedMemory();
        }

        public void MiscellaneousFeaturesSwitchProxyBoardStatusLed(bool enabled)
        {
            this._transporter.MiscellaneousFeaturesSwitchProxyBoardStatusLed(enabled);
        }

        /// <summary>
        /// The firmware reset is delegated to the transporter; the controller's ProductTypesList
        /// and ElectronicsType stay as they were.
        /// </summary>
        public void MiscellaneousFeaturesResetFirmware()
        {
            this._transporter.MiscellaneousFeaturesResetFirmware();
        }

        /// <summary>
        /// The device EEPROM dump size has its own reader and writer pair, separate from the board
        /// one.
        /// </summary>
        public int ReadMiscellaneousFeaturesDeviceEepromDumpSize()
        {
            return this._transporter.ReadMiscellaneousFeaturesDeviceEepromDumpSize();
        }

        public void WriteMiscellaneousFeaturesDeviceEepromDumpSize(int eepromDumpSize)
        {
            this._transporter.WriteMiscellaneousFeaturesDeviceEepromDumpSize(eepromDumpSize);
        }

        public int ReadMiscellaneousFeaturesBoardEepromDumpSize()
        {
            return this._transporter.ReadMiscellaneousFeaturesBoardEepromDumpSize();
        }

        /// <summary>
        /// The actual current is a per-axis float, next to the current limit read through
        /// ReadLinearOutputStageCurrentLimit.
        /// </summary>
        public float ReadLinearOutputStageActualCurrent(EAxis axis)
        {
            return this._transporter.ReadLinearOutputStageActualCurrent(axis);
        }

        /// <summary>
        /// Temperature thresholds are ints for both the electronics and the device, with no check
        /// against the live readings from ReadTemperatureElectronic and ReadTemperatureDevice.
        /// </summary>
        public void WriteTemperatureElectronicThreshold(int temperatureThreshold)
        {
            this._transporter.WriteTemperatureElectronicThreshold(temperatureThreshold);
        }

        public int ReadTemperatureElectronicThreshold()
        {
            return this._transporter.ReadTemperatureElectronicThreshold();
        }

        public void WriteTemperatureDeviceThreshold(int temperatureThreshold)
        {
            this._transporter.WriteTemperatureDeviceThreshold(temperatureThreshold);
        }

        public int ReadTemperatureDeviceThreshold()
        {
            return this._transporter.ReadTemperatureDeviceThreshold();
        }

        /// <summary>
        /// The actual output readers are per axis, unlike the stability-criterion and photodiode
        /// readers below, which take no axis.
        /// </summary>
        public float ReadOfManagerActualOutputOpticalFeedback(EAxis axis)
        {
            return this._transporter.ReadOfManagerActualOutputOpticalFeedback(axis);
        }

        public float ReadOfManagerActualOutputAngle(EAxis axis)
        {
            return this._transporter.ReadOfManagerActualOutputAngle(axis);
        }

        /// <summary>
        /// Position and velocity criteria each have A and B parameters, read as four independent
        /// floats; this class has no writers for them.
        /// </summary>
        public float ReadOfManagerStabilityCriterionPositionParameterA()
        {
            return this._transporter.ReadOfManagerStabilityCriterionPositionParameterA();
        }

        public float ReadOfManagerStabilityCriterionPositionParameterB()
        {
            return this._transporter.ReadOfManagerStabilityCriterionPositionParameterB();
        }

        public float ReadOfManagerStabilityCriterionVelocityParameterA()
        {
            return this._transporter.ReadOfManagerStabilityCriterionVelocityParameterA();
        }

        public float ReadOfManagerStabilityCriterionVelocityParameterB()
        {
            return this._transporter.ReadOfManagerStabilityCriterionVelocityParameterB();
        }

        /// <summary>
        /// There are raw and filtered readers for photodiodes Pd0 to Pd3. The controller applies no
        /// filtering; the raw and filtered values both come from the transporter.
        /// </summary>
        public float ReadOfManagerRawPhotoDiodePd0()
        {
            return this._transporter.ReadOfManagerRawPhotoDiodePd0();
        }

        public float ReadOfManagerRawPhotoDiodePd1()
        {
            return this._transporter.ReadOfManagerRawPhotoDiodePd1();
        }

        public float ReadOfManagerRawPhotoDiodePd2()
        {
            return this._transporter.ReadOfManagerRawPhotoDiodePd2();
        }

        public float ReadOfManagerRawPhotoDiodePd3()
        {
            return this._transporter.ReadOfManagerRawPhotoDiodePd3();
        }

        public float ReadOfManagerFilteredPhotoDiodePd0()
        {
            return this._transporter.ReadOfManagerFilteredPhotoDiodePd0();
        }

        public float ReadOfManagerFilteredPhotoDiodePd1()
        {
            return this._transporter.ReadOfManagerFilteredPhotoDiodePd1();
        }

        public float ReadOfManagerFilteredPhotoDiodePd2()
        {
            return this._transporter.ReadOfManagerFilteredPhotoDiodePd2();
        }

        /// <summary>
        /// The live temperatures are ints, returned without conversion.
        /// </summary>
        public int ReadTemperatureElectronic()
        {
            return this._transporter.ReadTemperatureElectronic();
        }

        public int ReadTemperatureDevice()
        {
            return this._transporter.ReadTemperatureDevice();
        }

        /// <summary>
        /// The snapshot number is not checked against ReadNumberOfAvailableSnapshots before loading
        /// or saving.
        /// </summary>
        public void LoadSnapshot(int snapshotNumber)
        {
            this._transporter.LoadSnapshot(snapshotNumber);
        }

        public void SaveSnapshot(int snapshotNumber)
        {
            this._transporter.SaveSnapshot(snapshotNumber);
        }

        /// <summary>
        /// The count is returned raw; the controller does not use it to validate snapshot numbers.
        /// </summary>
        public int ReadNumberOfAvailableSnapshots()
        {
            return this._transporter.ReadNumberOfAvailableSnapshots();
        }

        public float ReadControlModeOfPidPGain(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidPGain(axis);
        }

        public float ReadControlModeOfPidIGain(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidIGain(axis);
        }

        public float ReadControlModeOfPidDGain(EAxis axis)
        {
            return this._transporter.ReadControlModeOfPidDGain(axis);
        }

        /// <summary>
        /// The reader for the unit set by WriteInputSignalSignalGeneratorUnit.
        /// </summary>
        public EUnitType ReadInputSignalSignalGeneratorUnit(EAxis axis)
        {
            return this._transporter.ReadInputSignalSignalGeneratorUnit(axis);
        }
    }
}
