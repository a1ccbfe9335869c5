/*
 * Holds one row of a job table, filled by FillData from an array of cell strings and returned
 * under its parsed ID. FillData reads the cells by fixed index: it parses numeric columns with
 * int.TryParse, copies text columns as they are, and splits column 5 on commas into an integer
 * array. Columns 4, 7 and 8 are never read, but the row must still contain them and reach index
 * 30. ClonePrototype gives a blank instance of the same class for the next row, and none of that
 * instance's properties are set until FillData runs on it.
 */
namespace Game
{

/// <summary>
/// Fields are protected and every property is virtual, so a subclass can change how any value is
/// stored or read.
/// </summary>
public class JobCFG_Generate : Framework.ITxtDataTable,Framework.ITable

{
    #region members
    
    protected int _ID;
    
    protected string _Name;
    
    protected string _Desc;
    
    protected int _DefSkill;
    
    protected int[] _XPSkillCategory;
    
    protected int _BaseSkillCategory;
    
    protected int _MaleResID;
    
    protected int _FemaleResID;
    
    protected int _MaleRideResID;
    
    protected int _FemaleRideResID;
    
    protected int _MaleHairResID;
    
    protected int _FemaleHairResID;
    
    protected int _MaleInIcon;
    
    protected int _FemaleInIcon;
    
    protected int _MaleHairInIcon;
    
    protected int _FemaHairleInIcon;
    
    protected int _MoveTime;
    
    protected string _MainUIHeadMaleResID;
    
    protected string _MainUIHeadFemaleleResID;
    
    protected string _HeadMaleResID;
    
    protected string _HeadFemaleleResID;
    
    protected string _HeadMaleResID2;
    
    protected string _HeadFemaleleResID2;
    
    protected string _JobIcon;
    
    protected string _CreateRoleMaleResID;
    
    protected string _CreateRoleFemaleResID;
    
    protected string _CreateRoleMaleShadeID;
    
    protected string _CreateRoleFemaleShadeID;
    
    #endregion

    /// <summary>
    /// The constructor sets nothing, so int fields start at 0 and string and array fields start at
    /// null until FillData runs.
    /// </summary>
    public JobCFG_Generate()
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

    public virtual string Desc
    {
        get{ return _Desc; }
        set{ _Desc = value; }
    }

    public virtual int DefSkill
    {
        get{ return _DefSkill; }
        set{ _DefSkill = value; }
    }

    public virtual int[] XPSkillCategory
    {
        get{ return _XPSkillCategory; }
        set{ _XPSkillCategory = value; }
    }

    public virtual int BaseSkillCategory
    {
        get{ return _BaseSkillCategory; }
        set{ _BaseSkillCategory = value; }
    }

    public virtual int MaleResID
    {
        get{ return _MaleResID; }
        set{ _MaleResID = value; }
    }

    public virtual int FemaleResID
    {
        get{ return _FemaleResID; }
        set{ _FemaleResID = value; }
    }

    public virtual int MaleRideResID
    {
        get{ return _MaleRideResID; }
        set{ _MaleRideResID = value; }
    }

    public virtual int FemaleRideResID
    {
        get{ return _FemaleRideResID; }
        set{ _FemaleRideResID = value; }
    }

    public virtual int MaleHairResID
    {
        get{ return _MaleHairResID; }
        set{ _MaleHairResID = value; }
    }

    public virtual int FemaleHairResID
    {
        get{ return _FemaleHairResID; }
        set{ _FemaleHairResID = value; }
    }

    public virtual int MaleInIcon
    {
        get{ return _MaleInIcon; }
        set{ _MaleInIcon = value; }
    }

    public virtual int FemaleInIcon
    {
        get{ return _FemaleInIcon; }
        set{ _FemaleInIcon = value; }
    }

    public virtual int MaleHairInIcon
    {
        get{ return _MaleHairInIcon; }
        set{ _MaleHairInIcon = value; }
    }

    public virtual int FemaHairleInIcon
    {
        get{ return _FemaHairleInIcon; }
        set{ _FemaHairleInIcon = value; }
    }

    public virtual int MoveTime
    {
        get{ return _MoveTime; }
        set{ _MoveTime = value; }
    }

    public virtual string MainUIHeadMaleResID
    {
        get{ return _MainUIHeadMaleResID; }
        set{ _MainUIHeadMaleResID = value; }
    }

    public virtual string MainUIHeadFemaleleResID
    {
        get{ return _MainUIHeadFemaleleResID; }
        set{ _MainUIHeadFemaleleResID = value; }
    }

    public virtual string HeadMaleResID
    {
        get{ return _HeadMaleResID; }
        set{ _HeadMaleResID = value; }
    }

    public virtual string HeadFemaleleResID
    {
        get{ return _HeadFemaleleResID; }
        set{ _HeadFemaleleResID = value; }
    }

    public virtual string HeadMaleResID2
    {
        get{ return _HeadMaleResID2; }
        set{ _HeadMaleResID2 = value; }
    }

    public virtual string HeadFemaleleResID2
    {
        get{ return _HeadFemaleleResID2; }
        set{ _HeadFemaleleResID2 = value; }
    }

    public virtual string JobIcon
    {
        get{ return _JobIcon; }
        set{ _JobIcon = value; }
    }

    public virtual string CreateRoleMaleResID
    {
        get{ return _CreateRoleMaleResID; }
        set{ _CreateRoleMaleResID = value; }
    }

    public virtual string CreateRoleFemaleResID
    {
        get{ return _CreateRoleFemaleResID; }
        set{ _CreateRoleFemaleResID = value; }
    }

    public virtual string CreateRoleMaleShadeID
    {
        get{ return _CreateRoleMaleShadeID; }
        set{ _CreateRoleMaleShadeID = value; }
    }

    public virtual string CreateRoleFemaleShadeID
    {
        get{ return _CreateRoleFemaleShadeID; }
        set{ _CreateRoleFemaleShadeID = value; }
    }

    #endregion
    
    /// <summary>
    /// Requires row.Length of at least 31, or reading row[30] throws IndexOutOfRangeException. A
    /// cell int.TryParse cannot read, such as "abc", "" or "3000000000", stores 0, while " 12" with
    /// surrounding spaces is accepted as 12.
    /// </summary>
    public virtual int FillData(string[] row)
    {
        int parsedInt = 0; int.TryParse (row [0], out parsedInt);
        this.ID = parsedInt;
        this.Name = row[1];
        this.Desc = row[2];
        parsedInt = 0; int.TryParse (row [3], out parsedInt);
        this.DefSkill = parsedInt;
        // The comparison is with the empty string only, so a cell holding just a space goes to
        // Split and yields one element that parses to 0.
        if (row[5] == string.Empty) {
    		this.XPSkillCategory = new int[0];
    	} else {
    		// Split keeps empty pieces: "3,,7" gives three pieces and XPSkillCategory becomes {3,
    		// 0, 7}, and a trailing comma in "3," gives {3, 0}.
    		string[] col5 = row[5].Split(',');
    		this.XPSkillCategory = new int[col5.Length];
    		for(int i = 0; i < col5.Length; i++) {
                parsedInt = 0; int.TryParse(col5[i], out parsedInt);
                this.XPSkillCategory[i] = parsedInt;
        	}
    	}
        // Column 6 follows column 5 directly, but columns 7 and 8 are skipped before MaleResID at
        // 9.
        parsedInt = 0; int.TryParse (row [6], out parsedInt);
        this.BaseSkillCategory = parsedInt;
        parsedInt = 0; int.TryParse (row [9], out parsedInt);
        this.MaleResID = parsedInt;
        parsedInt = 0; int.TryParse (row [10], out parsedInt);
        this.FemaleResID = parsedInt;
        parsedInt = 0; int.TryParse (row [11], out parsedInt);
        this.MaleRideResID = parsedInt;
        parsedInt = 0; int.TryParse (row [12], out parsedInt);
        this.FemaleRideResID = parsedInt;
        parsedInt = 0; int.TryParse (row [13], out parsedInt);
        this.MaleHairResID = parsedInt;
        parsedInt = 0; int.TryParse (row [14], out parsedInt);
        this.FemaleHairResID = parsedInt;
        parsedInt = 0; int.TryParse (row [15], out parsedInt);
        this.MaleInIcon = parsedInt;
        parsedInt = 0; int.TryParse (row [16], out parsedInt);
        this.FemaleInIcon = parsedInt;
        parsedInt = 0; int.TryParse (row [17], out parsedInt);
        this.MaleHairInIcon = parsedInt;
        parsedInt = 0; int.TryParse (row [18], out parsedInt);
        this.FemaHairleInIcon = parsedInt;
        parsedInt = 0; int.TryParse (row [19], out parsedInt);
        this.MoveTime = parsedInt;
        // These eleven text cells, columns 20 to 30, are not trimmed or checked, so whatever the
        // row holds, including an empty string, becomes the property value.
        this.MainUIHeadMaleResID = row[20];
        this.MainUIHeadFemaleleResID = row[21];
        this.HeadMaleResID = row[22];
        this.HeadFemaleleResID = row[23];
        this.HeadMaleResID2 = row[24];
        this.HeadFemaleleResID2 = row[25];
        this.JobIcon = row[26];
        this.CreateRoleMaleResID = row[27];
        this.CreateRoleFemaleResID = row[28];
        this.CreateRoleMaleShadeID = row[29];
        this.CreateRoleFemaleShadeID = row[30];
        // Returns the backing field, not the virtual ID property, so a subclass whose ID setter
        // does not store into _ID would get a different value back than the one it set.
        return this._ID;
    	
    }
    
    /// <summary>
    /// Builds a new empty instance and copies nothing from this one, so the caller gets a fresh
    /// object to pass to FillData.
    /// </summary>
    public virtual Framework.ITxtDataTable ClonePrototype()
    {
        return new JobCFG_Generate();
    }
    
}
}
