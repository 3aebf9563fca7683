//.CodeGenerate
namespace myth
{ 
	/// <summary>
	/// The numbers in the ProtoMember attributes below, not the property names or their order,
	/// identify each value on the wire, so renumbering or reusing one breaks exchange with peers
	/// still built on the old numbers.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"OccupyItemProto")]
	public class OccupyItemProto : ProtoBuf.IExtensible
	{
		private int _id;
		private string _name;
		private int _level;
		private int _rank;
		private int _leaderCardId;
		private int _leaderCardLevel;
		private int _production;
		private long _startTime;
		/// <summary>
		/// Starts at 0 to match the DefaultValue attribute on freeTime, so an instance whose
		/// message lacks field 9 reads back as 0.
		/// </summary>
		private long _freeTime = default(long);
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds 0;
		/// TwosComplement is a plain varint, so a negative id such as -1 costs ten bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		[ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		[ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"leaderCardId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int leaderCardId
		{
			get { return _leaderCardId; }
			set { _leaderCardId = value; }
		}
		[ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"leaderCardLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int leaderCardLevel
		{
			get { return _leaderCardLevel; }
			set { _leaderCardLevel = value; }
		}
		[ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"production", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int production
		{
			get { return _production; }
			set { _production = value; }
		}
		[ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"startTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		/// <summary>
		/// Being optional with default 0, a freeTime of 0 is skipped on write, so a reader cannot
		/// tell "sent as 0" from "not sent".
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"freeTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long freeTime
		{
			get { return _freeTime; }
			set { _freeTime = value; }
		}
		/// <summary>
		/// Holds fields this contract does not declare; GetExtensionObject creates it only when
		/// asked with createIfMissing true, letting unknown fields survive a read and be written
		/// out again.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"OccupyProto")]
	public class OccupyProto : ProtoBuf.IExtensible
	{
		/// <summary>
		/// A null king is not written at all, and a message without field 1 deserializes with king
		/// left null, so readers must check for null before using it.
		/// </summary>
		private OccupyItemProto _king = null;
		[global::System.ComponentModel.DefaultValue(default(OccupyItemProto))]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"king", DataFormat = ProtoBuf.DataFormat.Default)]
		public OccupyItemProto king
		{
			get { return _king; }
			set { _king = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so protobuf-net fills this same instance by
		/// appending each repeated capes entry it reads; an empty list writes nothing and reads
		/// back empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<OccupyItemProto> _capes = new global::System.Collections.Generic.List<OccupyItemProto>();
		[ProtoBuf.ProtoMember(2, Name=@"capes", DataFormat = ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<OccupyItemProto> capes
		{
			get { return _capes; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Both silver and startTime are marked required, so every serialized instance carries both
	/// values, even when they are zero.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"MineIncomeProto")]
	public class MineIncomeProto : ProtoBuf.IExtensible
	{
		private int _silver;
		private long _startTime;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"silver", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int silver
		{
			get { return _silver; }
			set { _silver = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"NoteProto")]
	public class NoteProto : ProtoBuf.IExtensible
	{
		private int _type;
		/// <summary>
		/// Nothing in this class interprets the bytes; type is a separate required int, and a null
		/// data is not written and reads back as null.
		/// </summary>
		private byte[] _data = null;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(byte[]))]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Uses the same field numbers, 1 for id and 2 for name, and the same encodings as the first
	/// two fields of OccupyItemProto, so those two values are laid out alike on the wire in both
	/// messages.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name=@"BeAddFriendNoteProto")]
	public class BeAddFriendNoteProto : ProtoBuf.IExtensible
	{
		private int _id;
		private string _name;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
