/*
 * Holds the integer IDs 1 to 6, named shadow, clothes, weapon, wing, hair and hat. The class has
 * no other members.
 */
using Framework;

namespace Game
{
    public class RoleActionRenderer
    {
        public const int SHADOW = 1;

        public const int CLOTHES = 2;

        public const int WEAPON = 3;

        public const int WING = 4;

        public const int HAIR = 5;

        public const int HAT = 6;

        public RoleActionRenderer()
        {
        }
    }
}
