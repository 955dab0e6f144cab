// Stand-in for the licence server, which can't be had here. It listens on 127.0.0.1 at the port of
// LicenseValidation and answers every request line with "0": no licence is available, ever.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LicenseServer
{
    static class Program
    {
        private const int port = 47011;

        public static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Answer(client)) { IsBackground = true }.Start();
            }
        }

        private static void Answer(TcpClient client)
        {
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
            {
                while (reader.ReadLine() != null)
                {
                    writer.WriteLine("0");
                }
            }
        }
    }
}
