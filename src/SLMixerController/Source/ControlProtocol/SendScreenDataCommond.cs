/*
 * Builds a variable-length frame that sends screen data for one screen index, and recognises the
 * reply to it. The frame is 0x55 0x79, then the index byte, the whole data array, a checksum and
 * 0xEE, so its length is the data length plus five. Reply matching and error reporting work as in
 * the other command classes.
 */
using System;
using System.Collections.Generic;

namespace SLMixerController.Source.ControlProtocol
{
    class SendScreenDataCommond : ICommand
    {
        private byte[] m_CmdData = null;
        private int m_ScreenIndex;
        public SendScreenDataCommond(int Index, byte[] CmdData)
        {
            this.m_ScreenIndex = Index;
            this.m_CmdData = CmdData;
        }
        #region ICommand 成员

        public bool Check(byte[] result, out string errMsg)
        {
            errMsg = string.Empty;
            // True only when CommandUtils.IsACK accepts the reply. Otherwise errMsg lists the
            // bytes as spaced uppercase hex after a NAK prefix or a generic prefix.
            if (CommandUtils.IsACK(result))
            {
                return true;
            }
            else if (CommandUtils.IsNAK(result))
            {
                errMsg = "server reply NAK : ";
                for (int i = 0; i < result.Length; i++)
                    errMsg += string.Format("{0:X2} ", result[i]);
            }
            else
            {
                errMsg = "server reply : ";
                for (int i = 0; i < result.Length; i++)
                    errMsg += string.Format("{0:X2} ", result[i]);
            }
            return false;
        }

        public void GetCmdCode(out byte[] codes)
        {
            codes = new byte[5+m_CmdData.Length];
            codes[0] = 0x55;
            codes[1] = 0x79;
            // Only the low 8 bits of the index are sent: index 257 goes out as 0x01.
            codes[2] = (byte)m_ScreenIndex;
            m_CmdData.CopyTo(codes,3);           
            int iSum = 0;
            // The checksum covers the header, the index and all the data. With empty data the
            // frame is 5 bytes, 0x55 0x79 index checksum 0xEE, and the checksum is
            // (0x55+0x79+index) truncated to a byte.
            for (int i = 0; i < m_CmdData.Length + 3; ++i)
            {
                iSum += codes[i];
            }
            codes[m_CmdData.Length + 3] = (byte)iSum;
            codes[m_CmdData.Length + 4] = 0xee;
        }

        public string GetCmdString()
        {
            return "SendScreenData";
        }

        public bool IsMyReply(byte[] buffer, int nReceive)
        {
            if (nReceive >= 5)
            {
                // A reply needs at least five bytes: 0x55 0x79, one of two fixed pairs, then 0xEE.
                if ((buffer[0] == 0x55) && (buffer[1] == 0x79))
                {
                    if (((buffer[2] == 0xfa) && (buffer[3] == 0xc8)) || ((buffer[2] == 0xF4) && (buffer[3] == 0xC2)))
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
            set { }
            // A fixed value of 200; the setter ignores what it is given.
            get { return 200; }
        }
        #endregion
    }
}
