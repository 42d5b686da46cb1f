using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using ElveZo.SmartBrowser.Mui;
using ElveZo.SplitExtentions.HelperClasses;
using Xunit;

namespace ElveZo.Tests.Localization
{
    // The tables are Mui/<language>.txt beside the test output; tests that switch the language share this collection.
    [Collection("Localization")]
    public class LocalizationTests
    {
        private enum Side
        {
            [LocalizedAttributeSplitExtensions("splitLeft", "Left", "<", ">")] Left,
            [LocalizedAttributeSplitExtensions("splitRight", "Right", "<", ">")] Right,
            [LocalizedAttributeSplitExtensions("splitLeft", "Left")] Plain,
        }

        private class TestForm : Form
        {
        }

        private static string Description(Side side) =>
            typeof(Side).GetField(side.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;

        [Fact]
        public void DescriptionIsTranslatedWithPrefixAndPostfixOrDefault()
        {
            Ac.Mui.Localization.Language = "de";
            Assert.Equal("<Links>", Description(Side.Left));
            Assert.Equal("<Right>", Description(Side.Right));
            Assert.Equal("Links", Description(Side.Plain));
        }

        [Fact]
        public void SmartBrowserGetStringReadsTableOrGivesFallback()
        {
            Ac.Mui.Localization.Language = "de";
            Assert.Equal("Browser-Text", SmartBrowserMui.GetString("browserCode", "fallback"));
            Assert.Equal("fallback", SmartBrowserMui.GetString("missingCode", "fallback"));
            Ac.Mui.Localization.Language = "xx";
            Assert.Equal("fallback", SmartBrowserMui.GetString("browserCode", "fallback"));
        }

        [Fact]
        public void SetControlsTextTranslatesNamedControlsInsideContainers()
        {
            Ac.Mui.Localization.Language = "de";
            var label = new Label { Name = "labelName", Text = "Name" };
            var button = new Button { Name = "buttonOk", Text = "OK" };
            var other = new Label { Name = "labelOther", Text = "Other" };
            var panel = new Panel();
            panel.Controls.AddRange(new Control[] { label, button, other });
            using (var form = new TestForm())
            {
                form.Controls.Add(panel);
                SmartBrowserMui.SetControlsText(form);
            }
            Assert.Equal("Name:", label.Text);
            Assert.Equal("Übernehmen", button.Text);
            Assert.Equal("Other", other.Text);
        }
    }
}
