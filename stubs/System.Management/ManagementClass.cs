// Stand-in for Windows' System.Management (WMI), which Mono leaves unimplemented. It holds only
// the members that NetworkC calls and only the class Win32_NetworkAdapterConfiguration, whose
// instances come from this machine's real adapters (IPv4 only). DNSServerSearchOrder is kept in
// the file dns/CAPTION of the folder named by STUBS_STATE (default: stubs-state under the temp
// folder); no file means null.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementBaseObject
    {
        // WMI property names are case-insensitive.
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            if (methodName != "SetDNSServerSearchOrder")
                throw new NotImplementedException(methodName);
            return new ManagementBaseObject();
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            if (methodName != "SetDNSServerSearchOrder")
                throw new NotImplementedException(methodName);
            string[] dnses = (string[])inParameters["DNSServerSearchOrder"];
            string file = ManagementClass.DnsFile((string)this["Caption"]);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, dnses);
            this["DNSServerSearchOrder"] = dnses;
            ManagementBaseObject outParameters = new ManagementBaseObject();
            outParameters["ReturnValue"] = 0u;
            return outParameters;
        }
    }

    public class InvokeMethodOptions
    {
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal readonly List<ManagementObject> Objects = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return Objects.GetEnumerator();
        }
    }

    public class ManagementClass : ManagementObject
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        internal static string DnsFile(string caption)
        {
            string state = Environment.GetEnvironmentVariable("STUBS_STATE");
            if (string.IsNullOrEmpty(state))
                state = Path.Combine(Path.GetTempPath(), "stubs-state");
            return Path.Combine(state, "dns", caption);
        }

        public ManagementObjectCollection GetInstances()
        {
            if (className != "Win32_NetworkAdapterConfiguration")
                throw new NotImplementedException(className);
            ManagementObjectCollection instances = new ManagementObjectCollection();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                IPInterfaceProperties ip = adapter.GetIPProperties();
                UnicastIPAddressInformation[] addresses = ip.UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).ToArray();
                string[] gateways = ip.GatewayAddresses.Select(g => g.Address.ToString()).ToArray();
                string file = DnsFile(adapter.Name);
                ManagementObject configuration = new ManagementObject();
                configuration["Caption"] = adapter.Name;
                configuration["IPEnabled"] = adapter.OperationalStatus == OperationalStatus.Up && addresses.Length > 0;
                configuration["IPAddress"] = addresses.Select(a => a.Address.ToString()).ToArray();
                configuration["IPSubnet"] = addresses.Select(a => a.IPv4Mask.ToString()).ToArray();
                configuration["DefaultIPGateway"] = gateways.Length > 0 ? gateways : null;
                configuration["DNSServerSearchOrder"] = File.Exists(file) ? File.ReadAllLines(file) : null;
                instances.Objects.Add(configuration);
            }
            return instances;
        }
    }
}
