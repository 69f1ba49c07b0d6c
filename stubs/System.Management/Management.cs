// Stand-in for System.Management (WMI), which is Windows-only: Mono's ManagementClass throws
// NotImplementedException. Only the members the licence client calls (002_Galsalor ClientFunction.GetMAC):
//   new ManagementClass("Win32_NetworkAdapterConfiguration").GetInstances(), foreach over the
//   ManagementObjectCollection, and ManagementObject["IPEnabled" | "MACAddress" | "IPAddress"].
// Answers come from the machine's real adapters (System.Net.NetworkInformation), one object per adapter:
//   IPEnabled  (bool)     true for an up, non-loopback adapter with an IPv4 address
//   MACAddress (string)   "AA:BB:CC:DD:EE:FF", or null for an adapter without a hardware address
//   IPAddress  (string[]) its unicast addresses, IPv4 first; null when IPEnabled is false
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (!string.Equals(className, "Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("WMI stand-in: class not provided: " + className);

            var list = new List<ManagementObject>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                list.Add(AdapterConfiguration(nic));
            return new ManagementObjectCollection(list);
        }

        private static ManagementObject AdapterConfiguration(NetworkInterface nic)
        {
            bool loopback = nic.NetworkInterfaceType == NetworkInterfaceType.Loopback;
            var addresses = nic.GetIPProperties().UnicastAddresses
                .Select(u => u.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork || a.AddressFamily == AddressFamily.InterNetworkV6)
                .OrderBy(a => a.AddressFamily == AddressFamily.InterNetwork ? 0 : 1)
                .Select(a => { string s = a.ToString(); int i = s.IndexOf('%'); return i < 0 ? s : s.Substring(0, i); })
                .ToArray();
            bool hasIPv4 = nic.GetIPProperties().UnicastAddresses.Any(u => u.Address.AddressFamily == AddressFamily.InterNetwork);
            bool ipEnabled = nic.OperationalStatus == OperationalStatus.Up && !loopback && hasIPv4;

            byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
            string macText = mac.Length == 0 || mac.All(b => b == 0)
                ? null
                : string.Join(":", mac.Select(b => b.ToString("X2")));

            var props = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "IPEnabled", ipEnabled },
                { "MACAddress", macText },
                { "IPAddress", ipEnabled ? addresses : null },
            };
            return new ManagementObject(props);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                    throw new NotSupportedException("WMI stand-in: property not provided: " + propertyName);
                return value;
            }
        }
    }
}
