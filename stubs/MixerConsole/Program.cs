// Stand-in for the mixing console, a device that can't be had here: it answers the control
// protocol on this machine, over UDP on 127.0.0.1 or over a serial device path, and prints each
// frame with its command name and verdict.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace MixerConsole
{
    internal static class Program
    {
        private static readonly Dictionary<byte, string> Names = new Dictionary<byte, string>
        {
            { 0x71, "SendConfigData" }, { 0x73, "TestFader" }, { 0x74, "TestEffect" },
            { 0x75, "SendEffectData" }, { 0x76, "SetTime" }, { 0x78, "SendPlayList" },
            { 0x79, "SendScreenData" }, { 0x7A, "CloseTestEffect" }
        };

        // Frame lengths on the serial line; SendPlayList (0x78) carries its data length in byte 2.
        private static readonly Dictionary<byte, int> Lengths = new Dictionary<byte, int>
        {
            { 0x71, 275 }, { 0x73, 6 }, { 0x74, 32 }, { 0x75, 109 }, { 0x76, 8 }, { 0x79, 316 }, { 0x7A, 5 }
        };

        private static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "udp")
            {
                RunUdp(int.Parse(args[1]));
            }
            else if (args.Length == 2 && args[0] == "serial")
            {
                RunSerial(args[1]);
            }
            else
            {
                Console.WriteLine("usage: MixerConsole.exe udp PORT | serial DEVICE");
                return 1;
            }
            return 0;
        }

        private static byte Sum(byte[] bytes, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += bytes[i];
            }
            return (byte)sum;
        }

        /// <summary>
        /// ACK for a frame with a good start, end and checksum, NAK for any other.
        /// </summary>
        private static byte[] Answer(byte[] frame)
        {
            int n = frame.Length;
            bool good = n >= 4 && frame[0] == 0x55 && frame[n - 1] == 0xEE && frame[n - 2] == Sum(frame, n - 2);
            byte cmd = n > 1 ? frame[1] : (byte)0;
            string name;
            if (!Names.TryGetValue(cmd, out name))
            {
                name = "unknown";
            }
            Console.WriteLine("{0} ({1} bytes) {2} {3}", BitConverter.ToString(frame).Replace('-', ' '), n, name, good ? "ACK" : "NAK");
            byte[] reply = { 0x55, cmd, (byte)(good ? 0xFA : 0xF4), 0, 0xEE };
            reply[3] = Sum(reply, 3);
            return reply;
        }

        private static void RunUdp(int port)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Console.WriteLine("console listening on udp 127.0.0.1:{0}", port);
            for (;;)
            {
                IPEndPoint from = null;
                byte[] frame = udp.Receive(ref from);
                byte[] reply = Answer(frame);
                udp.Send(reply, reply.Length, from);
            }
        }

        private static void RunSerial(string device)
        {
            using (FileStream input = new FileStream(device, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(device, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("console listening on {0}", device);
                for (;;)
                {
                    List<byte> frame = new List<byte>();
                    int b;
                    // A frame starts at 0x55.
                    while ((b = input.ReadByte()) != 0x55)
                    {
                        if (b < 0)
                        {
                            return;
                        }
                    }
                    frame.Add(0x55);
                    frame.Add((byte)input.ReadByte());
                    int length;
                    if (frame[1] == 0x78)
                    {
                        frame.Add((byte)input.ReadByte());
                        length = 5 + frame[2];
                    }
                    else if (!Lengths.TryGetValue(frame[1], out length))
                    {
                        // An unknown command is read up to its end marker.
                        length = int.MaxValue;
                    }
                    while (frame.Count < length && (frame.Count < 3 || length != int.MaxValue || frame[frame.Count - 1] != 0xEE))
                    {
                        b = input.ReadByte();
                        if (b < 0)
                        {
                            return;
                        }
                        frame.Add((byte)b);
                    }
                    byte[] reply = Answer(frame.ToArray());
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }
    }
}
