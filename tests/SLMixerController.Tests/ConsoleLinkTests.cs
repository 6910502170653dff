/*
 * Drives the program's command executor against a UDP peer on the loopback address that records
 * every frame it receives and answers each with a chosen ACK (FA) or NAK (F4) marker, or stays
 * silent. Send wraps Answer. Answer binds the peer, starts the listener task, points the executor
 * singleton at the peer's port, and runs the callback synchronously, so the exchange is over
 * before the socket is disposed. The tests then check the recorded frames byte for byte, together
 * with the result and error text the executor returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obravik.User;
using SLMixerController.Source.ControlProtocol;
using XmlOperator;
using Xunit;

namespace SLMixerController.Tests
{
    public class ConsoleLinkTests
    {
        /// <summary>
        /// Sends cmd through the program's executor to a UDP peer on 127.0.0.1 that answers each
        /// frame with the given marker (FA, F4), or stays silent when the marker is 0.
        /// </summary>
        private static bool Send(ICommand cmd, byte marker, List<byte[]> frames, out string error)
        {
            bool result = false;
            string message = null;
            // The lambda passes result and message back through the closure, because a lambda
            // cannot capture the out parameters directly.
            Answer(marker, frames, () =>
            {
                byte[] received;
                result = CommandExcutor.Instance.Excute(cmd, out message, out received);
            });
            error = message;
            return result;
        }

        /// <summary>
        /// Runs send with the program's executor pointed at that UDP peer.
        /// </summary>
        private static void Answer(byte marker, List<byte[]> frames, Action send)
        {
            // Port 0 lets the system pick a free port; the Init call below reads the chosen one
            // back from LocalEndPoint.
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // After three seconds with no frame, Receive throws SocketException, which ends
                // the listener. Disposing the peer at the end of the using block also ends it,
                // through one of the two swallowed exceptions.
                peer.Client.ReceiveTimeout = 3000;
                Task listener = Task.Run(() =>
                {
                    try
                    {
                        for (;;)
                        {
                            IPEndPoint from = null;
                            byte[] frame = peer.Receive(ref from);
                            // Locked because the listener runs on a pool thread while the test
                            // thread reads the list after send returns.
                            lock (frames)
                            {
                                frames.Add(frame);
                            }
                            if (marker != 0)
                            {
                                // The reply checksum is the low byte of 0x55 + command + marker.
                                // For a NAK to SetTime that is 0x55 + 0x76 + 0xF4 = 0x1BF, giving
                                // BF, as in the error text the time test expects.
                                byte[] reply = { 0x55, frame[1], marker, (byte)(0x55 + frame[1] + marker), 0xEE };
                                peer.Send(reply, reply.Length, from);
                            }
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                });
                // Init comes after the peer is bound and before send, so every frame the command
                // sends goes to this peer.
                CommandExcutor.Instance.Init((IPEndPoint)peer.Client.LocalEndPoint);
                send();
            }
        }

        [Fact]
        public void BlankEffectPresetsAreSentWithTheCurveTheyShow()
        {
            ConfigFileOperator.Instance.Init();
            FrmMain.Operator = new SlvUser(EAuthority.Admin, "super", "1234");
            List<byte[]> frames = new List<byte[]>();
            using (DlgEffectSettings dlg = new FrmMain().CreateEffectSettings())
            {
                dlg.Show();
                // Save ends in a MessageBox, so the click runs inside CloseMessageBoxes; every
                // frame the save sends is answered with FA.
                Answer(0xFA, frames, () => TestHelpers.CloseMessageBoxes(TestHelpers.Field<Button>(dlg, "btnSave").PerformClick));
                dlg.Close();
            }
            // Preset 2 is blank in the settings: its curve ends at (0, 0) and (6, 0), as 恢复缺省值 sets it.
            Assert.Equal(new byte[] { 0, 23, 30, 53, 50, 73, 90, 113, 96, 113, 0, 72, 0x03, 0x64 }, frames[0].Skip(3 + 48 + 14).Take(14));
        }

        [Fact]
        public void ConfigFrameCarriesTheSettingsAndAckGivesTrue()
        {
            ConfigFileOperator.Instance.Init();
            byte[] data;
            new FrmMain().GetSettingDatas(out data);
            List<byte[]> frames = new List<byte[]>();
            string error;

            Assert.True(Send(new SendCofingDataCommond(data), 0xFA, frames, out error));
            Assert.Single(frames);
            Assert.Equal(275, frames[0].Length);
            // The 275 bytes are 0x55, the command, 271 data bytes, the checksum and 0xEE, so the
            // data starts at index 2 with no length byte.
            byte[] sent = new byte[271];
            Array.Copy(frames[0], 2, sent, 0, 271);
            Assert.Equal(data, sent);
        }

        [Fact]
        public void TimeFrameCarriesTheClockAndNakGivesItsText()
        {
            List<byte[]> frames = new List<byte[]>();
            string error;

            Assert.False(Send(new SetTimeCommond(new byte[] { 13, 45, 30 }), 0xF4, frames, out error));
            Assert.Equal("server reply NAK : 55 76 F4 BF EE ", error);
            // A rejected frame is sent three times.
            Assert.Equal(3, frames.Count);
            // 0x26 is the low byte of 0x55 + 0x76 + 0x03 + 13 + 45 + 30 = 0x126; the 0x03 sits
            // just ahead of the three clock bytes.
            Assert.Equal(new byte[] { 0x55, 0x76, 0x03, 13, 45, 30, 0x26, 0xEE }, frames[0]);
        }

        [Fact]
        public void FaderTestFrameCarriesTheTypeAndSilenceTimesOut()
        {
            List<byte[]> frames = new List<byte[]>();
            string error;

            Assert.False(Send(new testFaderCommond(0x2A), 0, frames, out error));
            Assert.Equal("指令已超时！", error);
            Assert.Equal(3, frames.Count);
            // 0xF3 is the low byte of 0x55 + 0x73 + 0x01 + 0x2A. With marker 0 the peer never
            // replies, so every attempt runs into the executor's timeout.
            Assert.Equal(new byte[] { 0x55, 0x73, 0x01, 0x2A, 0xF3, 0xEE }, frames[0]);
        }
    }
}
