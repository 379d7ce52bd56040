// Stand-in for the RFID card reader, for running the program by hand where no reader exists.
// It listens on 127.0.0.1 at the port given, or opens the serial device path given instead.
// Each hex line typed on standard input (e.g. DEADBEEF01) goes to the program as raw bytes: one
// card read. Each frame received is printed in hex with whether its last two bytes are its CRC
// (CRC-16, reflected polynomial 0x8408, start 0xFFFF, low byte first); the firmware request
// ($$A>>START) is answered with the version text given.
// Usage: mono Reader.exe <port | serial device path> [version text]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Reader
{
    static class Program
    {
        static readonly byte[] FirmwareRequest = Encoding.ASCII.GetBytes("$$A>>START");
        static Stream output;

        static void Main(string[] args)
        {
            string version = args.Length > 1 ? args[1] : "V1.0";
            new Thread(SendCards) { IsBackground = true }.Start();
            int port;
            if (!int.TryParse(args[0], out port))
            {
                Console.WriteLine("serial device: " + args[0]);
                output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                Serve(new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1), version);
                return;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("connected: " + client.Client.RemoteEndPoint);
                    output = client.GetStream();
                    Serve(output, version);
                    output = null;
                    Console.WriteLine("disconnected");
                }
            }
        }

        static void Serve(Stream input, string version)
        {
            var buffer = new byte[1024];
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                byte[] frame = buffer.Take(count).ToArray();
                if (frame.SequenceEqual(FirmwareRequest))
                {
                    Console.WriteLine("received " + Hex(frame) + " (firmware request)");
                    Send(Encoding.ASCII.GetBytes(version));
                    continue;
                }
                int crc = Crc(frame.Take(count - 2).ToArray());
                bool ok = count > 2 && frame[count - 2] == (crc & 0xFF) && frame[count - 1] == crc >> 8;
                Console.WriteLine("received " + Hex(frame) + (ok ? " (CRC ok)"
                    : " (CRC wrong: expected " + Hex(new[] { (byte)crc, (byte)(crc >> 8) }) + ")"));
            }
        }

        static void SendCards()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Replace(" ", "").Trim();
                try
                {
                    Send(Enumerable.Range(0, line.Length / 2)
                        .Select(i => Convert.ToByte(line.Substring(2 * i, 2), 16)).ToArray());
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        static void Send(byte[] data)
        {
            if (output == null)
            {
                Console.WriteLine("not connected");
                return;
            }
            output.Write(data, 0, data.Length);
            output.Flush();
            Console.WriteLine("sent " + Hex(data));
        }

        static int Crc(byte[] data)
        {
            int crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1;
            }
            return crc;
        }

        static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", " ");
        }
    }
}
