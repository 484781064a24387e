/*
 * Checks that every string property of AppText returns text, that format strings and the menu text
 * have the expected shape, and that a culture without its own texts falls back to the neutral
 * ones.
 */
using System;
using System.Globalization;
using System.Reflection;
using Xunit;

namespace Galsato.Mark.Springfield.Apps.SideshowBob.Tests
{
    public class AppTextTests
    {
        [Fact]
        public void EveryTextIsLookedUpFromTheEmbeddedResources()
        {
            // Reflection reaches the non-public static properties, and the property name is the
            // failure message, so an empty text names its key.
            foreach (var property in typeof(AppText).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
                if (property.PropertyType == typeof(string))
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);

            Assert.Equal("unregistered version. " + Environment.NewLine + "You have a 14 day trial period.",
                string.Format(AppText.SPL_NOT_REG, Environment.NewLine, 14));
            Assert.Contains("v.2.1 ", string.Format(AppText.MSG_APP_ALREADY_RUNNING, "2.1"));
            // The menu entries are held in one string, separated by CRLF.
            Assert.Equal(new[] { "About", "Check For Updates", "Register" }, AppText.MNU_ABOUT.Split("\r\n"));
        }

        [Fact]
        public void CultureWithNoTranslationFallsBackToTheNeutralText()
        {
            AppText.Culture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("Sideshow Bob", AppText.SPL_CAPTION);
                Assert.Equal("Version:", AppText.SPL_VERSION);
            }
            finally
            {
                // Resetting the static culture in finally keeps the German setting out of other
                // tests.
                AppText.Culture = null;
            }
        }
    }
}
