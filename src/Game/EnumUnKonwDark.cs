namespace Game
{
    /// <summary>
    /// unknow is 0, so a default value matches no contract type.
    /// </summary>
    public enum EnumUnKonwDark
    {
        unknow = 0, //未知
		type_1 = 1, //战士契约
		type_2 = 2, //战斗契约
		type_3 = 3, //名人堂
    }
}
