/*
 * Drives AppearanceSettings2 through a chosen scheme, a dark colour flag and a theme. At each step
 * it checks the palette mode and ribbon text colour that GridAppearance derives. The settings are
 * shared static state, so each step builds on the one before.
 */
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using Divelements.SandRibbon.Rendering;
using RenvaTia.ApplicationCore.Appearance;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class AppearanceTests
    {
        // The scheme chosen on the settings page becomes the program's look once flushed; a user's saved theme applies at once
        [Fact]
        public void ChosenSchemeColoursTheRibbonAndPalette()
        {
            AppearanceSettings2.Load();
            Assert.Equal(PaletteMode.Office2007Blue, GridAppearance.GetPaletteMode());

            AppearanceSettings2.SelectedScheme = AppearanceTheme.Light;
            // Selecting a scheme changes nothing yet: the theme stays Default until Flush.
            Assert.Equal(AppearanceTheme.Default, AppearanceSettings2.GetTheme());
            AppearanceSettings2.Flush();
            Assert.Equal(PaletteMode.Office2007Silver, GridAppearance.GetPaletteMode());

            AppearanceSettings2.IsDarkColor = true;
            AppearanceSettings2.Flush();
            Assert.Equal(AppearanceTheme.Dark, AppearanceSettings2.Theme);
            using (RibbonRenderer renderer = GridAppearance.CreateRibbonRenderer())
            {
                Assert.Equal(Color.White.ToArgb(), renderer.ColorTable.RibbonText.ToArgb());
            }

            // Setting Default turns the dark flag off and restores the blue palette without a
            // Flush.
            AppearanceSettings2.SetTheme(AppearanceTheme.Default);
            Assert.False(AppearanceSettings2.IsDarkColor);
            Assert.Equal(PaletteMode.Office2007Blue, GridAppearance.GetPaletteMode());
        }
    }
}
