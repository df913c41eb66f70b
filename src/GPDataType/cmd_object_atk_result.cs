/*
 * An attack outcome: attacker and target IDs, damage, an attack flag, and speed held in a char.
 */
namespace CSNetwork.GPDataType
{
    public struct cmd_object_atk_result
    {
        public int attacker_id; //攻击方的id
        public int target_id;		//目标的id
        public int damage;			//伤害数，这里的数值是实际的伤害数而非保护盾抵消以后的数值，抵消的过程由客户端处理
        public int attack_flag; //攻击的标志，用于区分是普通攻击还是技能攻击
        public char speed;				//攻击速度等级
    };
}
