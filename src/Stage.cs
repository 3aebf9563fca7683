/*
 * Protobuf-net contracts for stage events. StageActivitiesProto carries a list of per-stage
 * StageActivityProto entries plus optional list-level card-drop-multiple and half-energy windows.
 * Each entry may carry its own pair of the same window types under the same tags. Both window
 * types hold start and end longs, and the drop window also holds a multiple. The classes only
 * store and round-trip values, keeping undeclared fields in their extension objects; nothing here
 * decides which level applies when both are present.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace myth
{
	[global::System.Serializable, ProtoContract(Name=@"StageActivitiesProto")]
	public class StageActivitiesProto : IExtensible
	{
		/// <summary>
		/// Entries are kept in wire order and appended to the existing list on decode. stageId
		/// isn't checked for duplicates, so two entries can name the same stage.
		/// </summary>
		private readonly List<StageActivityProto> _stageActivities = new List<StageActivityProto>();
		[ProtoMember(1, Name=@"stageActivities", DataFormat = DataFormat.Default)]
		public List<StageActivityProto> stageActivities
		{
           get { return _stageActivities; }
		}
  		/// <summary>
  		/// Optional: a null value writes no tag 2, and absence decodes as null, so readers must
  		/// test for null before reading the window.
  		/// </summary>
  		private StageCardDropMultipleProto _cardDropMultipleInfo = null;
		[ProtoMember(2, IsRequired = false, Name=@"cardDropMultipleInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StageCardDropMultipleProto cardDropMultipleInfo
		{
			get { return _cardDropMultipleInfo; }
			set { _cardDropMultipleInfo = value; }
		}
  		/// <summary>
  		/// Same optional rule under tag 3, independent of the drop window.
  		/// </summary>
  		private StageHalfEnergyProto _halfEnergyInfo = null;
		[ProtoMember(3, IsRequired = false, Name=@"halfEnergyInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StageHalfEnergyProto halfEnergyInfo
		{
			get { return _halfEnergyInfo; }
			set { _halfEnergyInfo = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"StageActivityProto")]
	public class StageActivityProto : IExtensible
	{
  		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
  		/// <summary>
  		/// Same type and tag as the list-level field, but scoped to this one stageId. Either level
  		/// can be null independently of the other.
  		/// </summary>
  		private StageCardDropMultipleProto _cardDropMultipleInfo = null;
		[ProtoMember(2, IsRequired = false, Name=@"cardDropMultipleInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StageCardDropMultipleProto cardDropMultipleInfo
		{
			get { return _cardDropMultipleInfo; }
			set { _cardDropMultipleInfo = value; }
		}
  		private StageHalfEnergyProto _halfEnergyInfo = null;
		[ProtoMember(3, IsRequired = false, Name=@"halfEnergyInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StageHalfEnergyProto halfEnergyInfo
		{
			get { return _halfEnergyInfo; }
			set { _halfEnergyInfo = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
	[global::System.Serializable, ProtoContract(Name=@"StageCardDropMultipleProto")]
	public class StageCardDropMultipleProto : IExtensible
	{
  		/// <summary>
  		/// An int factor with no range check here; 0 or negative values pass through unchanged.
  		/// </summary>
  		private int _multiple;
		[ProtoMember(1, IsRequired = true, Name=@"multiple", DataFormat = DataFormat.TwosComplement)]
		public int multiple
		{
			get { return _multiple; }
			set { _multiple = value; }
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
    
	[global::System.Serializable, ProtoContract(Name=@"StageHalfEnergyProto")]
	public class StageHalfEnergyProto : IExtensible
	{
  		/// <summary>
  		/// Here startTime is tag 1 and endTime tag 2, one lower than in StageCardDropMultipleProto
  		/// because this type has no multiple field. The two window types therefore can't be read as
  		/// each other on the wire.
  		/// </summary>
  		private long _startTime;
		[ProtoMember(1, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
		public long startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
  		private long _endTime;
		[ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
  		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
