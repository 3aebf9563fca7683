/*
 * Builds one message in memory, serializes it to protobuf bytes with protobuf-net, prints their
 * count and hex digits, then decodes a fresh copy from those bytes and prints the king and each
 * cape, so the output shows what survived the trip.
 */
using System;
using System.IO;
using ProtoBuf;
using myth;

// Fills an OccupyProto with a king and two capes, encodes it, and decodes it as a peer would.
var occupy = new OccupyProto
{
	king = new OccupyItemProto { id = 1, name = "Northhold", level = 10, rank = 1, leaderCardId = 201,
		leaderCardLevel = 5, production = 100, startTime = 1765584000000, freeTime = 1765670400000 },
};
occupy.capes.Add(new OccupyItemProto { id = 2, name = "Eastcape", level = 8, rank = 2, leaderCardId = 202,
	leaderCardLevel = 3, production = 50, startTime = 1765584000000 });
occupy.capes.Add(new OccupyItemProto { id = 3, name = "Westcape", level = 7, rank = 3, leaderCardId = 203,
	leaderCardLevel = 2, production = 30, startTime = 1765670400000 });

var stream = new MemoryStream();
Serializer.Serialize(stream, occupy);
byte[] bytes = stream.ToArray();
Console.WriteLine($"{bytes.Length} bytes: {Convert.ToHexString(bytes)}");

// Reads from a new stream over the copied bytes, because writing left the first stream's position
// at its end.
var decoded = Serializer.Deserialize<OccupyProto>(new MemoryStream(bytes));
Console.WriteLine($"king: {decoded.king.name}, level {decoded.king.level}");
foreach (var cape in decoded.capes)
	Console.WriteLine($"cape: {cape.name}, level {cape.level}");
