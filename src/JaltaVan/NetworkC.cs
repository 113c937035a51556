/*
 * Bundles Windows network chores around settable string fields: checking reachability by ping or
 * interface counters, finding the default gateway, asking a console command whether a named
 * connection is active, dropping it through an external program, adding or removing a fixed set of
 * static routes through the route tool, and switching adapters' DNS. Instance methods use only
 * what they are given, so callers set IPAddresses before PingHost. The DNS helpers are static and
 * query WMI's Win32_NetworkAdapterConfiguration afresh on each call, matching adapters by Caption
 * text. AddRoute and DeleteRoute both pass each route command to SetRouteState, which starts the
 * process without waiting for it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;
using System.Management;

namespace JaltaVan
{
    /// <summary>
    /// Every property except IPAddresses is only stored and returned within this class; PingHost is
    /// the one method that reads a field.
    /// </summary>
    class NetworkC
    {
        /// <summary>
        /// Backs VPNNames; GetCurrentConnectingVPNName and tryDisconnect take a parameter of the
        /// same name, which hides this field inside them.
        /// </summary>
        string VPNName;
        string IPAddressV;
        string ConnectedIPAddres;
        string FileN;
        string ErrorURL;
		string IPURL;
		string IPURLRefresh;
		string StartURL;
		string KillConnectionURL;
        /// <summary>
        /// آدرس اینترنتی که در صورت عدم موفقیت در اتصال به آن وارد می شویم
        /// </summary>
        public string ErrURLAddress
        {
            get { return ErrorURL; }
            set { ErrorURL = value; }
        }
		public string connectedIPAddress
		{
			get { return ConnectedIPAddres; }
			set { ConnectedIPAddres = value; }
		}
		/// <summary>
		/// آدرس سایت پیدا کردن آدرس آی پی 
		/// </summary>
		public string IPURLAddress
		{
			get { return IPURL; }
			set { IPURL = value; }
		}
		public string VPNNames
        {
            get { return VPNName; }
            set { VPNName=value; }
        }
        public string IPAddresses
        {
            get { return IPAddressV; }
            set { IPAddressV = value; }
        }
        public string FileName
        {
            get { return FileN; }
            set { FileN = value; }
        }
		public string startURL
		{
			get { return StartURL; }
			set { StartURL = value; }
		}
		public string ipURLRefresh
		{
			get { return IPURLRefresh; }
			set { IPURLRefresh = value; }
		}
		public string killConnectionURL
		{
			get { return KillConnectionURL; }
			set { KillConnectionURL = value; }
		}
		/// <summary>
		/// تست مودم یا اتر نت متصل و فعال است
		/// </summary>
		public bool PingHost()
        {
            // Starts false so that a PingException, caught and discarded below, gives false just
            // as any reply status other than Success does.
            bool pingable = false;
            Ping pinger = new Ping();
            try
            {
                // Send with only a host string uses the default timeout; a null or empty
                // IPAddresses throws ArgumentNullException, which leaves this method because only
                // PingException is caught.
                PingReply reply = pinger.Send(IPAddresses);
                pingable = reply.Status == IPStatus.Success;
            }
            catch (PingException)
            {
                // Discard PingExceptions and return false;
            }
            finally
            {
                // Disposing in finally releases the Ping on both the success path and the
                // exception path.
                pinger.Dispose();
            }
            return pingable;
        }
		public bool IfNetworkAvailable()
        {
            // GetIsNetworkAvailable only says some interface is up; the loop then requires a
            // non-tunnel, non-loopback interface that is Up and has IPv4 traffic, returning true
            // at the first one found.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface ni in interfaces)
                {
                    if (ni.OperationalStatus== OperationalStatus.Up)
                    {
                        if ((ni.NetworkInterfaceType != NetworkInterfaceType.Tunnel) &&
                            (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback))
                        {
                            IPv4InterfaceStatistics statistics = ni.GetIPv4Statistics();
                            
							// Traffic must flow both ways, so an up but one-sided adapter, for
							// example 5000 bytes received and 0 sent, does not count.
							if ((statistics.BytesReceived > 0) && (statistics.BytesSent > 0))
							{
								return true;
							}
						}
					}
                }
            }
            return false;
        }
		/// <summary>
		/// Runs a hidden cmd.exe, types RasDialName as a command line and then exit, and reads all
		/// output; ReadToEnd returns only when the shell ends, so the exit line is what lets this
		/// call finish.
		/// </summary>
		public bool GetCurrentConnectingVPNName(string VPNName,string RasDialName)
        {
            Process process = new Process();
            process.StartInfo.FileName = "cmd.exe";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine(RasDialName);
            process.StandardInput.WriteLine("exit");
            string cmdOutput = process.StandardOutput.ReadToEnd();
            process.Close();
            // A plain substring test: VPNName appearing anywhere in the output, even inside a
            // longer name or other text, gives true.
            if (cmdOutput.IndexOf(VPNName) != -1)
                return true;
            return false;
        }
		public bool tryDisconnect( string VPNName,string VPNPROCESSAddress)
        {
            try
            {
                // Quotes the name so one with spaces stays a single argument; for example VPNName
                // Office gives the argument "Office" /d.
                string argument = string.Format("\"{0}\" /d", VPNName);
                // The process handle is disposed at once without waiting, so true means only that
                // the program launched, not that it finished or succeeded.
                Process.Start(new ProcessStartInfo(VPNPROCESSAddress, argument) { CreateNoWindow = true, UseShellExecute = false }).Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // Debug.Assert(false) shows the exception text in debug builds only; in release
                // builds the method just returns false.
                Debug.Assert(false, ex.ToString());
                return false;
            }
        }
		/// <summary>
		/// Walks interfaces in the order the system lists them and returns the first gateway of an
		/// Up interface that is not the all-zeros IPv4 address, or null when there is none.
		/// </summary>
		public IPAddress GetDefaultGateway()
        {
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (GatewayIPAddressInformation d in n.GetIPProperties().GatewayAddresses)
                    {                        
                        if (!d.Address.ToString().Equals("0.0.0.0") )
                            return d.Address;

                    }
                }
            }
            return null;
        }
		/// <summary>
		/// Collects the Caption of each configuration whose ipEnabled flag is true; these captions
		/// are the keys GetIP and setDNS match on.
		/// </summary>
		private static ArrayList GetNICNames()
        {
            ArrayList NICs = new ArrayList();

            ManagementClass Win32_NetworkAdapterConfiguration = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = Win32_NetworkAdapterConfiguration.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["ipEnabled"])
                {
                    NICs.Add(mo["Caption"]);
                }
            }
            return NICs;
        }
		private static void GetIP(string nicName, out string[] ipAdresses, out string[] subnets,
                                  out string[] gateways, out string[] dnses)
        {
            // All outputs stay null when no IP-enabled configuration has a Caption equal to
            // nicName, and any one may still be null if WMI holds no value for it, which is why
            // CheckDNS tests dnses.
            ipAdresses = null;
            subnets = null;
            gateways = null;
            dnses = null;
            ManagementClass Win32_NetworkAdapterConfiguration = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = Win32_NetworkAdapterConfiguration.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["ipEnabled"] &&
                    mo["Caption"].Equals(nicName))
                {
                    ipAdresses = (string[])mo["IPAddress"];
                    subnets = (string[])mo["IPSubnet"];
                    gateways = (string[])mo["DefaultIPGateway"];
                    dnses = (string[])mo["DNSServerSearchOrder"];
                    // Stopping at the first match means that when captions repeat, only the first
                    // configuration's values are returned.
                    break;
                }
            }
        }
		/// <summary>
		/// Splits DNS on commas into the server list and calls SetDNSServerSearchOrder on every
		/// IP-enabled configuration whose Caption equals NIC; for example "a,b" becomes a two-entry
		/// list with a first.
		/// </summary>
		private static void setDNS(string NIC, string DNS)
        {

            ManagementClass Win32_NetworkAdapterConfiguration = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = Win32_NetworkAdapterConfiguration.GetInstances();

            // Enable static DNS via WMI
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] &&
                    mo["Caption"].Equals(NIC))
                {
                    try
                    {
                        ManagementBaseObject objdns = mo.GetMethodParameters("SetDNSServerSearchOrder");
                        objdns["DNSServerSearchOrder"] = DNS.Split(',');
                        mo.InvokeMethod("SetDNSServerSearchOrder", objdns, null);
                    }
                    catch (Exception)
                    {

                        throw;
                    }
                }
            }
        }

		/// <summary>
		/// Returns false without changing anything as soon as any adapter already lists either
		/// server checked below; otherwise it sets each listed adapter's DNS to a single server and
		/// returns true.
		/// </summary>
		public static bool CheckDNS()
        {
            ArrayList nicList = GetNICNames();
            foreach (string item in nicList)
            {
                string[] ips;
                string[] subnets;
                string[] gateways;
                string[] dnses;
                GetIP(item, out ips, out subnets, out gateways, out dnses);
                // An adapter with no DNS list is skipped rather than treated as a match.
                if (dnses == null)
                    continue;

                foreach (string dns in dnses)
                {
                    if ((dns == "172.16.0.3") || (dns == "172.16.0.2"))
                        return false;
                }
            }
            // Writing starts only after every adapter has passed the check, so a match on one
            // adapter leaves all of them untouched.
            foreach (string item in nicList)
                setDNS(item, "172.16.0.2");
            return true;

        }
        /// <summary>
        /// Issues one route delete for each of six fixed destination and mask pairs, each ending
        /// with GatewayIP; they are the same six pairs AddRoute adds, in a different order.
        /// </summary>
        public void DeleteRoute(string GatewayIP)
        {
            IPAddress gatewayAddress;
            // A non-empty GatewayIP that does not parse as an IP address stops the method before
            // any command runs.
            if (!string.IsNullOrEmpty(GatewayIP) && !IPAddress.TryParse(GatewayIP, out gatewayAddress))
                return;
            // Each SetRouteState call starts its own route process without waiting, so the six
            // commands may run at the same time.
            string ArgC = @"delete 195.146.46.0 mask 255.255.254.0 " + GatewayIP;
            SetRouteState(ArgC);
            ArgC = "delete 176.123.64.0 mask 255.255.192.0 " + GatewayIP;
            SetRouteState(ArgC);
            ArgC = "delete 10.175.26.0 mask 255.255.255.0 " + GatewayIP;
            SetRouteState(ArgC);
            ArgC = "delete 10.170.247.0 mask 255.255.255.248 " + GatewayIP;
            SetRouteState(ArgC);
            ArgC = "delete 172.16.0.0 mask 255.240.0.0 " + GatewayIP;
            SetRouteState(ArgC);
            ArgC = "delete 192.168.0.0 mask 255.255.0.0 " + GatewayIP;
            SetRouteState(ArgC);
        }
        public void AddRoute(string GatewayIP)
        {
                    // A null, empty or unparsable GatewayIP adds no routes.
                    if (!string.IsNullOrEmpty(GatewayIP))
                    {
                    IPAddress gatewayAddress;
                    if (!IPAddress.TryParse(GatewayIP, out gatewayAddress))
                        return;
                    // Each command routes one destination and mask pair through GatewayIP with
                    // metric 1, again as separate processes that are not awaited.
                    string RouteArg = @"add 192.168.0.0 mask 255.255.0.0 " + GatewayIP + @" metric 1";
                    SetRouteState(RouteArg);
                    RouteArg = @"add 195.146.46.0 mask 255.255.254.0 " + GatewayIP + @" metric 1";
                    SetRouteState(RouteArg);
                    RouteArg = @"add 176.123.64.0 mask 255.255.192.0 " + GatewayIP + @" metric 1";
                    SetRouteState(RouteArg);
                    RouteArg = @"add 10.175.26.0 mask 255.255.255.0 " + GatewayIP + @" metric 1";
                    SetRouteState(RouteArg);
                    RouteArg = @"add 10.170.247.0 mask 255.255.255.248 " + GatewayIP + @" metric 1";
                    SetRouteState(RouteArg);
                    RouteArg = @"add 172.16.0.0 mask 255.240.0.0 " + GatewayIP + @" metric 1";
                    SetRouteState(RouteArg);
                    }
            
        }
        /// <summary>
        /// Launches the route tool with Arg and returns as soon as it starts; true means only that
        /// it started, false that Start threw, and the exit code is never read.
        /// </summary>
        public bool SetRouteState(string Arg)
        {
            Process process = new Process();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.FileName = "Route";
            process.StartInfo.Arguments = Arg;
            // Output is redirected with ASCII decoding but never read, so nothing the route tool
            // prints reaches the console.
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.StandardOutputEncoding = Encoding.ASCII;
            try
            {
                process.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
