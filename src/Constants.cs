/*
 * Names the four room property keys and the room's waiting state.
 */
namespace Privevio
{
    public static class Constants
    {
        public static readonly string[] customsProperties = { "map", "mode", "state", "round" };

        public enum RoomState
        {
            Waiting
        }
    }
}
