/// <summary>
/// FormatSize splits a byte count into whole megabytes and leftover kilobytes, dropping remaining
/// bytes and zero parts; e.g. 1,050,000 gives "1MB 1KB", and anything under 1024 gives an empty
/// string. GetMemoryStats returns a fixed message.
/// </summary>
public class KUMemoryStats
{
    //
    // Static Fields
    //
    public static int KB = 1024;

    public static int MB = 1048576;

    //
    // Constructors
    //
    public KUMemoryStats ()
    {
    }

    //
    // Static Methods
    //


    public static string GetMemoryStats()
    {
        return "发布版未统计";
    }

    public static string FormatSize(long val)
    {
        string formatStr = string.Empty;
        long mb = val / KUMemoryStats.MB;
        long kb = val % KUMemoryStats.MB / KUMemoryStats.KB;

        if (mb > 0)
            formatStr = formatStr + mb + "MB " ;
        if ( kb > 0) 
            formatStr = formatStr + kb + "KB" ;
        
        return formatStr;
    }
}
