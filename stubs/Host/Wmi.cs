// Stand-in for the two WMI queries of myLib.MachineInfo (System.Management, which Mono does not implement: its
// ManagementClass.GetInstances throws NotImplementedException): Win32_Processor.ProcessorId and the MacAddress of
// the first Win32_NetworkAdapterConfiguration with IP enabled. Answered from the host: the MAC address of the first
// working network interface with an IPv4 address (other than loopback), and as processor id the machine's own id
// (/etc/machine-id, 16 hex digits as WMI gives them), which like the processor id stays the same on one machine.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Stubs
{
    public static class Wmi
    {
        public static string ProcessorId()
        {
            foreach (string f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                if (File.Exists(f))
                    return File.ReadAllText(f).Trim().ToUpper().PadRight(16, '0').Substring(0, 16);
            return "";
        }

        public static string MacAddress()
        {
            NetworkInterface n = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(x =>
                x.OperationalStatus == OperationalStatus.Up && x.NetworkInterfaceType != NetworkInterfaceType.Loopback &&
                x.GetPhysicalAddress().GetAddressBytes().Length > 0 &&
                x.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork));
            return n == null ? "" : n.GetPhysicalAddress().ToString();
        }
    }
}
