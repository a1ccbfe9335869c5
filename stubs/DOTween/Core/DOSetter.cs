// Stand-in for DOTween's DOSetter delegate: writes the value a tween animates.
namespace DG.Tweening.Core
{
    public delegate void DOSetter<in T>(T pNewValue);
}
