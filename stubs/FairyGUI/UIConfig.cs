// Stand-in for FairyGUI's UIConfig: global UI settings.
namespace FairyGUI
{
    public static class UIConfig
    {
        public delegate object SoundLoader(string url);

        public static string defaultFont;
        public static ButtonPlaySoundDelegate playSoundFunc;
    }
}
