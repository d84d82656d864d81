/*
 * Checks SmartBrowserMui translations. GetString reads the SmartBrowser assembly's own
 * translations rather than the caller's and otherwise returns the default text. SetControlsText
 * walks a form's controls, including those inside a panel, and replaces the text of each control
 * whose name has a translation, leaving the rest as they are.
 */
using System.Windows.Forms;
using CaltaRa.SmartBrowser.Mui;
using Xunit;

namespace Tests.SmartBrowser
{
    public class SmartBrowserMuiTests
    {
        /// <summary>
        /// A form of the Tests assembly, whose translations (Tests.Resources.Translations) know
        /// labelTitle and buttonOk but not labelPlain.
        /// </summary>
        private class TestForm : Form
        {
            public readonly Label Title = new Label { Name = "labelTitle", Text = "Title" };
            public readonly Label Plain = new Label { Name = "labelPlain", Text = "Plain" };
            public readonly Button Ok = new Button { Name = "buttonOk", Text = "OK" };

            public TestForm()
            {
                // The OK button sits inside a panel, so translating it requires the walk to
                // recurse into child controls.
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(Ok);
                Controls.Add(Title);
                Controls.Add(Plain);
                Controls.Add(panel);
            }
        }

        [Fact]
        public void GetStringLooksInItsOwnAssemblyNotTheCallers()
        {
            // The Tests assembly translates this code; the SmartBrowser assembly does not.
            Assert.Equal("Text from the caller's assembly", Ac.Mui.Localization.GetString("globalCaptionKnownToTests", "default"));
            Assert.Equal("default", SmartBrowserMui.GetString("globalCaptionKnownToTests", "default"));
        }

        [Fact]
        public void SetControlsTextTranslatesNestedControlsAndKeepsUntranslatedOnes()
        {
            using (var form = new TestForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Translated title", form.Title.Text);
                Assert.Equal("Translated OK", form.Ok.Text);
                // labelPlain has no translation, so it keeps its text.
                Assert.Equal("Plain", form.Plain.Text);
            }
        }
    }
}
