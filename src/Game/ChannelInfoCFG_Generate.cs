/*
 * Holds one row of the channel configuration table, which carries per-build settings such as
 * identifiers, platform names, statistics keys, URLs and display switches. FillData reads cells 0
 * to 24 in column order, so the row needs at least 25 cells. Five switches become true only for
 * the exact text "1". The ID and four other numeric cells become 0 when unparsable. The remaining
 * fifteen cells are copied as raw text, empty strings included. Values pass through the virtual
 * properties, the ID is returned, and ClonePrototype gives a new, empty instance.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// ChannelInfoCFG Table
    /// </summary>
    public class ChannelInfoCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// ID
        /// </summary>
        protected int _ID;
        /// <summary>
        /// 该工程Define GAME_XXX_1/GAME_NMHYJ
        /// </summary>
        protected string _GameDefine;
        /// <summary>
        /// 游戏中文名
        /// </summary>
        protected string _GameName;
        /// <summary>
        /// 游戏包名子
        /// </summary>
        protected string _PackageName;
        /// <summary>
        /// package/apk/Mac/ios/win
        /// </summary>
        protected string _BuildTarget;
        /// <summary>
        /// 若为0则根据SDK判断是否显示退出窗口，若为1则强制打开
        /// </summary>
        protected bool _ShowQuitDialog;
        /// <summary>
        /// 是否打开热云统计;
        /// </summary>
        protected bool _OpenReYun;
        /// <summary>
        /// 热云统计用
        /// </summary>
        protected string _ReAppKey;
        /// <summary>
        /// 热云统计用--转发,
        /// </summary>
        protected string _MsgReportAppID;
        /// <summary>
        /// SDK Type
        /// </summary>
        protected int _SDKType;
        /// <summary>
        /// 平台 google/apple/pptv
        /// </summary>
        protected string _Platform;
        /// <summary>
        /// 项目内置平台ID
        /// </summary>
        protected int _PlatformID;
        /// <summary>
        /// 充值回调URL
        /// </summary>
        protected string _RechargeCallbackURL;
        /// <summary>
        /// 是否显示服务器列表
        /// </summary>
        protected bool _IsShowServer;
        /// <summary>
        /// 服务器列表用平台名
        /// </summary>
        protected string _PlatNameForServer;
        /// <summary>
        /// 若为1特殊处理显示，若为2不显示;
        /// </summary>
        protected int _ShowCoprInfo;
        /// <summary>
        /// 增加版权信息显示，1：显示；0：不显示
        /// </summary>
        protected bool _ShowLoginBg;
        /// <summary>
        /// 增加版权信息显示，1：显示；0：不显示
        /// </summary>
        protected bool _ShowZalvoVik;
        /// <summary>
        /// IOS自动导出工程用
        /// </summary>
        protected string _XCProjectMods;
        /// <summary>
        /// IOS自动导出工程用
        /// </summary>
        protected string _XCPlistMods;
        /// <summary>
        /// 糖果浏览器加载用
        /// </summary>
        protected string _PackageFileName;
        /// <summary>
        /// IOS跳转下载;
        /// </summary>
        protected string _DownUrl;
        /// <summary>
        /// 开启分享给好友,用于在引导界面显示分享按钮，去掉YOUMI对应的MIAI+判断，分享给好友按钮判断与分享到朋友圈是一样的逻辑;
        /// </summary>
        protected int _OpenShareGame;
        /// <summary>
        /// 备注
        /// </summary>
        protected string _Desc;
        /// <summary>
        /// 头条sdk；如果为空，不显示头条：热云统计用--转发,
        /// </summary>
        protected string _ToutiaoAppID;

        /// <summary>
        /// Every string stays null, every flag false and every number 0 until FillData runs.
        /// </summary>
        public ChannelInfoCFG_Generate()
        {
        }

        /// <summary>
        /// ID
        /// </summary>
        public virtual int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// 该工程Define GAME_XXX_1/GAME_NMHYJ
        /// </summary>
        public virtual string GameDefine
        {
            get
            {
                return _GameDefine;
            }
            set
            {
                _GameDefine = value;
            }
        }

        /// <summary>
        /// 游戏中文名
        /// </summary>
        public virtual string GameName
        {
            get
            {
                return _GameName;
            }
            set
            {
                _GameName = value;
            }
        }

        /// <summary>
        /// 游戏包名子
        /// </summary>
        public virtual string PackageName
        {
            get
            {
                return _PackageName;
            }
            set
            {
                _PackageName = value;
            }
        }

        /// <summary>
        /// package/apk/Mac/ios/win
        /// </summary>
        public virtual string BuildTarget
        {
            get
            {
                return _BuildTarget;
            }
            set
            {
                _BuildTarget = value;
            }
        }

        /// <summary>
        /// 若为0则根据SDK判断是否显示退出窗口，若为1则强制打开
        /// </summary>
        public virtual bool ShowQuitDialog
        {
            // The field comment gives 0 as a choice left to the SDK and 1 as forced open. This
            // class only stores the flag and makes no SDK check.
            get
            {
                return _ShowQuitDialog;
            }
            set
            {
                _ShowQuitDialog = value;
            }
        }

        /// <summary>
        /// 是否打开热云统计;
        /// </summary>
        public virtual bool OpenReYun
        {
            // True only when cell 6 is exactly "1". The key and ID that follow are stored whether
            // or not this flag is set.
            get
            {
                return _OpenReYun;
            }
            set
            {
                _OpenReYun = value;
            }
        }

        /// <summary>
        /// 热云统计用
        /// </summary>
        public virtual string ReAppKey
        {
            get
            {
                return _ReAppKey;
            }
            set
            {
                _ReAppKey = value;
            }
        }

        /// <summary>
        /// 热云统计用--转发,
        /// </summary>
        public virtual string MsgReportAppID
        {
            get
            {
                return _MsgReportAppID;
            }
            set
            {
                _MsgReportAppID = value;
            }
        }

        /// <summary>
        /// SDK Type
        /// </summary>
        public virtual int SDKType
        {
            // Any parsed integer is kept; this class does not check it against a set of SDK kinds.
            get
            {
                return _SDKType;
            }
            set
            {
                _SDKType = value;
            }
        }

        /// <summary>
        /// 平台 google/apple/pptv
        /// </summary>
        public virtual string Platform
        {
            get
            {
                return _Platform;
            }
            set
            {
                _Platform = value;
            }
        }

        /// <summary>
        /// 项目内置平台ID
        /// </summary>
        public virtual int PlatformID
        {
            get
            {
                return _PlatformID;
            }
            set
            {
                _PlatformID = value;
            }
        }

        /// <summary>
        /// 充值回调URL
        /// </summary>
        public virtual string RechargeCallbackURL
        {
            get
            {
                return _RechargeCallbackURL;
            }
            set
            {
                _RechargeCallbackURL = value;
            }
        }

        /// <summary>
        /// 是否显示服务器列表
        /// </summary>
        public virtual bool IsShowServer
        {
            // Like the other switches, this is true only for the exact text "1".
            get
            {
                return _IsShowServer;
            }
            set
            {
                _IsShowServer = value;
            }
        }

        /// <summary>
        /// 服务器列表用平台名
        /// </summary>
        public virtual string PlatNameForServer
        {
            get
            {
                return _PlatNameForServer;
            }
            set
            {
                _PlatNameForServer = value;
            }
        }

        /// <summary>
        /// 若为1特殊处理显示，若为2不显示;
        /// </summary>
        public virtual int ShowCoprInfo
        {
            // Stored as an int rather than a flag, so the two states the field comment names (1
            // and 2) both survive. An unparsable cell gives 0.
            get
            {
                return _ShowCoprInfo;
            }
            set
            {
                _ShowCoprInfo = value;
            }
        }

        /// <summary>
        /// 增加版权信息显示，1：显示；0：不显示
        /// </summary>
        public virtual bool ShowLoginBg
        {
            // Set from cell 16 with the exact-"1" test, like the other flags.
            get
            {
                return _ShowLoginBg;
            }
            set
            {
                _ShowLoginBg = value;
            }
        }

        /// <summary>
        /// 增加版权信息显示，1：显示；0：不显示
        /// </summary>
        public virtual bool ShowZalvoVik
        {
            get
            {
                return _ShowZalvoVik;
            }
            set
            {
                _ShowZalvoVik = value;
            }
        }

        /// <summary>
        /// IOS自动导出工程用
        /// </summary>
        public virtual string XCProjectMods
        {
            get
            {
                return _XCProjectMods;
            }
            set
            {
                _XCProjectMods = value;
            }
        }

        /// <summary>
        /// IOS自动导出工程用
        /// </summary>
        public virtual string XCPlistMods
        {
            get
            {
                return _XCPlistMods;
            }
            set
            {
                _XCPlistMods = value;
            }
        }

        /// <summary>
        /// 糖果浏览器加载用
        /// </summary>
        public virtual string PackageFileName
        {
            get
            {
                return _PackageFileName;
            }
            set
            {
                _PackageFileName = value;
            }
        }

        /// <summary>
        /// IOS跳转下载;
        /// </summary>
        public virtual string DownUrl
        {
            get
            {
                return _DownUrl;
            }
            set
            {
                _DownUrl = value;
            }
        }

        /// <summary>
        /// 开启分享给好友,用于在引导界面显示分享按钮，去掉YOUMI对应的MIAI+判断，分享给好友按钮判断与分享到朋友圈是一样的逻辑;
        /// </summary>
        public virtual int OpenShareGame
        {
            // Parsed as an int rather than a flag, so any numeric value in the cell is kept and
            // unparsable text gives 0.
            get
            {
                return _OpenShareGame;
            }
            set
            {
                _OpenShareGame = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                _Desc = value;
            }
        }

        /// <summary>
        /// 头条sdk；如果为空，不显示头条：热云统计用--转发,
        /// </summary>
        public virtual string ToutiaoAppID
        {
            get
            {
                // The field comment treats an empty value as off. FillData copies cell 24
                // unchanged, so an empty cell arrives as whatever empty text the row holds.
                return _ToutiaoAppID;
            }
            set
            {
                _ToutiaoAppID = value;
            }
        }

        /// <summary>
        /// Cells are read strictly in column order 0 to 24. Inserting or removing a column in the
        /// table shifts every later property. A row shorter than 25 cells throws after the earlier
        /// properties have already been set.
        /// </summary>
        public virtual int FillData(string[] row)
        {

            // TryParse writes 0 on failure, so an unparsable ID cell becomes 0.
            int intValue = 0;
            int.TryParse(row[0], out intValue);
            ID = intValue;

            // Identifier, name, package and build target cells are kept verbatim, with no trimming
            // or validation.
            GameDefine = row[1];

            GameName = row[2];

            PackageName = row[3];

            BuildTarget = row[4];

            // Only "1" gives true; "0", an empty cell or any other text gives false.
            ShowQuitDialog = row[5] == "1" ? true : false;

            OpenReYun = row[6] == "1" ? true : false;

            ReAppKey = row[7];

            MsgReportAppID = row[8];

            // SDKType and PlatformID (cell 11) become 0 when their cells do not parse.
            intValue = 0;
            int.TryParse(row[9], out intValue);
            SDKType = intValue;

            Platform = row[10];

            intValue = 0;
            int.TryParse(row[11], out intValue);
            PlatformID = intValue;

            // URLs and keys are stored as written; no format check happens here.
            RechargeCallbackURL = row[12];

            IsShowServer = row[13] == "1" ? true : false;

            PlatNameForServer = row[14];

            // An unparsable cell yields 0, which is neither of the two values the field comment
            // names.
            intValue = 0;
            int.TryParse(row[15], out intValue);
            ShowCoprInfo = intValue;

            ShowLoginBg = row[16] == "1" ? true : false;

            ShowZalvoVik = row[17] == "1" ? true : false;

            // The two iOS project cells and the package file name are kept as plain text.
            XCProjectMods = row[18];

            XCPlistMods = row[19];

            PackageFileName = row[20];

            DownUrl = row[21];

            // Parsed with the same 0 fallback as the other integers.
            intValue = 0;
            int.TryParse(row[22], out intValue);
            OpenShareGame = intValue;

            Desc = row[23];

            ToutiaoAppID = row[24];
            // Returns the ID from cell 0, or 0 when it did not parse.
            return _ID;
        }

        /// <summary>
        /// A subclass that overrides this keeps its own type when cloned.
        /// </summary>
        public virtual ITxtDataTable ClonePrototype()
        {
            return new ChannelInfoCFG_Generate();
        }
    }
}
