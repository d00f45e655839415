/*
 * Checks through xUnit how HotkeyText turns a modifier mask and a Keys value into text, covering
 * modifier order, ignored bits and fallback names.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace dormeRex
{
    public class HotkeyTextTests
    {
        [Theory]
        [InlineData(0x0003u, Keys.F1, "Ctrl+Alt+F1")]
        [InlineData(0u, Keys.F1, "F1")]
        public void FormatHotkeyJoinsModifiersAndKey(uint modifiers, Keys key, string expected)
        {
            Assert.Equal(expected, HotkeyText.FormatHotkey(modifiers, (int)key));
        }

        /// <summary>
        /// Bit 0x10 has no name, so 0x001F lists only the four modifiers and 0x0010 alone yields an
        /// empty string.
        /// </summary>
        [Theory]
        [InlineData(0x001Fu, "Ctrl+Alt+Shift+Win")]
        [InlineData(0x0010u, "")]
        public void FormatModifiersKeepsFixedOrderAndIgnoresOtherBits(uint modifiers, string expected)
        {
            Assert.Equal(expected, HotkeyText.FormatModifiers(modifiers));
        }

        /// <summary>
        /// F1 combined with Control has no label, so the enum's comma-joined name is expected.
        /// </summary>
        [Theory]
        [InlineData(Keys.Return, "Enter")]
        [InlineData(Keys.D0, "0")]
        [InlineData(Keys.D9, "9")]
        [InlineData(Keys.NumPad0, "Num 0")]
        [InlineData(Keys.NumPad9, "Num 9")]
        [InlineData(Keys.OemPipe, "\\")]
        [InlineData(Keys.Oem102, "\\")]
        [InlineData(Keys.A, "A")]
        [InlineData(Keys.F1 | Keys.Control, "F1, Control")]
        public void FormatKeyGivesLabelOrEnumName(Keys key, string expected)
        {
            Assert.Equal(expected, HotkeyText.FormatKey(key));
        }

        [Fact]
        public void EveryKeyHasText()
        {
            // Walks every defined Keys value so that no key yields null text.
            foreach (Keys key in Enum.GetValues(typeof(Keys)))
            {
                Assert.NotNull(HotkeyText.FormatKey(key));
            }
        }
    }
}
