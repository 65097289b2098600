/*
 * Defines four cleaning conditions; Always (3) equals OnlyWhenRunning and OnlyWhenNotRunning
 * combined numerically.
 */
namespace ShareazaCleaner
{
    public enum CleanMode
    {
        None = 0,
        OnlyWhenRunning = 1,
        OnlyWhenNotRunning = 2,
        Always = 3,
    }
}
