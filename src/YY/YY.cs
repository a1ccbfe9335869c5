/*
 * Base voice-chat type whose virtual operations all do nothing until a subclass such as YWYY
 * overrides them. Its static YY_Enabled switch and its instance fields hold the app ID, server ID
 * and paths that a subclass shares between calls.
 */
using UnityEngine;
using YunvaIM;
using Game;
using YY;
using Framework;
namespace YY
{
	public class YY : IYY
	{
        /// <summary>
        /// YY语音功能开关, 因为需要修改整个项目代码, 所有临时加上开关
        /// </summary>
        public static bool YY_Enabled = true;
		
		public int appID = 0;//YY 语音 ID

		public string serverID = "100";//服务器ID

		public string fileAbsPath = string.Empty;

		public string filePath = string.Empty;

		/// <summary>
		/// recordPath and recordUrlPath start empty; in YWYY they are filled by the record-stop
		/// callback and by successful-upload callbacks.
		/// </summary>
		public string recordPath = string.Empty;

		public string recordUrlPath = string.Empty;

		public YY()
		{
		}

		public virtual void Init()
		{

		}
		
		public virtual void Login(string sUserId)
		{

		}

		public virtual void LoginOut()
		{

		}

		public virtual void RecordStartRequest()
		{

		}

		public virtual void RecordStopRequest()
		{

		}

		public virtual void RecordStartPlayRequest(string recordpath, string fileUrl)
		{

		}

		public virtual void RecordStopPlayRequest()
		{
		}

		public virtual void SpeechStartRequest()
		{

		}

		public virtual void UploadFileRequest()
		{

		}

		public virtual void DownLoadFileRequest()
		{

		}

	}
}
