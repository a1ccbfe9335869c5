// Stand-in for FairyGUI's ButtonPlaySoundDelegate delegate, the customised button sound hook.
namespace FairyGUI
{
    public delegate void ButtonPlaySoundDelegate(int audioID, System.Action callback, float volume);
}
