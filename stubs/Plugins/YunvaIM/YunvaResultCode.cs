// Stand-in for the YunvaIM SDK's YunvaResultCode: the success code of its answers.
namespace YunvaIM
{
    public enum YunvaResultCode
    {
        TEN_SUCCEED = 0
    }
}
