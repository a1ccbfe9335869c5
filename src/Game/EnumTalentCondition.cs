/*
 * The values start at 1, so a zero-initialised field matches neither condition kind.
 */
namespace Game
{
    public enum EnumTalentCondition
    {
        id_num = 1, //激活条件类型ID
		type_num = 2, //激活条件类型列表
    }
}
