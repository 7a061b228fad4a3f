using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Gbx_L0e_VUVVOV : UserControl
    {

        private int _brdCurrentInt = 1;

        private bool __globalCFGR45Bool = true;
        private EventHandler _numVUVClick;
        private EventHandler _numVOVClick;
        private EventHandler _numVUVLeave;
        private EventHandler _numVOVLeave;
        private EventHandler _numVUVValidated;
        private EventHandler _numVOVValidated;
        private EventHandler _numVUVKeyPressEnter;
        private EventHandler _numVOVKeyPressEnter;
        private EventHandler _globalCFGR45Click;

        // Textbox and background colors used for normal and change states
        private Color _col_HEXtextNORMAL;
        private Color _col_HEXbackNORMAL;
        private Color _col_HEXtextCHANGE;
        private Color _col_HEXbackCHANGE;

        // Define voltage range for VUV and VOV for OBDEREN6803-3 Documentation ( Proto6 uses OBDEREN6803 )

        private float _vUVMinFloat;
        private float _vUVMaxFloat;

        private float _vOVMinFloat;
        private float _vOVMaxFloat;

        // Define resolution for VUV and VOV
        private float _bitWtFloat;
        private decimal _bitWtDecimal;

        private int _vUVOffsetInt;
        private int _vOVOffsetInt;

        public event EventHandler NumVUVClick
        {
            add { _numVUVClick = (EventHandler)EventHandler.Combine(_numVUVClick, value); }
            remove { _numVUVClick = (EventHandler)EventHandler.Remove(_numVUVClick, value); }
        }
        public event EventHandler NumVOVClick
        {
            add { _numVOVClick = (EventHandler)EventHandler.Combine(_numVOVClick, value); }
            remove { _numVOVClick = (EventHandler)EventHandler.Remove(_numVOVClick, value); }
        }
        public event EventHandler NumVUVLeave
        {
            add { _numVUVLeave = (EventHandler)EventHandler.Combine(_numVUVLeave, value); }
            remove { _numVUVLeave = (EventHandler)EventHandler.Remove(_numVUVLeave, value); }
        }
        public event EventHandler NumVOVLeave
        {
            add { _numVOVLeave = (EventHandler)EventHandler.Combine(_numVOVLeave, value); }
            remove { _numVOVLeave = (EventHandler)EventHandler.Remove(_numVOVLeave, value); }
        }
        public event EventHandler NumVUVValidated
        {
            add { _numVUVValidated = (EventHandler)EventHandler.Combine(_numVUVValidated, value); }
            remove { _numVUVValidated = (EventHandler)EventHandler.Remove(_numVUVValidated, value); }
        }
        public event EventHandler NumVOVValidated
        {
            add { _numVOVValidated = (EventHandler)EventHandler.Combine(_numVOVValidated, value); }
            remove { _numVOVValidated = (EventHandler)EventHandler.Remove(_numVOVValidated, value); }
        }
        public event EventHandler NumVUVKeyPressEnter
        {
            add { _numVUVKeyPressEnter = (EventHandler)EventHandler.Combine(_numVUVKeyPressEnter, value); }
            remove { _numVUVKeyPressEnter = (EventHandler)EventHandler.Remove(_numVUVKeyPressEnter, value); }
        }
        public event EventHandler NumVOVKeyPressEnter
        {
            add { _numVOVKeyPressEnter = (EventHandler)EventHandler.Combine(_numVOVKeyPressEnter, value); }
            remove { _numVOVKeyPressEnter = (EventHandler)EventHandler.Remove(_numVOVKeyPressEnter, value); }
        }
        public event EventHandler GlobalCFGR45Click
        {
            add { _globalCFGR45Click = (EventHandler)EventHandler.Combine(_globalCFGR45Click, value); }
            remove { _globalCFGR45Click = (EventHandler)EventHandler.Remove(_globalCFGR45Click, value); }
        }

        private byte __vUVByte;
        public byte VUVByte
        {
            set
            {
                __vUVByte = value;
                // Setting the byte rewrites num_VUV.Value, which raises ValueChanged and
                // recomputes __vUVByte from it. The round trip returns the same byte.
                numVUVValue_Set();
            }
            get
            {
                return __vUVByte;
            }
        }

        private byte __vOVByte;
        public byte VOVByte
        {
            set
            {
                __vOVByte = value;
                numVOVValue_Set();
            }
            get
            {
                return __vOVByte;
            }
        }

        private bool __vUVadjustMatchBool;
        public bool VUVadjustMatchBool
        {
            set
            {
                __vUVadjustMatchBool = value;
                Color backColor = _col_HEXbackCHANGE;
                Color textColor = _col_HEXtextCHANGE;
                // True means the entry matches and shows normal colors. False shows the change
                // colors that a keystroke also applies.
                if (__vUVadjustMatchBool)
                {
                    backColor = _col_HEXbackNORMAL;
                    textColor = _col_HEXtextNORMAL;
                }
                num_VUV.BackColor = backColor;
                num_VUV.ForeColor = textColor;
            }
            get { return __vUVadjustMatchBool; }
        }
        private bool __vOVadjustMatchBool;
        public bool VOVadjustMatchBool
        {
            set
            {
                __vOVadjustMatchBool = value;
                Color backColor = _col_HEXbackCHANGE;
                Color textColor = _col_HEXtextCHANGE;
                if (__vOVadjustMatchBool)
                {
                    backColor = _col_HEXbackNORMAL;
                    textColor = _col_HEXtextNORMAL;
                }
                num_VOV.BackColor = backColor;
                num_VOV.ForeColor = textColor;
            }
            get { return __vOVadjustMatchBool; }
        }

        /// <summary>
        /// The setter also relabels the custom radio button with the board number.
        /// </summary>
        public int BrdCurrentIndexInt
        {
            set
            {
                __brdCurrentIndexInt = value;
                // The index is zero-based and the board number shown is one-based. Index 0 shows
                // "CUSTOM BRD# 1".
                _brdCurrentInt = value + 1;
                rdo_Custom_L0e_Text(_brdCurrentInt);
            }

            get
            {
                return __brdCurrentIndexInt;
            }
        }
        private int __brdCurrentIndexInt;

        /// <summary>
        /// Setting this checks exactly one of the two radio buttons.
        /// </summary>
        public bool GlobalCFGR45Bool
        {
            set
            {
                __globalCFGR45Bool = value;
                rdo_Global.Checked = __globalCFGR45Bool;
                rdo_Custom.Checked = !__globalCFGR45Bool;
            }

            get
            {
                // The getter re-reads the radio button, so it reflects user clicks and not just
                // the last value set.
                __globalCFGR45Bool = rdo_Global.Checked;
                return __globalCFGR45Bool;
            }
        }

        public Gbx_L0e_VUVVOV()
        {
            // The controls must exist before the range labels are written and the handlers are
            // attached.
            InitializeComponent();
            initialize6803VUVVOV();
            Create_BubbleEvents();
            defineControlColors();
        }

        private void initialize6803VUVVOV()
        {

            // Define voltage range for VUV and VOV for OBDEREN6803 Documentation ( Proto6 uses OBDEREN6803 )

            _vUVMinFloat = -0.744f;
            _vUVMaxFloat = +5.376f;

            _vOVMinFloat = -0.768f;
            _vOVMaxFloat = +5.352f;

            // Define resolution for VUV and VOV for OBDEREN6803 Documentation ( Proto6 uses OBDEREN6803 )
            _bitWtFloat = 0.024f;
            // The conversions use the decimal weight. Casting a float to decimal keeps at most 7
            // significant digits, so this gives 0.024 rather than the float's binary
            // approximation.
            _bitWtDecimal = (decimal)_bitWtFloat;

            // Each offset is the range minimum counted in 24 mV steps: -0.744 / 0.024 = -31 and
            // -0.768 / 0.024 = -32. The int cast truncates toward zero.
            _vUVOffsetInt = (int)(_vUVMinFloat / _bitWtFloat);
            _vOVOffsetInt = (int)(_vOVMinFloat / _bitWtFloat);

            lbl_VUVminFloat.Text = _vUVMinFloat.ToString("0.000") + "V";
            lbl_VUVmaxFloat.Text = "to" + _vUVMaxFloat.ToString("0.000") + "V";

            lbl_VOVminFloat.Text = _vOVMinFloat.ToString("0.000") + "V";
            lbl_VOVmaxFloat.Text = "to" + _vOVMaxFloat.ToString("0.000") + "V";
        }

        protected void Create_BubbleEvents()
        {
            // Handlers are attached only after InitializeComponent, so the designer's initial
            // Value does not raise ValueChanged. The bytes stay 0, which decodes to the same
            // minimum voltages the designer sets.
            num_VUV.ValueChanged += num_VUV_ValueChanged;
            num_VOV.ValueChanged += num_VOV_ValueChanged;

            num_VUV.Click += num_VUV_Click;
            num_VOV.Click += num_VOV_Click;
            num_VUV.DoubleClick += num_VUV_Click;
            num_VOV.DoubleClick += num_VOV_Click;
            num_VUV.Enter += num_VUV_Enter;
            num_VUV.Leave += num_VUV_Leave;
            num_VUV.KeyPress += num_VUV_KeyPress;

            rdo_Global.Click += rdo_GlobalCustom_Click;
            rdo_Custom.Click += rdo_GlobalCustom_Click;

            num_VOV.Enter += num_VOV_Enter;
            num_VOV.Leave += num_VOV_Leave;
            num_VOV.KeyPress += num_VOV_KeyPress;

            num_VUV.Validated += num_VUV_Validated;
            num_VOV.Validated += num_VOV_Validated;
        }

        private void defineControlColors()
        {
            bool bValidBool = true;

            Color backColorNormal;
            Color textColorNormal;
            Color backColorChange;
            Color textColorChange;

            All_ControlColors.TextBoxColors_Out(bValidBool, All_ControlColors.ETextStatus.NormalMatch, out backColorNormal, out textColorNormal);
            _col_HEXbackNORMAL = backColorNormal;
            _col_HEXtextNORMAL = textColorNormal;

            All_ControlColors.TextBoxColors_Out(bValidBool, All_ControlColors.ETextStatus.AdjustChanged, out backColorChange, out textColorChange);
            _col_HEXbackCHANGE = backColorChange;
            _col_HEXtextCHANGE = textColorChange;
        }


        /// <summary>
        /// Volts = (register byte + offset) * 24 mV. For VUV, byte 0 gives -31 * 0.024 = -0.744 V
        /// and byte 255 gives 224 * 0.024 = 5.376 V. For VOV, byte 0 gives -0.768 V and byte 255
        /// gives 223 * 0.024 = 5.352 V. Every byte therefore lands inside the Minimum/Maximum set
        /// on the numeric controls.
        /// </summary>
        private float vUVVOV_Byte2VoltsFloat_Calc(byte vUVVOVByte, decimal bitWtDecimal, int vUVVOVOffsetInt)
        {

            float vUVVOVVoltsFloat = 0.00f;
            vUVVOVVoltsFloat = (float)((vUVVOVByte + vUVVOVOffsetInt) * bitWtDecimal);
            return vUVVOVVoltsFloat;
        }

        /// <summary>
        /// This is the inverse of the byte-to-volts conversion, and the decimal-to-byte cast
        /// truncates. For VUV, 3.000 V gives 3.000 / 0.024 + 31 = 156. A value between steps rounds
        /// down: 3.010 V gives 156.42, which becomes 156. Inside the control's range the result
        /// stays within 0..255, and a decimal outside 0..255 makes the cast throw.
        /// </summary>
        private byte vUVVOV_VoltsFloat2Byte_Calc(decimal vUVVOVVoltsDecimal, decimal bitWtDecimal, int vUVVOVOffsetInt)
        {
            byte vUVVOVByte = 0x00;
            vUVVOVByte = (byte)((vUVVOVVoltsDecimal / bitWtDecimal) - vUVVOVOffsetInt);
            return vUVVOVByte;
        }


        /// <summary>
        /// The label text follows the pattern "CUSTOM BRD#" plus the one-based board number.
        /// </summary>
        private void rdo_Custom_L0e_Text(int brdCurrentInt)
        {
            string rdoString = "";
            string brdString = "";

            // Board numbers below 10 get an extra space so that, for example, "BRD# 9" and
            // "BRD#10" have the same length.
            if (brdCurrentInt > 9)
            {
                brdString = "BRD#" + brdCurrentInt;
            }
            else
            {
                brdString = "BRD# " + brdCurrentInt;
            }
            rdoString = "CUSTOM " + brdString;
            rdo_Custom.Text = rdoString;
        }

        private void vUVByte_Get()
        {
            decimal vUVVOVVoltsDecimal = num_VUV.Value;
            __vUVByte = vUVVOV_VoltsFloat2Byte_Calc(vUVVOVVoltsDecimal, _bitWtDecimal, _vUVOffsetInt);
        }

        private void numVUVValue_Set()
        {
            float vUVVOVVoltsFloat = vUVVOV_Byte2VoltsFloat_Calc(__vUVByte, _bitWtDecimal, _vUVOffsetInt);
            num_VUV.Value = (decimal)vUVVOVVoltsFloat;
        }

        private void vOVByte_Get()
        {
            decimal vUVVOVVoltsDecimal = num_VOV.Value;
            __vOVByte = vUVVOV_VoltsFloat2Byte_Calc(vUVVOVVoltsDecimal, _bitWtDecimal, _vOVOffsetInt);
        }

        private void numVOVValue_Set()
        {
            float vUVVOVVoltsFloat = vUVVOV_Byte2VoltsFloat_Calc(__vOVByte, _bitWtDecimal, _vOVOffsetInt);
            num_VOV.Value = (decimal)vUVVOVVoltsFloat;
        }

        protected void rdo_GlobalCustom_Click(object sender, EventArgs e)
        {
            // A RadioButton updates Checked before its Click handlers run, so the stored flag
            // matches the new choice before the host is told.
            __globalCFGR45Bool = rdo_Global.Checked;
            _globalCFGR45Click(sender, e);
        }
        //**************************************************************
        // Function locates all the occurrences of a target character in 
        // a search string with its toatl count. This
        // function is used to test for a negative sign or decimal in a
        // user entered  string before it gets converted to a numeric 
        // value
        //
        // Inputs:  1.  targetChar
        //          2.  searchString: Where the targetChar position is
        //              located

        // Return: 1.   firstPositionInt: Position of first occurrence
        //              if it exists, else -1 returned
        //         2.   totalCountInt: Total number of occurrences
        //              If zero then firstPositionInt = -1
        //
        // Global values accessed: NA
        //**************************************************************
        public void CharFirstOccurenceTotal_Get(char targetChar, string searchString, out int firstPositionInt, out int totalCountInt)
        {
            int startPositionInt;
            int searchStringLengthInt;
            int positionInt = -1;
            int totalSearchedInt = 0;

            String zNumStr = "";
            string[] zNumStrArray;
            int[] zNumValueIntArray;

            // Acquire first-occurrence (if any) of targetChar
            while (true)
            {
                // The search window runs from just past the last hit to the end of the string.
                // After a hit on the last character the window is empty and IndexOf returns -1,
                // which ends the loop. An empty string also ends it on the first pass.
                startPositionInt = positionInt + 1;
                searchStringLengthInt = searchString.Length - positionInt - 1;

                // Search for target char in substring from positionInt+1 to last string character
                positionInt = searchString.IndexOf(targetChar,
                                                  startPositionInt,
                                                  searchStringLengthInt
                                                 );

                // Ensure target is in search string, if not break while-loop
                if (positionInt < 0) break;

                // Each position is written as three digits plus ", ", which is five characters per
                // entry. The parse below slices on that stride, so it holds only while positions
                // stay below 1000.
                zNumStr += positionInt.ToString("D3") + ", ";
                totalSearchedInt++;
            }

            // Initialize zNumStr and zNumValue Arrays 
            zNumStrArray = new String[totalSearchedInt];
            zNumValueIntArray = new int[totalSearchedInt];

            for (int nStrIndex = 0; nStrIndex < totalSearchedInt; nStrIndex++)
            {
                zNumStrArray[nStrIndex] = zNumStr.Substring(nStrIndex * 5, 3);
            }

            // Convert u16 elements to decimal values
            for (int nStrIndex = 0; nStrIndex < totalSearchedInt; nStrIndex++)
            {
                zNumValueIntArray[nStrIndex] = Convert.ToInt32(zNumStrArray[nStrIndex], 10);
            }

            // Acrquire total count and index for first occurrence of target
            totalCountInt = totalSearchedInt;
            // With no hits the count is 0 and the first position is -1.
            if (totalSearchedInt > 0)
                firstPositionInt = zNumValueIntArray[0];
            else
                firstPositionInt = -1; // no occurence of target character

            return;
        }  // _charFirstOccurenceTotal_Get()

        //**************************************************************
        // Make available to any number entry in control being configured
        //
        //
        // Inputs: 1. num Up/Down Window Name 
        //         2. nextChar from windows KeyDown Event
        //
        // Returns: nextChar after testing for negative sign or period
        //
        // Global values accessed: NA 
        //**************************************************************
        public char NumericCharsOnly(NumericUpDown numUpDown, char keyChar)
        {
            char numChar;
            string zAmpStr = "";

            // Holds the key-press character from a text box
            numChar = keyChar;

            // Capture textBox's current contents for inspection below
            zAmpStr = numUpDown.Text;
            string test1 = numUpDown.Text.Trim();

            int NegSign_Over1;
            int negSign_First;
            int period_Total;
            int period_First;

            // Ensure numChar is not one of any acceptable non-digit characters below
            switch (numChar)
            {
                // A second period is refused. The check looks at the whole text, not the caret
                // position.
                case '.':
                    if ((zAmpStr.Length > 0))         // Ensure text box contains chars 
                    {
                        period_Total = 0;
                        period_First = 0;
                        CharFirstOccurenceTotal_Get(numChar, zAmpStr, out period_First, out period_Total);
                        if (period_Total >= 1)        // Ensure text Box doesn't already has period 
                            numChar = '\0';
                    }
                    break;

                case '-':
                    if ((zAmpStr.Length > 0))        // Ensure text box contains chars 
                    {
                        negSign_First = 0;
                        NegSign_Over1 = 0;
                        CharFirstOccurenceTotal_Get(numChar, zAmpStr, out negSign_First, out NegSign_Over1);
                        // When the text is empty the '-' key is accepted. With no '-' present the
                        // first position is -1, which is not 0, so once the box holds any text a
                        // minus sign is always rejected. A sign can therefore only be typed first,
                        // after the Enter handler has cleared the box.
                        if ((NegSign_Over1 >= 1) || (negSign_First != 0))         // Ensure text Box doesn't already has a sign 
                            numChar = '\0';
                    }
                    break;

                // Backspace and Enter pass through unchanged. Enter is what the KeyPress handlers
                // test to raise the enter event.
                case (char)Keys.Back:       // Accept backspace key
                case (char)Keys.Enter:      // Accept CR key
                break;

                default:
                    // Anything other than a digit, '.', '-', backspace or Enter is returned as
                    // '\0'.
                    if (!(Char.IsDigit(keyChar)))  // Acept digits only
                        numChar = '\0';
                    break;
            } // switch(*numChar)

            // Return the validated character
            keyChar = numChar;
            // A rejected character comes back as '\0', and the caller writes that into e.KeyChar.
            return keyChar;
        }

        //**************************************************************
        // Validate Voltage Ranges for Under and Over Voltages
        //
        //   Inputs: Numeric Up/Down window name: num_VUV, num_VOV
        //
        //   Note: VUV and VOV conversion defined by BrareVo Documents:
        //         Each BIT has a weight of 24mV      
        //
        //**************************************************************
        protected void keyPressVoltage_Validate(NumericUpDown numUpDown)
        {

            decimal vUVVOVVoltsDecimal = 0;
            string strEntered;
            decimal minInRange;
            decimal maxInRange;
            string controlName;

            // Capture Validated voltage value in text box to local string object
            strEntered = numUpDown.Text;

            // Get Min/Max range and control name 
            minInRange = numUpDown.Minimum;
            maxInRange = numUpDown.Maximum;
            controlName = numUpDown.Name;

            vUVVOVVoltsDecimal = Convert.ToDecimal(strEntered);
            if ((vUVVOVVoltsDecimal >= minInRange) & (vUVVOVVoltsDecimal <= maxInRange))
            {

                // Only this control will be adjusted
                if (controlName == "num_VUV")
                {
                    // Get byte for individual cb : vUV_Byte_i where i = 'index'
                    vUVByte_Get();
                    return;
                }

                if (controlName == "num_VOV")
                {
                    vOVByte_Get();
                    return;
                }
            }
            else
            {
                // An out-of-range entry only shows the message and leaves the stored byte
                // unchanged.
                MessageBox.Show("Only Enter Values Between " + minInRange.ToString("0.000") + "V and " + maxInRange.ToString("0.000") + "V.");
                return;
            }
        }

        /// <summary>
        /// Clearing the text on entry pairs with Leave. If nothing was typed the text is still
        /// empty there, and the shown value is restored from the stored byte.
        /// </summary>
        protected void num_VUV_Enter(object sender, EventArgs e)
        {
            // Clears the text window so as to minimize frustration of always having to clear out 
            // and previous contents of the num update control
            num_VUV.Text = "";
        }

        /// <summary>
        /// Any keystroke, even a rejected one, switches the box to the change colors. Only the host
        /// resets them, through VUVadjustMatchBool.
        /// </summary>
        protected void num_VUV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // To give user feedback that adjust values have changed
            num_VUV.BackColor = _col_HEXbackCHANGE;
            num_VUV.ForeColor = _col_HEXtextCHANGE;

            e.KeyChar = NumericCharsOnly(num_VUV, e.KeyChar);
            if (e.KeyChar == (char)Keys.Enter)
                _numVUVKeyPressEnter(sender, e); // Validate the entry 
        }

        protected void num_VUV_Click(object sender, EventArgs e)
        {
            _numVUVClick(sender, e);
        }

        /// <summary>
        /// This reads the byte, then writes the value back, which snaps the display to the 24 mV
        /// step at or below the entry. The write raises ValueChanged again only if the value moved.
        /// The second pass finds it already on a step, so the two calls settle.
        /// </summary>
        protected void num_VUV_ValueChanged(object sender, EventArgs e)
        {
            vUVByte_Get();
            numVUVValue_Set();
        }

        /// <summary>
        /// Leave fires after the restore so the host sees the stored value and not a blank box.
        /// </summary>
        protected void num_VUV_Leave(object sender, EventArgs e)
        {
            // If enter key pressed don't go here
            if (num_VUV.Text == "")
            {
                numVUVValue_Set();
                num_VUV.Text = num_VUV.Value.ToString();
            }
            _numVUVLeave(sender, e);
        }

        protected void num_VUV_Validated(object sender, EventArgs e)
        {
            _numVUVValidated(sender, e);
        }

        protected void num_VOV_Enter(object sender, EventArgs e)
        {
            // Clears the text window so as to minimize frustration of always having to clear out 
            // and previous contents of the num update control
            num_VOV.Text = "";
        }

        protected void num_VOV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // To give user feedback that adjust values have changed
            num_VOV.BackColor = _col_HEXbackCHANGE;
            num_VOV.ForeColor = _col_HEXtextCHANGE;

            e.KeyChar = NumericCharsOnly(num_VOV, e.KeyChar);
            if (e.KeyChar == (char)Keys.Enter)
                _numVOVKeyPressEnter(sender, e); // Validate the entry 
        }

        protected void num_VOV_Click(object sender, EventArgs e)
        {
            _numVOVClick(sender, e);
        }

        protected void num_VOV_ValueChanged(object sender, EventArgs e)
        {
            vOVByte_Get();
            numVOVValue_Set();
        }

        /// <summary>
        /// The check and restore work the same way as for num_VUV.
        /// </summary>
        protected void num_VOV_Leave(object sender, EventArgs e)
        {
            if (num_VOV.Text == "")
            {
                numVOVValue_Set();
                num_VOV.Text = num_VOV.Value.ToString();
            }
            _numVOVLeave(sender, e);
        }

        protected void num_VOV_Validated(object sender, EventArgs e)
        {
            _numVOVValidated(sender, e);
        }

    }
}
