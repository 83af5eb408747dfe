// Stand-in for the cloud-render client (XRender), the separate program that hands tasks to the render farm.
// It only listens on 127.0.0.1:46155, reads each message (4-byte little-endian length, then UTF-8 JSON)
// and prints its JSON on one line, until it is stopped.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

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
                // The plug-in sends one message on each connection.
                using (TcpClient client = listener.AcceptTcpClient())
                using (BinaryReader reader = new BinaryReader(client.GetStream()))
                {
                    try
                    {
                        Console.WriteLine(Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32())));
                    }
                    catch (IOException) { }
                }
            }
        }
    }
}
