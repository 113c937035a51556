using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using Xunit;

// The tests share the stand-ins' state through the environment variable STUBS_STATE.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JaltaVan.Tests
{
    /// <summary>
    /// Runs NetworkC against the stand-ins of stubs/, which must be on PATH.
    /// </summary>
    public class NetworkCTests
    {
        static readonly string[] InternalSubnets =
        {
            "10.170.247.0 255.255.255.248", "10.175.26.0 255.255.255.0", "172.16.0.0 255.240.0.0",
            "176.123.64.0 255.255.192.0", "192.168.0.0 255.255.0.0", "195.146.46.0 255.255.254.0"
        };

        readonly string state = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly NetworkC network = new NetworkC();

        public NetworkCTests()
        {
            Directory.CreateDirectory(state);
            Environment.SetEnvironmentVariable("STUBS_STATE", state);
        }

        string[] Lines(string file)
        {
            string path = Path.Combine(state, file);
            return File.Exists(path) ? File.ReadAllLines(path).OrderBy(line => line, StringComparer.Ordinal).ToArray() : new string[0];
        }

        // NetworkC does not wait for the programs that it starts.
        static void WaitUntil(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Thread.Sleep(100);
        }

        static ManagementObject[] EnabledAdapters()
        {
            return new ManagementClass("Win32_NetworkAdapterConfiguration").GetInstances()
                .Cast<ManagementObject>().Where(adapter => (bool)adapter["IPEnabled"]).ToArray();
        }

        [Fact]
        public void LinkCheckFindsTheNetworkAndPingsTheHost()
        {
            network.IPAddresses = "127.0.0.1";
            Assert.True(network.IfNetworkAvailable());
            Assert.True(network.PingHost());
        }

        [Fact]
        public void VpnStatusIsWhetherTheDialerListsTheName()
        {
            File.WriteAllText(Path.Combine(state, "connections"), "Office\n");
            Assert.True(network.GetCurrentConnectingVPNName("Office", "rasdial"));
            File.WriteAllText(Path.Combine(state, "connections"), "");
            Assert.False(network.GetCurrentConnectingVPNName("Office", "rasdial"));
        }

        [Fact]
        public void DisconnectDropsTheConnectionThroughTheDialer()
        {
            File.WriteAllText(Path.Combine(state, "connections"), "Office\nHome\n");
            Assert.True(network.tryDisconnect("Office", "rasdial"));
            WaitUntil(() => !Lines("connections").Contains("Office"));
            Assert.Equal(new[] { "Home" }, Lines("connections"));
            Assert.False(network.tryDisconnect("Home", Path.Combine(state, "no-dialer")));
        }

        [Fact]
        public void InternalRoutesAreAddedAndDeletedThroughTheGateway()
        {
            string gateway = network.GetDefaultGateway().ToString();
            network.AddRoute(gateway);
            WaitUntil(() => Lines("routes").Length == InternalSubnets.Length);
            Assert.Equal(InternalSubnets.Select(subnet => subnet + " " + gateway + " 1"), Lines("routes"));
            network.DeleteRoute(gateway);
            WaitUntil(() => Lines("routes").Length == 0);
            Assert.Empty(Lines("routes"));
        }

        [Fact]
        public void OnlyAnAddressAddsRoutesAndAnEmptyGatewayDeletesThemAll()
        {
            string gateway = network.GetDefaultGateway().ToString();
            network.AddRoute("gateway");
            network.AddRoute("");
            network.DeleteRoute("gateway");
            network.AddRoute(gateway);
            WaitUntil(() => Lines("routes").Length >= InternalSubnets.Length);
            Assert.Equal(InternalSubnets.Select(subnet => subnet + " " + gateway + " 1"), Lines("routes"));
            network.DeleteRoute("");
            WaitUntil(() => Lines("routes").Length == 0);
            Assert.Empty(Lines("routes"));
        }

        [Fact]
        public void InternalDnsIsSetUnlessAnAdapterListsIt()
        {
            Assert.True(NetworkC.CheckDNS());
            Assert.NotEmpty(EnabledAdapters());
            Assert.All(EnabledAdapters(), adapter => Assert.Equal(new[] { "172.16.0.2" }, (string[])adapter["DNSServerSearchOrder"]));
            foreach (string file in Directory.GetFiles(Path.Combine(state, "dns")))
                File.WriteAllText(file, "172.16.0.3\n");
            Assert.False(NetworkC.CheckDNS());
            Assert.All(EnabledAdapters(), adapter => Assert.Equal(new[] { "172.16.0.3" }, (string[])adapter["DNSServerSearchOrder"]));
        }
    }
}
