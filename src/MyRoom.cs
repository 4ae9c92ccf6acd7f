/*
 * Represents a local room with a name, a player cap and custom properties. Reset restores the
 * properties to four defaults, and SetCustomProperties merges values over them.
 */
using ExitGames.Client.Photon;
namespace Privevio
{
    public class MyRoom
    {
        public MyRoom(string roomName, RoomOptions options = null)
        {
            if(string.IsNullOrEmpty(roomName))
            {
                // An empty or null name becomes "room" followed by the hash of the current
                // unscaled time.
                _roomName = "room" + UnityEngine.Time.unscaledTime.GetHashCode();
            }
            else
            {
                _roomName = roomName;
            }
            // Without options, the cap is 0.
            _maxPlayers = options != null ? options.maxPlayers : 0;
            // Reset must run here so the properties table exists before SetCustomProperties merges
            // into it.
            Reset();
        }
        
        int _maxPlayers;
        public int maxPlayersField { get { return _maxPlayers; } }

        string _roomName = null;
        public string name {
            get { return _roomName; }
        }

        Hashtable _customProperties = null;
        public Hashtable customProperties { get { return _customProperties; } }

        public void SetCustomProperties(Hashtable propertiesToSet)
        {
            // Keys in propertiesToSet add to, or overwrite, the current entries.
            _customProperties.Merge(propertiesToSet);
        }

        public void Reset()
        {
            // Replacing the table discards any values merged earlier.
            _customProperties = new Hashtable();
            _customProperties.Add(Constants.customsProperties[0], 0);
            _customProperties.Add(Constants.customsProperties[1], "F");
            _customProperties.Add(Constants.customsProperties[2], Constants.RoomState.Waiting);
            _customProperties.Add(Constants.customsProperties[3], 0);
        }
    }
}
