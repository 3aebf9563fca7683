/*
 * Protobuf-net message contracts for card-draw data. CardDrawedProto carries a list of drawn
 * cards. CardDrawActivitiesProto carries a list of activities, and each activity holds an id, a
 * priority and optional discount and add-card windows. The add-card window nests a list of card
 * items, so the wire layout runs from the activity list down to each activity, then to its window,
 * then to the window's items. Every class implements IExtensible, so fields the contract doesn't
 * declare survive a decode and are written back on encode. The numbers in ProtoMember are the wire
 * tags that peers rely on.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace myth
{
	[global::System.Serializable, ProtoContract(Name=@"CardDrawedProto")]
	public class CardDrawedProto : IExtensible
	{
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills this existing list while
		/// decoding and appends one VariableValueProto per tag-1 entry. The list is never null, and
		/// an empty list writes nothing on encode.
		/// </summary>
		private readonly List<VariableValueProto> _cards = new List<VariableValueProto>();
		[ProtoMember(1, Name=@"cards", DataFormat = DataFormat.Default)]
		public List<VariableValueProto> cards
		{
           get { return _cards; }
		}
  		/// <summary>
  		/// Stays null until protobuf-net asks for it with createIfMissing true, which happens when
  		/// a decode meets a tag this class doesn't declare. From then on it holds those raw fields,
  		/// so they can be re-encoded.
  		/// </summary>
  		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so the extension store is reached only through
		/// IExtensible or the Extensible helpers, not as a public member. Every class in these
		/// files repeats this pattern.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	/// <summary>
	/// One drawn card. It names no members: the fields a peer sends are kept in the extension
	/// object and written back on encode; read one with Extensible.GetValue&lt;T&gt;(card, fieldNumber).
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"VariableValueProto")]
	public class VariableValueProto : IExtensible
	{
  		private IExtension extensionObject;
		/// <summary>
		/// Because every card field lives in this store, a card whose extension object is still
		/// null encodes as an empty message.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
    [global::System.Serializable, ProtoContract(Name=@"CardDrawActivitiesProto")]
	public class CardDrawActivitiesProto : IExtensible
	{
		/// <summary>
		/// Entries are kept in wire order, and no sorting by priority happens here. The list is
		/// filled in place on decode and is never null.
		/// </summary>
		private readonly List<CardDrawActivityProto> _cardDrawActivities = new List<CardDrawActivityProto>();
		[ProtoMember(1, Name=@"cardDrawActivities", DataFormat = DataFormat.Default)]
		public List<CardDrawActivityProto> cardDrawActivities
		{
           get { return _cardDrawActivities; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"CardDrawActivityProto")]
	public class CardDrawActivityProto : IExtensible
	{
  		/// <summary>
  		/// IsRequired makes protobuf-net write this field on every encode, even when it is 0.
  		/// TwosComplement writes a plain varint, so a negative id takes ten bytes on the wire.
  		/// </summary>
  		private int _cardDrawId;
		[ProtoMember(1, IsRequired = true, Name=@"cardDrawId", DataFormat = DataFormat.TwosComplement)]
		public int cardDrawId
		{
			get { return _cardDrawId; }
			set { _cardDrawId = value; }
		}
  		/// <summary>
  		/// Stored as given; this class neither sorts nor compares priorities.
  		/// </summary>
  		private int _priority;
		[ProtoMember(2, IsRequired = true, Name=@"priority", DataFormat = DataFormat.TwosComplement)]
		public int priority
		{
			get { return _priority; }
			set { _priority = value; }
		}
  		/// <summary>
  		/// Optional with DefaultValue(null): a null value writes no tag 3, and a message without
  		/// tag 3 decodes to null, so readers must check for null before use.
  		/// </summary>
  		private CardDrawDiscountProto _discountInfo = null;
		[ProtoMember(3, IsRequired = false, Name=@"discountInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CardDrawDiscountProto discountInfo
		{
			get { return _discountInfo; }
			set { _discountInfo = value; }
		}
  		/// <summary>
  		/// Same optional rule under tag 4; the discount and add-card windows are independent, so
  		/// either, both or neither may be present.
  		/// </summary>
  		private CardDrawAddCardProto _addCardInfo = null;
		[ProtoMember(4, IsRequired = false, Name=@"addCardInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public CardDrawAddCardProto addCardInfo
		{
			get { return _addCardInfo; }
			set { _addCardInfo = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"CardDrawDiscountProto")]
	public class CardDrawDiscountProto : IExtensible
	{
  		private int _discountId;
		[ProtoMember(1, IsRequired = true, Name=@"discountId", DataFormat = DataFormat.TwosComplement)]
		public int discountId
		{
			get { return _discountId; }
			set { _discountId = value; }
		}
  		/// <summary>
  		/// startTime and endTime are raw longs. Nothing here converts their units or checks that
  		/// start comes before end.
  		/// </summary>
  		private long _startTime;
		[ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
  		private long _endTime;
		[ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"CardDrawAddCardProto")]
	public class CardDrawAddCardProto : IExtensible
	{
		/// <summary>
		/// Items belonging to this add-card window. The same fill-in-place rule as the other list
		/// properties applies, so the list is never null.
		/// </summary>
		private readonly List<CardDrawAddCardItemProto> _cardItems = new List<CardDrawAddCardItemProto>();
		[ProtoMember(1, Name=@"cardItems", DataFormat = DataFormat.Default)]
		public List<CardDrawAddCardItemProto> cardItems
		{
           get { return _cardItems; }
		}
  		private long _startTime;
		[ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
  		private long _endTime;
		[ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"CardDrawAddCardItemProto")]
	public class CardDrawAddCardItemProto : IExtensible
	{
  		private int _cardId;
		[ProtoMember(1, IsRequired = true, Name=@"cardId", DataFormat = DataFormat.TwosComplement)]
		public int cardId
		{
			get { return _cardId; }
			set { _cardId = value; }
		}
  		/// <summary>
  		/// A bare int with no range check here, written on every encode even at 0.
  		/// </summary>
  		private int _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
