using System;
using System.Windows.Forms;
using PCI_M114GL;

namespace SN_TOOL
{
    public partial class SNTOOL : Form
    {

        public SNTOOL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the driver and lists every switch card number from 0 to 15 that initialises.
        /// </summary>
        private void SNTOOL_Load(object sender, EventArgs e)
        {
            Int16 existcards = 0;
            int found = 0;
            if (CPCI_M114GL.CS_M114GL_open(ref existcards) == 0)
            {
                for (UInt16 i = 0; i < 16; i++)
                {
                    if (CPCI_M114GL.CS_M114GL_initial(i) == 0)
                    {
                        Global.M114GL.giSelectCardArrary[found++] = i;
                        cbo_card.Items.Add(i.ToString());
                    }
                }
            }
            if (found == 0)
            {
                btn_reset.Enabled = false;
            }
            else
            {
                cbo_card.SelectedIndex = 0;
            }
        }

        private void SNTOOL_FormClosed(object sender, FormClosedEventArgs e)
        {
            CPCI_M114GL.CS_M114GL_close();
        }

        private void cbo_card_SelectedIndexChanged(object sender, EventArgs e)
        {
            Global.M114GL.switchcardindex = cbo_card.SelectedIndex;
            showform_keypw();
            showform_product_key();
        }

        /// <summary>
        /// Reads the selected card's key password and shows it as hex.
        /// </summary>
        public void showform_keypw()
        {
            UInt16 card = Global.M114GL.giSelectCardArrary[Global.M114GL.switchcardindex];
            Int16 sts = CPCI_M114GL_SECURITY.CS_M114GL_get_key_password(card, ref Global.M114GL.getKeyPw_Arrary[0]);
            txt_keypw.Text = ShownKey(sts, Global.M114GL.getKeyPw_Arrary);
        }

        /// <summary>
        /// Reads the selected card's product key and shows it as hex.
        /// </summary>
        public void showform_product_key()
        {
            UInt16 card = Global.M114GL.giSelectCardArrary[Global.M114GL.switchcardindex];
            Int16 sts = CPCI_M114GL_SECURITY.CS_M114GL_get_card_product_key(card, ref Global.M114GL.getProductKey_Arrary[0]);
            txt_product_key.Text = ShownKey(sts, Global.M114GL.getProductKey_Arrary);
        }

        /// <summary>
        /// The key read as hex (e.g. 30-30-...), or nothing when the read did not answer 0.
        /// </summary>
        private static string ShownKey(Int16 sts, Byte[] key)
        {
            return sts == 0 ? BitConverter.ToString(key) : "";
        }

        private void btn_reset_Click(object sender, EventArgs e)
        {
            new frmKeyPw().ShowDialog(this);
            // Under Mono, the boxes that the dialog refreshed are drawn anew only on a repaint.
            this.Refresh();
        }

    }
}
