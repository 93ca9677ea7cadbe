using System;

namespace SN_TOOL
{
    public class Global
    {
        /// <summary>
        /// The state shared by the main window and the RESET dialog.
        /// </summary>
        public class M114GL
        {
            /// <summary>
            /// The switch card numbers of the cards found, in the order of the card list.
            /// </summary>
            public static UInt16[] giSelectCardArrary = new UInt16[16];
            /// <summary>
            /// The index of the selected card in giSelectCardArrary.
            /// </summary>
            public static int switchcardindex = 0;
            public static Byte[] setKeyPw_Arrary = new Byte[8];
            public static Byte[] setProductKey_Arrary = new Byte[16];
            public static Byte[] getKeyPw_Arrary = new Byte[8];
            public static Byte[] getProductKey_Arrary = new Byte[16];
        }
    }
}
