// Stand-in for DOTween's Ease enum (the eases the game uses).
namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        OutQuad,
        OutBounce
    }
}
