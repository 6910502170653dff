/*
 * Builds the six-byte TestFader command frame and judges the mixer's answer through the ICommand
 * members. IsMyReply recognises the two possible five-byte replies, and Check returns true only
 * for an ACK; for anything else it puts the reply bytes, in hex, into the error message.
 */
using System;

namespace SLMixerController.Source.ControlProtocol
{
    internal class testFaderCommond : ICommand
    {
        byte m_CmdData;
        public testFaderCommond(byte CmdData)
        {
            m_CmdData = CmdData;
        }
        #region ICommand 成员

        public bool Check(byte[] result, out string errMsg)
        {
            errMsg = string.Empty;
            if (CommandUtils.IsACK(result))
            {
                return true;
            }
            else
            {
                if (CommandUtils.IsNAK(result))
                {
                    errMsg = "server reply NAK : ";

                    // Appends each byte as two uppercase hex digits and a space, so the reply 55
                    // 73 F4 BC EE gives "server reply NAK : 55 73 F4 BC EE ".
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
        }

        public void GetCmdCode(out byte[] codes)
        {
            codes = new byte[6];

            codes[0] = 0x55;           //Start
            codes[1] = 0x73;           //To Mixer
            codes[2] = 0x01;           //Fixed Code
            codes[3] = m_CmdData;      //Type Code

            // The check byte is the low eight bits of the sum of bytes 0 to 3. For m_CmdData 0x40,
            // 0x55+0x73+0x01+0x40 = 0x109, which is stored as 0x09.
            int sum = 0;
            for (int i = 0; i < 4; i++)
            {
                sum += codes[i];
            }
            codes[4] = (byte)sum;      //Value Check Code

            codes[5] = 0xEE;           //End
        }

        public string GetCmdString()
        {
            return "TestFader";
        }

        public bool IsMyReply(byte[] buffer, int nReceive)
        {
            // Only two replies match: 55 73 FA C2 EE, which Check accepts as an ACK, and 55 73 F4
            // BC EE, which Check reports as a NAK.
            if (nReceive >= 5
                && buffer[0] == 0x55
                && buffer[1] == 0x73
                && (buffer[2] == 0xFA && buffer[3] == 0xC2
                    || buffer[2] == 0xF4 && buffer[3] == 0xBC)
                && buffer[4] == 0xEE)
            {
                return true;
            }
            return false;
        }

        public int TimeOut
        {
            get
            {
                // The value is fixed, and the setter discards anything assigned to it.
                return 200;
            }
            set
            {
            }
        }

        #endregion
    }
}
