/*
 * Holds a single shared room and the known players. Callers announce a new player through
 * PerformMyNetworkPlayerAddedEvent; its handler adds every player to the full list, and non-master
 * players to the other-players list too. Reset empties both lists but keeps the room.
 */
using ExitGames.Client.Photon;
using System;
using System.Collections.Generic;
namespace Privevio
{
    public class MyGameData
    {
        public MyRoom room = null;
        
        public delegate void MyNetworkPlayerAdded(MyNetworkPlayer player);
        public event MyNetworkPlayerAdded MyNetworkPlayerAddedEvent;

        List<MyNetworkPlayer> _playerList = new List<MyNetworkPlayer>();
        List<MyNetworkPlayer> _otherPlayerList = new List<MyNetworkPlayer>();

        MyGameData()
        {
            RoomOptions options = new RoomOptions();
            // The room allows one fewer than the limit, so a limit of 4 gives 3. Convert.ToByte
            // throws if the result falls outside 0 to 255.
            options.maxPlayers = Convert.ToByte(ConnectionManager.spm_bot_exclusive_limit - 1);
            room = new MyRoom(string.Empty, options);
            // Subscribing here means every announced player passes through OnMyNetworkPlayerAdded.
            MyNetworkPlayerAddedEvent += OnMyNetworkPlayerAdded;
        }

        public static readonly MyGameData instance = new MyGameData();

        public void Reset()
        {
            _playerList.Clear();
            _otherPlayerList.Clear();
        }

        public List<MyNetworkPlayer> playerList{ get { return _playerList; } }

        public List<MyNetworkPlayer> otherPlayerList{ get { return _otherPlayerList; } }

        void OnMyNetworkPlayerAdded(MyNetworkPlayer player)
        {
            _playerList.Add(player);
            // A master client goes only into the full list, so otherPlayerList never holds it.
            if(!player.isMasterClient)
            {
                _otherPlayerList.Add(player);
            }
        }

        public void PerformMyNetworkPlayerAddedEvent(MyNetworkPlayer player)
        {
            // The constructor's subscription means the event always has at least one handler when
            // invoked.
            MyNetworkPlayerAddedEvent.Invoke(player);
        }
    }
}
