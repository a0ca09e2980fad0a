/*
 * Checks the bytes DTSUDPComm puts on the wire. A UdpClient on loopback takes the device's place,
 * DTSUDPComm is pointed at its port, and the one datagram it receives is compared with a frame
 * built by hand. Each frame is the five-byte header, a command byte, a two-byte length sent low
 * byte first, the payload and CR LF.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Lanbelor.Communications;
using Xunit;

namespace Lanbelor.Tests
{
    public class DTSUDPCommTests
    {
        static readonly byte[] Header = { 0x01, 0x01, 0x3A, 0x37, 0x3E };

        static byte[] Receive(UdpClient device)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            return device.Receive(ref from);
        }

        static UdpClient Device()
        {
            // Port 0 lets the system pick a free port, which is read back through LocalEndPoint,
            // so these tests don't need port 1024.
            var device = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            // With the 5000 ms timeout, Receive throws a SocketException instead of blocking the
            // test forever when no frame arrives.
            device.Client.ReceiveTimeout = 5000;
            return device;
        }

        [Fact]
        public void SendCmd_sends_header_command_length_payload_zero_and_crlf()
        {
            using (var device = Device())
            {
                var comm = new DTSUDPComm("127.0.0.1", ((IPEndPoint)device.Client.LocalEndPoint).Port);
                comm.OpenComms();
                int sent = comm.SendCmd(DTSUDPComm.DTSUDPCommand.SET_NETMASK, "255.255.255.0");
                comm.CloseComms();

                // The length counts the terminating zero. The 13 characters plus 1 give 14, sent
                // as 14, 0. The whole frame is 5 + 1 + 2 + 14 + 2 = 24 bytes, which SendCmd must
                // also return.
                byte[] expected = Header.Concat(new byte[] { 0x9B, 14, 0 })
                    .Concat(System.Text.Encoding.ASCII.GetBytes("255.255.255.0"))
                    .Concat(new byte[] { 0, 0x0D, 0x0A }).ToArray();
                Assert.Equal(expected, Receive(device));
                Assert.Equal(expected.Length, sent);
            }
        }

        [Fact]
        public void SendReset_sends_I_with_zero_length_and_no_payload()
        {
            using (var device = Device())
            {
                var comm = new DTSUDPComm("127.0.0.1", ((IPEndPoint)device.Client.LocalEndPoint).Port);
                comm.OpenComms();
                comm.SendReset();
                comm.CloseComms();

                // The reset frame carries length bytes 0, 0 and has no payload at all, not even
                // the terminating zero.
                Assert.Equal(Header.Concat(new byte[] { (byte)'I', 0, 0, 0x0D, 0x0A }), Receive(device));
            }
        }

        [Fact]
        public void SendCmd_before_OpenComms_returns_minus_one()
        {
            var comm = new DTSUDPComm("127.0.0.1", 1024);

            // Without OpenComms, SendCmd returns -1 instead of a byte count.
            Assert.Equal(-1, comm.SendCmd(DTSUDPComm.DTSUDPCommand.SET_IP, "10.0.0.2"));
        }
    }
}
