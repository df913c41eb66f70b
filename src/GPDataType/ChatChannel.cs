/*
 * Lists the chat channel identifiers as an int enum numbered from 0 in declaration order.
 */
using System.Numerics;

namespace CSNetwork.GPDataType
{
    #region gameData.cs defines, enum 
    public enum ChatChannel
    {
	
	    GP_CHAT_LOCAL		= 0,
	    GP_CHAT_FARCRY		,
	    GP_CHAT_TEAM		,
	    GP_CHAT_FACTION		,
	    GP_CHAT_WHISPER		,
	    GP_CHAT_DAMAGE		,
	    GP_CHAT_FIGHT		,
	    GP_CHAT_TRADE		,
	    GP_CHAT_SYSTEM		,
	    GP_CHAT_BROADCAST	,
	    GP_CHAT_MISC		,
	    GP_CHAT_INSTANCE	,
	    GP_CHAT_SUPERFARCRY	,
	    GP_CHAT_BATTLE		,
	    GP_CHAT_COUNTRY		,
	    /// <summary>
	    /// Equals 15, the number of channels listed above it. Each channel added before it raises
	    /// it by one.
	    /// </summary>
	    GP_CHAT_MAX			,
    };
    #endregion

    #region gamedata.cs GNET related data structures
    #endregion

}
