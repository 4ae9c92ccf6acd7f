using ExitGames.Client.Photon;
using System;
using System.Collections.Generic;
namespace Privevio
{
    /// <summary>
    /// Does the game's part: each key=value argument is merged into the room's properties, any
    /// other argument joins a bot of that name, the first one the master client.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            int id = 0;
            foreach(string arg in args)
            {
                string[] pair = arg.Split('=', 2);
                if(pair.Length == 2)
                {
                    BotNetwork.room.SetCustomProperties(new Hashtable { { pair[0], pair[1] } });
                }
                else
                {
                    id++;
                    MyGameData.instance.PerformMyNetworkPlayerAddedEvent(new MyBotPlayer { ID = id, name = arg, isMasterClient = id == 1 });
                }
            }
            Console.WriteLine("room " + BotNetwork.room.name + ", max players " + BotNetwork.room.maxPlayersField);
            foreach(KeyValuePair<object, object> property in BotNetwork.room.customProperties)
            {
                Console.WriteLine(property.Key + " = " + property.Value);
            }
            Console.WriteLine("players: " + string.Join(", ", BotNetwork.playerList.ConvertAll(p => p.name)));
            Console.WriteLine("others: " + string.Join(", ", BotNetwork.otherPlayers.ConvertAll(p => p.name)));
            MyGameData.instance.Reset();
            Console.WriteLine("after reset: " + BotNetwork.playerList.Count + " players");
        }
    }
}
