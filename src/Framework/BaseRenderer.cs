namespace Framework
{
    /// <summary>
    /// Renderer types of an action view; the part ids match the depth tables (1 to 5).
    /// </summary>
    public class BaseRenderer
    {
        public const int SHADOW = 1;
        public const int CLOTHES = 2;
        public const int WEAPON = 3;
        public const int WING = 4;
        public const int HAIR = 5;
        public const int HAT = 6;
        public const int EFFECT = 7;
    }
}
