/*
 * Confirmation dialog that fills the shared global key-password and product-key buffers with fixed
 * bytes and sends both to the card picked by switchcardindex. Yes sends set values, waits, has the
 * owning SNTOOL form refresh its key views, then closes; Clear sends zeros and stays open.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SN_TOOL
{
    public partial class frmKeyPw : Form
    {

        public frmKeyPw()
        {
            InitializeComponent();
        }

        private void frmKeyPw_Load(object sender, EventArgs e)
        {
          
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++ )
            {
                Global.M114GL.setKeyPw_Arrary[i] = 0x00;
            }
            for (int i = 0; i < 16; i++)
            {
                Global.M114GL.setProductKey_Arrary[i] = 0x00;
            }

            // Each call gets element 0 by ref and the handle chosen by switchcardindex, so the
            // selected card receives the buffers just written.
            CPCI_M114GL_SECURITY.CS_M114GL_set_key_password(Global.M114GL.giSelectCardArrary[Global.M114GL.switchcardindex], ref Global.M114GL.setKeyPw_Arrary[0]);
            CPCI_M114GL_SECURITY.CS_M114GL_set_card_product_key(Global.M114GL.giSelectCardArrary[Global.M114GL.switchcardindex], ref Global.M114GL.setProductKey_Arrary[0]);
        }

        private void btn_reset_yes_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 8; i++)
            {
                Global.M114GL.setKeyPw_Arrary[i] = 0x30;
            }
            for (int i = 0; i < 16; i++)
            {
                Global.M114GL.setProductKey_Arrary[i] = 0xFF;
            }
            CPCI_M114GL_SECURITY.CS_M114GL_set_key_password(Global.M114GL.giSelectCardArrary[Global.M114GL.switchcardindex], ref Global.M114GL.setKeyPw_Arrary[0]);
            CPCI_M114GL_SECURITY.CS_M114GL_set_card_product_key(Global.M114GL.giSelectCardArrary[Global.M114GL.switchcardindex], ref Global.M114GL.setProductKey_Arrary[0]);
            // Blocks the UI thread for 500 ms before the owner reads the values back.
            System.Threading.Thread.Sleep(500);
            // The form must be shown with an SNTOOL owner; any other owner makes this cast throw,
            // and a null owner fails on the next call.
            SNTOOL main = (SNTOOL)this.Owner;
            main.showform_keypw();
            main.showform_product_key();
            this.Close();
        }

        private void btn_reset_no_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
