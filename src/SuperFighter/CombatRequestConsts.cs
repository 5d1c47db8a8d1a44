/*
 * Holds the fixed request-name strings for combat calls: reading user combat info, writing battle
 * logs and log items, and saving the game.
 */
namespace SuperFighter
{
    public class CombatRequestConsts
    {
        public const string Get_User_Combat_Info = "get_user_combat_info";
        public const string Insert_Battle_Log = "insert_battle_log";
        public const string Insert_Battle_Log_Item = "insert_battle_log_item";
        public const string Save_Game = "save_game";
    }
}
