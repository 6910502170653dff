/*
 * Builds the 8-byte frame that sets the current time on a device, and recognises the reply. The
 * first three bytes of the supplied data go between the header 0x55 0x76 0x03 and a checksum with
 * the 0xEE terminator. IsMyReply accepts only this command's five-byte answers, and Check reports
 * success or a hex dump of the reply.
 */
using System;
using System.Collections.Generic;

namespace SLMixerController.Source.ControlProtocol
{
    public class SetTimeCommond : ICommand
    {
        private byte[] m_CmdData=null;
        public SetTimeCommond(byte[] CmdData)
		{
            this.m_CmdData = CmdData;
		}
        #region ICommand 成员

        public bool Check(byte[] result, out string errMsg)
        {
            errMsg = string.Empty;
            // CommandUtils.IsACK decides success. Other replies become errMsg as "XX " hex pairs,
            // with a NAK prefix or a general one.
            if (CommandUtils.IsACK(result))
            {
                return true;
            }
            else if(CommandUtils.IsNAK(result))
            {
                errMsg = "server reply NAK : ";
                for(int i=0;i<result.Length;i++)
                errMsg+=string.Format("{0:X2} ", result[i]);
            }
            else
            {
                errMsg = "server reply : ";
                for(int i=0;i<result.Length;i++)
                    errMsg += string.Format("{0:X2} ", result[i]);
            }
            return false;
        }

        public void GetCmdCode(out byte[] codes)
        {
            codes = new byte[8];
            codes[0] = 0x55;
            codes[1] = 0x76;
            // 0x03 equals the number of data bytes copied next; m_CmdData needs at least three
            // bytes.
            codes[2] = 0x03;
            codes[3] = this.m_CmdData[0];
            codes[4] = this.m_CmdData[1];
            codes[5] = this.m_CmdData[2];
            int iSum = 0;
            // Example: with data 0x0A 0x1E 0x00 the sum is 0x55+0x76+0x03+0x0A+0x1E+0x00 = 246, so
            // byte 6 is 0xF6.
            for (int i = 0; i < 6; ++i)
            {
                iSum += codes[i];
            }
            codes[6] = (byte)iSum;
            codes[7] = 0xee;
        }

        public string GetCmdString()
        {
            return "SetCurrentTime";
        }

        public bool IsMyReply(byte[] buffer, int nReceive)
        {

            // The reply must hold at least five bytes: 0x55 0x76, one of two fixed pairs, and 0xEE
            // in byte 4.
            if (nReceive >= 5)
            {
                if ((buffer[0] == 0x55) && (buffer[1] == 0x76))
                {
                    if (((buffer[2] == 0xfa) && (buffer[3] == 0xc5)) || ((buffer[2] == 0xF4) && (buffer[3] == 0xBF)) )
                    {
                        if(buffer[4]==0xee)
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
            // Always 200, because the setter discards any value.
            get { return 200; }
        }
        #endregion
    }
}
