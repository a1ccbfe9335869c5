namespace Framework
{
    /// <summary>
    /// BuffCFG.EffectType codes of buffs shown by an effect rather than a tint.
    /// </summary>
    public enum BuffFXType
    {
        HP = 0,
        Scene2DEffect = 1,
        Scene3DEffect = 2,
    }
}
