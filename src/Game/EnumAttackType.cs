namespace Game
{
    public enum EnumAttackType
    {
        /// <summary>
        /// unknown is 0. Values 1 to 3 are the three attack classes.
        /// </summary>
        unknown = 0,            //未知
        zhan = 1,               //战攻
        fa = 2,                 //法攻
        dao = 3                //道攻 
    }
}
