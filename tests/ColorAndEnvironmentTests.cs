/*
 * Tests ColorRGB's HSL conversions and the environment variable snapshot. Hue is given as a
 * fraction of the colour wheel from 0 to 1.
 */
using System;
using DraneNex.Utilities.AppDomainUtils;
using DraneNex.Utilities.ColorUtilities;
using Xunit;

namespace DraneNex.Tests
{
    public class ColorAndEnvironmentTests
    {
        /// <summary>
        /// Hues step in sixths at full saturation and half lightness. 0.75 lies midway between blue
        /// at 4/6 and magenta at 5/6, so red is 127.5 and rounds to 128. Hue 1.0 wraps round to
        /// red.
        /// </summary>
        [Theory]
        [InlineData(0.0, 255, 0, 0)]
        [InlineData(1.0 / 6, 255, 255, 0)]
        [InlineData(2.0 / 6, 0, 255, 0)]
        [InlineData(3.0 / 6, 0, 255, 255)]
        [InlineData(4.0 / 6, 0, 0, 255)]
        [InlineData(5.0 / 6, 255, 0, 255)]
        [InlineData(0.75, 128, 0, 255)]
        [InlineData(1.0, 255, 0, 0)]
        public void FromHSL_GivesEachHueSector(double hue, int r, int g, int b)
        {
            ColorRGB color = ColorRGB.FromHSL(hue, 1.0, 0.5);

            Assert.Equal(new[] { r, g, b, 255 }, new int[] { color.R, color.G, color.B, color.A });
        }

        [Fact]
        public void FromHSLA_GivesGreyWithoutSaturationAndBlackWithoutLightness()
        {
            // Zero saturation gives grey with all channels at 128 for lightness 0.5. The expected
            // alpha of 255 shows that an alpha above 1 ends as full opacity.
            ColorRGB grey = ColorRGB.FromHSLA(0.3, 0.0, 0.5, 2.0);
            ColorRGB black = ColorRGB.FromHSL(0.3, 1.0, 0.0);

            Assert.Equal(new byte[] { 128, 128, 128, 255 }, new[] { grey.R, grey.G, grey.B, grey.A });
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { black.R, black.G, black.B });
        }

        [Fact]
        public void HSL_OfAColour_GivesItBack()
        {
            // Converting to H, S and L and back must give the same bytes exactly.
            var color = (ColorRGB)System.Drawing.Color.FromArgb(255, 40, 120, 200);

            ColorRGB back = ColorRGB.FromHSL(color.H, color.S, color.L);

            Assert.Equal(System.Drawing.Color.FromArgb(255, 40, 120, 200), (System.Drawing.Color)back);
        }

        [Fact]
        public void GetEnvironmentVariables_HoldsTheProcessEnvironment()
        {
            // The variable is set first, so the dictionary must reflect the environment at the
            // time of the call.
            Environment.SetEnvironmentVariable("DRANENEX_TEST", "value");

            Assert.Equal("value", EnviromentVariables.GetEnvironmentVariables()["DRANENEX_TEST"]);
        }
    }
}
