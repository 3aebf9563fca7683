/*
 * Protobuf-net contracts for sign-in and liveness state. ContSignProto holds cumulative and
 * consecutive counters, their receive flags, the current liveness value and one nested
 * LivenessTargetProto. LivenessChangeProto reports a single liveness change as a liveness, a type
 * and a value. Every declared field is marked required, so each encode writes all of them, zeros
 * included, and fields the contract doesn't declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace myth
{
	[global::System.Serializable, ProtoContract(Name=@"ContSignProto")]
	public class ContSignProto : IExtensible
	{
    		
  		/// <summary>
  		/// The counters are plain int varints with no range check here. A negative value is
  		/// accepted and takes ten bytes on the wire.
  		/// </summary>
  		private int _cumulativeNum;
		[ProtoMember(1, IsRequired = true, Name=@"cumulativeNum", DataFormat = DataFormat.TwosComplement)]
		public int cumulativeNum
		{
			get { return _cumulativeNum; }
			set { _cumulativeNum = value; }
		}
  		private int _cumulativeRewardNum;
		[ProtoMember(2, IsRequired = true, Name=@"cumulativeRewardNum", DataFormat = DataFormat.TwosComplement)]
		public int cumulativeRewardNum
		{
			get { return _cumulativeRewardNum; }
			set { _cumulativeRewardNum = value; }
		}
  		private int _consecutiveNum;
		[ProtoMember(3, IsRequired = true, Name=@"consecutiveNum", DataFormat = DataFormat.TwosComplement)]
		public int consecutiveNum
		{
			get { return _consecutiveNum; }
			set { _consecutiveNum = value; }
		}
  		/// <summary>
  		/// consecutiveReceiveFlag and livenessReceiveFlag are ints, not bools, and this contract
  		/// places no limit on which values they may carry.
  		/// </summary>
  		private int _consecutiveReceiveFlag;
		[ProtoMember(4, IsRequired = true, Name=@"consecutiveReceiveFlag", DataFormat = DataFormat.TwosComplement)]
		public int consecutiveReceiveFlag
		{
			get { return _consecutiveReceiveFlag; }
			set { _consecutiveReceiveFlag = value; }
		}
  		private int _liveness;
		[ProtoMember(5, IsRequired = true, Name=@"liveness", DataFormat = DataFormat.TwosComplement)]
		public int liveness
		{
			get { return _liveness; }
			set { _liveness = value; }
		}
  		private int _livenessReceiveFlag;
		[ProtoMember(6, IsRequired = true, Name=@"livenessReceiveFlag", DataFormat = DataFormat.TwosComplement)]
		public int livenessReceiveFlag
		{
			get { return _livenessReceiveFlag; }
			set { _livenessReceiveFlag = value; }
		}
  		/// <summary>
  		/// A reference field with no initializer, so a new ContSignProto holds null here until this
  		/// is assigned or filled by a decode. Code that builds one should set it before reading its
  		/// members.
  		/// </summary>
  		private LivenessTargetProto _livenessTarget;
		[ProtoMember(7, IsRequired = true, Name=@"livenessTarget", DataFormat = DataFormat.Default)]
		public LivenessTargetProto livenessTarget
		{
			get { return _livenessTarget; }
			set { _livenessTarget = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
    [global::System.Serializable, ProtoContract(Name=@"LivenessTargetProto")]
	public class LivenessTargetProto : IExtensible
	{
  		/// <summary>
  		/// sign, normalStage and heroStage are independent ints, and nothing in this class ties
  		/// them to the counters in ContSignProto.
  		/// </summary>
  		private int _sign;
		[ProtoMember(1, IsRequired = true, Name=@"sign", DataFormat = DataFormat.TwosComplement)]
		public int sign
		{
			get { return _sign; }
			set { _sign = value; }
		}
  		private int _normalStage;
		[ProtoMember(2, IsRequired = true, Name=@"normalStage", DataFormat = DataFormat.TwosComplement)]
		public int normalStage
		{
			get { return _normalStage; }
			set { _normalStage = value; }
		}
  		private int _heroStage;
		[ProtoMember(3, IsRequired = true, Name=@"heroStage", DataFormat = DataFormat.TwosComplement)]
		public int heroStage
		{
			get { return _heroStage; }
			set { _heroStage = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
    [global::System.Serializable, ProtoContract(Name=@"LivenessChangeProto")]
	public class LivenessChangeProto : IExtensible
	{
  		/// <summary>
  		/// liveness uses tag 1 here but tag 5 in ContSignProto. Tags are per message, so bytes of
  		/// one message type cannot be read as the other.
  		/// </summary>
  		private int _liveness;
		[ProtoMember(1, IsRequired = true, Name=@"liveness", DataFormat = DataFormat.TwosComplement)]
		public int liveness
		{
			get { return _liveness; }
			set { _liveness = value; }
		}
  		private int _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
  		/// <summary>
  		/// Inside this setter, value is the C# setter keyword, so the assignment stores the
  		/// incoming argument into _value despite the matching property name.
  		/// </summary>
  		private int _value;
		[ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
