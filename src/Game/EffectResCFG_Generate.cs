/*
 * Holds one row of an effect resource table. FillData parses columns 0, 3 and 5 as integers, keeps
 * columns 1 and 2 as text, splits column 4 on commas into Sounds, and returns the parsed ID.
 * ClonePrototype returns a new, unfilled instance of the same class for a caller to fill from
 * another row.
 */
namespace Game
{

public class EffectResCFG_Generate : Framework.ITxtDataTable,Framework.ITable

{
    #region members
    
    protected int _ID;
    
    protected string _Desc;
    
    protected string _FileName;
    
    protected int _Time;
    
    protected string[] _Sounds;
    
    protected int _BlendModel;
    
    #endregion

    public EffectResCFG_Generate()
    {
        
    }

    #region Properties

    public virtual int ID
    {
        get{ return _ID; }
        set{ _ID = value; }
    }

    public virtual string Desc
    {
        get{ return _Desc; }
        set{ _Desc = value; }
    }

    public virtual string FileName
    {
        get{ return _FileName; }
        set{ _FileName = value; }
    }

    public virtual int Time
    {
        get{ return _Time; }
        set{ _Time = value; }
    }

    public virtual string[] Sounds
    {
        get{ return _Sounds; }
        set{ _Sounds = value; }
    }

    public virtual int BlendModel
    {
        get{ return _BlendModel; }
        set{ _BlendModel = value; }
    }

    #endregion
    
    /// <summary>
    /// The row needs at least six cells. Any numeric cell that int.TryParse rejects, such as "abc"
    /// or a value past the int range, stores 0.
    /// </summary>
    public virtual int FillData(string[] row)
    {
        int parsedInt = 0; int.TryParse (row [0], out parsedInt);
        this.ID = parsedInt;
        this.Desc = row[1];
        this.FileName = row[2];
        parsedInt = 0; int.TryParse (row [3], out parsedInt);
        this.Time = parsedInt;
        // An empty cell gives an empty array rather than null. Otherwise "a,b" gives two entries
        // in order, and "a," gives "a" followed by an empty string.
        if (row[4] == string.Empty) {
    		this.Sounds = new string[0];
    	} else {
    		string[] col4 = row[4].Split(',');
    		this.Sounds = new string[col4.Length];
    		for(int i = 0; i < col4.Length; i++) {
                this.Sounds[i] = col4[i];
        	}
    	}
        parsedInt = 0; int.TryParse (row [5], out parsedInt);
        this.BlendModel = parsedInt;
        return this._ID;
    	
    }
    
    public virtual Framework.ITxtDataTable ClonePrototype()
    {
        return new EffectResCFG_Generate();
    }
    
}
}
