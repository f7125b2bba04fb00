namespace Utility
{
    /// <summary>
    /// Decides whether the needles show the simulator's data or sit at zero.
    /// </summary>
    public static class PowerUtils
    {
        /// <summary>
        /// IsSwitchedOn keeps no state, so there is nothing to set up.
        /// </summary>
        public static void initialize()
        {
        }

        /// <summary>
        /// True when forced on, otherwise the switch itself (EnablePanelLighting).
        /// </summary>
        public static bool IsSwitchedOn(bool forcedOn, bool switchedOn)
        {
            return forcedOn || switchedOn;
        }
    }
}
