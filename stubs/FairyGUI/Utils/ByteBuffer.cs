// Stand-in for FairyGUI.Utils.ByteBuffer: the package data reader handed to Setup_AfterAdd (text packages carry no binary data).
namespace FairyGUI.Utils
{
    public class ByteBuffer
    {
    }
}
