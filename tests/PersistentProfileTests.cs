using ProtoBuf;
using System.IO;
using Xunit;

public class PersistentProfileTests
{
	[Fact]
	public void ProfileKeepsItsProgressThroughSaveAndLoad()
	{
		PersistentProfile profile = new PersistentProfile();
		profile.Initialize(2, 3);
		Assert.Equal(6, profile.levelProfiles.Length);
		Assert.Equal(4, profile.saveGameVersion);

		LevelProfile level = profile.levelProfiles[4];
		level.vehiclePassedID = 2;
		level.vehiclePassedID_freeBuildMode = 3;
		level.maxScore = 1200;
		level.badges[1] = true;
		level.freeBuildModeUnlocked = new HackerSafeInt(1);
		profile.ingameCredits = new HackerSafeInt(250);
		profile.hasPassedOverviewTutorial = true;
		profile.hasShownRankAccomplishedMessage[2] = true;

		PersistentProfile loaded = Serializer.DeepClone(profile);

		LevelProfile loadedLevel = loaded.levelProfiles[4];
		Assert.Equal(6, loaded.levelProfiles.Length);
		Assert.Equal((2, 3, 1200, 1), (loadedLevel.vehiclePassedID, loadedLevel.vehiclePassedID_freeBuildMode, loadedLevel.maxScore, loadedLevel.freeBuildModeUnlocked.Value));
		Assert.Equal(new[] { false, true, false, false, false }, loadedLevel.badges);
		Assert.Equal(0, loaded.levelProfiles[0].freeBuildModeUnlocked.Value);
		Assert.Equal(250, loaded.ingameCredits.Value);
		Assert.True(loaded.hasPassedOverviewTutorial);
		Assert.Equal(new[] { false, false, true, false }, loaded.hasShownRankAccomplishedMessage);
		Assert.Equal(4, loaded.saveGameVersion);

		MemoryStream savedCredits = new MemoryStream();
		Serializer.Serialize(savedCredits, profile.ingameCredits);
		Assert.Equal(new byte[] { 8, 250, 1 }, savedCredits.ToArray());
	}

	[Fact]
	public void ProgressGivesTheHigherCounterAndListsEveryLevel()
	{
		LevelProfile level = new LevelProfile();
		level.vehiclePassedID = 5;
		level.vehiclePassedID_freeBuildMode = 2;
		Assert.Equal(5, level.vehiclePassedID_Max);
		level.vehiclePassedID_freeBuildMode = 7;
		Assert.Equal(7, level.vehiclePassedID_Max);

		level.maxScore = 90;
		Assert.Equal("ID: 5    score: 90", level.ToString());

		PersistentProfile profile = new PersistentProfile();
		profile.Initialize(1, 2);
		profile.levelProfiles[1] = level;
		Assert.Equal(" 0: ID: 0    score: 0\n 1: ID: 5    score: 90\nOverview Tutorial Passed: False\n", profile.ToString());
	}
}
