namespace Game
{
    /// <summary>
    /// BuffCFG.EffectType codes that tint a role; they follow the BuffFXType codes 0 to 2.
    /// </summary>
    public enum RoleBuffEffectType
    {
        POISONING = 3,
        HOLDING = 4,
        INVISIBLE = 5,
        JINU = 6,
    }
}
