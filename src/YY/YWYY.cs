/*
 * Wraps the YunVa IM voice SDK behind the YY base type: init, login, recording, playback, speech
 * recognition, upload and download. Every overridden operation except Init returns early when
 * YY_Enabled is false or Init did not succeed. SDK results come back through callbacks that are
 * forwarded to Lua via GameLuaHelper. Paths carry over between calls: recordPath from the last
 * record stop feeds SpeechStartRequest and UploadFileRequest, and recordUrlPath from the last
 * successful upload feeds DownLoadFileRequest. Login runs on a thread-pool thread and posts its
 * result to a locked queue, which the main thread drains by calling DoMainThreadLoop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Game;
using YunvaIM;
using Framework;
using System.Threading;

namespace YY
{
    /// <summary>
    /// Inherits appID, serverID and the path fields from YY and overrides each of its virtual
    /// operations.
    /// </summary>
    public class YWYY : YY
    {
        private static YWYY _instance = null;

        /// <summary>
        /// 主线程任务队列
        /// </summary>
        private static Queue<Action> mainThreadQueues = new Queue<Action>();

        /// <summary>
        /// Created on first read, and the same object is returned on every later read.
        /// </summary>
        public static YWYY Instance
        {
            get
            {
                if( _instance == null )
                {
                    _instance = new YWYY();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 初始化状态
        /// </summary>
        public bool IsInited
        {
            // Written only by Init in this class; it stays false after a failed init, which turns
            // each guarded operation into a silent no-op.
            get; protected set;
        }

        /// <summary>
        /// Must succeed before any other operation here does anything. It registers the volume
        /// listener and sets fileAbsPath before calling the SDK, so the audio directory is known
        /// even if initialization then fails.
        /// </summary>
        public override void Init()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:Init");
                return;
            }
            Debug.LogWarning("YWYYSDK Init 当前线程：[ThreadId = " + Thread.CurrentThread.ManagedThreadId + "]");
            Debug.Log("YWYYSDK  Init");
            fileAbsPath = Application.persistentDataPath + "/yunva_audio/";
            EventListenerManager.AddListener(ProtocolEnum.IM_RECORD_VOLUME_NOTIFY, ImRecordVolume);
            int code = MonoSingleton<YunVaImSDK>.instance.YunVa_Init((uint)(0),(uint)(appID), Application.persistentDataPath, false,false);
            // Only TEN_SUCCEED counts as initialized; any other code is only logged, with no
            // retry.
            IsInited = (code == (int)(YunvaResultCode.TEN_SUCCEED));
            if ((code == (int)(YunvaResultCode.TEN_SUCCEED)))
            {
                Debug.Log("YWYYSDK  初始化成功...");
            }

            else
            {
                Debug.Log("YWYYSDK  初始化失败...init:" + code);
            }
        }


        /// <summary>
        /// 在子线程上运行回调，可用于统计耗时
        /// </summary>
        /// <param name="callback">回调函数</param>
        /// <param name="state">回调参数,用于区分调用环境上下文或者某些相关信息。也可以不传。</param>
        public static void RunInWorkThread(WaitCallback callback, object state=null)
        {
            // With no state the one-argument overload is used, so the callback receives null
            // either way.
            if (state == null)
            {
                ThreadPool.QueueUserWorkItem(callback);
            }
            else
            {
                ThreadPool.QueueUserWorkItem(callback,state);
            }
        }

        /// <summary>
        /// 在主线程上运行回调，可用于做一些需要在主线程上完成的工作
        /// </summary>
        /// <param name="action">回调对象</param>
        public static void RunInMainThread(Action action)
        {
            // The same lock guards Enqueue here and Dequeue in DoMainThreadLoop, so callers on
            // other threads can post while the main thread drains.
            lock (mainThreadQueues)
            {
                mainThreadQueues.Enqueue(action);
            }
        }

        /// <summary>
        /// 在主线程调用这个函数,完成子线程的回调操作
        /// </summary>
        public static  void DoMainThreadLoop()
        {
            // While the switch is off nothing is drained, so posted actions wait in the queue
            // until it is turned back on.
            if (YY_Enabled == false)
                return;
            lock (mainThreadQueues)
            {
                // At most one action runs per call: three queued actions need three calls, which
                // is three frames if this is called once per frame.
                if (mainThreadQueues.Count > 0)
                {
                    Action action = mainThreadQueues.Dequeue();
                    Debug.LogWarning("YWYYSDK 子线程回调进入主线程执行 当前线程：[ThreadId = " + Thread.CurrentThread.ManagedThreadId + "]");
                    // The action runs while the lock is held, so other threads that post meanwhile
                    // block until it returns; the lock is reentrant, so the action itself may
                    // post. An exception thrown here escapes the call and leaves the rest of the
                    // queue in place.
                    action();
                }
            }
        }

        /// <summary>
        /// 在子线程上进行登录操作
        /// </summary>
        /// <param name="sUserId">YY账号，其唯一标示。</param>
        public void LoginInThread(string sUserId)
        {
            Debug.LogWarning("YWYYSDK 开启子线程操作YY登录：" + sUserId);
            // Returns at once; LoginImplement receives sUserId as the work-item state.
            ThreadPool.QueueUserWorkItem(LoginImplement, sUserId);
        }

        private void LoginImplement(object p)
        {
            Debug.LogWarning("YWYYSDK Login执行线程，当前线程：[ThreadId=" + Thread.CurrentThread.ManagedThreadId + "]");

            // A state that is not a string gives null, which String.Format below renders as an
            // empty nickname and uid.
            string sUserId = p as string;

            // YunvaIM.userinfo：用户登录用户信息,nickname为昵称，uid为jsonstring类型
            // 如：{  "nickname":"player","uid":"465"}
            //YunvaIM.securityservertype：为第三方验证服务器类型，有三种选择。ona，otherThird和 otherNo
            //  Ona登录服务器不需要配置jsonstring类串，直接填写Ona即可
            //otherThird请输入第三方类型及登录鉴证验证token，例如：{\"3rd\":\"facebook\",\"token\":\"XXXXXXXX\"}
            // otherno:请输入第三方类型，例如：{\"3rd\":\"facebook\"}
            if (!Directory.Exists(fileAbsPath))
            {
                // Builds the same path that Init stored in fileAbsPath.
                Directory.CreateDirectory(Application.persistentDataPath + "/yunva_audio/");
            }

            String userinfoString = "{{\"nickname\":\"{0}\",\"uid\":\"{1}\"}}";
            // The doubled braces are literal braces, so user ID 465 gives
            // {"nickname":"465","uid":"465"}; the ID fills both fields and is inserted as it
            // stands.
            String userinfo = String.Format(userinfoString, sUserId, sUserId);

            string[] loginMode = new string[2];
            loginMode[0] = "0x001";
            loginMode[1] = "0x002";

            // serverID and the two loginMode strings are passed as they stand; the callback does
            // no work itself but posts that work to the main-thread queue.
            MonoSingleton<YunVaImSDK>.instance.YunVaOnLogin(userinfo,
                  serverID, // serverID
                  loginMode,
                  0,
                  (data) =>
                  {
                      RunInMainThread(()=>
                      {
                          // Success is result 0 here, compared directly rather than against
                          // TEN_SUCCEED as the other callbacks do.
                          if (data.result == 0)
                          {
                              Debug.Log("YWYYSDK 登录成功，昵称:" + data.nickName + " 用户ID:" + data.userId);
                              // RecordSetInfoReq(true) is sent only after a successful login, and
                              // only once DoMainThreadLoop has run this posted action.
                              MonoSingleton<YunVaImSDK>.instance.RecordSetInfoReq(true);
                          }
                          else
                          {
                              Debug.Log("YWYYSDK 登录失败，错误消息：" + data.msg);
                          }
                      });
                  });
        }



        /// <summary>
        /// Requires both the switch and a successful Init; the login itself finishes later, on the
        /// main thread via DoMainThreadLoop.
        /// </summary>
        public override void Login(string sUserId)
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:Login");
                return;
            }
            if( IsInited == false)
            {
                Debug.Log("YY语音未初始化，或者初始化失败，请查询原因");
                return;
            }
            LoginInThread(sUserId);
        }

        public override void LoginOut()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:LoginOut");
                return;
            }
            // Only Login logs the uninitialized case; here, as in the remaining operations, it
            // returns silently.
            if( IsInited == false )
                return;
            MonoSingleton<YunVaImSDK>.instance.YunVaLogOut();
        }
        public override void RecordStartRequest()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:RecordStartRequest");
                return;
            }
            if( IsInited == false )
            {
                return;
            }
            // Each recording gets a new timestamped .amr name under fileAbsPath, kept in filePath;
            // the file that the SDK reports on stop becomes recordPath.
            filePath = BuildRecordPath();
            Debug.Log("FilePath:" + filePath);

            //第二个参数 0:无识别 1:只开启语音转文字识别 2:开启语音转文字和输入法，识别输入法
            MonoSingleton<YunVaImSDK>.instance.RecordStartRequest(filePath, 1,
                                                                string.Empty);
        }

        public override void RecordStopRequest()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:RecordStopRequest");
                return;
            }

            if( IsInited == false )
                return;
            Debug.Log("YWYY  停止录音");
            // Three callbacks are passed in order: record stop, upload and recognition. Each one
            // forwards its result to a separate Lua event.
            MonoSingleton<YunVaImSDK>.instance.RecordStopRequest(
            (data1) =>
            {

                GameLuaHelper.ChatVoiceStopRecordStopEvent((int)data1.time, data1.strfilepath, data1.result, data1.msg);
                // recordPath is stored after the Lua event fires, so a Lua handler that calls
                // SpeechStartRequest or UploadFileRequest from inside that event still gets the
                // previous path.
                recordPath = data1.strfilepath;
                Debug.Log("停止录音返回,recordPath:" + recordPath);

            },
            (data2) =>
            {

                GameLuaHelper.ChatVoiceStopUploadFileEvent(data2.fileurl, data2.result, data2.msg);
                Debug.Log("上传返回,uploadUrl:" + data2.fileurl);

            },
            (data3) =>
            {
                string speechText;

                // A null recognition result is replaced by a fixed message, so Lua always receives
                // non-null text.
                if( data3.text == null )
                {
                    speechText = "语音无法识别";
                }
                else
                {
                    speechText = data3.text;
                }

                string log = "result:" + data3.result;

                log += "\nurl:" + data3.url;
                log += "speechText:" + speechText;

                App.logManager.Info(log);
                // Lua receives speechText, which may be the placeholder rather than data3.text;
                // the Debug log below still shows the raw value.
                GameLuaHelper.ChatVoiceStopSpeechStopEvent(data3.result, data3.url, speechText);

                Debug.Log("识别返回,text:" + data3.text + " errorMsg:" + data3.msg);
            });

        }

        /// <summary>
        /// 播放历史录音文件。 文件可能不存在(文件已过期被删除之类)，函数会直接返回失败
        /// 建议启动二次检查
        /// </summary>
        public override void RecordStartPlayRequest(string recordpath, string fileUrl)
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:RecordStartPlayRequest");
                return;
            }
            if( IsInited == false )
            {
                return;
            }
            Debug.Log("YWYY  播放录音");
            App.logManager.Info("recordpath :" + recordpath + ", fileUrl:" + fileUrl);
            // The current FILETIME (100-nanosecond ticks), as a decimal string, serves as this
            // request's index; the speech, upload and download requests build theirs the same way.
            String recordIndex = System.DateTime.Now.ToFileTime().ToString();
            MonoSingleton<YunVaImSDK>.instance.RecordStartPlayRequest(
                recordpath,
                fileUrl,
                recordIndex,
                (data3) => {

                    // Lua gets the raw result as an int, whether or not it equals TEN_SUCCEED.
                    GameLuaHelper.ChatVoicePlayRecordFinishPlayEvent((int)data3.result);

                    if( data3.result == (uint)YunvaResultCode.TEN_SUCCEED )
                    {
                        Debug.Log("播放成功");
                    }
                    else
                    {
                        Debug.Log("播放失败");
                    }
                });
        }

        public override void RecordStopPlayRequest()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:RecordStopPlayRequest");
                return;
            }
            if( IsInited == false )
            {
                return;
            }
            Debug.Log("停止播放");
            MonoSingleton<YunVaImSDK>.instance.RecordStopPlayRequest();
        }

        public override void SpeechStartRequest()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:SpeechStartRequest");
                return;
            }
            if( IsInited == false )
            {
                return;
            }
            Debug.Log("语音识别");
            String recordIndex = System.DateTime.Now.ToFileTime().ToString();
            // Recognizes recordPath, the file from the last record stop; before any stop it is
            // still the empty string from YY.
            MonoSingleton<YunVaImSDK>.instance.SpeechStartRequest(recordPath,
                                                                    recordIndex,
                                                                    (data3) => {

                                                                        GameLuaHelper.ChatVoiceSpeechStopEvent(data3.result, data3.msg, data3.text, data3.url);

                                                                        if (data3.result == (uint)YunvaResultCode.TEN_SUCCEED)
                                                                        {
                                                                            Debug.Log("识别成功，识别内容:" + data3.text);
                                                                        }
                                                                        else
                                                                        {
                                                                            Debug.Log("识别失败，原因: " + data3.msg);
                                                                        }
                                                                    },
                                                                    0, // 0.通用模式 1.冲顶大会语音识别模式  2.英语口语评测模式
                                                                    string.Empty // jsoncstring ：如果是口语评测模式，则需要传入一个jsonstring类型的，如：{"refText" : "这里是演示demo希望大家玩的开心。"}
                                                                    );

        }

        public override void UploadFileRequest()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:UploadFileRequest");
                return;
            }
            if( IsInited == false )
            {
                return;
            }
            Debug.Log("准备上传：" + recordPath);
            String recordIndex = System.DateTime.Now.ToFileTime().ToString();
            // Uploads recordPath, the last stopped recording, not filePath.
            MonoSingleton<YunVaImSDK>.instance.UploadFileRequest(recordPath,
                                                            recordIndex,
                                                            (data1) =>
                                                            {
                                                                GameLuaHelper.ChatVoiceUploadFileEvent(data1.result, data1.msg, data1.fileid, data1.fileurl, data1.percent);

                                                                if (data1.result == (uint)YunvaResultCode.TEN_SUCCEED)
                                                                {
                                                                    // recordUrlPath changes only on success, so a failed
                                                                    // upload leaves DownLoadFileRequest pointing at the
                                                                    // previous URL, or at the empty string if no upload
                                                                    // has succeeded.
                                                                    recordUrlPath = data1.fileurl;
                                                                    Debug.Log("上传成功:" + recordUrlPath);
                                                                }
                                                                else
                                                                {
                                                                    Debug.Log("上传失败:" + data1.msg);
                                                                }
                                                            });

        }

        public override void DownLoadFileRequest()
        {
            if( YY_Enabled == false )
            {
                Debug.LogWarning("YWYYSDK 开关关闭状态, 外部调用函数:DownLoadFileRequest");
                return;
            }
            if( IsInited == false )
            {
                return;
            }
            // Each download goes to a new timestamped .amr path; Lua learns the saved name from
            // data4.filename.
            string newPath = BuildRecordPath();
            Debug.Log("下载语音:" + newPath);
            String recordIndex = System.DateTime.Now.ToFileTime().ToString();
            MonoSingleton<YunVaImSDK>.instance.DownLoadFileRequest(recordUrlPath,
                                                                    newPath,
                                                                    recordIndex,
                                                                    (data4) => {
                                                                        GameLuaHelper.ChatVoiceDownLoadFileEvent(data4.result, data4.msg, data4.filename, data4.fileid, data4.percent);
                                                                        if (data4.result == (uint)YunvaResultCode.TEN_SUCCEED)
                                                                        {
                                                                            Debug.Log("下载成功:" + data4.filename);
                                                                        }
                                                                        else
                                                                        {
                                                                            Debug.Log("下载失败:" + data4.msg);
                                                                        }
                                                                    });
        }

        public void ImRecordVolume(object data)
        {
            // Expects an ImRecordVolumeNotify; any other object becomes null, and the log line
            // below then throws NullReferenceException.
            ImRecordVolumeNotify notify = data as ImRecordVolumeNotify;
            Debug.Log("ImRecordVolumeNotify:v_volume=" + notify.v_volume);
        }

        public string BuildRecordPath()
        {
            // Joins fileAbsPath, the current FILETIME and .amr: with fileAbsPath ending in
            // yunva_audio/ and a file time of 5, the result ends in yunva_audio/5.amr. Before Init
            // sets fileAbsPath, the result is a bare relative name.
            return string.Format("{0}{1}.amr", fileAbsPath, DateTime.Now.ToFileTime());
        }

        public void ClearFiles()
        {
            // Passes the whole audio directory path, not a single file, to FileHelper.DeleteFile.
            FileHelper.DeleteFile(fileAbsPath);
        }

        public void DeleteFile(string file)
        {
            FileHelper.DeleteFile(file);
        }
    }
}
