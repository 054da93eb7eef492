using UnityEngine;
using ProtoBuf;
using Xunit;

public class BridgeSaveDataTests
{
	[Fact]
	public void BridgeKeepsItsLinksThroughSaveAndLoad()
	{
		BridgeSaveData bridge = new BridgeSaveData();
		bridge.Links.Add(new BridgeLinkSaveData(BridgeLinkType.eWood, new Vector2(-1.5f, 0), new Vector2(2.25f, 3)));
		bridge.Links.Add(new BridgeLinkSaveData(BridgeLinkType.eCable, new Vector2(2.25f, 3), new Vector2(7, -0.125f)));

		BridgeSaveData loaded = Serializer.DeepClone(bridge);

		Assert.Equal(2, loaded.Links.Count);
		Assert.Equal(BridgeLinkType.eWood, loaded.Links[0].linkType);
		Assert.Equal(BridgeLinkType.eCable, loaded.Links[1].linkType);
		Assert.Equal((-1.5f, 0f, 2.25f, 3f), (loaded.Links[0].posFrom.x, loaded.Links[0].posFrom.y, loaded.Links[0].posTo.x, loaded.Links[0].posTo.y));
		Assert.Equal((2.25f, 3f, 7f, -0.125f), (loaded.Links[1].posFrom.x, loaded.Links[1].posFrom.y, loaded.Links[1].posTo.x, loaded.Links[1].posTo.y));
	}

	[Fact]
	public void HeaderIsValidOnlyWithItsIDAndASupportedVersion()
	{
		BridgeSaveDataHeader header = new BridgeSaveDataHeader();
		Assert.False(header.IsValid);

		header.IsValid = true;
		Assert.Equal((17474, 4), (header.ID, header.SaveDataVersion));
		Assert.True(Serializer.DeepClone(header).IsValid);

		header.SaveDataVersion = 3;
		Assert.True(header.IsValid);
		header.SaveDataVersion = 2;
		Assert.False(header.IsValid);
		header.SaveDataVersion = 5;
		Assert.False(header.IsValid);

		header.SetValid();
		header.ID = 17475;
		Assert.False(header.IsValid);

		header.SetValid();
		header.IsValid = false;
		Assert.False(header.IsValid);
	}
}
