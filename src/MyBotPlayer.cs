/*
 * A bot player whose overridden properties read and write plain fields for the master flag, ID,
 * name and gender.
 */
namespace Privevio
{
    public class MyBotPlayer : MyNetworkPlayer
    {
        /// <summary>
        /// Master bots are left out of otherPlayers.
        /// </summary>
        public override bool isMasterClient { get { return isMasterClientField; } set { isMasterClientField = value; } }

        public override int ID { get { return playerId; } set { playerId = value; } }

        public override string name { get { return playerName; } set { playerName = value; } }

        public override string actorGender { get { return playerGender; } set { playerGender = value; } }
    }
}
