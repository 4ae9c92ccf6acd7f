/*
 * Defines the abstract player that the game data lists hold. Subclasses supply the accessors,
 * backed by protected fields with default starting values.
 */
using ExitGames.Client.Photon;
namespace Privevio
{
    public abstract class MyNetworkPlayer
    {
        protected bool isMasterClientField = false;
        public abstract bool isMasterClient{ get;set; }

        protected int playerId = -1;
        public abstract int ID {get; set;}

        protected string playerName = string.Empty;
        public abstract string name {get;set;}

        protected string playerGender = string.Empty;
        public abstract string actorGender {get;set;}
    }
}
