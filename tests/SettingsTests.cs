using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using QualeNia;
using Xunit;

namespace QualeNia.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void RegSettingsAreReadFromTheClientsKey()
        {
            using (RegistryKey zh = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Valroro\RCClient\Settings"))
            using (RegistryKey en = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Valroro\RCClient_En\Settings"))
            {
                zh.SetValue("Port", "46155");
                zh.SetValue("InstallDir", @"C:\XRender");
                en.SetValue("Port", "46156");
                try
                {
                    QualeNiaProcess process = new QualeNiaProcess();
                    Assert.Equal("46155", process.getRegSettings("Port"));
                    Assert.Equal(@"C:\XRender\", process.getRegSettings("InstallDir"));
                    Assert.Equal("", process.getRegSettings("Missing"));
                    Assert.Equal("46156", new QualeNiaProcess("en-us").getRegSettings("Port"));
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Valroro");
                }
            }
        }

        [Fact]
        public void IsUsedIPEndPointSeesAListeningPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            QualeNiaProcess process = new QualeNiaProcess();
            Assert.True(process.IsUsedIPEndPoint(port));
            listener.Stop();
            Assert.False(process.IsUsedIPEndPoint(port));
        }
    }
}
