using System;
using System.Linq;

using System.Management;




namespace myLib
{
    /// <summary>
    /// Each method returns a fixed fallback string when its query throws, so callers get a value
    /// either way.
    /// </summary>
    public class MachineInfo
    {
        /// <summary>
        /// Return the Volume Serial Number of the given drive (C: by default).
        /// </summary>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            string strVolumeSerial = "";
            try
            {
                // A null or empty letter falls back to drive C. The letter is given without a
                // colon, as in "D".
                if (strDriveLetter == "" || strDriveLetter == null)
                    strDriveLetter = "C";
                // Builds a WMI path such as win32_logicaldisk.deviceid="C:".
                ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + strDriveLetter + @":""");
                disk.Get();
                strVolumeSerial = disk["VolumeSerialNumber"].ToString();
            }
            catch
            {
                // A drive that is missing or has no serial ends up here.
                strVolumeSerial = "74C47710";
            }
            return strVolumeSerial;
        }
 
        /// <summary>
        /// Return MAC Address.
        /// </summary>
        public static string GetMACAddress()
        {
            // Mono has no WMI: the host's answer comes from the stand-in (stubs/Host/Wmi.cs)
            if (Environment.OSVersion.Platform == PlatformID.Unix) return Stubs.Wmi.MacAddress();
            //Create an object of class type ManagementClass
            ManagementClass objManagementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
 
            //Collecting all the instances of the objManagementClass class and storing them in objManagementObjectCollection
            ManagementObjectCollection objManagementObjectCollection = objManagementClass.GetInstances();
 
            //Declare a string type variable and assign empty value to it
            string strMacAddress = string.Empty;
 
            // Only failures inside this block return the fallback. Errors from the WMI calls above
            // reach the caller.
            try
            {
                //Using the foreach loop, traverse all the objects of the collection class
                foreach(ManagementObject objManagementObject in objManagementObjectCollection)
                {
                    // Get only the first
                    if (strMacAddress == string.Empty)
                    {
                        // Adapters without IP are skipped. If none has IP enabled, an empty string
                        // is returned.
                        if ((bool)objManagementObject["IPEnabled"])
                            strMacAddress = objManagementObject["MacAddress"].ToString();
                    }
                    // Every object is disposed, including those after the first match.
                    objManagementObject.Dispose();
                }
                // For example, "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E".
                strMacAddress = strMacAddress.Replace(":", "");
            }
            catch
            {
                strMacAddress = "0123456789";
            }
            //Return the MAC Address
            return strMacAddress;
        }
 
        /// <summary>
        /// Returns Processor Id
        /// </summary>
        public static string GetCPUId()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) return Stubs.Wmi.ProcessorId();
            string cpuInfo = string.Empty;
            string temp = string.Empty;
 
            //Create an object of class type ManagementClass
            ManagementClass objManagementClass = new ManagementClass("Win32_Processor");
 
            //Collecting all the instances of the objManagementClass class and stores them in objManagementObjectCollection
            ManagementObjectCollection objManagementObjectCollection = objManagementClass.GetInstances();
            
            try
            {
                //Using the foreach loop, it traverses all the objects of the collection class and stores the value in cpuInfo variable
                foreach(ManagementObject objManagementObject in objManagementObjectCollection)
                {
                    // A missing ProcessorId throws and returns the fallback. With no processors
                    // found, an empty string is returned.
                    if(cpuInfo == string.Empty)
                    {
                        // Only return cpuInfo from first CPU
                        cpuInfo = objManagementObject.Properties["ProcessorId"].Value.ToString();
                    }
                }
            }
            catch
            {
                cpuInfo = "0123456789";
            }
            return cpuInfo;
        }
 
    }
}
