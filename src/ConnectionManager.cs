/*
 * Holds the bot limit; the starting room allows one less.
 */
namespace Privevio
{
    public static class ConnectionManager
    {
        public const int spm_bot_exclusive_limit = 8;
    }
}
