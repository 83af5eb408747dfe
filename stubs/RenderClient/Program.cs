// Stand-in for the cloud-render client (XRender), the separate program that hands tasks to the render farm.
// It only listens on 127.0.0.1:46155, reads each message (4-byte little-endian length, then UTF-8 JSON)
// and prints its JSON on one line, until it is stopped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RenderClient
{
    class Program
    {
        static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 46155);
            listener.Start();
            Console.WriteLine("render client stand-in listening on 127.0.0.1:46155");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Receive(client)) { IsBackground = true }.Start();
            }
        }

        static void Receive(TcpClient client)
        {
            using (client)
            using (BinaryReader reader = new BinaryReader(client.GetStream()))
            {
                try
                {
                    while (true)
                    {
                        int length = reader.ReadInt32();
                        Console.WriteLine(Encoding.UTF8.GetString(reader.ReadBytes(length)));
                    }
                }
                catch (EndOfStreamException) { }
                catch (IOException) { }
            }
        }
    }
}
