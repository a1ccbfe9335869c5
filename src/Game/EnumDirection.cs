/*
 * Eight directions numbered 1 to 8 clockwise from up, with 0 as unknown and 9 as random.
 */
namespace Game
{
    public enum EnumDirection : int
    {
        unknown = 0,
        up = 1,
        right_up = 2,
        right = 3,
        right_down = 4,
        down = 5,
        left_down = 6,
        left = 7,
        left_up = 8,
        random = 9,
    }
}
