using Xunit;

namespace JalroNia.Tests
{
    using Settings = ZenbeVia.Settings;

    // The rounding of a POS bill's total (ZenbeVia.General.POSRoundAmount), one case for each method the settings
    // offer; the POS method falls back to the general one when it is not set.
    public class BillRoundingTests
    {
        [Theory]
        [InlineData("RoundUp", "", 10.234, 11)]
        [InlineData("RoundDown", "", 10.76, 10)]
        [InlineData("RoundToInteger", "", 10.5, 11)]
        [InlineData("", "RoundToDenomination50Paisa", 10.40, 10.5)]
        [InlineData("", "RoundToFinally50Paisa", 10.40, 10.25)]
        [InlineData("", "RoundToDenomination25Paisa", 10.80, 11)]
        [InlineData("", "RoundToFinally25Paisa", 10.49, 10)]
        [InlineData("", "RoundOff1Place", 10.26, 10.3)]
        [InlineData("RoundUp", "NoRounding", 10.26, 10.26)]
        public void ThePosBillTotalIsRoundedAsTheSettingsSay(string roundingMethod, string posRoundingMethod, double amount, double expected)
        {
            // The decimals and rounding methods a user chooses in the settings window, the choices this test exercises.
            Settings.MainSettings.decimalPoints = 2;
            Settings.MainSettings.RoundingMethod = roundingMethod;
            Settings.MainSettings.POSRoundingMethod = posRoundingMethod;

            Assert.Equal(expected, ZenbeVia.General.POSRoundAmount(amount), 6);
        }
    }
}
