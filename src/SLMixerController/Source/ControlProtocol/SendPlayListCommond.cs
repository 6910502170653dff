/*
 * Wraps a caller-supplied payload in a frame of 0x55, 0x78, a length byte, the payload, a checksum
 * and 0xee, and accepts a reply only when CommandUtils reports it as an ACK.
 */
namespace SLMixerController.Source.ControlProtocol
{
    internal class SendPlayListCommond : ICommand
    {
        /// <summary>
        /// The constructor stores the caller's array reference; only the first m_dataLength bytes
        /// are used, so the array must hold at least that many.
        /// </summary>
        private byte[] m_CmdData;

        private int m_dataLength;

        public SendPlayListCommond(byte[] CmdData, int CmdDataLen)
        {
            m_CmdData = CmdData;
            m_dataLength = CmdDataLen;
        }

        #region ICommand 成员

        public bool Check(byte[] result, out string errMsg)
        {
            errMsg = string.Empty;
            if (CommandUtils.IsACK(result))
            {
                return true;
            }
            else if (CommandUtils.IsNAK(result))
            {
                errMsg = "server reply NAK : ";
                for (int i = 0; i < result.Length; i++)
                {
                    errMsg += string.Format("{0:X2} ", result[i]);
                }
            }
            else
            {
                errMsg = "server reply : ";
                for (int i = 0; i < result.Length; i++)
                {
                    errMsg += string.Format("{0:X2} ", result[i]);
                }
            }
            return false;
        }

        public void GetCmdCode(out byte[] codes)
        {
            codes = new byte[5 + m_dataLength];
            codes[0] = 0x55;
            codes[1] = 0x78;
            // The length must fit in one byte; a longer payload truncates this field.
            codes[2] = (byte)m_dataLength;
            for (int i = 0; i < m_dataLength; i++)
            {
                codes[i + 3] = m_CmdData[i];
            }
            int sum = 0;
            // The last two slots are still zero when summed, so the checksum is the low byte of
            // header plus payload: data 01 02 gives 0x55+0x78+0x02+0x01+0x02 = 0xD2, framed as 55
            // 78 02 01 02 D2 EE.
            for (int i = 0; i < 5 + m_dataLength; i++)
            {
                sum = sum + codes[i];
            }
            codes[m_dataLength + 3] = (byte)sum;
            codes[m_dataLength + 4] = 0xee;
        }

        public string GetCmdString()
        {
            return "SendPlayList";
        }

        public bool IsMyReply(byte[] buffer, int nReceive)
        {
            if (nReceive >= 5)
            {
                if ((buffer[0] == 0x55) && (buffer[1] == 0x78))
                {
                    // In both accepted patterns the fourth byte is the low byte of the sum of the
                    // first three: 0x55+0x78+0xfa gives 0xc7, and 0x55+0x78+0xf4 gives 0xc1.
                    if (((buffer[2] == 0xfa) && (buffer[3] == 0xc7)) || ((buffer[2] == 0xf4) && (buffer[3] == 0xc1)))
                    {
                        if (buffer[4] == 0xee)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public int TimeOut
        {
            get
            {
                return 200;
            }
            set
            {
            }
        }

        #endregion
    }

}
