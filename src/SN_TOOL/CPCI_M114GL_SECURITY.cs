using System;
using System.Runtime.InteropServices;

namespace SN_TOOL
{
    /// <summary>
    /// The driver's key password and product key entry points. Each buffer is passed as ref to its
    /// first element: 8 bytes for the key password, 16 bytes for the product key.
    /// </summary>
    public class CPCI_M114GL_SECURITY
    {
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_key_password")]
        public static extern Int16 CS_M114GL_set_key_password(UInt16 SwitchCardNo, ref Byte KeyPw);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_key_password")]
        public static extern Int16 CS_M114GL_get_key_password(UInt16 SwitchCardNo, ref Byte KeyPw);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_set_card_product_key")]
        public static extern Int16 CS_M114GL_set_card_product_key(UInt16 SwitchCardNo, ref Byte ProductKey);
        [DllImport("PCI_M114GLC.dll", EntryPoint = "_M114GL_get_card_product_key")]
        public static extern Int16 CS_M114GL_get_card_product_key(UInt16 SwitchCardNo, ref Byte ProductKey);
    }
}
