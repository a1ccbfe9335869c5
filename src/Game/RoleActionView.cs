/*
 * Type codes that views store in _type: SIMPLE or AVATAR.
 */
namespace Game
{
    public class RoleActionView
    {
        public const int SIMPLE = 1;
        public const int AVATAR = 2;

        public RoleActionView()
        {
        }
    }
}
