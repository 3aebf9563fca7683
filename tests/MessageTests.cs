/*
 * RoundTrip turns a spaced hex string into bytes, decodes it as the given message type, re-encodes
 * the result with Encode and requires the very same bytes before the test checks values. The byte
 * strings are built by hand from tags (field number shifted left three bits, ORed with the wire
 * type), varints and length-prefixed blocks. The S and E pieces are spliced in wherever a field
 * holds Start or End. The last tests cover zeros that are or are not written, absent nested
 * blocks, empty lists and an undeclared field.
 */
using System;
using System.IO;
using ProtoBuf;
using Xunit;

namespace myth.Tests
{
	/// <summary>
	/// Each job decodes the bytes a peer would send, written out from the field numbers and wire
	/// types in the attributes, checks the values and encodes back to the same bytes.
	/// </summary>
	public class MessageTests
	{
		// Millisecond stamps past the int range, as varints.
		const long Start = 1765584000000, End = 1765670400000;
		/// <summary>
		/// Tests assert that fields read from these bytes equal Start or End, so changing one of a
		/// pair without the other breaks them.
		/// </summary>
		const string S = "80 A8 87 A8 B1 33", E = "80 E0 A0 D1 B1 33";

		/// <summary>
		/// ToArray copies the whole buffer whatever the stream's position, so no rewind is needed.
		/// </summary>
		static byte[] Encode<T>(T message)
		{
			var stream = new MemoryStream();
			Serializer.Serialize(stream, message);
			return stream.ToArray();
		}

		static T RoundTrip<T>(string hex)
		{
			// Convert.FromHexString throws on an odd digit count or any other separator; an empty
			// string gives zero bytes, which decode to a message with all fields at their
			// defaults.
			string wire = hex.Replace(" ", "");
			T message = Serializer.Deserialize<T>(new MemoryStream(Convert.FromHexString(wire)));
			// ToHexString writes uppercase digits, so inputs must use uppercase A-F, and each
			// string must already be in the order and form the serializer writes, zeros included.
			Assert.Equal(wire, Convert.ToHexString(Encode(message)));
			return message;
		}

		[Fact]
		public void DrawnCardsKeepTheirFields()
		{
			// Each card is field 1 with four bytes: 08 65 is its field 1 = 101 and 10 03 its field
			// 2 = 3. Values are read by field number through Extensible.GetValue.
			var drawn = RoundTrip<CardDrawedProto>("0A 04 08 65 10 03  0A 04 08 66 10 05");
			Assert.Equal(2, drawn.cards.Count);
			Assert.Equal(101, Extensible.GetValue<int>(drawn.cards[0], 1));
			Assert.Equal(3, Extensible.GetValue<int>(drawn.cards[0], 2));
			Assert.Equal(102, Extensible.GetValue<int>(drawn.cards[1], 1));
			Assert.Equal(5, Extensible.GetValue<int>(drawn.cards[1], 2));
		}

		[Fact]
		public void CardDrawActivities()
		{
			// The first block is 0x32 = 50 bytes: 4 for id and priority, 18 for the discount block
			// (tag 1A, field 3) and 28 for the add-card block (tag 22, field 4).
			var activities = RoundTrip<CardDrawActivitiesProto>(
				"0A 32 08 07 10 01" +
				$" 1A 10 08 03 10 {S} 18 {E}" +
				$" 22 1A 0A 04 08 0B 10 01 0A 04 08 0C 10 02 10 {S} 18 {E}" +
				" 0A 04 08 08 10 02");
			var first = activities.cardDrawActivities[0];
			Assert.Equal(7, first.cardDrawId);
			Assert.Equal(1, first.priority);
			Assert.Equal(3, first.discountInfo.discountId);
			Assert.Equal(Start, first.discountInfo.startTime);
			Assert.Equal(End, first.discountInfo.endTime);
			Assert.Equal(new[] { 11, 12 }, first.addCardInfo.cardItems.ConvertAll(i => i.cardId));
			Assert.Equal(new[] { 1, 2 }, first.addCardInfo.cardItems.ConvertAll(i => i.type));
			Assert.Equal(Start, first.addCardInfo.startTime);
			Assert.Equal(End, first.addCardInfo.endTime);
			var second = activities.cardDrawActivities[1];
			Assert.Equal(8, second.cardDrawId);
			Assert.Null(second.discountInfo);
			Assert.Null(second.addCardInfo);
		}

		[Fact]
		public void ContinuousSignIn()
		{
			var sign = RoundTrip<ContSignProto>("08 05 10 02 18 03 20 01 28 3C 30 00 3A 06 08 01 10 0A 18 05");
			Assert.Equal(new[] { 5, 2, 3, 1, 60, 0 }, new[] { sign.cumulativeNum, sign.cumulativeRewardNum,
				sign.consecutiveNum, sign.consecutiveReceiveFlag, sign.liveness, sign.livenessReceiveFlag });
			Assert.Equal(1, sign.livenessTarget.sign);
			Assert.Equal(10, sign.livenessTarget.normalStage);
			Assert.Equal(5, sign.livenessTarget.heroStage);
		}

		[Fact]
		public void LivenessChangeCarriesANegativeValue()
		{
			// A negative int32 is sign-extended to 64 bits, so -5 takes ten varint bytes: FB,
			// eight FF, then 01.
			var change = RoundTrip<LivenessChangeProto>("08 28 10 02 18 FB FF FF FF FF FF FF FF FF 01");
			Assert.Equal(40, change.liveness);
			Assert.Equal(2, change.type);
			Assert.Equal(-5, change.value);
		}

		[Fact]
		public void HegemonyRivals()
		{
			// Ann's sandbox (tag 32) is 0x15 = 21 bytes: two nine-byte slots and leader C9 01 = 73
			// + 128 = 201. Power is field 7, E8 07 = 104 + 7 × 128 = 1000; Bo has no field 7 and
			// reads power 0.
			var rivals = RoundTrip<HegemonyTargetsProto>(
				"0A 27 0A 03 41 6E 6E 10 65 18 1E 20 01 28 00" +
				" 32 15 0A 07 08 01 10 C9 01 18 05 0A 07 08 03 10 CA 01 18 07 10 C9 01 38 E8 07" +
				" 0A 10 0A 02 42 6F 10 66 18 1C 20 02 28 01 32 02 10 00");
			var ann = rivals.targets[0];
			Assert.Equal(new object[] { "Ann", 101, 30, 1, 0, 1000 },
				new object[] { ann.name, ann.id, ann.level, ann.rank, ann.status, ann.power });
			Assert.Equal(201, ann.sandbox.leader);
			Assert.Equal(new[] { 1, 3 }, ann.sandbox.slots.ConvertAll(s => s.slotId));
			Assert.Equal(new[] { 201, 202 }, ann.sandbox.slots.ConvertAll(s => s.cardId));
			Assert.Equal(new[] { 5, 7 }, ann.sandbox.slots.ConvertAll(s => s.cardlevel));
			var bo = rivals.targets[1];
			Assert.Equal(new object[] { "Bo", 102, 28, 2, 1, 0 },
				new object[] { bo.name, bo.id, bo.level, bo.rank, bo.status, bo.power });
			// Bo's sandbox holds only a zero leader, so it decodes as an object with no slots
			// rather than null.
			Assert.Empty(bo.sandbox.slots);
		}

		[Fact]
		public void HegemonyPayout()
		{
			// Varints are little-endian groups of seven bits: DD D2 D4 09 gives 93 + 82 × 128 + 84
			// × 16384 + 9 × 2097152 = 20261213, and F4 03 gives 116 + 3 × 128 = 500.
			var pay = RoundTrip<HegemonyGetPayProto>("08 DD D2 D4 09 10 F4 03 18 0A");
			Assert.Equal(20261213, pay.lastHegemonyPayDay);
			Assert.Equal(500, pay.silver);
			Assert.Equal(10, pay.gold);
		}

		[Fact]
		public void BaseTargets()
		{
			// The create time (field 2) follows both target blocks; hasKing is field 5, 01 for Ann
			// and 00 for Bo.
			var targets = RoundTrip<BaseTargetsProto>(
				"0A 12 0A 03 41 6E 6E 10 65 18 1E 20 01 28 01 30 C9 01 38 05" +
				" 0A 11 0A 02 42 6F 10 66 18 1C 20 02 28 00 30 CA 01 38 07" +
				$" 10 {S}");
			Assert.Equal(Start, targets.targetsCreateTime);
			var ann = targets.targets[0];
			Assert.Equal(new object[] { "Ann", 101, 30, 1, true, 201, 5 },
				new object[] { ann.name, ann.id, ann.level, ann.rank, ann.hasKing, ann.leaderCardId, ann.leaderCardLevel });
			var bo = targets.targets[1];
			Assert.Equal(new object[] { "Bo", 102, 28, 2, false, 202, 7 },
				new object[] { bo.name, bo.id, bo.level, bo.rank, bo.hasKing, bo.leaderCardId, bo.leaderCardLevel });
		}

		[Fact]
		public void StageActivitiesAtBothLevels()
		{
			// Both block types appear as fields 2 and 3 inside a stage and of the list message;
			// the half-energy block keeps start and end on fields 1 and 2.
			var stages = RoundTrip<StageActivitiesProto>(
				$"0A 24 08 01 12 10 08 02 10 {S} 18 {E} 1A 0E 08 {S} 10 {E}" +
				" 0A 02 08 02" +
				$" 12 10 08 03 10 {S} 18 {E} 1A 0E 08 {S} 10 {E}");
			var first = stages.stageActivities[0];
			Assert.Equal(1, first.stageId);
			Assert.Equal(2, first.cardDropMultipleInfo.multiple);
			Assert.Equal(Start, first.cardDropMultipleInfo.startTime);
			Assert.Equal(End, first.cardDropMultipleInfo.endTime);
			Assert.Equal(Start, first.halfEnergyInfo.startTime);
			Assert.Equal(End, first.halfEnergyInfo.endTime);
			Assert.Equal(2, stages.stageActivities[1].stageId);
			Assert.Null(stages.stageActivities[1].cardDropMultipleInfo);
			Assert.Null(stages.stageActivities[1].halfEnergyInfo);
			Assert.Equal(3, stages.cardDropMultipleInfo.multiple);
			Assert.Equal(End, stages.cardDropMultipleInfo.endTime);
			Assert.Equal(Start, stages.halfEnergyInfo.startTime);
		}

		[Fact]
		public void OccupiedTerritories()
		{
			// Only the king writes freeTime (tag 48), so the first cape reads 0; the capes'
			// startTime (tag 40) holds Start for Bo and End for Cyd.
			var occupy = RoundTrip<OccupyProto>(
				$"0A 20 08 01 12 03 41 6E 6E 18 0A 20 01 28 C9 01 30 05 38 64 40 {S} 48 {E}" +
				$" 12 18 08 02 12 02 42 6F 18 08 20 02 28 CA 01 30 03 38 32 40 {S}" +
				$" 12 19 08 03 12 03 43 79 64 18 07 20 03 28 CB 01 30 02 38 1E 40 {E}");
			var king = occupy.king;
			Assert.Equal(new object[] { 1, "Ann", 10, 1, 201, 5, 100, Start, End }, new object[] { king.id, king.name,
				king.level, king.rank, king.leaderCardId, king.leaderCardLevel, king.production, king.startTime, king.freeTime });
			Assert.Equal(new[] { "Bo", "Cyd" }, occupy.capes.ConvertAll(c => c.name));
			Assert.Equal(new[] { 8, 7 }, occupy.capes.ConvertAll(c => c.level));
			Assert.Equal(new[] { 202, 203 }, occupy.capes.ConvertAll(c => c.leaderCardId));
			Assert.Equal(new[] { 50, 30 }, occupy.capes.ConvertAll(c => c.production));
			Assert.Equal(new[] { Start, End }, occupy.capes.ConvertAll(c => c.startTime));
			Assert.Equal(0, occupy.capes[0].freeTime);
		}

		[Fact]
		public void MineIncome()
		{
			var income = RoundTrip<MineIncomeProto>($"08 E8 07 10 {S}");
			Assert.Equal(1000, income.silver);
			Assert.Equal(Start, income.startTime);
		}

		[Fact]
		public void NoteCarriesAnEncodedFriendNotice()
		{
			// Field 2's seven bytes are themselves an encoded friend notice: 08 2A is id 42 and 12
			// 03 a three-byte name.
			var note = RoundTrip<NoteProto>("08 01 12 07 08 2A 12 03 41 6E 6E");
			Assert.Equal(1, note.type);
			var friend = Serializer.Deserialize<BeAddFriendNoteProto>(new MemoryStream(note.data));
			Assert.Equal(42, friend.id);
			Assert.Equal("Ann", friend.name);
			Assert.Equal(note.data, Encode(friend));
		}

		[Fact]
		public void RequiredZerosAreWrittenAndOptionalZerosLeftOut()
		{
			// Liveness writes all three fields at zero, while the pay message writes only field 1
			// and leaves silver and gold out.
			var change = RoundTrip<LivenessChangeProto>("08 00 10 00 18 00");
			Assert.Equal(0, change.value);
			var pay = RoundTrip<HegemonyGetPayProto>("08 00");
			Assert.Equal(0, pay.silver);
			Assert.Equal(0, pay.gold);
			// Power (field 7) and freeTime (field 9) are absent at zero while earlier fields are
			// written as 00.
			Assert.Equal(0, RoundTrip<HegemonyTargetProto>("0A 01 41 10 00 18 00 20 00 28 00 32 02 10 00").power);
			Assert.Equal(0, RoundTrip<OccupyItemProto>("08 00 12 01 41 18 00 20 00 28 00 30 00 38 00 40 00").freeTime);
		}

		[Fact]
		public void NullOptionalBlocksAreLeftOut()
		{
			var activity = RoundTrip<CardDrawActivityProto>("08 01 10 02");
			Assert.Null(activity.discountInfo);
			Assert.Null(activity.addCardInfo);
			var stage = RoundTrip<StageActivityProto>("08 01");
			Assert.Null(stage.cardDropMultipleInfo);
			Assert.Null(stage.halfEnergyInfo);
			var stages = RoundTrip<StageActivitiesProto>("");
			Assert.Null(stages.cardDropMultipleInfo);
			Assert.Null(stages.halfEnergyInfo);
			Assert.Null(RoundTrip<OccupyProto>("").king);
			Assert.Null(RoundTrip<NoteProto>("08 01").data);
		}

		[Fact]
		public void EmptyListEncodesToNothingAndDecodesEmpty()
		{
			var drawn = RoundTrip<CardDrawedProto>("");
			Assert.NotNull(drawn.cards);
			Assert.Empty(drawn.cards);
		}

		[Fact]
		public void UnknownFieldSurvivesDecodeAndEncode()
		{
			// Field 4 is undeclared; it is kept on decode and written back after fields 1 to 3.
			var pay = RoundTrip<HegemonyGetPayProto>("08 01 10 02 18 03 20 09");
			Assert.Equal(9, Extensible.GetValue<int>(pay, 4));
		}
	}
}
