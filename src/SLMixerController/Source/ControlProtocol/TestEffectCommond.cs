/*
 * Builds the 32-byte frame that sends 27 bytes of effect test data, and recognises the device's
 * reply. GetCmdCode puts the data between the header 0x55 0x74 0x1B and a checksum with the 0xEE
 * terminator. IsMyReply filters the received bytes for this command's answer, and Check turns it
 * into success or an error string.
 */
namespace SLMixerController.Source.ControlProtocol
{
    class TestEffectCommond:ICommand
    {
        private  byte[] m_CmdData=null;
        public TestEffectCommond(byte[] CmdData)
		{
            this.m_CmdData = CmdData;
		}
        #region ICommand 成员

        public bool Check(byte[] result, out string errMsg)
        {
            errMsg = string.Empty;
            // The reply counts as success only if CommandUtils.IsACK says so. Anything else is
            // dumped into errMsg as uppercase hex pairs, each followed by a space.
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
            codes = new byte[32];
            codes[0] = 0x55;
            codes[1] = 0x74;
            // 0x1B is 27, the number of data bytes copied below, so m_CmdData needs at least 27
            // entries.
            codes[2] = 0x1B;
            int i;
            for (i = 0; i < 27; i++)
            {
                codes[3 + i] = this.m_CmdData[i];
            }
            int iSum = 0;
            // The checksum sums bytes 0-29 and keeps the low byte. For example, a total of 0x0D12
            // puts 0x12 in byte 30.
            for (i = 0; i < 30; ++i)
            {
                iSum += codes[i];
            }
            codes[30] = (byte)iSum;
            codes[31] = 0xee;
        }

        public string GetCmdString()
        {
            return "TestEffect";
        }

        public bool IsMyReply(byte[] buffer, int nReceive)
        {
            // A match needs five or more bytes: 0x55 0x74, one of two fixed pairs, then 0xEE.
            if (nReceive >= 5)
            {
                if ((buffer[0] == 0x55) && (buffer[1] == 0x74))
                {
                    if (((buffer[2] == 0xfa) && (buffer[3] == 0xc3)) || ((buffer[2] == 0xF4) && (buffer[3] == 0xBD)))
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
            // Fixed at 200; values passed to the setter are discarded.
            get { return 200; }
        }
        #endregion
    }
}
