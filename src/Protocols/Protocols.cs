/*
 * Defines message classes for a binary protocol, each derived from Protocol and tagged with a
 * ProtocolType code passed to the base constructor. Marshal writes the properties into an
 * OctetsStream one at a time, and Unmarshal reads them back in the same order with the matching
 * Read call. The two sequences must stay in step, or every later field is read from the wrong
 * position. Clone builds a new instance with the same values and copies byte buffers through
 * ToArray. PriorPolicy returns 1 for every class here, and SizePolicy accepts a size only up to a
 * fixed limit for each class.
 */
using System.Collections.Generic;

namespace CSNetwork.Protocols;

/// <summary>
/// Carries five int values under PROTOCOL_ACANSWER. ACAnswer further down uses the same type code
/// with the same Write and Read sequence, so the two classes produce the same layout for equal
/// values.
/// </summary>
public class acanswer : Protocol
{
	public int Roleid { get; set; }
	public int Qtype { get; set; }
	public int Seq { get; set; }
	public int Reserved { get; set; }
	public int Answer { get; set; }

	public acanswer()
		: base(ProtocolType.PROTOCOL_ACANSWER)
	{
	}

	/// <summary>
	/// Every property is an int, so the object initializer copies plain values and the clone shares
	/// nothing with this instance.
	/// </summary>
	public override Protocol Clone()
	{
		return new acanswer
		{
			Roleid = Roleid,
			Qtype = Qtype,
			Seq = Seq,
			Reserved = Reserved,
			Answer = Answer
		};
	}

	/// <summary>
	/// The write order Roleid, Qtype, Seq, Reserved, Answer is the wire layout; Unmarshal reads
	/// exactly this sequence.
	/// </summary>
	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Qtype);
		os.Write(Seq);
		os.Write(Reserved);
		os.Write(Answer);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Qtype = os.ReadInt32();
		Seq = os.ReadInt32();
		Reserved = os.ReadInt32();
		Answer = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	/// <summary>
	/// Accepts sizes up to and including 8192: a size of 8192 returns true and 8193 returns false.
	/// </summary>
	public override bool SizePolicy(int size)
	{
		return size <= 8192;
	}
}

/// <summary>
/// Shares PROTOCOL_ACCOUNTLOGINRECORD with AccountLoginRecord and has the same field order. Here
/// Localsid is a signed int read with ReadInt32, while AccountLoginRecord reads that slot with
/// ReadUInt32.
/// </summary>
public class accountloginrecord : Protocol
{
	public int Userid { get; set; }
	public int Localsid { get; set; }
	public int Login_time { get; set; }
	public int Login_ip { get; set; }
	public int Current_ip { get; set; }

	public accountloginrecord()
		: base(ProtocolType.PROTOCOL_ACCOUNTLOGINRECORD)
	{
	}

	public override Protocol Clone()
	{
		return new accountloginrecord
		{
			Userid = Userid,
			Localsid = Localsid,
			Login_time = Login_time,
			Login_ip = Login_ip,
			Current_ip = Current_ip
		};
	}

	/// <summary>
	/// Each int goes through the same Write overload; Unmarshal reads the five values back with
	/// ReadInt32 in this order.
	/// </summary>
	public override void Marshal(OctetsStream os)
	{
		os.Write(Userid);
		os.Write(Localsid);
		os.Write(Login_time);
		os.Write(Login_ip);
		os.Write(Current_ip);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Userid = os.ReadInt32();
		Localsid = os.ReadInt32();
		Login_time = os.ReadInt32();
		Login_ip = os.ReadInt32();
		Current_ip = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	/// <summary>
	/// The limit for this message is 32, so 32 passes and 33 is rejected.
	/// </summary>
	public override bool SizePolicy(int size)
	{
		return size <= 32;
	}
}

/// <summary>
/// Has the same type code, field types and Write/Read sequence as acanswer, with differently cased
/// property names. Data marshalled by one class is read field for field by the other.
/// </summary>
public class ACAnswer : Protocol
{
	public int RoleId { get; set; }
	public int QType { get; set; }
	public int Seq { get; set; }
	public int Reserved { get; set; }
	public int Answer { get; set; }

	public ACAnswer()
		: base(ProtocolType.PROTOCOL_ACANSWER)
	{
	}

	public override Protocol Clone()
	{
		return new ACAnswer
		{
			RoleId = RoleId,
			QType = QType,
			Seq = Seq,
			Reserved = Reserved,
			Answer = Answer
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(RoleId);
		os.Write(QType);
		os.Write(Seq);
		os.Write(Reserved);
		os.Write(Answer);
	}

	public override void Unmarshal(OctetsStream os)
	{
		RoleId = os.ReadInt32();
		QType = os.ReadInt32();
		Seq = os.ReadInt32();
		Reserved = os.ReadInt32();
		Answer = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Matches the 8192 limit of acanswer.
		return size <= 8192;
	}
}

/// <summary>
/// Same type code and field order as accountloginrecord, except that LocalSid is declared uint.
/// </summary>
public class AccountLoginRecord : Protocol
{
	public int UserId { get; set; }
	/// <summary>
	/// Write picks its overload from the property's static type. Changing LocalSid's type therefore
	/// changes the Marshal call too, and the Read call in Unmarshal must be changed to match.
	/// </summary>
	public uint LocalSid { get; set; }
	public int LoginTime { get; set; }
	public int LoginIp { get; set; }
	public int CurrentIp { get; set; }

	public AccountLoginRecord()
		: base(ProtocolType.PROTOCOL_ACCOUNTLOGINRECORD)
	{
	}

	public override Protocol Clone()
	{
		return new AccountLoginRecord
		{
			UserId = UserId,
			LocalSid = LocalSid,
			LoginTime = LoginTime,
			LoginIp = LoginIp,
			CurrentIp = CurrentIp
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(UserId);
		os.Write(LocalSid);
		os.Write(LoginTime);
		os.Write(LoginIp);
		os.Write(CurrentIp);
	}

	public override void Unmarshal(OctetsStream os)
	{
		UserId = os.ReadInt32();
		// ReadUInt32 pairs with the uint Write in Marshal. Values above int.MaxValue fit only in
		// this uint property, not in the int Localsid of accountloginrecord.
		LocalSid = os.ReadUInt32();
		LoginTime = os.ReadInt32();
		LoginIp = os.ReadInt32();
		CurrentIp = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 32;
	}
}

/// <summary>
/// Has the same first four int fields as acanswer, with no Answer, and is sent under
/// PROTOCOL_ACQUESTION.
/// </summary>
public class acquestion : Protocol
{
	public int Roleid { get; set; }
	public int Qtype { get; set; }
	public int Seq { get; set; }
	public int Reserved { get; set; }

	public acquestion()
		: base(ProtocolType.PROTOCOL_ACQUESTION)
	{
	}

	public override Protocol Clone()
	{
		return new acquestion
		{
			Roleid = Roleid,
			Qtype = Qtype,
			Seq = Seq,
			Reserved = Reserved
		};
	}

	public override void Marshal(OctetsStream os)
	{
		// The sequence Roleid, Qtype, Seq, Reserved must stay mirrored by the ReadInt32 calls in
		// Unmarshal.
		os.Write(Roleid);
		os.Write(Qtype);
		os.Write(Seq);
		os.Write(Reserved);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Qtype = os.ReadInt32();
		Seq = os.ReadInt32();
		Reserved = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 8192;
	}
}

/// <summary>
/// Pairs a destination role id with a list of byte buffers, which are written and read as one unit.
/// </summary>
public class acremotecode : Protocol
{
	public int Dstroleid { get; set; }
	public List<Octets> Content { get; set; }

	public acremotecode()
		: base(ProtocolType.PROTOCOL_ACREMOTECODE)
	{
		// Starts with an empty list so Clone and Marshal can run on a freshly built instance.
		// Unmarshal replaces the whole list instead of appending to it.
		Content = new List<Octets>();
	}

	/// <summary>
	/// ConvertAll builds a new list whose elements are new Octets made from each buffer's bytes.
	/// Changing the clone's list or its buffers therefore leaves this instance untouched.
	/// </summary>
	public override Protocol Clone()
	{
		return new acremotecode
		{
			Dstroleid = Dstroleid,
			Content = Content.ConvertAll(content => new Octets(content.ToArray()))
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Dstroleid);
		// The whole list goes through one Write call, and ReadOctetsList in Unmarshal is its
		// counterpart.
		os.Write(Content);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Dstroleid = os.ReadInt32();
		// Assigns the list returned by the stream, discarding whatever list Content held before.
		Content = os.ReadOctetsList();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 8192;
	}
}

/// <summary>
/// Sends one opaque byte buffer after the role id.
/// </summary>
public class acreport : Protocol
{
	public int Roleid { get; set; }
	public Octets Report { get; set; }

	public acreport()
		: base(ProtocolType.PROTOCOL_ACREPORT)
	{
		// Report begins as new Octets(0), so Clone's ToArray and Marshal have an object to use
		// before Unmarshal assigns one.
		Report = new Octets(0);
	}

	/// <summary>
	/// Report is copied into a new Octets through ToArray, so the clone does not share a buffer
	/// with this instance.
	/// </summary>
	public override Protocol Clone()
	{
		return new acreport
		{
			Roleid = Roleid,
			Report = new Octets(Report.ToArray())
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Report);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		// ReadOctets returns a new Octets that replaces the one set in the constructor.
		Report = os.ReadOctets();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 8192;
	}
}

/// <summary>
/// Mixes ints with one Octets field. Srclsid comes after Dstname on the wire, so reading it depends
/// on ReadOctets consuming exactly the bytes Write produced for Dstname.
/// </summary>
public class addfriend : Protocol
{
	public int Srcroleid { get; set; }
	public int Dstroleid { get; set; }
	public Octets Dstname { get; set; }
	public int Srclsid { get; set; }

	public addfriend()
		: base(ProtocolType.PROTOCOL_ADDFRIEND)
	{
		// Gives Dstname a value so Clone and Marshal work before any Unmarshal call.
		Dstname = new Octets(0);
	}

	/// <summary>
	/// Dstname is copied through ToArray; the three ints are copied by value.
	/// </summary>
	public override Protocol Clone()
	{
		return new addfriend
		{
			Srcroleid = Srcroleid,
			Dstroleid = Dstroleid,
			Dstname = new Octets(Dstname.ToArray()),
			Srclsid = Srclsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Srcroleid);
		os.Write(Dstroleid);
		os.Write(Dstname);
		os.Write(Srclsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Srcroleid = os.ReadInt32();
		Dstroleid = os.ReadInt32();
		Dstname = os.ReadOctets();
		Srclsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Limit of 128, so 128 is accepted and 129 is refused.
		return size <= 128;
	}
}

/// <summary>
/// Same shape as addfriend: two ints, one Octets buffer and Srclsid last, under a limit of 64.
/// </summary>
public class addfriendremarks : Protocol
{
	public int Roleid { get; set; }
	public int Friendroleid { get; set; }
	public Octets Friendremarks { get; set; }
	public int Srclsid { get; set; }

	public addfriendremarks()
		: base(ProtocolType.PROTOCOL_ADDFRIENDREMARKS)
	{
		// Friendremarks starts as new Octets(0), so Clone's ToArray call has an object to copy.
		Friendremarks = new Octets(0);
	}

	public override Protocol Clone()
	{
		return new addfriendremarks
		{
			Roleid = Roleid,
			Friendroleid = Friendroleid,
			Friendremarks = new Octets(Friendremarks.ToArray()),
			Srclsid = Srclsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Friendroleid);
		// The buffer is written third, and Unmarshal reads it third with ReadOctets before
		// Srclsid.
		os.Write(Friendremarks);
		os.Write(Srclsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Friendroleid = os.ReadInt32();
		Friendremarks = os.ReadOctets();
		Srclsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 64;
	}
}

/// <summary>
/// Carries only two ints, but SizePolicy allows up to 384.
/// </summary>
public class announceforbidinfo : Protocol
{
	public int Userid { get; set; }
	public int Localsid { get; set; }

	public announceforbidinfo()
		: base(ProtocolType.PROTOCOL_ANNOUNCEFORBIDINFO)
	{
	}

	public override Protocol Clone()
	{
		return new announceforbidinfo
		{
			Userid = Userid,
			Localsid = Localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Userid);
		os.Write(Localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Userid = os.ReadInt32();
		Localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// For example, 384 passes and 385 fails.
		return size <= 384;
	}
}

/// <summary>
/// Ends with two byte fields after three ints.
/// </summary>
public class announcenewmail : Protocol
{
	public int Roleid { get; set; }
	public int Localsid { get; set; }
	public int Remain_time { get; set; }
	public byte Present_type { get; set; }
	public byte L_present_type { get; set; }

	public announcenewmail()
		: base(ProtocolType.PROTOCOL_ANNOUNCENEWMAIL)
	{
	}

	public override Protocol Clone()
	{
		return new announcenewmail
		{
			Roleid = Roleid,
			Localsid = Localsid,
			Remain_time = Remain_time,
			Present_type = Present_type,
			L_present_type = L_present_type
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Localsid);
		os.Write(Remain_time);
		// Present_type and L_present_type are bytes, so the byte overload of Write is used for
		// both. Unmarshal reads them with ReadByte in the same order.
		os.Write(Present_type);
		os.Write(L_present_type);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Localsid = os.ReadInt32();
		Remain_time = os.ReadInt32();
		Present_type = os.ReadByte();
		L_present_type = os.ReadByte();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Limit of 32 for this message.
		return size <= 32;
	}
}

/// <summary>
/// Eight ints, with Retcode first; no field here is a buffer or a byte.
/// </summary>
public class announcesellresult : Protocol
{
	public int Retcode { get; set; }
	public int Roleid { get; set; }
	public int Localsid { get; set; }
	public int Sellid { get; set; }
	public int Seller { get; set; }
	public int Point { get; set; }
	public int Price { get; set; }
	public int L_sellid { get; set; }

	public announcesellresult()
		: base(ProtocolType.PROTOCOL_ANNOUNCESELLRESULT)
	{
	}

	public override Protocol Clone()
	{
		return new announcesellresult
		{
			Retcode = Retcode,
			Roleid = Roleid,
			Localsid = Localsid,
			Sellid = Sellid,
			Seller = Seller,
			Point = Point,
			Price = Price,
			L_sellid = L_sellid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		// Unmarshal must read these eight values in this same order, starting with Retcode.
		os.Write(Retcode);
		os.Write(Roleid);
		os.Write(Localsid);
		os.Write(Sellid);
		os.Write(Seller);
		os.Write(Point);
		os.Write(Price);
		os.Write(L_sellid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Retcode = os.ReadInt32();
		Roleid = os.ReadInt32();
		Localsid = os.ReadInt32();
		Sellid = os.ReadInt32();
		Seller = os.ReadInt32();
		Point = os.ReadInt32();
		Price = os.ReadInt32();
		L_sellid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 128;
	}
}

/// <summary>
/// Three ints, with Gettype between Roleid and Localsid.
/// </summary>
public class auctionattendlist : Protocol
{
	public int Roleid { get; set; }
	public int Gettype { get; set; }
	public int Localsid { get; set; }

	public auctionattendlist()
		: base(ProtocolType.PROTOCOL_AUCTIONATTENDLIST)
	{
	}

	public override Protocol Clone()
	{
		return new auctionattendlist
		{
			Roleid = Roleid,
			Gettype = Gettype,
			Localsid = Localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Gettype);
		os.Write(Localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Gettype = os.ReadInt32();
		Localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Accepts sizes from the lowest int up to 32 inclusive.
		return size <= 32;
	}
}

/// <summary>
/// Has one byte field, Bin, placed among six int fields.
/// </summary>
public class auctionbid : Protocol
{
	public int Roleid { get; set; }
	public int Auctionid { get; set; }
	public int Bidprice { get; set; }
	public byte Bin { get; set; }
	public int Localsid { get; set; }
	public int Money { get; set; }
	public int L_auctionid { get; set; }

	public auctionbid()
		: base(ProtocolType.PROTOCOL_AUCTIONBID)
	{
	}

	public override Protocol Clone()
	{
		return new auctionbid
		{
			Roleid = Roleid,
			Auctionid = Auctionid,
			Bidprice = Bidprice,
			Bin = Bin,
			Localsid = Localsid,
			Money = Money,
			L_auctionid = L_auctionid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Auctionid);
		os.Write(Bidprice);
		// Bin must stay in this position and be matched by ReadByte right before Localsid is read.
		// Moving or retyping it shifts Localsid, Money and L_auctionid.
		os.Write(Bin);
		os.Write(Localsid);
		os.Write(Money);
		os.Write(L_auctionid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Auctionid = os.ReadInt32();
		Bidprice = os.ReadInt32();
		Bin = os.ReadByte();
		Localsid = os.ReadInt32();
		Money = os.ReadInt32();
		L_auctionid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Limit of 32, the same as the other small auction messages.
		return size <= 32;
	}
}

/// <summary>
/// Reason is a byte placed between Auctionid and Localsid.
/// </summary>
public class auctionclose : Protocol
{
	public int Roleid { get; set; }
	public int Auctionid { get; set; }
	public byte Reason { get; set; }
	public int Localsid { get; set; }

	public auctionclose()
		: base(ProtocolType.PROTOCOL_AUCTIONCLOSE)
	{
	}

	public override Protocol Clone()
	{
		return new auctionclose
		{
			Roleid = Roleid,
			Auctionid = Auctionid,
			Reason = Reason,
			Localsid = Localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Auctionid);
		os.Write(Reason);
		os.Write(Localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Auctionid = os.ReadInt32();
		// ReadByte here mirrors the byte overload chosen for Reason in Marshal.
		Reason = os.ReadByte();
		Localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 32;
	}
}

/// <summary>
/// The order here is Roleid, Localsid, Auctionid, while auctionget puts Auctionid before Localsid.
/// Each class must keep its own order.
/// </summary>
public class auctionexitbid : Protocol
{
	public int Roleid { get; set; }
	public int Localsid { get; set; }
	public int Auctionid { get; set; }

	public auctionexitbid()
		: base(ProtocolType.PROTOCOL_AUCTIONEXITBID)
	{
	}

	public override Protocol Clone()
	{
		return new auctionexitbid
		{
			Roleid = Roleid,
			Localsid = Localsid,
			Auctionid = Auctionid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Localsid);
		// Auctionid is written last here, unlike in auctionclose and auctionget.
		os.Write(Auctionid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Localsid = os.ReadInt32();
		Auctionid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 32;
	}
}

/// <summary>
/// Four ints, with L_auctionid after Localsid.
/// </summary>
public class auctionget : Protocol
{
	public int Roleid { get; set; }
	public int Auctionid { get; set; }
	public int Localsid { get; set; }
	public int L_auctionid { get; set; }

	public auctionget()
		: base(ProtocolType.PROTOCOL_AUCTIONGET)
	{
	}

	public override Protocol Clone()
	{
		return new auctionget
		{
			Roleid = Roleid,
			Auctionid = Auctionid,
			Localsid = Localsid,
			L_auctionid = L_auctionid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Auctionid);
		os.Write(Localsid);
		os.Write(L_auctionid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Auctionid = os.ReadInt32();
		Localsid = os.ReadInt32();
		L_auctionid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Limit of 64, so 64 is accepted and 65 is not.
		return size <= 64;
	}
}

/// <summary>
/// Three ints: Roleid, Localsid and L_localsid, in that order.
/// </summary>
public class auctiongetitem : Protocol
{
	public int Roleid { get; set; }
	public int Localsid { get; set; }
	public int L_localsid { get; set; }

	public auctiongetitem()
		: base(ProtocolType.PROTOCOL_AUCTIONGETITEM)
	{
	}

	public override Protocol Clone()
	{
		return new auctiongetitem
		{
			Roleid = Roleid,
			Localsid = Localsid,
			L_localsid = L_localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Localsid);
		os.Write(L_localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Localsid = os.ReadInt32();
		L_localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Limit of 64, the same as auctionget.
		return size <= 64;
	}
}

/// <summary>
/// Uses three widths: ints, a short Category and a byte Reverse.
/// </summary>
public class auctionlist : Protocol
{
	public int Roleid { get; set; }
	public short Category { get; set; }
	public int Item_id { get; set; }
	public int Begin { get; set; }
	public byte Reverse { get; set; }
	public int Localsid { get; set; }
	public int L_localsid { get; set; }

	public auctionlist()
		: base(ProtocolType.PROTOCOL_AUCTIONLIST)
	{
	}

	public override Protocol Clone()
	{
		return new auctionlist
		{
			Roleid = Roleid,
			Category = Category,
			Item_id = Item_id,
			Begin = Begin,
			Reverse = Reverse,
			Localsid = Localsid,
			L_localsid = L_localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		// Category is a short, so Write uses the short overload here and Unmarshal uses ReadInt16.
		// Widening it to int would change the position of every field after it.
		os.Write(Category);
		os.Write(Item_id);
		os.Write(Begin);
		os.Write(Reverse);
		os.Write(Localsid);
		os.Write(L_localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Category = os.ReadInt16();
		Item_id = os.ReadInt32();
		Begin = os.ReadInt32();
		// Reverse is read as a single byte between Begin and Localsid.
		Reverse = os.ReadByte();
		Localsid = os.ReadInt32();
		L_localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 32;
	}
}

/// <summary>
/// Carries only two ints, but allows sizes up to 128.
/// </summary>
public class auctionlistupdate : Protocol
{
	public int Roleid { get; set; }
	public int Localsid { get; set; }

	public auctionlistupdate()
		: base(ProtocolType.PROTOCOL_AUCTIONLISTUPDATE)
	{
	}

	public override Protocol Clone()
	{
		return new auctionlistupdate
		{
			Roleid = Roleid,
			Localsid = Localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		return size <= 128;
	}
}

/// <summary>
/// The largest message in this file: ten ints and one short, then a Syncdata buffer and a final
/// int.
/// </summary>
public class auctionopen : Protocol
{
	public int Roleid { get; set; }
	public int Localsid { get; set; }
	public short Category { get; set; }
	public int Item_id { get; set; }
	public int Item_pos { get; set; }
	public int Item_num { get; set; }
	public int Baseprice { get; set; }
	public int Binprice { get; set; }
	public int Elapse_time { get; set; }
	public int Deposit { get; set; }
	public Octets Syncdata { get; set; }
	public int L_localsid { get; set; }

	public auctionopen()
		: base(ProtocolType.PROTOCOL_AUCTIONOPEN)
	{
		// Syncdata starts as new Octets(0), so Clone and Marshal have a buffer before Unmarshal
		// supplies one.
		Syncdata = new Octets(0);
	}

	/// <summary>
	/// Every scalar is copied by value; Syncdata is copied through ToArray so the clone owns its
	/// own bytes.
	/// </summary>
	public override Protocol Clone()
	{
		return new auctionopen
		{
			Roleid = Roleid,
			Localsid = Localsid,
			Category = Category,
			Item_id = Item_id,
			Item_pos = Item_pos,
			Item_num = Item_num,
			Baseprice = Baseprice,
			Binprice = Binprice,
			Elapse_time = Elapse_time,
			Deposit = Deposit,
			Syncdata = new Octets(Syncdata.ToArray()),
			L_localsid = L_localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Localsid);
		os.Write(Category);
		os.Write(Item_id);
		os.Write(Item_pos);
		os.Write(Item_num);
		os.Write(Baseprice);
		os.Write(Binprice);
		os.Write(Elapse_time);
		os.Write(Deposit);
		// Syncdata is the only variable-length field, and L_localsid follows it. Unmarshal must
		// read the buffer with ReadOctets before the last int.
		os.Write(Syncdata);
		os.Write(L_localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Localsid = os.ReadInt32();
		Category = os.ReadInt16();
		Item_id = os.ReadInt32();
		Item_pos = os.ReadInt32();
		Item_num = os.ReadInt32();
		Baseprice = os.ReadInt32();
		Binprice = os.ReadInt32();
		Elapse_time = os.ReadInt32();
		Deposit = os.ReadInt32();
		Syncdata = os.ReadOctets();
		L_localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// 131072 is the highest limit in this file, and this is the only auction message shown
		// that carries an Octets buffer. 131072 passes and 131073 fails.
		return size <= 131072;
	}
}

/// <summary>
/// Four ints, with Timeout between Userid and Localsid.
/// </summary>
public class autolockset : Protocol
{
	public int Roleid { get; set; }
	public int Userid { get; set; }
	public int Timeout { get; set; }
	public int Localsid { get; set; }

	public autolockset()
		: base(ProtocolType.PROTOCOL_AUTOLOCKSET)
	{
	}

	public override Protocol Clone()
	{
		return new autolockset
		{
			Roleid = Roleid,
			Userid = Userid,
			Timeout = Timeout,
			Localsid = Localsid
		};
	}

	public override void Marshal(OctetsStream os)
	{
		os.Write(Roleid);
		os.Write(Userid);
		os.Write(Timeout);
		os.Write(Localsid);
	}

	public override void Unmarshal(OctetsStream os)
	{
		Roleid = os.ReadInt32();
		Userid = os.ReadInt32();
		Timeout = os.ReadInt32();
		Localsid = os.ReadInt32();
	}

	public override int PriorPolicy()
	{
		return 1;
	}

	public override bool SizePolicy(int size)
	{
		// Limit of 128 for this message.
		return size <= 128;
	}
}
