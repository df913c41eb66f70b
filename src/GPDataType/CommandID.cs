/*
 * Assigns an int command ID to each name: one sentinel at -1, then 397 names numbered 0 to 396,
 * one per line, with no gaps or repeats. The class holds only public const fields, so it keeps no
 * state and needs no order of calls; other code reads the values, for example as switch case
 * labels. Names that share a word are not always adjacent, so a range of numbers is not the same
 * as a group of names.
 */
namespace CSNetwork.GPDataType
{ 
    /// <summary>
    /// The class is static and has only const members, so it can't be instantiated. Each use of a
    /// constant is compiled into the calling assembly as its literal value, so renumbering an entry
    /// takes effect in another assembly only after that assembly is rebuilt.
    /// </summary>
    public static class CommandID
    {
        /// <summary>
        /// This is the only negative value, so it can never equal one of the IDs 0 to 396 below. A
        /// ushort field such as cmd_header.cmd can't hold it without a cast, and the cast turns -1
        /// into 65535.
        /// </summary>
        public const int PROTOCOL_COMMAND = -(1);
        /// <summary>
        /// From here to the end, each constant rises by exactly one per line, so the first entry is
        /// 0 and the 397th is 396. An array of 397 slots can therefore be indexed by any of these
        /// IDs without a lookup.
        /// </summary>
        public const int PLAYER_INFO_1 = (0);
        public const int PLAYER_INFO_2 = (1);
        public const int PLAYER_INFO_3 = (2);
        public const int PLAYER_INFO_4 = (3);
        /// <summary>
        /// The three list IDs 4 to 6 follow the single-info IDs 0 to 2 in the same order.
        /// PLAYER_INFO_4 (3) has no list of its own, and PLAYER_INFO_23_LIST takes 7, apart from
        /// both PLAYER_INFO_2_LIST (5) and PLAYER_INFO_3_LIST (6).
        /// </summary>
        public const int PLAYER_INFO_1_LIST = (4);
        public const int PLAYER_INFO_2_LIST = (5);
        public const int PLAYER_INFO_3_LIST = (6);
        public const int PLAYER_INFO_23_LIST = (7);
        public const int SELF_INFO_1 = (8);
        public const int NPC_INFO_LIST = (9);
        public const int MATTER_INFO_LIST = (10);
        /// <summary>
        /// The slice IDs 11 to 13 and the world IDs 16 to 19 are two separate blocks.
        /// NOTIFY_HOSTPOS (14) and OBJECT_MOVE (15) sit between them, so a test for 11 to 19 would
        /// also take those two.
        /// </summary>
        public const int NPC_ENTER_SLICE = (11);
        public const int PLAYER_ENTER_SLICE = (12);
        public const int OBJECT_LEAVE_SLICE = (13);
        public const int NOTIFY_HOSTPOS = (14);
        public const int OBJECT_MOVE = (15);
        public const int NPC_ENTER_WORLD = (16);
        public const int PLAYER_ENTER_WORLD = (17);
        public const int MATTER_ENTER_WORLD = (18);
        public const int PLAYER_LEAVE_WORLD = (19);
        /// <summary>
        /// NPC_DIED is 20 and NPC_DIED2 is 209. The similar names share no value, so code that
        /// matches one doesn't match the other.
        /// </summary>
        public const int NPC_DIED = (20);
        public const int OBJECT_DISAPPEAR = (21);
        public const int OBJECT_STARTATTACK = (22);
        public const int HOST_STOPATTACK = (23);
        public const int HOST_ATTACKRESULT = (24);
        public const int ERROR_MESSAGE = (25);
        public const int HOST_ATTACKED = (26);
        public const int PLAYER_DIED = (27);
        public const int HOST_DIED = (28);
        public const int PLAYER_REVIVE = (29);
        public const int PICKUP_MONEY = (30);
        public const int PICKUP_ITEM = (31);
        /// <summary>
        /// The _00 IDs are not adjacent: PLAYER_INFO_00 is 32, NPC_INFO_00 is 33 and SELF_INFO_00
        /// is 38, with four other IDs between the last two.
        /// </summary>
        public const int PLAYER_INFO_00 = (32);
        public const int NPC_INFO_00 = (33);
        public const int OUT_OF_SIGHT_LIST = (34);
        public const int OBJECT_STOP_MOVE = (35);
        public const int RECEIVE_EXP = (36);
        public const int LEVEL_UP = (37);
        public const int SELF_INFO_00 = (38);
        public const int UNSELECT = (39);
        public const int OWN_ITEM_INFO = (40);
        public const int EMPTY_ITEM_SLOT = (41);
        public const int OWN_IVTR_DATA = (42);
        public const int OWN_IVTR_DETAIL_DATA = (43);
        public const int EXG_IVTR_ITEM = (44);
        public const int MOVE_IVTR_ITEM = (45);
        public const int PLAYER_DROP_ITEM = (46);
        public const int EXG_EQUIP_ITEM = (47);
        public const int EQUIP_ITEM = (48);
        public const int MOVE_EQUIP_ITEM = (49);
        public const int OWN_EXT_PROP = (50);
        public const int ADD_STATUS_POINT = (51);
        public const int SELECT_TARGET = (52);
        public const int PLAYER_EXT_PROP_BASE = (53);
        public const int PLAYER_EXT_PROP_MOVE = (54);
        public const int PLAYER_EXT_PROP_ATK = (55);
        public const int PLAYER_EXT_PROP_DEF = (56);
        /// <summary>
        /// The TEAM_ run from 57 to 65 doesn't hold every team-named ID. TEAM_MEMBER_PICKUP is 69,
        /// PLAYER_IN_TEAM is 147, TEAM_ASK_TO_JOIN is 148, TEAM_INVITE_TIMEOUT is 182 and
        /// CHANGE_TEAM_LEADER is 199, so a check on 57 to 65 alone misses them.
        /// </summary>
        public const int TEAM_LEADER_INVITE = (57);
        public const int TEAM_REJECT_INVITE = (58);
        public const int TEAM_JOIN_TEAM = (59);
        public const int TEAM_MEMBER_LEAVE = (60);
        public const int TEAM_LEAVE_PARTY = (61);
        public const int TEAM_NEW_MEMBER = (62);
        public const int TEAM_LEADER_CACEL_PARTY = (63);
        public const int TEAM_MEMBER_DATA = (64);
        public const int TEAM_MEMBER_POS = (65);
        public const int EQUIP_DATA = (66);
        public const int EQUIP_DATA_CHANGED = (67);
        public const int EQUIP_DAMAGED = (68);
        public const int TEAM_MEMBER_PICKUP = (69);
        public const int NPC_GREETING = (70);
        public const int NPC_SERVICE_CONTENT = (71);
        public const int PURCHASE_ITEM = (72);
        public const int ITEM_TO_MONEY = (73);
        public const int REPAIR_ALL = (74);
        public const int REPAIR = (75);
        public const int RENEW = (76);
        public const int SPEND_MONEY = (77);
        public const int GAIN_MONEY_IN_TRADE = (78);
        public const int GAIN_ITEM_IN_TRADE = (79);
        public const int GAIN_MONEY_AFTER_TRADE = (80);
        public const int GAIN_ITEM_AFTER_TRADE = (81);
        public const int GET_OWN_MONEY = (82);
        public const int ATTACK_ONCE = (83);
        public const int HOST_START_ATTACK = (84);
        /// <summary>
        /// Cast IDs are spread out. This one is 85, OBJECT_CAST_INSTANT_SKILL is 178,
        /// OBJECT_CAST_POS_SKILL is 204, CAST_ELF_SKILL is 269, and the two PLAYER_CAST_RUNE IDs
        /// are 274 and 275. A handler must list each one as its own case.
        /// </summary>
        public const int OBJECT_CAST_SKILL = (85);
        public const int SKILL_INTERRUPTED = (86);
        public const int SELF_SKILL_INTERRUPTED = (87);
        public const int SKILL_PERFORM = (88);
        public const int OBJECT_BE_ATTACKED = (89);
        public const int SKILL_DATA = (90);
        public const int HOST_USE_ITEM = (91);
        public const int EMBED_ITEM = (92);
        public const int CLEAR_TESSERA = (93);
        public const int COST_SKILL_POINT = (94);
        public const int LEARN_SKILL = (95);
        public const int OBJECT_TAKEOFF = (96);
        public const int OBJECT_LANDING = (97);
        public const int FLYSWORD_TIME = (98);
        public const int HOST_OBTAIN_ITEM = (99);
        /// <summary>
        /// PRODUCE_START to PRODUCE_END take 100 to 102, and DECOMPOSE_START and DECOMPOSE_END take
        /// 103 and 104. PRODUCE_NULL (210) and PRODUCE4_ITEM_INFO (328) lie outside this block.
        /// </summary>
        public const int PRODUCE_START = (100);
        public const int PRODUCE_ONCE = (101);
        public const int PRODUCE_END = (102);
        public const int DECOMPOSE_START = (103);
        public const int DECOMPOSE_END = (104);
        /// <summary>
        /// The TASK_ names come in two groups: TASK_DATA and TASK_VAR_DATA at 105 and 106, and the
        /// five TASK_DELIVER_ IDs from 156 to 160.
        /// </summary>
        public const int TASK_DATA = (105);
        public const int TASK_VAR_DATA = (106);
        public const int OBJECT_START_USE = (107);
        public const int OBJECT_CANCEL_USE = (108);
        public const int OBJECT_USE_ITEM = (109);
        public const int OBJECT_START_USE_T = (110);
        public const int OBJECT_SIT_DOWN = (111);
        public const int OBJECT_STAND_UP = (112);
        public const int OBJECT_DO_EMOTE = (113);
        public const int SERVER_TIME = (114);
        public const int OBJECT_ROOT = (115);
        public const int HOST_DISPEL_ROOT = (116);
        public const int INVADER_RISE = (117);
        public const int PARIAH_RISE = (118);
        public const int INVADER_FADE = (119);
        /// <summary>
        /// Attack results appear under four IDs: HOST_ATTACKRESULT is 24, this one is 120,
        /// HOST_SKILL_ATTACK_RESULT is 142 and OBJECT_SKILL_ATTACK_RESULT is 143.
        /// </summary>
        public const int OBJECT_ATTACK_RESULT = (120);
        public const int BE_HURT = (121);
        public const int HURT_RESULT = (122);
        public const int HOST_STOP_SKILL = (123);
        public const int UPDATE_EXT_STATE = (124);
        public const int ICON_STATE_NOTIFY = (125);
        public const int PLAYER_GATHER_START = (126);
        /// <summary>
        /// At 127, this is the largest value an sbyte can hold. From 128 on, an ID stored in a
        /// signed byte wraps to a negative number; for example, 128 becomes -128.
        /// </summary>
        public const int PLAYER_GATHER_STOP = (127);
        /// <summary>
        /// The trashbox run covers 128 to 138 without a break. TRASHBOX_SIZE (208) and
        /// PLAYER_EQUIP_TRASHBOX_ITEM (276) are outside it, so a range check on 128 to 138 misses
        /// both.
        /// </summary>
        public const int TRASHBOX_PWD_CHANGED = (128);
        public const int TRASHBOX_PWD_STATE = (129);
        public const int TRASHBOX_OPEN = (130);
        public const int TRASHBOX_CLOSE = (131);
        public const int TRASHBOX_WEALTH = (132);
        public const int EXG_TRASHBOX_ITEM = (133);
        public const int MOVE_TRASHBOX_ITEM = (134);
        public const int EXG_TRASHBOX_IVTR = (135);
        public const int IVTR_ITEM_TO_TRASH = (136);
        public const int TRASH_ITEM_TO_IVTR = (137);
        public const int EXG_TRASH_MONEY = (138);
        public const int ENCHANT_RESULT = (139);
        public const int HOST_NOTIFY_ROOT = (140);
        public const int OBJECT_DO_ACTION = (141);
        public const int HOST_SKILL_ATTACK_RESULT = (142);
        public const int OBJECT_SKILL_ATTACK_RESULT = (143);
        public const int HOST_SKILL_ATTACKED = (144);
        public const int PLAYER_SET_ADV_DATA = (145);
        public const int PLAYER_CLR_ADV_DATA = (146);
        public const int PLAYER_IN_TEAM = (147);
        public const int TEAM_ASK_TO_JOIN = (148);
        public const int OBJECT_EMOTE_RESTORE = (149);
        public const int CON_EMOTE_REQUEST = (150);
        public const int DO_CONCURRENT_EMOTE = (151);
        public const int MATTER_PICKUP = (152);
        public const int MAFIA_INFO_NOTIFY = (153);
        public const int MAFIA_TRADE_START = (154);
        public const int MAFIA_TRADE_END = (155);
        public const int TASK_DELIVER_ITEM = (156);
        public const int TASK_DELIVER_REP = (157);
        public const int TASK_DELIVER_EXP = (158);
        public const int TASK_DELIVER_MONEY = (159);
        public const int TASK_DELIVER_LEVEL2 = (160);
        public const int HOST_REPUTATION = (161);
        public const int ITEM_IDENTIFY = (162);
        public const int PLAYER_CHGSHAPE = (163);
        public const int ENTER_SANCTUARY = (164);
        public const int LEAVE_SANCTUARY = (165);
        /// <summary>
        /// The booth IDs run from 166 to 171. OPEN_BOOTH_TEST (188) and BOOTH_SELL_ITEM (191) are
        /// placed later and are not part of that run.
        /// </summary>
        public const int PLAYER_OPEN_BOOTH = (166);
        public const int SELF_OPEN_BOOTH = (167);
        public const int PLAYER_CLOSE_BOOTH = (168);
        public const int PLAYER_BOOTH_INFO = (169);
        public const int BOOTH_TRADE_SUCCESS = (170);
        public const int BOOTH_NAME = (171);
        public const int PLAYER_START_TRAVEL = (172);
        public const int HOST_START_TRAVEL = (173);
        public const int PLAYER_END_TRAVEL = (174);
        public const int GM_INVINCIBLE = (175);
        public const int GM_INVISIBLE = (176);
        public const int HOST_CORRECT_POS = (177);
        public const int OBJECT_CAST_INSTANT_SKILL = (178);
        public const int ACTIVATE_WAYPOINT = (179);
        public const int WAYPOINT_LIST = (180);
        public const int UNFREEZE_IVTR_SLOT = (181);
        public const int TEAM_INVITE_TIMEOUT = (182);
        public const int PLAYER_ENABLE_PVP = (183);
        public const int PLAYER_DISABLE_PVP = (184);
        public const int HOST_PVP_COOLDOWN = (185);
        public const int COOLTIME_DATA = (186);
        public const int SKILL_ABILITY = (187);
        public const int OPEN_BOOTH_TEST = (188);
        public const int BREATH_DATA = (189);
        public const int HOST_STOP_DIVE = (190);
        public const int BOOTH_SELL_ITEM = (191);
        public const int PLAYER_ENABLE_FASHION = (192);
        public const int HOST_ENABLE_FREEPVP = (193);
        public const int INVALID_OBJECT = (194);
        public const int PLAYER_ENABLE_EFFECT = (195);
        public const int PLAYER_DISABLE_EFFECT = (196);
        public const int REVIVAL_INQUIRE = (197);
        public const int SET_COOLDOWN = (198);
        public const int CHANGE_TEAM_LEADER = (199);
        public const int EXIT_INSTANCE = (200);
        public const int CHANGE_FACE_START = (201);
        public const int CHANGE_FACE_END = (202);
        public const int PLAYER_CHG_FACE = (203);
        public const int OBJECT_CAST_POS_SKILL = (204);
        public const int SET_MOVE_STAMP = (205);
        public const int INST_DATA_CHECKOUT = (206);
        public const int HOST_RUSH_FLY = (207);
        public const int TRASHBOX_SIZE = (208);
        public const int NPC_DIED2 = (209);
        public const int PRODUCE_NULL = (210);
        public const int PVP_COMBAT = (211);
        public const int DOUBLE_EXP_TIME = (212);
        public const int AVAILABLE_DOUBLE_EXP_TIME = (213);
        /// <summary>
        /// The DUEL IDs fill 214 to 220, with HOST_DUEL_START at 218. PLAYER_DUEL_START is
        /// separate, at 229.
        /// </summary>
        public const int DUEL_RECV_REQUEST = (214);
        public const int DUEL_REJECT_REQUEST = (215);
        public const int DUEL_PREPARE = (216);
        public const int DUEL_CANCEL = (217);
        public const int HOST_DUEL_START = (218);
        public const int DUEL_STOP = (219);
        public const int DUEL_RESULT = (220);
        /// <summary>
        /// The PLAYER_BIND IDs fill 221 to 226. PLAYER_BIND_SUCCESS is separate, at 254.
        /// </summary>
        public const int PLAYER_BIND_REQUEST = (221);
        public const int PLAYER_BIND_INVITE = (222);
        public const int PLAYER_BIND_REQUEST_REPLY = (223);
        public const int PLAYER_BIND_INVITE_REPLY = (224);
        public const int PLAYER_BIND_START = (225);
        public const int PLAYER_BIND_STOP = (226);
        public const int PLAYER_MOUNTING = (227);
        public const int PLAYER_EQUIP_DETAIL = (228);
        public const int PLAYER_DUEL_START = (229);
        public const int PARIAH_TIME = (230);
        /// <summary>
        /// Pet IDs are split into several runs: 231 to 242, then 247 to 250 and 252, then 293 to
        /// 296, and later 347 to 353. The four battle IDs at 243 to 246 break the first run.
        /// </summary>
        public const int GAIN_PET = (231);
        public const int FREE_PET = (232);
        public const int SUMMON_PET = (233);
        public const int RECALL_PET = (234);
        public const int PLAYER_START_PET_OP = (235);
        public const int PLAYER_STOP_PET_OP = (236);
        public const int PET_RECEIVE_EXP = (237);
        public const int PET_LEVELUP = (238);
        public const int PET_ROOM = (239);
        public const int PET_ROOM_CAPACITY = (240);
        public const int PET_HONOR_POINT = (241);
        public const int PET_HUNGER_GAUGE = (242);
        public const int HOST_ENTER_BATTLE = (243);
        public const int TANK_LEADER_NOTIFY = (244);
        public const int BATTLE_RESULT = (245);
        public const int BATTLE_SCORE = (246);
        public const int PET_DEAD = (247);
        public const int PET_REVIVE = (248);
        public const int PET_HP_NOTIFY = (249);
        public const int PET_AI_STATE = (250);
        public const int REFINE_RESULT = (251);
        public const int PET_SET_COOLDOWN = (252);
        public const int PLAYER_CASH = (253);
        public const int PLAYER_BIND_SUCCESS = (254);
        /// <summary>
        /// At 255, this is the largest ID that fits in one unsigned byte. PVP_MODE, at 256, is the
        /// first that needs two bytes; a ushort such as cmd_header.cmd can hold it, since a ushort
        /// reaches 65535.
        /// </summary>
        public const int CHANGE_IVTR_SIZE = (255);
        public const int PVP_MODE = (256);
        public const int PLAYER_WALLOW_INFO = (257);
        public const int PLAYER_USE_ITEM_WITH_ARG = (258);
        public const int OBJECT_USE_ITEM_WITH_ARG = (259);
        public const int PLAYER_CHANGE_SPOUSE = (260);
        public const int NOTIFY_SAFE_LOCK = (261);
        /// <summary>
        /// The ELF IDs are 262 to 265, then ELF_REFINE_ACTIVATE at 268, CAST_ELF_SKILL at 269 and
        /// ELF_EXP at 283. Both COMMON_DATA IDs sit between them at 266 and 267.
        /// </summary>
        public const int ELF_VIGOR = (262);
        public const int ELF_ENHANCE = (263);
        public const int ELF_STAMINA = (264);
        public const int ELF_CMD_RESULT = (265);
        public const int COMMON_DATA_NOTIFY = (266);
        public const int COMMON_DATA_LIST = (267);
        public const int ELF_REFINE_ACTIVATE = (268);
        public const int CAST_ELF_SKILL = (269);
        public const int MALL_ITEM_PRICE = (270);
        public const int MALL_ITEM_BUY_FAILED = (271);
        public const int GOBLIN_LEVEL_UP = (272);
        public const int PLAYER_PROPERTY = (273);
        public const int PLAYER_CAST_RUNE_SKILL = (274);
        public const int PLAYER_CAST_RUNE_INSTANT_SKILL = (275);
        public const int PLAYER_EQUIP_TRASHBOX_ITEM = (276);
        public const int SECURITY_PASSWD_CHECKED = (277);
        public const int OBJECT_INVISIBLE = (278);
        public const int PLAYER_HP_STEAL = (279);
        public const int PLAYER_DIVIDEND = (280);
        public const int DIVIDEND_MALL_ITEM_PRICE = (281);
        public const int DIVIDEND_MALL_ITEM_BUY_FAILED = (282);
        public const int ELF_EXP = (283);
        public const int PUBLIC_QUEST_INFO = (284);
        public const int PUBLIC_QUEST_RANKS = (285);
        public const int MULTI_EXP_INFO = (286);
        public const int CHANGE_MULTI_EXP_STATE = (287);
        public const int WORLD_LIFE_TIME = (288);
        public const int WEDDING_BOOK_LIST = (289);
        public const int WEDDING_BOOK_SUCCESS = (290);
        /// <summary>
        /// Only three names end in _RE: this one at 291, and QUERY_TITLE_RE and
        /// CHANGE_CURR_TITLE_RE at 363 and 364.
        /// </summary>
        public const int CALC_NETWORK_DELAY_RE = (291);
        public const int PLAYER_KNOCKBACK = (292);
        public const int SUMMON_PLANT_PET = (293);
        public const int PLANT_PET_DISAPPEAR = (294);
        public const int PLANT_PET_HP_NOTIFY = (295);
        public const int PET_PROPERTY = (296);
        public const int FACTION_CONTRIB_NOTIFY = (297);
        public const int FACTION_FORTRESS_INFO = (298);
        public const int ENTER_FACTIONFORTRESS = (299);
        public const int FACTION_RELATION_NOTIFY = (300);
        public const int PLAYER_EQUIP_DISABLED = (301);
        public const int PLAYER_SPEC_ITEM_LIST = (302);
        public const int OBJECT_START_PLAY_ACTION = (303);
        public const int OBJECT_STOP_PLAY_ACTION = (304);
        public const int CONGREGATE_REQUEST = (305);
        public const int REJECT_CONGREGATE = (306);
        public const int CONGREGATE_START = (307);
        public const int CANCEL_CONGREGATE = (308);
        /// <summary>
        /// ENGRAVE (309 to 311) and ADDONREGEN (313 to 315) each take three consecutive IDs in
        /// start, end, result order, with DPS_DPH_RANK (312) between the two runs.
        /// </summary>
        public const int ENGRAVE_START = (309);
        public const int ENGRAVE_END = (310);
        public const int ENGRAVE_RESULT = (311);
        public const int DPS_DPH_RANK = (312);
        public const int ADDONREGEN_START = (313);
        public const int ADDONREGEN_END = (314);
        public const int ADDONREGEN_RESULT = (315);
        public const int INVISIBLE_OBJ_LIST = (316);
        public const int SET_PLAYER_LIMIT = (317);
        public const int PLAYER_TELEPORT = (318);
        public const int OBJECT_FORBID_BE_SELECTED = (319);
        public const int PLAYER_INVENTORY_DETAIL = (320);
        public const int PLAYER_FORCE_DATA = (321);
        public const int PLAYER_FORCE_CHANGED = (322);
        public const int PLAYER_FORCE_DATA_UPDATE = (323);
        public const int FORCE_GLOBAL_DATA = (324);
        public const int ADD_MULTIOBJECT_EFFECT = (325);
        public const int REMOVE_MULTIOBJECT_EFFECT = (326);
        public const int ENTER_WEDDING_SCENE = (327);
        public const int PRODUCE4_ITEM_INFO = (328);
        public const int ONLINE_AWARD_DATA = (329);
        public const int TOGGLE_ONLINE_AWARD = (330);
        public const int PLAYER_PROFIT_TIME = (331);
        public const int ENTER_NONPENALTY_PVP_STATE = (332);
        public const int SELF_COUNTRY_NOTIFY = (333);
        public const int PLAYER_COUNTRY_CHANGED = (334);
        /// <summary>
        /// The run from 335 to 344 includes DEFENSE_RUNE_ENABLED at 343. Two more COUNTRYBATTLE_
        /// names sit at 359 and 385, so a range test here is not the same as a test on the name.
        /// </summary>
        public const int ENTER_COUNTRYBATTLE = (335);
        public const int COUNTRYBATTLE_RESULT = (336);
        public const int COUNTRYBATTLE_SCORE = (337);
        public const int COUNTRYBATTLE_RESURRECT_REST_TIMES = (338);
        public const int COUNTRYBATTLE_FLAG_CARRIER_NOTIFY = (339);
        public const int COUNTRYBATTLE_BECAME_FLAG_CARRIER = (340);
        public const int COUNTRYBATTLE_PERSONAL_SCORE = (341);
        public const int COUNTRYBATTLE_FLAG_MSG_NOTIFY = (342);
        public const int DEFENSE_RUNE_ENABLED = (343);
        public const int COUNTRYBATTLE_INFO = (344);
        public const int SET_PROFIT_TIME = (345);
        public const int CASH_MONEY_EXCHG_RATE = (346);
        /// <summary>
        /// PET_REBUILD_INHERIT takes 347 to 349 and PET_REBUILD_NATURE takes 351 to 353, each in
        /// start, info, end order. PET_EVOLUTION_DONE sits at 350, between the two runs.
        /// </summary>
        public const int PET_REBUILD_INHERIT_START = (347);
        public const int PET_REBUILD_INHERIT_INFO = (348);
        public const int PET_REBUILD_INHERIT_END = (349);
        public const int PET_EVOLUTION_DONE = (350);
        public const int PET_REBUILD_NATURE_START = (351);
        public const int PET_REBUILD_NATURE_INFO = (352);
        public const int PET_REBUILD_NATURE_END = (353);
        public const int EQUIP_ADDON_UPDATE_NOTIFY = (354);
        public const int SELF_KING_NOTIFY = (355);
        public const int PLAYER_KING_CHANGED = (356);
        public const int MERIDIANS_NOTIFY = (357);
        public const int MERIDIANS_RESULT = (358);
        public const int COUNTRYBATTLE_STRONGHOND_STATE_NOTIFY = (359);
        public const int QUERY_TOUCH_POINT = (360);
        public const int SPEND_TOUCH_POINT = (361);
        public const int TOTAL_RECHARGE = (362);
        public const int QUERY_TITLE_RE = (363);
        public const int CHANGE_CURR_TITLE_RE = (364);
        public const int MODIFY_TITLE_NOFIFY = (365);
        public const int REFRESH_SIGNIN = (366);
        public const int PARALLEL_WORLD_INFO = (367);
        public const int PLAYER_REINCARNATION = (368);
        public const int REINCARNATION_TOME_INFO = (369);
        public const int ACTIVATE_REINCARNATION_TOME = (370);
        public const int UNIQUE_DATA_NOTIFY = (371);
        public const int USE_GIFTCARD_RESULT = (372);
        public const int REALM_EXP = (373);
        public const int REALM_LEVEL = (374);
        public const int ENTER_TRICKBATTLE = (375);
        public const int TRICKBATTLE_PERSONAL_SCORE = (376);
        public const int TRICKBATTLE_CHARIOT_INFO = (377);
        public const int PLAYER_LEADERSHIP = (378);
        public const int GENERALCARD_COLLECTION_DATA = (379);
        public const int ADD_GENERALCARD_COLLECTION = (380);
        public const int REFRESH_MONSTERSPIRIT_LEVEL = (381);
        public const int MINE_GATHERED = (382);
        public const int PLAYER_IN_OUT_BATTLE = (383);
        public const int PLAYER_QUERY_CHARIOTS = (384);
        public const int COUNTRYBATTLE_LIVE_SHOW_RESULT = (385);
        public const int RANDOM_MALL_SHOPPING_RES = (386);
        public const int FACTION_PVP_MASK_MODIFY = (387);
        public const int PLAYER_WORLD_CONTRIBUTION = (388);
        public const int RANDOM_MAP_ORDER = (389);
        public const int SCENE_SERVICE_NPC_LIST = (390);
        public const int NPC_VISIBLE_TID_NOTIFY = (391);
        public const int CLIENT_SCREEN_EFFECT = (392);
        public const int EQUIP_CAN_INHERIT_ADDONS = (393);
        public const int COMBO_SKILL_PREPARE = (394);
        public const int INSTANCE_REENTER_NOTIFY = (395);
        /// <summary>
        /// At 396, this is the highest value, so the next unused ID is 397. Reusing a number that
        /// is already taken would give two names the same value, and a switch that lists both as
        /// cases fails to compile.
        /// </summary>
        public const int PRAY_DISTANCE_CHANGE = (396);
    }
}
