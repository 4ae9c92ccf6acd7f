/*
 * Checks the shared game data singleton and its rooms with xUnit facts. BotNetwork reads through
 * the singleton, so facts that touch it change shared state and either reset first or restore in
 * finally. AssertDefaults states the four properties every new or reset room holds.
 */
using ExitGames.Client.Photon;
using Privevio;
using Xunit;

public class GameDataTests
{
    /// <summary>
    /// Expected values are keyed by position in customsProperties, so reordering that array shifts
    /// every check.
    /// </summary>
    static void AssertDefaults(Hashtable properties)
    {
        Assert.Equal(4, properties.Count);
        Assert.Equal(0, properties[Constants.customsProperties[0]]);
        Assert.Equal("F", properties[Constants.customsProperties[1]]);
        Assert.Equal(Constants.RoomState.Waiting, properties[Constants.customsProperties[2]]);
        Assert.Equal(0, properties[Constants.customsProperties[3]]);
    }

    [Fact]
    public void GameRoomAtStart()
    {
        Assert.Same(MyGameData.instance, BotNetwork.gameData);
        MyRoom room = MyGameData.instance.room;
        Assert.StartsWith("room", room.name);
        // With a limit of 8 the starting room expects 7.
        Assert.Equal(ConnectionManager.spm_bot_exclusive_limit - 1, room.maxPlayersField);
        AssertDefaults(room.customProperties);
    }

    [Fact]
    public void RoomIsMade()
    {
        MyRoom named = new MyRoom("lobby", new RoomOptions { maxPlayers = 4 });
        Assert.Equal("lobby", named.name);
        Assert.Equal(4, named.maxPlayersField);
        // An empty name still gets a suffix after room, and null options give capacity 0.
        MyRoom unnamed = new MyRoom(string.Empty, null);
        Assert.StartsWith("room", unnamed.name);
        Assert.NotEqual("room", unnamed.name);
        Assert.Equal(0, unnamed.maxPlayersField);
    }

    [Fact]
    public void PropertiesAreMergedThenReset()
    {
        MyRoom room = new MyRoom("lobby");
        room.SetCustomProperties(new Hashtable { { Constants.customsProperties[1], "T" }, { "extra", 5 } });
        Hashtable merged = room.customProperties;
        // Four defaults plus extra give 5; the existing mode key is overwritten, not added.
        Assert.Equal(5, merged.Count);
        Assert.Equal("T", merged[Constants.customsProperties[1]]);
        Assert.Equal(5, merged["extra"]);
        Assert.Equal(0, merged[Constants.customsProperties[0]]);
        room.Reset();
        AssertDefaults(room.customProperties);
        // The table read before Reset still holds T, so Reset must give the room a new table
        // instead of clearing the old one.
        Assert.Equal("T", merged[Constants.customsProperties[1]]);
    }

    [Fact]
    public void PlayersJoinAndAreCleared()
    {
        MyGameData.instance.Reset();
        MyBotPlayer master = new MyBotPlayer { ID = 1, name = "Ann", isMasterClient = true };
        MyBotPlayer bob = new MyBotPlayer { ID = 2, name = "Bob" };
        MyBotPlayer cid = new MyBotPlayer { ID = 3, name = "Cid" };
        MyGameData.instance.PerformMyNetworkPlayerAddedEvent(master);
        MyGameData.instance.PerformMyNetworkPlayerAddedEvent(bob);
        MyGameData.instance.PerformMyNetworkPlayerAddedEvent(cid);
        Assert.Equal(new MyNetworkPlayer[] { master, bob, cid }, BotNetwork.playerList);
        // otherPlayers keeps join order and leaves out the master.
        Assert.Equal(new MyNetworkPlayer[] { bob, cid }, BotNetwork.otherPlayers);
        MyRoom room = BotNetwork.room;
        MyGameData.instance.Reset();
        Assert.Empty(BotNetwork.playerList);
        Assert.Empty(BotNetwork.otherPlayers);
        Assert.Same(room, BotNetwork.room);
    }

    [Fact]
    public void BotNetworkReadsAssignedRoom()
    {
        MyRoom old = BotNetwork.gameData.room;
        MyRoom assigned = new MyRoom("other");
        // finally restores the shared room even when the assertion fails.
        try
        {
            BotNetwork.gameData.room = assigned;
            Assert.Same(assigned, BotNetwork.room);
        }
        finally
        {
            BotNetwork.gameData.room = old;
        }
    }
}
