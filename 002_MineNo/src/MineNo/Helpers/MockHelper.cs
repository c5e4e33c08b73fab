/*
 * Returns fixed safe lock readings: always unlocked and never low on battery.
 */
namespace MineNo.Helpers
{
    public static class MockHelper
    {
        public static bool GetIsSafeLockUnlocked()
        {
            return true;
        }

        public static bool GetIsSafeLockLowBattery()
        {
            return false;
        }
    }
}
