using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using QualeNia;
using Xunit;

namespace QualeNia.Tests
{
    // Both tests point WebRequest.DefaultWebProxy at their own listener, so they stay in this class, which runs them one at a time.
    public class PriceTests
    {
        // Asks for the price through a proxy listener that answers with the given reply; gives back the request line and body.
        static string[] Quote(QualeNiaProcess process, string reply, out string result)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                Task<string[]> server = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream()))
                    using (StreamWriter writer = new StreamWriter(client.GetStream()))
                    {
                        string line = reader.ReadLine(), requestLine = line;
                        int length = 0;
                        while (line != "")
                        {
                            if (line.StartsWith("Content-Length:")) length = int.Parse(line.Substring(15));
                            line = reader.ReadLine();
                        }
                        char[] body = new char[length];
                        for (int read = 0; read < length; read += reader.Read(body, read, length - read)) { }
                        writer.Write("HTTP/1.1 200 OK\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n" + reply);
                        writer.Flush();
                        return new[] { requestLine, new string(body) };
                    }
                });
                result = process.GetPrice();
                return server.Result;
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                listener.Stop();
            }
        }

        [Fact]
        public void GetPricePostsThePriceParamsAndGivesBackTheReply()
        {
            QualeNiaProcess process = new QualeNiaProcess();
            foreach (string value in new[] { "plugin_version:1.2", "renderWidth:1920", "renderHeight:1080", "isRenderRegion:true", "renderPixelAspect:1.5" })
                process.InsertObjValues_GetPrice(value);

            string result;
            string[] request = Quote(process, @"{""plugin_version"":""1.3"",""total_value"":165.5,""original_value"":207,""discount"":0.8,""status"":""00""}", out result);

            Assert.Equal("POST http://price.render-pricing.example/price/sumPriceParam.htm HTTP/1.1", request[0]);
            JObject sent = JObject.Parse(request[1]);
            Assert.Equal("1.2", (string)sent["plugin_version"]);
            Assert.Equal(1920, (int)sent["renderWidth"]);
            Assert.Equal(1080, (int)sent["renderHeight"]);
            Assert.True((bool)sent["isRenderRegion"]);
            Assert.Equal(1.5f, (float)sent["renderPixelAspect"]);
            Assert.Equal("00|165.5|207|0.8|1.3", result);
        }

        [Fact]
        public void EnglishClientAsksThePriceenHost()
        {
            string result;
            string[] request = Quote(new QualeNiaProcess("en-us"), @"{""status"":""00""}", out result);

            Assert.StartsWith("POST http://priceen.render-pricing.example/", request[0]);
        }
    }
}
