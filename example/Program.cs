using UnityEngine;
using ProtoBuf;
using System;
using System.IO;

//////////////////////////////////////////////////////////////////////////
// saves a bridge and a player profile as the game would, and loads them back
//////////////////////////////////////////////////////////////////////////

string bridgePath = Path.Combine(Path.GetTempPath(), "bridge.sav");

BridgeSaveData bridge = new BridgeSaveData();
bridge.Links.Add(new BridgeLinkSaveData(BridgeLinkType.eWood, new Vector2(0, 0), new Vector2(2.5f, 1)));
bridge.Links.Add(new BridgeLinkSaveData(BridgeLinkType.eSteel, new Vector2(2.5f, 1), new Vector2(5, -0.5f)));

BridgeSaveDataHeader header = new BridgeSaveDataHeader();
header.SetValid();

using (FileStream file = File.Create(bridgePath))
{
	Serializer.SerializeWithLengthPrefix(file, header, PrefixStyle.Base128);
	Serializer.SerializeWithLengthPrefix(file, bridge, PrefixStyle.Base128);
}

using (FileStream file = File.OpenRead(bridgePath))
{
	BridgeSaveDataHeader loadedHeader = Serializer.DeserializeWithLengthPrefix<BridgeSaveDataHeader>(file, PrefixStyle.Base128);
	BridgeSaveData loadedBridge = Serializer.DeserializeWithLengthPrefix<BridgeSaveData>(file, PrefixStyle.Base128);
	Console.WriteLine("header valid: " + loadedHeader.IsValid);
	foreach(BridgeLinkSaveData link in loadedBridge.Links)
	{
		Console.WriteLine(link.linkType + ": (" + link.posFrom.x + ", " + link.posFrom.y + ") -> (" + link.posTo.x + ", " + link.posTo.y + ")");
	}
}

string profilePath = Path.Combine(Path.GetTempPath(), "profile.sav");

PersistentProfile profile = new PersistentProfile();
profile.Initialize(2, 3);
LevelProfile level = profile.levelProfiles[1];
level.vehiclePassedID = 2;
level.vehiclePassedID_freeBuildMode = 4;
level.maxScore = 1500;
level.badges[0] = true;
profile.ingameCredits = new HackerSafeInt(300);

using (FileStream file = File.Create(profilePath))
{
	Serializer.Serialize(file, profile);
}

using (FileStream file = File.OpenRead(profilePath))
{
	PersistentProfile loadedProfile = Serializer.Deserialize<PersistentProfile>(file);
	Console.Write(loadedProfile.ToString());
	Console.WriteLine("credits: " + loadedProfile.ingameCredits.Value);
	Console.WriteLine("level 1 vehiclePassedID_Max: " + loadedProfile.levelProfiles[1].vehiclePassedID_Max);
}
