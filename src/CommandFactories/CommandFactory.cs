/*
 * Both factory methods return the default value of their declared type instead of building an
 * instance, so callers receive null whenever those types are classes.
 */
namespace CommandFactories
{
    internal static class CommandFactory
    {
        public static APW0qnVZFOkL6sSO80k.CommandDataSource CreateCommand()
        {
            return default(APW0qnVZFOkL6sSO80k.CommandDataSource);
        }
        public static SyZBqTVFERQ97Bx2W4T.AvailabilityHandler CreateAvailability()
        {
            return default(SyZBqTVFERQ97Bx2W4T.AvailabilityHandler);
        }
    }
}
