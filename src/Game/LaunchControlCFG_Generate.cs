/*
 * Holds one row of a launch control table: an ID, a layer name and seven integer settings read in
 * order from cells 0 through 8. FillData parses every cell except column 1 with int.TryParse,
 * keeps the layer name as text, and returns the ID. ClonePrototype supplies a new empty instance
 * to be filled from another row.
 */
namespace Game
{

public class LaunchControlCFG_Generate : Framework.ITxtDataTable,Framework.ITable

{
    #region members
    
    protected int _ID;
    
    protected string _LayerName;
    
    protected int _MoveSpeedRateX;
    
    protected int _MoveSpeedRateY;
    
    protected int _DistanceMinX;
    
    protected int _DistanceMinY;
    
    protected int _DistanceMaxX;
    
    protected int _DistanceMaxY;
    
    protected int _DistanceThresold;
    
    #endregion

    public LaunchControlCFG_Generate()
    {
        
    }

    #region Properties

    public virtual int ID
    {
        get{ return _ID; }
        set{ _ID = value; }
    }

    public virtual string LayerName
    {
        get{ return _LayerName; }
        set{ _LayerName = value; }
    }

    public virtual int MoveSpeedRateX
    {
        get{ return _MoveSpeedRateX; }
        set{ _MoveSpeedRateX = value; }
    }

    public virtual int MoveSpeedRateY
    {
        get{ return _MoveSpeedRateY; }
        set{ _MoveSpeedRateY = value; }
    }

    public virtual int DistanceMinX
    {
        get{ return _DistanceMinX; }
        set{ _DistanceMinX = value; }
    }

    public virtual int DistanceMinY
    {
        get{ return _DistanceMinY; }
        set{ _DistanceMinY = value; }
    }

    public virtual int DistanceMaxX
    {
        get{ return _DistanceMaxX; }
        set{ _DistanceMaxX = value; }
    }

    public virtual int DistanceMaxY
    {
        get{ return _DistanceMaxY; }
        set{ _DistanceMaxY = value; }
    }

    public virtual int DistanceThresold
    {
        get{ return _DistanceThresold; }
        set{ _DistanceThresold = value; }
    }

    #endregion
    
    /// <summary>
    /// The row must have at least nine cells, and any extra cells are ignored. Any numeric cell
    /// that does not parse, for example "1.5" or an empty string, becomes 0.
    /// </summary>
    public virtual int FillData(string[] row)
    {
        int parsedInt = 0; int.TryParse (row [0], out parsedInt);
        this.ID = parsedInt;
        this.LayerName = row[1];
        parsedInt = 0; int.TryParse (row [2], out parsedInt);
        this.MoveSpeedRateX = parsedInt;
        parsedInt = 0; int.TryParse (row [3], out parsedInt);
        this.MoveSpeedRateY = parsedInt;
        parsedInt = 0; int.TryParse (row [4], out parsedInt);
        this.DistanceMinX = parsedInt;
        parsedInt = 0; int.TryParse (row [5], out parsedInt);
        this.DistanceMinY = parsedInt;
        parsedInt = 0; int.TryParse (row [6], out parsedInt);
        this.DistanceMaxX = parsedInt;
        parsedInt = 0; int.TryParse (row [7], out parsedInt);
        this.DistanceMaxY = parsedInt;
        parsedInt = 0; int.TryParse (row [8], out parsedInt);
        this.DistanceThresold = parsedInt;
        // The returned value is read from _ID after the property was set, so an ID cell of "42"
        // returns 42 and a cell of "x" returns 0.
        return this._ID;
    	
    }
    
    public virtual Framework.ITxtDataTable ClonePrototype()
    {
        return new LaunchControlCFG_Generate();
    }
    
}
}
