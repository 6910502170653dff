/*
 * Describes a fixed five-byte command for CommandExcutor.Excute and accepts any reply that
 * CommandUtils does not flag as NAK; a NAK reply is written into the error text in hex.
 */
namespace SLMixerController.Source.ControlProtocol
{
    internal class CloseTestEffectCommond : ICommand
    {

        public CloseTestEffectCommond()
        {
        }

        #region ICommand 成员

        public bool Check(byte[] result, out string errMsg)
        {
            errMsg = string.Empty;
            if (CommandUtils.IsNAK(result))
            {
                errMsg = "server reply NAK : ";
                for (int i = 0; i < result.Length; i++)
                {
                    errMsg += string.Format("{0:X2} ", result[i]);
                }
                return false;
            }
            return true;
        }

        public void GetCmdCode(out byte[] codes)
        {
            // The fourth byte, 0xcf, equals the low byte of 0x55 + 0x7a + 0x00, the same
            // sum-of-preceding-bytes pattern that SendPlayListCommond builds.
            codes = new byte[5];
            codes[0] = 0x55;
            codes[1] = 0x7a;
            codes[2] = 0x00;
            codes[3] = 0xcf;
            codes[4] = 0xee;
        }

        public string GetCmdString()
        {
            return "GetScreen";
        }

        public bool IsMyReply(byte[] buffer, int nReceive)
        {
            // Only the first three bytes are read and nReceive is ignored, so the buffer must be
            // at least three bytes long; Excute passes its 1000-byte buffer.
            if (((buffer[0] == 0x55) && (buffer[1] == 0x7a)) && (buffer[2] == 0xfa))
            {
                return true;
            }
            if (((buffer[0] == 0x55) && (buffer[1] == 0x7a)) && (buffer[2] == 0x0f))
            {
                return true;
            }
            return false;
        }

        public int TimeOut
        {
            get
            {
                // Excute uses this as each receive wait in milliseconds; the setter discards any
                // value.
                return 2000;
            }
            set
            {
            }
        }

        #endregion
    }

}
