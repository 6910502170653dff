/*
 * Builds frames offline with each command's GetCmdCode, with no socket involved, and checks the
 * shape they share: 0x55, the command code, a checksum equal to the low byte of the sum of every
 * earlier byte, then 0xEE. It also checks where each payload lands in the frame.
 */
using SLMixerController.Source.ControlProtocol;
using Xunit;

namespace SLMixerController.Tests
{
    public class FrameTests
    {
        private static void AssertFrame(ICommand cmd, byte code, int length)
        {
            byte[] codes;
            cmd.GetCmdCode(out codes);
            Assert.Equal(length, codes.Length);
            Assert.Equal(0x55, codes[0]);
            Assert.Equal(code, codes[1]);
            int sum = 0;
            for (int i = 0; i < length - 2; i++)
            {
                sum += codes[i];
            }
            Assert.Equal((byte)sum, codes[length - 2]);
            Assert.Equal(0xEE, codes[length - 1]);
        }

        [Fact]
        public void SceneFrameCarriesSceneNumberAndData()
        {
            byte[] data = new byte[311];
            data[3] = 0x04;
            data[310] = 0x3B;
            // The 311 data bytes start at index 3, after the scene number at index 2, so data[3]
            // lands at codes[6] and data[310] at codes[313]; 311 + 5 = 316.
            SendScreenDataCommond cmd = new SendScreenDataCommond(3, data);
            AssertFrame(cmd, 0x79, 316);
            byte[] codes;
            cmd.GetCmdCode(out codes);
            Assert.Equal(3, codes[2]);
            Assert.Equal(0x04, codes[6]);
            Assert.Equal(0x3B, codes[313]);
        }

        [Fact]
        public void EffectFramesHaveTheirLengths()
        {
            byte[] presets = new byte[104];
            presets[103] = 0x64;
            // Each length is the payload plus five: 104 + 5 = 109, 27 + 5 = 32, and a frame with
            // no payload is 5.
            AssertFrame(new SendEffectDataCommond(presets), 0x75, 109);
            byte[] test = new byte[27];
            test[0] = 0x1A;
            AssertFrame(new TestEffectCommond(test), 0x74, 32);
            AssertFrame(new CloseTestEffectCommond(), 0x7A, 5);
        }

        [Fact]
        public void PlayListFrameCarriesItsLength()
        {
            byte[] shows = { 8, 0, 0, 9, 30, 0, 10, 0, 0, 11, 0, 0 };
            SendPlayListCommond cmd = new SendPlayListCommond(shows, shows.Length);
            AssertFrame(cmd, 0x78, 17);
            byte[] codes;
            cmd.GetCmdCode(out codes);
            // Byte 2 holds the passed length 12, and shows[4] = 30 lands at codes[7], again three
            // bytes in.
            Assert.Equal(12, codes[2]);
            Assert.Equal(30, codes[7]);
        }
    }
}
