/*
 * Builds framed packets and sends them as UDP datagrams to one configured host and port. Each
 * packet is a fixed five-byte header, a command byte, a two-byte low-byte-first length, the
 * payload and a fixed two-byte trailer. OpenComms must run first, because it creates and connects
 * the socket that SendCmd, SendReset and CloseComms share.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace Lanbelor.Communications
{
    public class DTSUDPComm
    {
        public enum DTSUDPCommand
        {
            SET_IP = 154, //0x9A
            SET_NETMASK = 155, //0x9B
            SET_GATEWAY = 191, //0xBF
        }

        /// <summary>
        /// Stays null until OpenComms runs, so any send or close before that fails.
        /// </summary>
        private Socket sckt;

        public string Ipaddress

        {
            get { return ipaddress; }
            set { ipaddress = value; } 
        }

        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string ipaddress;
        private int port;

        public DTSUDPComm()
        {
        }

        public DTSUDPComm(string ip, int pt)
        {
            ipaddress = ip;
            port = pt;
        }

        public void OpenComms()
        {
            sckt = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            // Connecting a UDP socket sends nothing; it only records the remote endpoint that
            // later Send calls use.
            sckt.Connect(ipaddress, port);
        }

        public void CloseComms()
        {
            sckt.Close();
        }

        public Int32 SendCmd(DTSUDPCommand cmd, string cmdstring)
        {
            byte[] head = buildHeader();
            byte[] tail = buildTrailer();
            byte[] sndbuf = new byte[head.Length + cmdstring.Length + 4 + tail.Length];
            byte[] asciicmd = Encoding.ASCII.GetBytes(cmdstring);
            int cnt = 0;
            Int32 rvl;

            for (int i = 0; i < head.Length; i++)
                sndbuf[cnt++] = head[i];

            sndbuf[cnt++] = (byte)cmd;
            sndbuf[cnt++] = (byte)(cmdstring.Length + 1);
            sndbuf[cnt++] = (byte)((cmdstring.Length + 1) >> 8);

            for (int i = 0; i < asciicmd.Length; i++)
                sndbuf[cnt++] = asciicmd[i];

            sndbuf[cnt++] = 0;

            for (int i = 0; i < tail.Length; i++)
                sndbuf[cnt++] = tail[i];

            try
            {
                rvl = sckt.Send(sndbuf);
            }
            catch(Exception e)
            {
                // Send failures are returned as -1 rather than thrown, so callers must check the
                // result.
                rvl = -1;
            }

            return rvl;
        }

        public Int32 SendReset()
        {
            byte[] head = buildHeader();
            byte[] tail = buildTrailer();
            byte[] sndbuf = new byte[head.Length + 3 + tail.Length];
            int cnt = 0;
            Int32 rvl;

            for (int i = 0; i < head.Length; i++)
                sndbuf[cnt++] = head[i];

            // The reset frame is command byte 'I' with a zero length and no payload or terminator.
            sndbuf[cnt++] = (byte)'I';
            sndbuf[cnt++] = 0;
            sndbuf[cnt++] = 0;

            for (int i = 0; i < tail.Length; i++)
                sndbuf[cnt++] = tail[i];

            try
            {
                rvl = sckt.Send(sndbuf);
            }
            catch (Exception e)
            {
                rvl = -1;
            }

            return rvl;
        }
        

        private byte[] buildHeader()
        {
            byte[] buf = new byte[5];

            buf[0] = 0x01;
            buf[1] = 0x01;
            buf[2] = 0x3A;
            buf[3] = 0x37;
            buf[4] = 0x3E;

            return buf;
        }

        private byte[] buildTrailer()
        {
            byte[] buf = new byte[2];

            buf[0] = 0x0D;
            buf[1] = 0x0A;

            return buf;
        }
    }
}
