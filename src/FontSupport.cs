/*
 * Logs installed OS font names once, on first class use.
 */
using UnityEngine;

public class FontSupport
    {
    ///<summary>
    ///  检测 系统所支持的字库
    /// </summary>
     static FontSupport(){
        string[] fonts = Font.GetOSInstalledFontNames();
      // Names are joined without separators.
      Debug.Log("系统支持字库："+ string.Concat(fonts));
    }
    public static  void Output() {

    }
    
}
