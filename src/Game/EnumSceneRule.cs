/*
 * Numbers scene rules from 1 to 24 with no zero member. The values are plain numbers, not bit
 * flags: cant_pk | cant_cross_player equals 3, which is cant_cross_monster. Several rules
 * therefore have to be kept as separate values.
 */
namespace Game
{
    public enum EnumSceneRule
    {
        cant_pk = 1,
        cant_cross_player = 2,
        cant_cross_monster = 3,
        cant_ride = 4,
        can_stall = 5,
        limit_skill = 6,
        limit_item = 7,
        transfer = 8,
        play_audio_music = 9,
        play_audio_effect = 10,
        show_msg = 11,
        cant_skill = 12,
        cant_move = 13,
        cant_drop = 14,
        cant_relive_stand = 15,
        cant_dead_drop = 16,
        not_guilty = 17,
        cant_transfer = 18,
        cant_auto = 19,
        cant_team_transfer = 20,
        cant_friend_transfer = 21,
        speed_pk_val = 22,
        cant_change_pk_mode = 23,
        cant_find_enemy = 24,

    }
}
