/*
 * Declares the command identifiers and two small payload structs, with no logic of their own;
 * other code fills and reads them. CommandID is a 16-bit enum with two ranges. The ordinary
 * commands count up from 0 without gaps and end in the NUM_C2SCMD sentinel. A separate GM block
 * starts at 200. cmd_error_msg holds one integer, and cmd_object_move groups an id, a destination
 * vector, a duration, a speed and a movement mode in a fixed sequential field order.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using CSNetwork.GPDataType;

namespace CSNetwork.C2SCommand
{
    /// <summary>
    /// Backed by ushort, so every value must stay within 0 to 65535. Only PLAYER_MOVE, GM_CMD_START
    /// and GM_QUERY_SPEC_ITEM have explicit values, and every other member takes the previous value
    /// plus one.
    /// </summary>
    public enum CommandID : ushort
    {
        /// <summary>
        /// Inserting, removing or reordering any member from here down to NUM_C2SCMD renumbers
        /// every member after it, so anything that stores or exchanges these numbers would no
        /// longer match. Appending directly before NUM_C2SCMD keeps all existing values unchanged.
        /// </summary>
        PLAYER_MOVE = 0,                    

        LOGOUT,                             

        SELECT_TARGET,                      

        NORMAL_ATTACK,                      

        REVIVE_VILLAGE,                     

        REVIVE_ITEM,                        

        PICKUP,                             

        STOP_MOVE,                          


        /// <summary>
        /// The blank line above skips no value: STOP_MOVE is 7, so UNSELECT is 8.
        /// </summary>
        UNSELECT,                           

        GET_ITEM_INFO,                      

        GET_IVTR,                           

        GET_IVTR_DETAIL,                    

        EXG_IVTR_ITEM,                      

        MOVE_IVTR_ITEM,                     

        DROP_IVTR_ITEM,                     

        DROP_EQUIP_ITEM,                    

        EXG_EQUIP_ITEM,                     

        EQUIP_ITEM,                         

        MOVE_ITEM_TO_EQUIP,                 

        GOTO,                               

        THROW_MONEY,                        

        GET_EXT_PROP,                       

        SET_STATUS_POINT,                   

        GET_EXT_PROP_BASE,                  

        GET_EXT_PROP_MOVE,                  

        GET_EXT_PROP_ATK,                   

        GET_EXT_PROP_DEF,                   

        TEAM_INVITE,                        

        TEAM_AGREE_INVITE,                  

        TEAM_REJECT_INVITE,                 

        TEAM_LEAVE_PARTY,                   

        TEAM_KICK_MEMBER,                   

        TEAM_MEMBER_POS,                    

        GET_OTHER_EQUIP,                    

        TEAM_SET_PICKUP,                    

        SEVNPC_HELLO,                       

        SEVNPC_GET_CONTENT,                 

        SEVNPC_SERVE,                       

        GET_OWN_WEALTH,                     

        GET_ALL_DATA,                       

        USE_ITEM,                           

        CAST_SKILL,                         

        CANCEL_ACTION,                      

        CHARGE_E_FLYSWORD,                  

        CHARGE_FLYSWORD,                    

        USE_ITEM_T,                         

        SIT_DOWN,                           

        STAND_UP,                           

        EMOTE_ACTION,                       

        TASK_NOTIFY,

        ASSIST_SELECT,

        CONTINUE_ACTION,

        STOP_FALL,

        GET_ITEM_INFO_LIST,

        GATHER_MATERIAL,

        GET_TRASHBOX_INFO,

        EXG_TRASHBOX_ITEM,

        MOVE_TRASHBOX_ITEM,

        EXG_TRASHBOX_IVTR,

        TRASHBOX_ITEM_TO_IVTR,

        IVTR_ITEM_TO_TRASHBOX,

        EXG_TRASHBOX_MONEY,

        TRICK_ACTION,

        SET_ADV_DATA,

        CLR_ADV_DATA,

        TEAM_ASK_TO_JOIN,

        TEAM_REPLY_JOIN_ASK,

        QUERY_PLAYER_INFO_1,

        QUERY_NPC_INFO_1,

        SESSION_EMOTE,

        CON_EMOTE_REQUEST,

        CON_EMOTE_REPLY,

        CHANGE_TEAM_LEADER,

        DEAD_MOVE,                          

        DEAD_STOP_MOVE,

        ENTER_SANCTUARY,

        OPEN_BOOTH,

        CLOSE_BOOTH,

        QUERY_BOOTH_NAME,

        COMPLETE_TRAVEL,

        CAST_INSTANT_SKILL,

        DESTROY_ITEM,                       

        ENABLE_PVP_STATE,                   

        DISABLE_PVP_STATE,

        OPEN_BOOTH_TEST,

        SWITCH_FASHION_MODE,

        ENTER_INSTANCE,

        REVIVAL_AGREE,                      

        NOTIFY_POS_IN_TEAM,

        CAST_POS_SKILL,

        ACTIVE_RUSH_FLY,

        QUERY_DOUBLE_EXP,

        DUEL_REQUEST,                       

        DUEL_REPLY,

        BIND_PLAYER_REQUEST,

        BIND_PLAYER_INVITE,

        BIND_PLAYER_REQUEST_REPLY,

        BIND_PLAYER_INVITE_REPLY,

        CANCEL_BIND_PLAYER,

        GET_OTHER_EQUIP_DETAIL,

        SUMMON_PET,

        RECALL_PET,

        BANISH_PET,

        PET_CTRL,

        DEBUG_DELIVER_CMD,

        DEBUG_GS_CMD,

        MALL_SHOPPING,

        GET_WALLOW_INFO,

        TEAM_DISMISS_PARTY,

        USE_ITEM_WITH_ARG,

        QUERY_CASH_INFO,

        ELF_ADD_ATTRIBUTE,

        ELF_ADD_GENIUS,

        ELF_PLAYER_INSERT_EXP,

        ELF_EQUIP_ITEM,

        ELF_CHANGE_SECURE_STATUS,

        CAST_ELF_SKILL,                     

        RECHARGE_EQUIPPED_ELF,

        GET_MALL_ITEM_PRICE,

        EQUIP_FASHION_ITEM,                 

        CHECK_SECURITY_PASSWD,

        NOTIFY_FORCE_ATTACK,                

        DIVIDEND_MALL_SHOPPING,

        GET_DIVIDEND_MALL_ITEM_PRICE,

        CHOOSE_MULTI_EXP,                   

        TOGGLE_MULTI_EXP,                      

        MULTI_EXCHANGE_ITEM,                

        SYSAUCTION_OP,                      

        CALC_NETWORK_DELAY,                 

        GET_FACTION_FORTRESS_INFO,          

        CONGREGATE_REPLY,                   

        GET_FORCE_GLOBAL_DATA,              

        PRODUCE4_CHOOSE,                    

        RECHARGE_ONLINE_AWARD,

        TOGGLE_ONLINE_AWARD,

        QUERY_PROFIT_TIME,

        ENTER_PK_PROTECTED,

        COUNTRYBATTLE_GET_PERSONAL_SCORE,

        GET_SERVER_TIMESTAMP,

        COUNTRYBATTLE_LEAVE,

        GET_CASH_MONEY_EXCHG_RATE,

        EVOLUTION_PET,

        ADD_PET_EXP,

        REBUILD_PET_NATURE,

        REBUILD_PET_INHERIT_RATIO,

        PET_REBUILD_INHERIT_CHOOSE,

        PET_REBUILD_NATURE_CHOOSE,

        EXCHANGE_MELVOTIX_YINPIAO,

        PLAYER_GIVE_PRESENT,

        PLAYER_ASK_FOR_PRESENT,

        MERIDIANS_IMPACT,                   

        COUNTRYBATTLE_GET_STRONGHOLD_STATE,

        QUERY_TOUCH_POINT,

        SPEND_TOUCH_POINT,

        QUERY_TITLE,

        CHANGE_CURR_TITLE,

        DAILY_SIGNIN,                       

        LATE_SIGNIN,

        APPLY_SIGNINAWARD,

        REFRESH_SIGNIN,

        SWITCH_IN_PARALLEL_WORLD,

        QUERY_PARALLEL_WORLD,

        GET_REINCARNATION_TOME,             

        REWRITE_REINCARNATION_TOME,         

        ACTIVATE_REINCARNATION_TOME,        

        QUERY_UNIQUE_DATA,                  

        AUTO_TEAM_SET_GOAL,                 

        AUTO_TEAM_JUMP_TO_GOAL,             

        TRICKBATTLE_LEAVE,                  

        TRICKBATTLE_UPGRADE_CHARIOT,

        SWALLOW_GENERALCARD,

        EQUIP_TRASHBOX_ITEM,

        QUERY_TRICKBATTLE_CHARIOTS,

        COUNTRYBATTLE_LIVE_SHOW,            

        SEND_MASS_MAIL,

        RANDOM_MALL_SHOPPING,               

        QUERY_MAFIA_PVP_INFO,               

        QUERY_CAN_INHERIT_ADDONS,           

        ACTIVATE_REGION_WAYPOINTS,          

        /// <summary>
        /// INSTANCE_REENTER_REQUEST is the last ordinary command and works out to 179, because the
        /// 172 members from UNSELECT down to here run 8 through 179.
        /// </summary>
        INSTANCE_REENTER_REQUEST,           



        /// <summary>
        /// Equals 180, the number of ordinary commands, because they run contiguously from 0. It is
        /// not itself a command, and it grows by one for each member added above it.
        /// </summary>
        NUM_C2SCMD,

        /// <summary>
        /// Set to 200 so the GM block sits above the ordinary range. Twenty more ordinary commands
        /// can be appended before NUM_C2SCMD reaches 200, and a twenty-first would share 200 with
        /// GM_CMD_START; C# accepts duplicate enum values without any error.
        /// </summary>
        GM_CMD_START = 200,

        /// <summary>
        /// The GM commands count on from 200, so GM_MOVETO_PLAYER is 201 and GM_GENERATE_MOB is
        /// 208.
        /// </summary>
        GM_MOVETO_PLAYER,                   

        GM_CALLIN_PLAYER,                   

        GM_KICK_PLAYER,

        GM_INVISIBLE,

        GM_INVINCIBLE,

        GM_GENERATE,

        GM_ACTIVE_SPAWNER,

        GM_GENERATE_MOB,

        /// <summary>
        /// Set to 218, which leaves 209 to 217 unassigned. GM_REMOVE_SPEC_ITEM, GM_OPEN_ACTIVITY
        /// and GM_CHANGE_DS then follow as 219, 220 and 221.
        /// </summary>
        GM_QUERY_SPEC_ITEM = 218,

        GM_REMOVE_SPEC_ITEM,

        GM_OPEN_ACTIVITY,

        GM_CHANGE_DS,
    }

    #region gamedata.cs C2SCMD
    /*! \brief  出错信息 command data
     * 
     	used by:	CMD_MSG_C2S 
	
     */
    public struct cmd_error_msg
    {
        /// <summary>
        /// The struct has no StructLayout attribute, but C# lays out struct fields sequentially by
        /// default, so this single 32-bit field makes it 4 bytes.
        /// </summary>
        public Int32	iMessage;	//目前仅用于扩展用
    }
    
    /*!	\brief	 移动命令
     * 
     * used by CMD_OBJ_MOVE_C2S
	*/
    [StructLayout(LayoutKind.Sequential)]
    internal struct cmd_object_move
    {
        /// <summary>
        /// With fields in declared order and default packing, id sits at offset 0, dest (three
        /// floats) at 4, use_time at 16, sSpeed at 20 and move_mode at 22. The struct is then
        /// padded from 23 to 24 bytes to reach a multiple of 4.
        /// </summary>
        public Int32 id;
        public Vector3	dest;	//移动的目的地 
	    public float    use_time;//移动所用的时间
	    /// <summary>
	    /// Signed 16-bit, so speeds above 32767 cannot be represented, and an unchecked cast from a
	    /// wider type would wrap.
	    /// </summary>
	    public Int16	sSpeed;	//移动速度
	    /// <summary>
	    /// A single byte, so the mode value is limited to 0 through 255.
	    /// </summary>
	    public Byte	    move_mode;//是idle类型，走、跑、飞。。。
    }
    #endregion
}
