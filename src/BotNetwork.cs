/*
 * Exposes the one shared game data instance through static shortcuts, so callers reach its room
 * and player lists without holding the instance.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Privevio
{
    public static class BotNetwork
    {
        public static readonly MyGameData gameData = MyGameData.instance;
        public static MyRoom room { get { return gameData.room; } }
        public static List<MyNetworkPlayer> playerList { get { return gameData.playerList; } }
        public static List<MyNetworkPlayer> otherPlayers { get { return gameData.otherPlayerList; } }
    }
}
