/*
 * Answer skill ids run 1 to 4, with none at 0 as the default.
 */
namespace Game
{
    public enum EnumAnswerSkillID
    {
        none            = 0,
        mabi            = 1,
        tifei           = 2,
        wudi            = 3,
        toukandaan      = 4
    }
}
