// Stand-in for Photon's client library: its property table, the table's merge, and room options.
using System.Collections.Generic;
namespace ExitGames.Client.Photon
{
    public class Hashtable : Dictionary<object, object>
    {
        /// <summary>
        /// Copies each entry of the given table in, overwriting keys this table already has.
        /// </summary>
        public void Merge(Hashtable propertiesToMerge)
        {
            foreach(KeyValuePair<object, object> property in propertiesToMerge)
            {
                this[property.Key] = property.Value;
            }
        }
    }

    public class RoomOptions
    {
        public byte maxPlayers;
    }
}
