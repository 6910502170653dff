/*
 * Sorts received byte frames by testing fixed byte positions. ACK and NAK frames need at least
 * five bytes, with 0x55 first and 0xEE at index 4, while state and progress frames are recognised
 * by a four-byte prefix starting with 0xFF. Each test checks the length first, so a shorter array
 * returns false without being indexed.
 */
namespace SLMixerController.Source.ControlProtocol
{
    public class CommandUtils
    {
        public static bool IsNAK(byte[] bs)
        {
            if (bs.Length >= 5
                && bs[0] == 0x55
                && bs[2] == 0xF4
                && bs[4] == 0xEE)
                return true;
            return false;
        }
        public static bool IsACK(byte[] bs)
        {
            if (bs.Length >= 5
                && bs[0] == 0x55
                && bs[2] == 0xFA
                && bs[4] == 0xEE)
                return true;
            return false;
        }
        /// <summary>
        /// This test is looser than IsACK and IsNAK: it needs only four bytes, looks for 0xFA at
        /// index 1, and accepts 0xF4 only when 0x00 0x01 follow it.
        /// </summary>
        public static bool IsACKorNAK(byte[] bs)
        {
            if (bs.Length >= 4
                && bs[0] == 0x55)
            {
                if (bs[1] == 0xFA
                    || bs[1] == 0xF4 && bs[2] == 0x00 && bs[3] == 0x01)
                    return true;
            }
            return false;
        }
        public static bool IsState(byte[] bs)
        {

            if (bs.Length >= 4
               && bs[0] == 0xFF
               && bs[1] == 0x07
               && bs[2] == 0x00
               && bs[3] == 0x01)
                return true;
            return false;
        }
        //进度条命令
        public static bool IsProgress(byte[] bs)
        {
            if (bs.Length >= 4
               && bs[0] == 0xFF
               && bs[1] == 0x06
               && bs[2] == 0x00
               && bs[3] == 0x13)
                return true;
            return false;
        }
    }
}
