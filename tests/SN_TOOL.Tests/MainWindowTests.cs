/*
 * Checks that the main window lists only the cards that initialise, enables RESET only when at
 * least one is found, and shows the selected card's key password and product key as hex. Tests run
 * one at a time because they share the static state in Global.M114GL, the process environment and
 * the driver.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SN_TOOL.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Shows the main window as the program does, on the driver stand-in with the given cards.
        /// </summary>
        internal static SNTOOL ShowMain(string cards)
        {
            // The variable is set before Show, because the cards are probed while the window
            // loads.
            Environment.SetEnvironmentVariable("M114GL_CARDS", cards);
            SNTOOL main = new SNTOOL();
            main.Show();
            // Show raises Load, which probes cards 0 to 15; DoEvents then handles the window
            // messages still pending.
            Application.DoEvents();
            return main;
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls, and Single throws unless exactly one control
            // has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ListsTheCardsFoundAndShowsTheChosenCardsKeys()
        {
            using (SNTOOL main = ShowMain("1,3"))
            {
                ComboBox cards = Find<ComboBox>(main, "cbo_card");
                Assert.Equal(new[] { "1", "3" }, cards.Items.Cast<string>());
                Assert.True(Find<Button>(main, "btn_reset").Enabled);

                byte[] keyPw = { 1, 2, 3, 4, 5, 6, 7, 8 };
                byte[] productKey = Enumerable.Range(0xA0, 16).Select(b => (byte)b).ToArray();
                // The keys are written to card 3 before the selection moves to it, because the
                // boxes are read only when the selection changes. Index 0 was selected at load, so
                // setting index 1 raises the event.
                Assert.Equal(0, CPCI_M114GL_SECURITY.CS_M114GL_set_key_password(3, ref keyPw[0]));
                Assert.Equal(0, CPCI_M114GL_SECURITY.CS_M114GL_set_card_product_key(3, ref productKey[0]));
                cards.SelectedIndex = 1;

                Assert.Equal(1, Global.M114GL.switchcardindex);
                Assert.Equal("01-02-03-04-05-06-07-08", Find<TextBox>(main, "txt_keypw").Text);
                Assert.Equal(BitConverter.ToString(productKey), Find<TextBox>(main, "txt_product_key").Text);
                main.Close();
            }
        }

        [Fact]
        public void WithNoCardTheListIsEmptyAndResetIsDisabled()
        {
            using (SNTOOL main = ShowMain("none"))
            {
                Assert.Empty(Find<ComboBox>(main, "cbo_card").Items);
                Assert.False(Find<Button>(main, "btn_reset").Enabled);
                main.Close();
            }
        }
    }
}
