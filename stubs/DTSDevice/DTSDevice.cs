// Stand-in for a DTS unit: listens on UDP port 1024, prints each command frame it receives and
// keeps the address, mask and gateway it was sent, which it reports when told to reset.
// Usage: mono DTSDevice.exe [address to bind, 127.0.0.1 when none]. Runs until stopped.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Lanbelor.Communications;

namespace DTSDevice
{
    static class Program
    {
        static readonly byte[] Header = { 0x01, 0x01, 0x3A, 0x37, 0x3E };

        static void Main(string[] args)
        {
            var address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            var udp = new UdpClient(new IPEndPoint(address, 1024));
            string ip = "", mask = "", gateway = "";
            Console.WriteLine("DTS stand-in listening on " + address + ":1024");

            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] frame = udp.Receive(ref from);
                int length = frame.Length >= 8 ? frame[6] | (frame[7] << 8) : -1;
                bool fits = length >= 0 && frame.Length == Header.Length + 3 + length + 2
                    && frame.Take(Header.Length).SequenceEqual(Header)
                    && frame[frame.Length - 2] == 0x0D && frame[frame.Length - 1] == 0x0A;

                if (!fits)
                {
                    Console.WriteLine("bad frame " + BitConverter.ToString(frame));
                }
                else if (frame[5] == (byte)'I' && length == 0)
                {
                    Console.WriteLine("reset: restarting with address " + ip + ", mask " + mask + ", gateway " + gateway);
                }
                else
                {
                    var cmd = (DTSUDPComm.DTSUDPCommand)frame[5];
                    // The payload ends with a terminating zero that the length counts.
                    string payload = Encoding.ASCII.GetString(frame, 8, length).TrimEnd('\0');
                    Console.WriteLine(cmd + " " + payload);
                    if (cmd == DTSUDPComm.DTSUDPCommand.SET_IP) ip = payload;
                    else if (cmd == DTSUDPComm.DTSUDPCommand.SET_NETMASK) mask = payload;
                    else if (cmd == DTSUDPComm.DTSUDPCommand.SET_GATEWAY) gateway = payload;
                }
            }
        }
    }
}
