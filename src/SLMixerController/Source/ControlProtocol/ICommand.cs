/*
 * Contract that Excute drives: build the frame, spot the matching reply, validate it, and bound
 * each receive wait in milliseconds.
 */
namespace SLMixerController.Source.ControlProtocol
{
    public interface ICommand
    {
        bool Check(byte[] result, out string errMsg);

        void GetCmdCode(out byte[] codes);

        string GetCmdString();

        bool IsMyReply(byte[] buffer, int nReceive);

        int TimeOut
        {
            get;
            set;
        }
    }
}
