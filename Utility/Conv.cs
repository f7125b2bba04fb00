/*
 * Converts simulator units for display: Celsius to Fahrenheit (100 becomes 212) and avgas
 * kilograms to US gallons at 2.72155422 kg each.
 */
namespace Utility
{
    public static class Conv
    {
        /// <summary>
        /// Avgas weighs 6.0 lb per US gallon.
        /// </summary>
        private const double avGasKgPerGallon = 6.0 * 0.45359237;

        public static double DEGCtoDEGF(double c)
        {
            return c * 9.0 / 5.0 + 32.0;
        }

        public static double KGtoGALAvGas(double kg)
        {
            return kg / avGasKgPerGallon;
        }
    }
}
