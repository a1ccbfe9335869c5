namespace Game
{
    /// <summary>
    /// none is 0, so a default value means no special transcript unit.
    /// </summary>
    public enum EnumTranscriptUnitTrype
    {
        none = 0, //未知 
        sky_lantern = 1, //天灯 
        coffin = 2, //棺材    
    }
}
