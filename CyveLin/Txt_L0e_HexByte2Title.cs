/*
 * A byte display box with two title labels above a read-only text box. Each property setter caches
 * its value and writes it to the matching child control. The title, text and alignment getters
 * read back from the child control; the two colour getters return only the cached field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Txt_L0e_HexByte2Title : UserControl
    {
        public Txt_L0e_HexByte2Title()
        {
            InitializeComponent();
        }

        private String __titleTop;
        public String TitleTop
        {
            get
            {
                __titleTop = lbl_ByteTop.Text;
                return __titleTop;
            }
            set
            {
                __titleTop = value;
                lbl_ByteTop.Text = __titleTop;
            }
        }

        private String __titleBottom;
        public String TitleBottom
        {
            get
            {
                __titleBottom = lbl_ByteBottom.Text;
                return __titleBottom;
            }
            set
            {
                __titleBottom = value;
                lbl_ByteBottom.Text = __titleBottom;
            }
        }

        private String __textByte;
        public String TextByte
        {
            get
            {
                __textByte = txt_Byte.Text;
                return __textByte;
            }
            // The text is written as given, with no length or hex check, so callers can show
            // strings such as "5C ! " or " = 5D".
            set
            {
                __textByte = value;
                txt_Byte.Text = __textByte;
            }
        }

        private HorizontalAlignment __textByteAlign;
        public HorizontalAlignment TextByteAlign
        {
            get
            {
                __textByteAlign = txt_Byte.TextAlign;
                return __textByteAlign;
            }
            set
            {
                __textByteAlign = value;
                txt_Byte.TextAlign = __textByteAlign;
            }
        }

        /// <summary>
        /// The getter returns the cached field, not txt_Byte.BackColor. Gbx_L0e_PEC compares
        /// against this value, so it stays accurate only while colours are changed through this
        /// property.
        /// </summary>
        private Color __textBackColor = Color.White;
        public Color TextBackColor
        {
            get
            {
                return __textBackColor;
            }
            set
            {
                __textBackColor = value;
                txt_Byte.BackColor = __textBackColor;
            }
        }

        private Color __textForeColor = Color.Black;
        public Color TextForeColor
        {
            get
            {
                return __textForeColor;
            }
            set
            {
                __textForeColor = value;
                txt_Byte.ForeColor = __textForeColor;
            }
        }
    }
}
