namespace Framework
{
    public class ActionSettings
    {
        /// <summary>
        /// Sorting orders one map row reserves: the role type bias (0 to 8) plus the part and
        /// sprite orders of a role (below 90) fit inside it.
        /// </summary>
        public const int RenderOrderRange = 100;
    }
}
