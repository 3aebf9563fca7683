/*
 * Protobuf-net contracts for hegemony and base targets. HegemonyTargetsProto lists
 * HegemonyTargetProto entries, and each entry carries its own TargetSandboxProto of card slots
 * plus a leader. BaseTargetsProto lists BaseTargetProto entries with one creation stamp for the
 * whole list. HegemonyGetPayProto records a pay day with optional silver and gold amounts.
 * HegemonyTargetProto and BaseTargetProto declare the same first four tags with the same types and
 * diverge from tag 5 on. Every class keeps undeclared fields in its extension object so they
 * round-trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace myth
{
	[global::System.Serializable, ProtoContract(Name=@"TargetSandboxProto")]
	public class TargetSandboxProto : IExtensible
	{
		/// <summary>
		/// Slots are kept in wire order. slotId is a value inside each entry, so finding a slot
		/// means searching the list rather than indexing it. The list is filled in place on decode
		/// and is never null.
		/// </summary>
		private readonly List<TargetSandboxSlotProto> _slots = new List<TargetSandboxSlotProto>();
		[ProtoMember(1, Name=@"slots", DataFormat = DataFormat.Default)]
		public List<TargetSandboxSlotProto> slots
		{
           get { return _slots; }
		}
  		/// <summary>
  		/// leader is a plain int, and nothing here checks it against any slotId or cardId in the
  		/// list.
  		/// </summary>
  		private int _leader;
		[ProtoMember(2, IsRequired = true, Name=@"leader", DataFormat = DataFormat.TwosComplement)]
		public int leader
		{
			get { return _leader; }
			set { _leader = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"TargetSandboxSlotProto")]
	public class TargetSandboxSlotProto : IExtensible
	{
  		private int _slotId;
		[ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = DataFormat.TwosComplement)]
		public int slotId
		{
			get { return _slotId; }
			set { _slotId = value; }
		}
  		private int _cardId;
		[ProtoMember(2, IsRequired = true, Name=@"cardId", DataFormat = DataFormat.TwosComplement)]
		public int cardId
		{
			get { return _cardId; }
			set { _cardId = value; }
		}
  		/// <summary>
  		/// Only tag 3 goes on the wire, not the property name. Renaming the property leaves encoded
  		/// bytes unchanged, but changing the tag breaks compatibility with existing data.
  		/// </summary>
  		private int _cardlevel;
		[ProtoMember(3, IsRequired = true, Name=@"cardlevel", DataFormat = DataFormat.TwosComplement)]
		public int cardlevel
		{
			get { return _cardlevel; }
			set { _cardlevel = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"HegemonyTargetProto")]
	public class HegemonyTargetProto : IExtensible
	{
  		/// <summary>
  		/// Encoded as length-prefixed UTF-8. It starts null until it is assigned or decoded.
  		/// </summary>
  		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
  		private int _id;
		[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
  		private int _level;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
  		private int _rank;
		[ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
  		/// <summary>
  		/// status at tag 5 is an int, while BaseTargetProto uses tag 5 for the bool hasKing. A
  		/// shared tag number across the two types does not mean a shared meaning.
  		/// </summary>
  		private int _status;
		[ProtoMember(5, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
  		/// <summary>
  		/// Starts null, so a HegemonyTargetProto built in code has no sandbox until one is
  		/// assigned.
  		/// </summary>
  		private TargetSandboxProto _sandbox;
		[ProtoMember(6, IsRequired = true, Name=@"sandbox", DataFormat = DataFormat.Default)]
		public TargetSandboxProto sandbox
		{
			get { return _sandbox; }
			set { _sandbox = value; }
		}
  		/// <summary>
  		/// Optional with DefaultValue(0): a power of 0 is not written, and a message without tag 7
  		/// decodes to 0. Absent and zero therefore can't be told apart.
  		/// </summary>
  		private int _power = 0;
		[ProtoMember(7, IsRequired = false, Name=@"power", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"HegemonyTargetsProto")]
	public class HegemonyTargetsProto : IExtensible
	{
		/// <summary>
		/// One entry per repeated tag 1, kept in wire order and filled in place on decode.
		/// </summary>
		private readonly List<HegemonyTargetProto> _targets = new List<HegemonyTargetProto>();
		[ProtoMember(1, Name=@"targets", DataFormat = DataFormat.Default)]
		public List<HegemonyTargetProto> targets
		{
           get { return _targets; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"HegemonyGetPayProto")]
	public class HegemonyGetPayProto : IExtensible
	{
  		/// <summary>
  		/// Required, so it is written even when 0.
  		/// </summary>
  		private int _lastHegemonyPayDay;
		[ProtoMember(1, IsRequired = true, Name=@"lastHegemonyPayDay", DataFormat = DataFormat.TwosComplement)]
		public int lastHegemonyPayDay
		{
			get { return _lastHegemonyPayDay; }
			set { _lastHegemonyPayDay = value; }
		}
  		/// <summary>
  		/// silver and gold default to 0 and are written only when nonzero. For example, silver 0
  		/// with gold 5 encodes tag 3 alone, and decoding that message gives silver 0 and gold 5.
  		/// </summary>
  		private int _silver = 0;
		[ProtoMember(2, IsRequired = false, Name=@"silver", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int silver
		{
			get { return _silver; }
			set { _silver = value; }
		}
  		private int _gold = 0;
		[ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"BaseTargetProto")]
	public class BaseTargetProto : IExtensible
	{
  		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
  		private int _id;
		[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
  		private int _level;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
  		private int _rank;
		[ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
  		/// <summary>
  		/// hasKing is a bool written as a varint 0 or 1. Because it is required, it is sent even
  		/// when false.
  		/// </summary>
  		private bool _hasKing;
		[ProtoMember(5, IsRequired = true, Name=@"hasKing", DataFormat = DataFormat.Default)]
		public bool hasKing
		{
			get { return _hasKing; }
			set { _hasKing = value; }
		}
  		private int _leaderCardId;
		[ProtoMember(6, IsRequired = true, Name=@"leaderCardId", DataFormat = DataFormat.TwosComplement)]
		public int leaderCardId
		{
			get { return _leaderCardId; }
			set { _leaderCardId = value; }
		}
  		private int _leaderCardLevel;
		[ProtoMember(7, IsRequired = true, Name=@"leaderCardLevel", DataFormat = DataFormat.TwosComplement)]
		public int leaderCardLevel
		{
			get { return _leaderCardLevel; }
			set { _leaderCardLevel = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"BaseTargetsProto")]
	public class BaseTargetsProto : IExtensible
	{
		/// <summary>
		/// Filled in place on decode and never null; the entries share the single targetsCreateTime
		/// stamp below.
		/// </summary>
		private readonly List<BaseTargetProto> _targets = new List<BaseTargetProto>();
		[ProtoMember(1, Name=@"targets", DataFormat = DataFormat.Default)]
		public List<BaseTargetProto> targets
		{
           get { return _targets; }
		}
  		/// <summary>
  		/// A raw long stamp for the whole list; this class doesn't compare it with anything.
  		/// </summary>
  		private long _targetsCreateTime;
		[ProtoMember(2, IsRequired = true, Name=@"targetsCreateTime", DataFormat = DataFormat.TwosComplement)]
		public long targetsCreateTime
		{
			get { return _targetsCreateTime; }
			set { _targetsCreateTime = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
