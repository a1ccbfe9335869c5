/*
 * The voice client contract covers initialising, logging a user in and out, recording and playing
 * audio, requesting speech processing, and uploading or downloading files.
 */
namespace YY
{
    public interface IYY
    {
        void Init();
        void Login(string sUserId);
        void LoginOut();
        void RecordStartRequest();
        void RecordStopRequest();
        void RecordStartPlayRequest(string recordpath, string fileUrl);
        void RecordStopPlayRequest();
        void SpeechStartRequest();
        void UploadFileRequest();
        void DownLoadFileRequest();
    }
}
