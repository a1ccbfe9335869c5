// Stand-in for the YunvaIM voice SDK: no microphone or voice service here; a recording is AMR silence of the recorded length, files go to and come from the voice file host (UNITY_HOST_MAP sends it to the local server), speech-to-text answers a failure.
using System;
using System.Collections;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace YunvaIM
{
    public class YunVaImSDK : MonoSingleton<YunVaImSDK>
    {
        private const string FileHost = "http://voice.example/yunva/";
        private const int Failed = 1;
        // An AMR file is this header and one byte per 20 ms frame of silence.
        private static readonly byte[] AmrHeader = Encoding.ASCII.GetBytes("#!AMR\n");
        private const byte AmrNoDataFrame = 0x7C;

        private bool _volumeNotify;
        private string _recordPath;
        private float _recordStart;
        private IEnumerator _playing;

        /// <summary>
        /// Every argument is ignored and success is returned at once, whereas the real SDK sets
        /// itself up from the app id and path.
        /// </summary>
        public int YunVa_Init(uint context, uint appid, string path, bool isTest, bool oversea)
        {
            return (int)YunvaResultCode.TEN_SUCCEED;
        }

        public void YunVaOnLogin(string userinfo, string serverId, string[] loginMode, int context, Action<ImThirdLoginResp> callback)
        {
            JObject user = JObject.Parse(userinfo);
            // Only the nickname and uid of userinfo are read, the other arguments are ignored, and
            // the callback runs before this method returns, whereas the real SDK answers once its
            // server replies.
            callback(Msg<ImThirdLoginResp>(ProtocolEnum.IM_LOGIN_RESP, new { result = 0, nickName = (string)user["nickname"], userId = (string)user["uid"], msg = string.Empty }));
        }

        public void RecordSetInfoReq(bool isVolume)
        {
            _volumeNotify = isVolume;
        }

        // A login keeps no session here, so there is nothing to end.
        public void YunVaLogOut()
        {
        }

        public void RecordStartRequest(string path, int speech, string ext)
        {
            _recordPath = path;
            _recordStart = Time.time;
            if (_volumeNotify)
            {
                // The volume notice is raised once, with 0, when recording starts, whereas the
                // real SDK keeps reporting the microphone level while it records.
                EventListenerManager.Raise(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, Msg<ImRecordVolumeNotify>(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, new { v_volume = 0 }));
            }
        }

        // Stops and writes the recording, then uploads it and answers its speech-to-text.
        public void RecordStopRequest(Action<ImRecordStopResp> stopped, Action<ImUploadFileResp> uploaded, Action<ImSpeechStopResp> recognised)
        {
            uint time = (uint)Mathf.RoundToInt((Time.time - _recordStart) * 1000);
            byte[] amr = new byte[AmrHeader.Length + time / 20];
            AmrHeader.CopyTo(amr, 0);
            for (int i = AmrHeader.Length; i < amr.Length; i++)
            {
                amr[i] = AmrNoDataFrame;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(_recordPath));
            File.WriteAllBytes(_recordPath, amr);
            stopped(Msg<ImRecordStopResp>(ProtocolEnum.IM_RECORD_STOP_RESP, new { time, strfilepath = _recordPath, result = 0, msg = string.Empty }));
            StartCoroutine(Upload(_recordPath, (resp) =>
            {
                uploaded(resp);
                recognised(SpeechFailed(resp.fileurl));
            }));
        }

        public void RecordStartPlayRequest(string path, string url, string ext, Action<ImRecordFinishPlayResp> finished)
        {
            RecordStopPlayRequest();
            _playing = Play(path, url, finished);
            StartCoroutine(_playing);
        }

        public void RecordStopPlayRequest()
        {
            if (_playing != null)
            {
                StopCoroutine(_playing);
            }
        }

        public void SpeechStartRequest(string path, string ext, Action<ImSpeechStopResp> recognised, int type, string json)
        {
            recognised(SpeechFailed(string.Empty));
        }

        public void UploadFileRequest(string path, string ext, Action<ImUploadFileResp> uploaded)
        {
            StartCoroutine(Upload(path, uploaded));
        }

        public void DownLoadFileRequest(string url, string path, string ext, Action<ImDownLoadFileResp> downloaded)
        {
            StartCoroutine(Download(url, path, downloaded));
        }

        private IEnumerator Upload(string path, Action<ImUploadFileResp> uploaded)
        {
            string name = Path.GetFileName(path);
            string url = FileHost + name;
            string error = File.Exists(path) ? null : "no file " + path;
            if (error == null)
            {
                WWW www = new WWW(url, File.ReadAllBytes(path));
                yield return www;
                error = www.error;
            }
            uploaded(Msg<ImUploadFileResp>(ProtocolEnum.IM_UPLOAD_FILE_RESP, new { result = error == null ? 0 : Failed, msg = error ?? string.Empty, fileid = name, fileurl = error == null ? url : string.Empty, percent = error == null ? 100 : 0 }));
        }

        private IEnumerator Download(string url, string path, Action<ImDownLoadFileResp> downloaded)
        {
            WWW www = new WWW(url);
            yield return www;
            if (www.error == null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, www.bytes);
            }
            downloaded(Msg<ImDownLoadFileResp>(ProtocolEnum.IM_DOWNlOAD_FILE_RESP, new { result = www.error == null ? 0 : Failed, msg = www.error ?? string.Empty, filename = path, fileid = url.Substring(url.LastIndexOf('/') + 1), percent = www.error == null ? 100 : 0 }));
        }

        // Plays the file at path, or else the one at url, for as long as it lasts.
        private IEnumerator Play(string path, string url, Action<ImRecordFinishPlayResp> finished)
        {
            byte[] amr = File.Exists(path) ? File.ReadAllBytes(path) : null;
            if (amr == null && !string.IsNullOrEmpty(url))
            {
                WWW www = new WWW(url);
                yield return www;
                amr = www.error == null ? www.bytes : null;
            }
            if (amr != null)
            {
                // Nothing is heard: the wait is one 20 ms frame per byte after the header, so an
                // 81-byte file waits 1.5 s, whereas the real SDK plays the sound.
                yield return new WaitForSeconds(Math.Max(0, amr.Length - AmrHeader.Length) * 0.02f);
            }
            finished(Msg<ImRecordFinishPlayResp>(ProtocolEnum.IM_RECORD_FINISH_PLAY_NOTIFY, new { result = amr == null ? Failed : 0 }));
        }

        private static ImSpeechStopResp SpeechFailed(string url)
        {
            return Msg<ImSpeechStopResp>(ProtocolEnum.IM_SPEECH_STOP_RESP, new { result = Failed, url, msg = "no speech-to-text service here" });
        }

        // Answers reach the game as the SDK hands them over: an id and a parser, made into a message by YunvaMsgBase.
        private static T Msg<T>(ProtocolEnum id, object fields) where T : YunvaMsgBase
        {
            return (T)YunvaMsgBase.GetMsg((uint)id, JsonConvert.SerializeObject(fields));
        }
    }
}
