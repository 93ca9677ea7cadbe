/*
 * Drives the RESET dialog from the main window and checks what each choice writes to the selected
 * card. Each test shows cards 0 and 2, fills both with 0x11 bytes and selects card 2, then clicks
 * RESET. A timer that runs inside the dialog's modal loop finds the dialog and clicks its buttons.
 * Afterwards the keys are read back from the driver.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SN_TOOL.Tests
{
    public class ResetDialogTests
    {
        /// <summary>
        /// The buffer is 16 bytes so one buffer serves both writes. A key password read returns
        /// only the first 8 bytes, which is why the comparisons use Take(8).
        /// </summary>
        static readonly byte[] Before = Enumerable.Repeat((byte)0x11, 16).ToArray();

        static void WriteBefore(UInt16 card)
        {
            Assert.Equal(0, CPCI_M114GL_SECURITY.CS_M114GL_set_key_password(card, ref Before[0]));
            Assert.Equal(0, CPCI_M114GL_SECURITY.CS_M114GL_set_card_product_key(card, ref Before[0]));
        }

        static byte[] KeyPassword(UInt16 card)
        {
            byte[] keyPw = new byte[8];
            Assert.Equal(0, CPCI_M114GL_SECURITY.CS_M114GL_get_key_password(card, ref keyPw[0]));
            return keyPw;
        }

        static byte[] ProductKey(UInt16 card)
        {
            byte[] productKey = new byte[16];
            Assert.Equal(0, CPCI_M114GL_SECURITY.CS_M114GL_get_card_product_key(card, ref productKey[0]));
            return productKey;
        }

        /// <summary>
        /// Shows the main window with cards 0 and 2, both holding Before, and chooses card 2.
        /// </summary>
        static SNTOOL ShowMainOnSecondCard()
        {
            SNTOOL main = MainWindowTests.ShowMain("0,2");
            WriteBefore(0);
            WriteBefore(2);
            // Index 1 is card 2, and changing the selection reads its keys into the main window
            // boxes.
            MainWindowTests.Find<ComboBox>(main, "cbo_card").SelectedIndex = 1;
            return main;
        }

        /// <summary>
        /// Clicks RESET in the main window and, in the dialog it opens, the given buttons in turn.
        /// </summary>
        static void ResetWith(SNTOOL main, params string[] buttons)
        {
            Form owner = null;
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, so its ticks run inside the message
            // loop of ShowDialog, which keeps PerformClick below from returning.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                frmKeyPw dialog = Application.OpenForms.OfType<frmKeyPw>().SingleOrDefault();
                // A tick that comes before the dialog has opened does nothing, and the timer keeps
                // ticking until it finds the dialog.
                if (dialog == null)
                    return;
                // The timer is stopped first so that the buttons are clicked only once, not again
                // on a later tick while the clicks run.
                timer.Stop();
                owner = dialog.Owner;
                try
                {
                    foreach (string name in buttons)
                        MainWindowTests.Find<Button>(dialog, name).PerformClick();
                }
                catch (Exception e)
                {
                    // Closing the dialog lets ShowDialog return, so a failing click ends the test
                    // instead of leaving it waiting.
                    failure = e;
                    dialog.Close();
                }
            };
            timer.Start();
            MainWindowTests.Find<Button>(main, "btn_reset").PerformClick();
            timer.Dispose();
            if (failure != null)
                throw new Exception("a dialog button failed", failure);
            // The dialog must have been shown with the main window as its owner, and the clicked
            // buttons must have closed it.
            Assert.Same(main, owner);
            Assert.Empty(Application.OpenForms.OfType<frmKeyPw>());
        }

        [Fact]
        public void YesWritesTheDefaultsToTheSelectedCardAndRefreshesTheMainWindow()
        {
            using (SNTOOL main = ShowMainOnSecondCard())
            {
                ResetWith(main, "btn_reset_yes");

                Assert.Equal(Enumerable.Repeat((byte)0x30, 8), KeyPassword(2));
                Assert.Equal(Enumerable.Repeat((byte)0xFF, 16), ProductKey(2));
                // Card 0 must keep its bytes, and the main window boxes must show card 2's new
                // keys without another selection change.
                Assert.Equal(Before.Take(8), KeyPassword(0));
                Assert.Equal(Before, ProductKey(0));
                Assert.Equal("30-30-30-30-30-30-30-30", MainWindowTests.Find<TextBox>(main, "txt_keypw").Text);
                Assert.Equal(string.Join("-", Enumerable.Repeat("FF", 16)), MainWindowTests.Find<TextBox>(main, "txt_product_key").Text);
                main.Close();
            }
        }

        [Fact]
        public void NoClosesTheDialogAndWritesNothing()
        {
            using (SNTOOL main = ShowMainOnSecondCard())
            {
                ResetWith(main, "btn_reset_no");

                Assert.Equal(Before.Take(8), KeyPassword(2));
                Assert.Equal(Before, ProductKey(2));
                main.Close();
            }
        }

        [Fact]
        public void ClearWritesZerosToTheSelectedCard()
        {
            using (SNTOOL main = ShowMainOnSecondCard())
            {
                // Reset writes the zeros, then No closes the dialog, which ResetWith requires.
                ResetWith(main, "Reset", "btn_reset_no");

                Assert.Equal(new byte[8], KeyPassword(2));
                Assert.Equal(new byte[16], ProductKey(2));
                main.Close();
            }
        }
    }
}
