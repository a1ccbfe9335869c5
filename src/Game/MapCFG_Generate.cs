/*
 * Holds one row of a map table with many columns. FillData reads cells by fixed index up to 80 and
 * turns each one into one of four things: an integer with int.TryParse, a boolean by an exact
 * match with "1", a plain string, or, for several list columns, an array split on commas. It
 * returns the parsed ID. Many column indexes between 10 and 66 are skipped, so a cell's position
 * in the array, not the order of the properties, decides which value it feeds. ClonePrototype
 * returns a new blank instance that the caller fills from the next row.
 */
namespace Game
{

/// <summary>
/// Fields are protected and each property is virtual, so a subclass can override storage. The
/// constructor sets nothing, so before FillData runs, ints are 0, bools are false, and strings and
/// arrays are null.
/// </summary>
public class MapCFG_Generate : Framework.ITxtDataTable,Framework.ITable

{
    #region members
    
    protected int _ID;
    
    protected string _Name;
    
    protected string _Description;
    
    protected int _MapGroup;
    
    protected int _CrossServerType;
    
    /// <summary>
    /// _RandomTips and the other bool fields come from cells compared with "1"; any other text,
    /// including an empty cell, leaves them false.
    /// </summary>
    protected bool _RandomTips;
    
    protected int _Type1;
    
    protected int _Type2;
    
    protected int _Kind;
    
    protected int _CloneType;
    
    /// <summary>
    /// _PKModeDay and _PKModeVal are filled independently from columns 18 and 19, and nothing here
    /// checks that the two arrays have the same length.
    /// </summary>
    protected int[] _PKModeDay;
    
    protected int[] _PKModeVal;
    
    protected int _MinLvR;
    
    protected int _MinLv;
    
    protected int _MinBeforeLV;
    
    protected int _MaxLvR;
    
    protected int _MaxLv;
    
    protected int _MaxBeforeLV;
    
    /// <summary>
    /// _RuleIDArr is parsed to integers from column 27, while _RuleParamArr is kept as strings from
    /// column 28; each is split on its own.
    /// </summary>
    protected int[] _RuleIDArr;
    
    protected string[] _RuleParamArr;
    
    protected string _MapData;
    
    protected string _MapImg;
    
    protected string _MapBackImg;
    
    protected int _MapWidth;
    
    protected int _MapHeight;
    
    protected string _BGM;
    
    protected string _SoundEffect;
    
    protected bool _HideActivity;
    
    protected int _HideTopRightBtn;
    
    protected int _HideTask;
    
    protected bool _HideFuncOpen;
    
    protected bool _IsHideMars;
    
    protected bool _CanRequestSprite;
    
    protected bool _AllMapAutoFight;
    
    protected bool _AutoDoTask;
    
    protected bool _IsShowPopTip;
    
    protected bool _IsActivity;
    
    protected string _MapNameIcon;
    
    protected bool _ShieldAutoFight;
    
    protected bool _IsShowCandle;
    
    protected bool _IsSelectRobot;
    
    protected bool _IsNeedGuildName;
    
    protected bool _ChangeColor;
    
    protected bool _IsWZAD;
    
    protected bool _UnDaiLian;
    
    protected bool _IsAutoFightGuide;
    
    protected bool _ShieldPet;
    
    protected bool _IsInvincible;
    
    protected int _GodhoodLevel;
    
    protected int _VIPAchieveLv;
    
    protected int _VIPLevel;
    
    protected int _TupoLevel;
    
    /// <summary>
    /// _SuitType, _SuitLevel and _SuitID come from columns 72, 73 and 74, and each is split
    /// separately, so their lengths need not agree.
    /// </summary>
    protected int[] _SuitType;
    
    protected int[] _SuitLevel;
    
    protected int[] _SuitID;
    
    protected bool _NPCNotRemove;
    
    protected bool _IsAutoFight;
    
    protected bool _IsAutoMission;
    
    protected int[] _EnterBuff;
    
    protected bool _IsInformKill;
    
    protected int _InformKillType;
    
    #endregion

    public MapCFG_Generate()
    {
        
    }

    #region Properties

    public virtual int ID
    {
        get{ return _ID; }
        set{ _ID = value; }
    }

    public virtual string Name
    {
        get{ return _Name; }
        set{ _Name = value; }
    }

    public virtual string Description
    {
        get{ return _Description; }
        set{ _Description = value; }
    }

    public virtual int MapGroup
    {
        get{ return _MapGroup; }
        set{ _MapGroup = value; }
    }

    public virtual int CrossServerType
    {
        get{ return _CrossServerType; }
        set{ _CrossServerType = value; }
    }

    public virtual bool RandomTips
    {
        get{ return _RandomTips; }
        set{ _RandomTips = value; }
    }

    public virtual int Type1
    {
        get{ return _Type1; }
        set{ _Type1 = value; }
    }

    public virtual int Type2
    {
        get{ return _Type2; }
        set{ _Type2 = value; }
    }

    public virtual int Kind
    {
        get{ return _Kind; }
        set{ _Kind = value; }
    }

    public virtual int CloneType
    {
        get{ return _CloneType; }
        set{ _CloneType = value; }
    }

    public virtual int[] PKModeDay
    {
        get{ return _PKModeDay; }
        set{ _PKModeDay = value; }
    }

    public virtual int[] PKModeVal
    {
        get{ return _PKModeVal; }
        set{ _PKModeVal = value; }
    }

    public virtual int MinLvR
    {
        get{ return _MinLvR; }
        set{ _MinLvR = value; }
    }

    public virtual int MinLv
    {
        get{ return _MinLv; }
        set{ _MinLv = value; }
    }

    public virtual int MinBeforeLV
    {
        get{ return _MinBeforeLV; }
        set{ _MinBeforeLV = value; }
    }

    public virtual int MaxLvR
    {
        get{ return _MaxLvR; }
        set{ _MaxLvR = value; }
    }

    public virtual int MaxLv
    {
        get{ return _MaxLv; }
        set{ _MaxLv = value; }
    }

    public virtual int MaxBeforeLV
    {
        get{ return _MaxBeforeLV; }
        set{ _MaxBeforeLV = value; }
    }

    public virtual int[] RuleIDArr
    {
        get{ return _RuleIDArr; }
        set{ _RuleIDArr = value; }
    }

    public virtual string[] RuleParamArr
    {
        get{ return _RuleParamArr; }
        set{ _RuleParamArr = value; }
    }

    public virtual string MapData
    {
        get{ return _MapData; }
        set{ _MapData = value; }
    }

    public virtual string MapImg
    {
        get{ return _MapImg; }
        set{ _MapImg = value; }
    }

    public virtual string MapBackImg
    {
        get{ return _MapBackImg; }
        set{ _MapBackImg = value; }
    }

    public virtual int MapWidth
    {
        get{ return _MapWidth; }
        set{ _MapWidth = value; }
    }

    public virtual int MapHeight
    {
        get{ return _MapHeight; }
        set{ _MapHeight = value; }
    }

    public virtual string BGM
    {
        get{ return _BGM; }
        set{ _BGM = value; }
    }

    public virtual string SoundEffect
    {
        get{ return _SoundEffect; }
        set{ _SoundEffect = value; }
    }

    public virtual bool HideActivity
    {
        get{ return _HideActivity; }
        set{ _HideActivity = value; }
    }

    public virtual int HideTopRightBtn
    {
        get{ return _HideTopRightBtn; }
        set{ _HideTopRightBtn = value; }
    }

    public virtual int HideTask
    {
        get{ return _HideTask; }
        set{ _HideTask = value; }
    }

    public virtual bool HideFuncOpen
    {
        get{ return _HideFuncOpen; }
        set{ _HideFuncOpen = value; }
    }

    public virtual bool IsHideMars
    {
        get{ return _IsHideMars; }
        set{ _IsHideMars = value; }
    }

    public virtual bool CanRequestSprite
    {
        get{ return _CanRequestSprite; }
        set{ _CanRequestSprite = value; }
    }

    public virtual bool AllMapAutoFight
    {
        get{ return _AllMapAutoFight; }
        set{ _AllMapAutoFight = value; }
    }

    public virtual bool AutoDoTask
    {
        get{ return _AutoDoTask; }
        set{ _AutoDoTask = value; }
    }

    public virtual bool IsShowPopTip
    {
        get{ return _IsShowPopTip; }
        set{ _IsShowPopTip = value; }
    }

    public virtual bool IsActivity
    {
        get{ return _IsActivity; }
        set{ _IsActivity = value; }
    }

    public virtual string MapNameIcon
    {
        get{ return _MapNameIcon; }
        set{ _MapNameIcon = value; }
    }

    public virtual bool ShieldAutoFight
    {
        get{ return _ShieldAutoFight; }
        set{ _ShieldAutoFight = value; }
    }

    public virtual bool IsShowCandle
    {
        get{ return _IsShowCandle; }
        set{ _IsShowCandle = value; }
    }

    public virtual bool IsSelectRobot
    {
        get{ return _IsSelectRobot; }
        set{ _IsSelectRobot = value; }
    }

    public virtual bool IsNeedGuildName
    {
        get{ return _IsNeedGuildName; }
        set{ _IsNeedGuildName = value; }
    }

    public virtual bool ChangeColor
    {
        get{ return _ChangeColor; }
        set{ _ChangeColor = value; }
    }

    public virtual bool IsWZAD
    {
        get{ return _IsWZAD; }
        set{ _IsWZAD = value; }
    }

    public virtual bool UnDaiLian
    {
        get{ return _UnDaiLian; }
        set{ _UnDaiLian = value; }
    }

    public virtual bool IsAutoFightGuide
    {
        get{ return _IsAutoFightGuide; }
        set{ _IsAutoFightGuide = value; }
    }

    public virtual bool ShieldPet
    {
        get{ return _ShieldPet; }
        set{ _ShieldPet = value; }
    }

    public virtual bool IsInvincible
    {
        get{ return _IsInvincible; }
        set{ _IsInvincible = value; }
    }

    public virtual int GodhoodLevel
    {
        get{ return _GodhoodLevel; }
        set{ _GodhoodLevel = value; }
    }

    public virtual int VIPAchieveLv
    {
        get{ return _VIPAchieveLv; }
        set{ _VIPAchieveLv = value; }
    }

    public virtual int VIPLevel
    {
        get{ return _VIPLevel; }
        set{ _VIPLevel = value; }
    }

    public virtual int TupoLevel
    {
        get{ return _TupoLevel; }
        set{ _TupoLevel = value; }
    }

    public virtual int[] SuitType
    {
        get{ return _SuitType; }
        set{ _SuitType = value; }
    }

    public virtual int[] SuitLevel
    {
        get{ return _SuitLevel; }
        set{ _SuitLevel = value; }
    }

    public virtual int[] SuitID
    {
        get{ return _SuitID; }
        set{ _SuitID = value; }
    }

    public virtual bool NPCNotRemove
    {
        get{ return _NPCNotRemove; }
        set{ _NPCNotRemove = value; }
    }

    public virtual bool IsAutoFight
    {
        get{ return _IsAutoFight; }
        set{ _IsAutoFight = value; }
    }

    public virtual bool IsAutoMission
    {
        get{ return _IsAutoMission; }
        set{ _IsAutoMission = value; }
    }

    public virtual int[] EnterBuff
    {
        get{ return _EnterBuff; }
        set{ _EnterBuff = value; }
    }

    public virtual bool IsInformKill
    {
        get{ return _IsInformKill; }
        set{ _IsInformKill = value; }
    }

    public virtual int InformKillType
    {
        get{ return _InformKillType; }
        set{ _InformKillType = value; }
    }

    #endregion
    
    /// <summary>
    /// Needs row.Length of at least 81, since row[80] is read last. A short row throws
    /// IndexOutOfRangeException partway through, after the earlier properties have already been
    /// overwritten.
    /// </summary>
    public virtual int FillData(string[] row)
    {
        // ID is parsed first; a blank or non-numeric cell gives 0, so several such rows would all
        // report ID 0.
        int parsedInt = 0; int.TryParse (row [0], out parsedInt);
        this.ID = parsedInt;
        // Name and Description are stored exactly as the cells hold them, including an empty
        // string.
        this.Name = row[1];
        this.Description = row[2];
        // Columns 3, 4 and 6 to 9 are plain integers. int.TryParse accepts a leading sign and
        // surrounding spaces, so " -2 " stores -2, while "1e3" or a value above 2147483647 stores
        // 0.
        parsedInt = 0; int.TryParse (row [3], out parsedInt);
        this.MapGroup = parsedInt;
        parsedInt = 0; int.TryParse (row [4], out parsedInt);
        this.CrossServerType = parsedInt;
        // Only the exact text "1" gives true; "0", "", "true", "2" and " 1" with a leading space
        // all give false.
        this.RandomTips = row[5] == "1" ? true:false;
        parsedInt = 0; int.TryParse (row [6], out parsedInt);
        this.Type1 = parsedInt;
        parsedInt = 0; int.TryParse (row [7], out parsedInt);
        this.Type2 = parsedInt;
        parsedInt = 0; int.TryParse (row [8], out parsedInt);
        this.Kind = parsedInt;
        parsedInt = 0; int.TryParse (row [9], out parsedInt);
        this.CloneType = parsedInt;
        // Columns 10 to 17 are skipped. An empty cell gives an empty array; otherwise Split keeps
        // empty pieces, so "1,,3" becomes {1, 0, 3}.
        if (row[18] == string.Empty) {
    		this.PKModeDay = new int[0];
    	} else {
    		string[] col18 = row[18].Split(',');
    		this.PKModeDay = new int[col18.Length];
    		// Each slot is set from its own piece, and parsedInt is reset to 0 first, so a piece
    		// that fails to parse stores 0 rather than the previous piece's value.
    		for(int i = 0; i < col18.Length; i++) {
                parsedInt = 0; int.TryParse(col18[i], out parsedInt);
                this.PKModeDay[i] = parsedInt;
        	}
    	}
        if (row[19] == string.Empty) {
    		this.PKModeVal = new int[0];
    	} else {
    		string[] col19 = row[19].Split(',');
    		this.PKModeVal = new int[col19.Length];
    		for(int i = 0; i < col19.Length; i++) {
                parsedInt = 0; int.TryParse(col19[i], out parsedInt);
                this.PKModeVal[i] = parsedInt;
        	}
    	}
        // Column 20 is skipped, and the six level limits come from columns 21 to 26 in order.
        parsedInt = 0; int.TryParse (row [21], out parsedInt);
        this.MinLvR = parsedInt;
        parsedInt = 0; int.TryParse (row [22], out parsedInt);
        this.MinLv = parsedInt;
        parsedInt = 0; int.TryParse (row [23], out parsedInt);
        this.MinBeforeLV = parsedInt;
        parsedInt = 0; int.TryParse (row [24], out parsedInt);
        this.MaxLvR = parsedInt;
        parsedInt = 0; int.TryParse (row [25], out parsedInt);
        this.MaxLv = parsedInt;
        parsedInt = 0; int.TryParse (row [26], out parsedInt);
        this.MaxBeforeLV = parsedInt;
        // Column 27 feeds an integer list: "5,6" gives {5, 6}, while "5;6" gives {0} because the
        // whole cell is one piece that fails to parse.
        if (row[27] == string.Empty) {
    		this.RuleIDArr = new int[0];
    	} else {
    		string[] col27 = row[27].Split(',');
    		this.RuleIDArr = new int[col27.Length];
    		for(int i = 0; i < col27.Length; i++) {
                parsedInt = 0; int.TryParse(col27[i], out parsedInt);
                this.RuleIDArr[i] = parsedInt;
        	}
    	}
        // Pieces are kept as text without trimming, so "a, b" yields "a" and " b". An empty cell
        // gives an empty array, not an array holding one empty string.
        if (row[28] == string.Empty) {
    		this.RuleParamArr = new string[0];
    	} else {
    		string[] col28 = row[28].Split(',');
    		this.RuleParamArr = new string[col28.Length];
    		for(int i = 0; i < col28.Length; i++) {
                this.RuleParamArr[i] = col28[i];
        	}
    	}
        this.MapData = row[29];
        this.MapImg = row[30];
        this.MapBackImg = row[31];
        // Width and height parse like the other integers: a blank or non-numeric cell leaves 0,
        // and a negative number such as "-5" is kept as -5.
        parsedInt = 0; int.TryParse (row [32], out parsedInt);
        this.MapWidth = parsedInt;
        parsedInt = 0; int.TryParse (row [33], out parsedInt);
        this.MapHeight = parsedInt;
        // BGM and SoundEffect are single strings; unlike Sounds in the effect table, they are not
        // split on commas.
        this.BGM = row[34];
        this.SoundEffect = row[35];
        this.HideActivity = row[36] == "1" ? true:false;
        // HideTopRightBtn and HideTask are parsed as integers rather than matched against "1" like
        // the neighbouring flags, so a cell of "2" keeps the value 2.
        parsedInt = 0; int.TryParse (row [37], out parsedInt);
        this.HideTopRightBtn = parsedInt;
        parsedInt = 0; int.TryParse (row [38], out parsedInt);
        this.HideTask = parsedInt;
        this.HideFuncOpen = row[39] == "1" ? true:false;
        // Columns 40 to 44 are skipped between HideFuncOpen and IsHideMars, and column 46 is
        // skipped before CanRequestSprite.
        this.IsHideMars = row[45] == "1" ? true:false;
        this.CanRequestSprite = row[47] == "1" ? true:false;
        this.AllMapAutoFight = row[48] == "1" ? true:false;
        this.AutoDoTask = row[49] == "1" ? true:false;
        // Columns 50 and 51 are skipped here.
        this.IsShowPopTip = row[52] == "1" ? true:false;
        this.IsActivity = row[53] == "1" ? true:false;
        this.MapNameIcon = row[54];
        // Columns 55 and 56 are skipped after MapNameIcon.
        this.ShieldAutoFight = row[57] == "1" ? true:false;
        this.IsShowCandle = row[58] == "1" ? true:false;
        this.IsSelectRobot = row[59] == "1" ? true:false;
        this.IsNeedGuildName = row[60] == "1" ? true:false;
        this.ChangeColor = row[61] == "1" ? true:false;
        this.IsWZAD = row[62] == "1" ? true:false;
        this.UnDaiLian = row[63] == "1" ? true:false;
        this.IsAutoFightGuide = row[64] == "1" ? true:false;
        // Column 65 is skipped before ShieldPet.
        this.ShieldPet = row[66] == "1" ? true:false;
        this.IsInvincible = row[67] == "1" ? true:false;
        // Columns 68 to 71 hold four integer levels; an empty cell in any of them reads as 0.
        parsedInt = 0; int.TryParse (row [68], out parsedInt);
        this.GodhoodLevel = parsedInt;
        parsedInt = 0; int.TryParse (row [69], out parsedInt);
        this.VIPAchieveLv = parsedInt;
        parsedInt = 0; int.TryParse (row [70], out parsedInt);
        this.VIPLevel = parsedInt;
        parsedInt = 0; int.TryParse (row [71], out parsedInt);
        this.TupoLevel = parsedInt;
        // Each of the three suit columns uses the same split: "" gives a zero-length array, "4"
        // gives {4}, and "4,x" gives {4, 0} because "x" fails to parse.
        if (row[72] == string.Empty) {
    		this.SuitType = new int[0];
    	} else {
    		string[] col72 = row[72].Split(',');
    		this.SuitType = new int[col72.Length];
    		for(int i = 0; i < col72.Length; i++) {
                parsedInt = 0; int.TryParse(col72[i], out parsedInt);
                this.SuitType[i] = parsedInt;
        	}
    	}
        if (row[73] == string.Empty) {
    		this.SuitLevel = new int[0];
    	} else {
    		string[] col73 = row[73].Split(',');
    		this.SuitLevel = new int[col73.Length];
    		for(int i = 0; i < col73.Length; i++) {
                parsedInt = 0; int.TryParse(col73[i], out parsedInt);
                this.SuitLevel[i] = parsedInt;
        	}
    	}
        if (row[74] == string.Empty) {
    		this.SuitID = new int[0];
    	} else {
    		string[] col74 = row[74].Split(',');
    		this.SuitID = new int[col74.Length];
    		for(int i = 0; i < col74.Length; i++) {
                parsedInt = 0; int.TryParse(col74[i], out parsedInt);
                this.SuitID[i] = parsedInt;
        	}
    	}
        // Columns 75 to 77 are three consecutive flags matched against "1".
        this.NPCNotRemove = row[75] == "1" ? true:false;
        this.IsAutoFight = row[76] == "1" ? true:false;
        this.IsAutoMission = row[77] == "1" ? true:false;
        // The EnterBuff list follows the same rules; a trailing comma, as in "7,", adds a final 0.
        if (row[78] == string.Empty) {
    		this.EnterBuff = new int[0];
    	} else {
    		string[] col78 = row[78].Split(',');
    		this.EnterBuff = new int[col78.Length];
    		for(int i = 0; i < col78.Length; i++) {
                parsedInt = 0; int.TryParse(col78[i], out parsedInt);
                this.EnterBuff[i] = parsedInt;
        	}
    	}
        // Column 79 is a flag matched against "1", while the last column, 80, is parsed as an
        // integer.
        this.IsInformKill = row[79] == "1" ? true:false;
        parsedInt = 0; int.TryParse (row [80], out parsedInt);
        this.InformKillType = parsedInt;
        // Returns the _ID field rather than the virtual property, so a subclass override of the ID
        // setter that does not write _ID changes what callers of FillData receive.
        return this._ID;
    	
    }
    
    /// <summary>
    /// Creates a blank instance; no values are copied from this object.
    /// </summary>
    public virtual Framework.ITxtDataTable ClonePrototype()
    {
        return new MapCFG_Generate();
    }
    
}
}
