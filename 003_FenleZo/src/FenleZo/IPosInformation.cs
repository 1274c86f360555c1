/*
 * Describes the point-of-sale device and application to COM clients through read-write string
 * properties, with Bluetooth support as the only optional flag.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IPosInformation
    {
        string Address { get; set; }
        string ApplicationCertificationCode { get; set; }
        string ApplicationName { get; set; }
        string ApplicationPublisher { get; set; }
        string ApplicationVersion { get; set; }
        /// <summary>
        /// This is wrapped so that unknown Bluetooth support stays distinct from false.
        /// </summary>
        Optionalbool BluetoothSupported { get; set; }
        string DeviceId { get; set; }
        string DeviceManufacturer { get; set; }
        string DeviceModel { get; set; }
        string DeviceOsName { get; set; }
        string DeviceOsVersion { get; set; }
        string DeviceSerialNumber { get; set; }
        /// <summary>
        /// Memory and screen sizes are strings, so their units and format are whatever the caller
        /// writes; nothing here parses them.
        /// </summary>
        string FreeMemory { get; set; }
        string ScreenHeight { get; set; }
        string ScreenWidth { get; set; }
        string TotalMemory { get; set; }
    }
}
