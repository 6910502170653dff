/*
 * Sends command frames to a mixer controller over UDP or a serial port and waits for the reply
 * that each command recognises as its own. One shared instance holds the transport: the endpoint
 * Init sets up a socket and drops any serial port, and the port-name Init opens a serial port.
 * Excute takes the serial path whenever a port is set. An Init must run before Excute, because
 * Init creates the lock object that Excute waits on. Excute resends up to three times, reading up
 * to three replies per send.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using System.IO.Ports;

namespace SLMixerController.Source.ControlProtocol
{
    public class CommandExcutor
    {
        /// <summary>
        /// This is the only instance, since the constructor is private; every caller shares its
        /// socket, port, endpoint and last error.
        /// </summary>
        public static readonly CommandExcutor Instance = new CommandExcutor();


        private Socket m_socket;
        //将该类写成是单例的
        private SerialPort sPort;
        private ManualResetEvent m_evt_done;

        private IPEndPoint m_remoteEP;

        /// <summary>
        /// Last error text, exposed through ErrorMessage and overwritten by each failure in Excute
        /// or _Excute.
        /// </summary>
        private string _errMsg = "";
        /// <summary>
        /// Created by whichever Init runs first and never replaced, so a later Init keeps the same
        /// lock; locking on a null object throws, so Excute fails if no Init has run.
        /// </summary>
        object _mux;//线程锁

        private CommandExcutor()
        {

        }

        /// <summary>
        ///  检测主控端是否已经开机
        /// </summary>
        public static bool Ping(string host)
        {
            Ping pingSender = new Ping();
            PingOptions options = new PingOptions();
            options.DontFragment = true;
            //组织ping command code
            byte[] buffer = new byte[] { 0x55, 0x72, 0x00, 0xc7, 0xee };
            //Ping超时时间
            int timeout = 200;
            PingReply reply = null;
            try
            {
                // Sends an ICMP echo carrying the five-byte frame as payload, with a 200 ms wait;
                // any exception, such as an unresolvable host, returns false instead of
                // propagating.
                reply = pingSender.Send(host, timeout, buffer, options);
            }
            catch
            {
                return false;
            }
            return reply.Status == IPStatus.Success;
        }

        /// <summary>
        /// 使用指定 的目标IP 初始化该实例
        /// </summary>
        public bool Init(IPEndPoint ipEP)
        {
            // A second Init releases the socket and event of the first, and keeps the lock that
            // callers already wait on.
            if (m_socket != null) m_socket.Close();
            if (m_evt_done != null) m_evt_done.Close();
            m_evt_done = new ManualResetEvent(false);
            if (_mux == null) _mux = new object();

            try
            {
                // Nothing is bound here; the first SendTo binds the socket to a local port, and
                // Excute's Receive then listens on that port.
                m_socket = new Socket(ipEP.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                m_socket.DontFragment = true;
                m_remoteEP = ipEP;

                // Dropping the serial port makes Excute use this socket, since it chooses the
                // transport by testing sPort for null.
                if (sPort != null)
                {
                    sPort.Close();
                    sPort = null;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 使用指定 的串口 初始化该实例
        /// </summary>
        public bool Init(string Cmport)
        {
            try
            {
                if (_mux == null) _mux = new object();
                if (sPort != null && sPort.IsOpen)
                {
                    sPort.Close();
                }
                sPort = new SerialPort();
                sPort.PortName = Cmport;
                // Runs at 9600 baud with SerialPort defaults for the other line settings; the
                // socket is left open but unused while sPort is set.
                sPort.BaudRate = 9600;
                sPort.Open();
                return sPort.IsOpen;
            }
            catch
            {
                return false;
            }
        }




        public IPEndPoint IpEndPoint
        {
            get
            {
                return m_remoteEP;
            }
            set
            {
                m_remoteEP = value;
            }
        }



        public string ErrorMessage
        {
            get
            {
                return _errMsg;
            }
        }


        /// <summary>
        ///  使用该命令执行器去发送一条命令
        /// </summary>
        public bool Excute(ICommand cmd, out string ErrorMsg, out byte[] ReceivedData)
        {
            ReceivedData = null;
            // Serialises commands so that one call cannot read another call's reply from the
            // shared socket or port.
            lock (_mux)
            {
                byte[] codes;
                int nReceive;
                // This buffer is shared by every read in this call and passed whole to IsMyReply,
                // so bytes beyond nReceive can be left over from an earlier read.
                byte[] buffer = new byte[1000];
                // Counts sends; three sends with up to three reads each limit a call to nine
                // receive waits.
                int intentNum = 0;
                for (; ; )
                {
                    intentNum++;
                    nReceive = 0;
                    bool replyed = false;
                    bool timeout = false;
                    int times = 3;
                    ErrorMsg = string.Empty;
                    cmd.GetCmdCode(out codes);
                    ErrorMsg = string.Empty;
                    try
                    {
                        if (sPort == null)
                            m_socket.SendTo(codes, m_remoteEP);
                        else
                        {
                            sPort.Write(codes, 0, codes.Length);
                            // Gives the written frame time to go out before the read begins.
                            Thread.Sleep(20);
                        }
                    }
                    catch
                    {
                        _errMsg = "网络错误！";
                        ErrorMsg = _errMsg;
                        return false;
                    }
                    // Send time of this attempt; only a reply that is not this command's is
                    // measured against it.
                    DateTime d = DateTime.Now;
                    long t = d.Ticks;
                    do
                    {
                        try
                        {
                            if (sPort == null)
                            {
                                m_socket.ReceiveTimeout = cmd.TimeOut;
                                nReceive = m_socket.Receive(buffer);
                            }
                            else
                            {
                                // Waits up to the command's timeout for the reply to start, then
                                // gives the rest of it the same 20 ms as after the write.
                                sPort.ReadTimeout = cmd.TimeOut;
                                nReceive = sPort.Read(buffer, 0, 1);
                                Thread.Sleep(20);
                                nReceive += sPort.Read(buffer, 1, sPort.BytesToRead);
                            }
                            // ReceivedData keeps the last bytes read even when they are another
                            // command's reply, so after a failed call it may hold that foreign
                            // data.
                            ReceivedData = new byte[nReceive];
                            for (int i = 0; i < nReceive; i++)
                            {
                                ReceivedData[i] = buffer[i];
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any read error, including a timeout, counts as an empty read and
                            // leaves its message in _errMsg.
                            nReceive = 0;
                            _errMsg = ex.Message;
                        }

                        if (nReceive == 0)
                        {
                            // An empty read only uses up one of the three reads; it never sets
                            // timeout.
                            replyed = false;
                        }
                        else
                        {
                            if (cmd.IsMyReply(buffer, nReceive))
                            {
                                replyed = true;
                            }
                            else
                            {
                                long t2 = DateTime.Now.Ticks;
                                TimeSpan span = new TimeSpan(t2 - t);
                                // A foreign reply ends the reads once TimeOut has passed since the
                                // send: with TimeOut 200, a foreign reply at 250 ms sets timeout,
                                // while one at 150 ms lets the loop read again.
                                if (span.TotalMilliseconds > cmd.TimeOut)
                                {
                                    timeout = true;
                                }
                                else
                                {
                                    timeout = false;
                                }
                            }
                        }
                        times--;
                    } while ((!timeout) && (!replyed) && (times > 0));

                    // A timed-out attempt is resent until three sends have been made.
                    if (timeout)
                    {
                        if (intentNum >= 3)
                        {
                            _errMsg = "指令已超时！";
                            ErrorMsg = _errMsg;
                            return false;
                        }
                        continue;
                    }

                    if (replyed)
                    {
                        string errMsg = string.Empty;
                        byte[] tmp = new byte[nReceive];
                        for (int i = 0; i < nReceive; i++)
                        {
                            tmp[i] = buffer[i];
                        }
                        if (cmd.Check(tmp, out errMsg))
                        {
                            errMsg = string.Empty;
                            return true;
                        }
                        // A reply that fails Check returns Check's message on the third send; on
                        // earlier sends it falls through to a resend.
                        if (intentNum >= 3)
                        {
                            _errMsg = errMsg;
                            ErrorMsg = _errMsg;
                            return false;
                        }
                    }
                    // Three empty or foreign reads also lead to a resend, until the third send
                    // ends with the timeout message.
                    if (intentNum >= 3)
                    {
                        _errMsg = "指令已超时！";
                        ErrorMsg = _errMsg;
                        break;
                    }
                }
                _errMsg = "指令已超时！";
                ErrorMsg = _errMsg;
                return false;
            }
        }

        /// <summary>
        /// 使用该命令执行器去发送一条命令
        /// </summary>
        private bool _Excute(ICommand cmd, out string ErrorMsg)
        {
            byte[] codes;
            cmd.GetCmdCode(out codes);

            // Does one send and one receive on the socket only, with a 32-byte buffer, and skips
            // IsMyReply, so the first datagram to arrive goes straight to Check.
            byte[] _buffer = new byte[32];
            int nReceive = 0;
            ErrorMsg = string.Empty;
            try
            {
                m_socket.ReceiveTimeout = cmd.TimeOut;

                lock (m_socket)
                {
                    m_socket.SendTo(codes, m_remoteEP);
                    nReceive = m_socket.Receive(_buffer);
                }
            }
            catch (SocketException)
            {
                //timeout
                nReceive = 0;
            }
            catch (Exception ex)
            {
                _errMsg = ex.Message;
                ErrorMsg = _errMsg;
                return false;
            }
            if (nReceive <= 0)
            {
                _errMsg = "指令已超时";
                ErrorMsg = _errMsg;
                return false;
            }
            else
            {
                string errMsg = string.Empty;
                byte[] tmp = new byte[nReceive];
                for (int i = 0; i < nReceive; i++)
                {
                    tmp[i] = _buffer[i];
                }
                if (cmd.Check(tmp, out errMsg))
                {
                    return true;
                }
                _errMsg = errMsg;
                return false;
            }
        }
    }
}
