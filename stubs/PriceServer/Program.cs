// Stand-in for the render farm's price server (POST .../price/sumPriceParam.htm).
// It listens on 127.0.0.1:46160, reached through http_proxy (request lines carry the full URL), and answers every POST it gets.
// It answers each priceParams JSON with a RecvPriceParams JSON: plugin_version copied, original_value = renderWidth * renderHeight / 10000,
// discount from the command line (1 when not given), total_value = original_value * discount, status "00".
// Usage: PriceServer.exe [discount]
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace PriceServer
{
    class Program
    {
        static void Main(string[] args)
        {
            float discount = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 1;
            TcpListener listener = new TcpListener(IPAddress.Loopback, 46160);
            listener.Start();
            Console.WriteLine("price server stand-in listening on 127.0.0.1:46160");
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Answer(client.GetStream(), discount);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        static void Answer(NetworkStream stream, float discount)
        {
            string head = "";
            while (!head.EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0) return;
                head += (char)b;
            }
            byte[] body = new byte[int.Parse(Regex.Match(head, @"Content-Length:\s*(\d+)", RegexOptions.IgnoreCase).Groups[1].Value)];
            for (int read = 0; read < body.Length; read += stream.Read(body, read, body.Length - read)) { }
            string json = Encoding.UTF8.GetString(body);
            Console.WriteLine(json);
            JObject request = JObject.Parse(json);
            float original = request.Value<int>("renderWidth") * request.Value<int>("renderHeight") / 10000f;
            JObject reply = new JObject();
            reply["plugin_version"] = request["plugin_version"];
            reply["total_value"] = original * discount;
            reply["original_value"] = original;
            reply["discount"] = discount;
            reply["status"] = "00";
            byte[] answer = Encoding.UTF8.GetBytes(reply.ToString(Newtonsoft.Json.Formatting.None));
            byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(header, 0, header.Length);
            stream.Write(answer, 0, answer.Length);
        }
    }
}
