/*
 * Shows one cell reading in a fixed 84×22 read-only black text box, either as a voltage with four
 * decimals or as a raw hex code. Callers set the value, hex-mode and self-test properties, then
 * call TextCell_Update or TextCell_Clear. Both decide a status and pass it to
 * txt_cell_L0e_Display. That method picks colors through All_ControlColors.TextBoxColors_Out,
 * writes the text, and returns the status to store. Setting TextModeEnum also redraws at once; the
 * other setters only store their value and take effect on the next refresh.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CyveLin
{
    public class Txt_L0e_VoltsHex : UserControl
    {
        #region INIT-CODE
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_Cell;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and only if one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.txt_Cell = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txt_Cell
            // 
            this.txt_Cell.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt_Cell.BackColor = System.Drawing.Color.Black;
            this.txt_Cell.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Cell.ForeColor = System.Drawing.Color.White;
            this.txt_Cell.Location = new System.Drawing.Point(0, 0);
            this.txt_Cell.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Cell.MaximumSize = new System.Drawing.Size(84, 22);
            this.txt_Cell.MinimumSize = new System.Drawing.Size(84, 22);
            this.txt_Cell.Name = "txt_Cell";
            this.txt_Cell.ReadOnly = true;
            this.txt_Cell.Size = new System.Drawing.Size(84, 22);
            this.txt_Cell.TabIndex = 3;
            this.txt_Cell.Text = "-0.0000000V";
            this.txt_Cell.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Txt_L0e_VoltsHex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Cell);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(84, 22);
            this.MinimumSize = new System.Drawing.Size(84, 22);
            this.Name = "Txt_VoltHexProto2";
            this.Size = new System.Drawing.Size(84, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Plain fields read at refresh time; changing them alone does not redraw the box.
        /// </summary>
        private bool __showHexBool;
        public bool ShowHexBool
        {
            get { return __showHexBool; }
            set { __showHexBool = value; }
        }

        private float __cellVoltsFloat;
        public float CellVoltsFloat
        {
            get { return __cellVoltsFloat; }
            set { __cellVoltsFloat = value; }
        }

        private ushort __cellHexUshort;
        public ushort CellHexUshort
        {
            get { return __cellHexUshort; }
            set { __cellHexUshort = value; }
        }

        private int __selfTestModeInt;
        public int SelfTestModeInt
        {
            get { return __selfTestModeInt; }
            set { __selfTestModeInt = value; }
        }

        private All_ControlColors.ETextStatus __textModeEnum;
        /// <summary>
        /// for updating the cell texts (voltage/hex) color as well as the "not converted" special flag
        /// </summary>
        public All_ControlColors.ETextStatus TextModeEnum
        {
            get { return __textModeEnum; }
            // Stores the requested status, redraws, then keeps the status the redraw returns. For
            // example, setting Clear leaves NormalMatch stored, so Clear acts as a one-time reset
            // request.
            set
            {
                __textModeEnum = value;
                __textModeEnum = txt_cell_L0e_Display(__showHexBool, __textModeEnum);
            }
        }

        /// <summary>
        /// Passed first to TextBoxColors_Out, so it affects only the colors chosen, never the text.
        /// </summary>
        private bool __notConvertedAuxBool;
        /// <summary>
        /// sets the condition for considering the cell "not converted" case for aux voltag (AUX back color light yellow condition)
        /// </summary>
        public bool NotConvertedAuxBool
        {
            get { return __notConvertedAuxBool; }
            set { __notConvertedAuxBool = value; }
        }
        #endregion

        #region INITIALIZE-CONSTRUCT

        private void initializeObjects()
        {
        }

        private void initializeProperties()
        {
            CellHexUshort = 0;
            CellVoltsFloat = 0;
            SelfTestModeInt = 0;
            ShowHexBool = false;
            // Goes through the TextModeEnum setter, which already touches txt_Cell;
            // initializeControl must therefore run InitializeComponent before this method.
            TextModeEnum = All_ControlColors.ETextStatus.Clear;
            //refresh the display to very clear text mode
            TextCell_Clear();
        }

        private void initializeControl()
        {
            InitializeComponent();
            initializeObjects();
            initializeProperties();
        }


        public Txt_L0e_VoltsHex()
        {
            initializeControl();
        }

        #endregion

        #region LOCAL DISPLAY

        /// <summary>
        /// Returns the status the caller should store: NormalMatch after a Clear request, otherwise
        /// the status it was given.
        /// </summary>
        private All_ControlColors.ETextStatus txt_cell_L0e_Display(bool showHexBool, All_ControlColors.ETextStatus eTextStatus)
        {
            Color Color_Txt_BackNewNorHex = Color.Black;
            Color Color_Txt_ForeNewNorHex = Color.White;
            All_ControlColors.ETextStatus retETextStatus = All_ControlColors.ETextStatus.Clear;

            All_ControlColors.TextBoxColors_Out(__notConvertedAuxBool, showHexBool, eTextStatus, out Color_Txt_ForeNewNorHex, out Color_Txt_BackNewNorHex);


            txt_Cell.ForeColor = Color_Txt_BackNewNorHex;
            txt_Cell.BackColor = Color_Txt_ForeNewNorHex;

            // Clear shows placeholder zeros in place of the stored readings.
            if (eTextStatus == All_ControlColors.ETextStatus.Clear)
            {
                if (showHexBool)
                {
                    txt_Cell.Text = "0x000";
                }
                else
                {
                    txt_Cell.Text = "0.0000V";
                }
                retETextStatus = All_ControlColors.ETextStatus.NormalMatch;

            }
            else
            {
                if (showHexBool)
                {
                    // X3 pads to at least three hex digits, e.g. 0x1F gives "0x01F"; a value above
                    // 0xFFF prints all of its digits.
                    txt_Cell.Text = "0x" + __cellHexUshort.ToString("X3");
                }
                else
                {
                    // Rounds to four decimals, e.g. 3.14159 gives "3.1416V".
                    txt_Cell.Text = __cellVoltsFloat.ToString("0.0000") + "V";
                }
                retETextStatus = eTextStatus;
            }
            return retETextStatus;
        }

        /// <summary>
        /// Maps modes 1, 2 and 3 to expected codes 0x555, 0xAAA and 0xFFF. Mode 0 or any other
        /// value keeps the expected code at 0, so a reading of 0 counts as a match. For example,
        /// mode 2 with 0xAAA matches, while mode 2 with 0xAA9 does not.
        /// </summary>
        private bool selfTestVsCellHexUshort(int selfTestModeInt, ushort cellHexUshort)
        {
            bool retBool = false;
            ushort selfTestExpectedUshort = 0;

            switch (selfTestModeInt)
            {
                case 1:
                    selfTestExpectedUshort = 0x555;
                    break;
                case 2:
                    selfTestExpectedUshort = 0xAAA;
                    break;
                case 3:
                    selfTestExpectedUshort = 0xFFF;
                    break;
                case 0:
                    break;
            }

            if (cellHexUshort == selfTestExpectedUshort)
            {
                retBool = true;
            }
            else
            {
                retBool = false;
            }

            return retBool;
        }

        public void TextCell_Update()
        {
            bool isFloatMatchBool = false;


            // Without self-test the status is forced to NormalMatch, except that NotSingleCell is
            // kept as set.
            if (__selfTestModeInt == 0)
            {
                if (__textModeEnum != All_ControlColors.ETextStatus.NotSingleCell)
                {
                    //opaque match color for no self test case
                    __textModeEnum = All_ControlColors.ETextStatus.NormalMatch;
                }
            }
            else
            {
                // In self-test mode the raw hex code alone decides match or mismatch; the float
                // voltage is not checked.
                isFloatMatchBool = selfTestVsCellHexUshort(__selfTestModeInt, __cellHexUshort);

                if (isFloatMatchBool)
                {
                    __textModeEnum = All_ControlColors.ETextStatus.NormalMatch;
                }
                else
                {
                    __textModeEnum = All_ControlColors.ETextStatus.ErrorMisMatch;
                }
            }

            //Refresh the displayed information
            __textModeEnum = txt_cell_L0e_Display(__showHexBool, __textModeEnum);

        }//END void TextCell_Update()

        public void TextCell_Clear()
        {
            // A NotSingleCell status survives clearing, so the redraw below then shows the stored
            // readings instead of zeros.
            if (__textModeEnum != All_ControlColors.ETextStatus.NotSingleCell)
            {
                __textModeEnum = All_ControlColors.ETextStatus.Clear;
            }
            //Refresh the displayed information
            __textModeEnum = txt_cell_L0e_Display(__showHexBool, __textModeEnum);
        }
        #endregion


    }
}
