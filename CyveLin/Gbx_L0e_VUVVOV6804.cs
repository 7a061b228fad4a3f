using System;
using System.Windows.Forms;
using System.Drawing;

namespace CyveLin
{
    public partial class Gbx_L0e_VUVVOV6804 : UserControl
    {
        #region Default value constants
        private const All_ControlColors.ETextStatus _nORMALMATCHSTATUSENUM = All_ControlColors.ETextStatus.NormalMatch;
        private const All_ControlColors.ETextStatus _aDJUSTCHANGEDSTATUSENUM = All_ControlColors.ETextStatus.AdjustChanged;
        #endregion

        #region Custom Events
        /// <summary>
        /// The host has to subscribe to each of these events. They are raised without a null check,
        /// so one with no handler throws NullReferenceException when the user triggers it.
        /// </summary>
        public event EventHandler NumVOVClick;
        public event EventHandler NumVOVLeave;
        public event EventHandler NumVOVKeyPressEnter;
        public event EventHandler NumVOVValidated;
        public event EventHandler NumVUVClick;
        public event EventHandler NumVUVLeave;
        public event EventHandler NumVUVKeyPressEnter;
        public event EventHandler NumVUVValidated;
        public event EventHandler GlobalCFGR123Click;
        #endregion

        #region Private Fields
        // ref common variables and calculations to "Calculations for 6830 Libs, v. l0b.xls"
        private float _bitWtFloat;
        private decimal _bitWtDecimal;
        private float _vOVMaxFloat;
        private float _vOVMinFloat;                    //V
        private int _vOVOffsetInt;
        private float _vUVMaxFloat;
        private float _vUVMinFloat;                    //V
        private int _vUVOffsetInt;
        private int _brdCurrentInt = 1;                         // Board Current Number
        private int __brdCurrentIndexInt;                       // Board Current Index

        private All_ControlColors.ETextStatus __textVUVStatusEnum;
        private All_ControlColors.ETextStatus __textVOVStatusEnum;
        private bool __globalCFGR123Bool = true;
        private bool __vOVadjustMatchBool;
        private bool __vUVadjustMatchBool;
        private ushort __vOVadjustUshort;
        private ushort __vUVadjustUshort;
        #endregion

        #region Board and Status Properties
        public int BrdCurrentIndexInt
        {
            get { return __brdCurrentIndexInt; }
            set
            {
                // ** Call order can be important - see comments below. **
                // 1. Assign property value member first.
                __brdCurrentIndexInt = value;

                // 2. Corresponding Int value is _brdCurrentInt (= __brdCurrentIndexInt + 1).
                _brdCurrentInt = value + 1;

                // 3. Call for automatic text insert
                rdo_Custom_L0e_Text(_brdCurrentInt);
            }
        }
        public All_ControlColors.ETextStatus TextVOVStatusEnum
        {
            get
            {
                // ** Return property value member. **
                return __textVOVStatusEnum;
            }
            set
            {
                // 1. Assign property value member first.
                __textVOVStatusEnum = value;

                // 2. Call for text background insert
                textVOVStatusEnum_Set(__textVOVStatusEnum);
            }
        }
        public All_ControlColors.ETextStatus TextVUVStatusEnum
        {
            get
            {
                // ** Return property value member. **
                return __textVUVStatusEnum;
            }
            set
            {
                // 1. Assign property value member first.
                __textVUVStatusEnum = value;

                // 2. Call for text background insert
                textVUVStatusEnum_Set(__textVUVStatusEnum);
            }
        }
        #endregion

        #region Public Properties
        public bool VOVadjustMatchBool
        {
            get
            {
                // ** Return property value member. **
                return __vOVadjustMatchBool;
            }
            set
            {
                // 1. Assign property value member first.
                __vOVadjustMatchBool = value;

                // 2. Then use the updated __vOVadjustMatchBool to assign __textVOVStatusEnum
                if (__vOVadjustMatchBool) __textVOVStatusEnum = _nORMALMATCHSTATUSENUM;
                else __textVOVStatusEnum = _aDJUSTCHANGEDSTATUSENUM;

                // 3. Next, call TextVOVStatusEnum library to handle associated textbox color
                textVOVStatusEnum_Set(__textVOVStatusEnum);
            }
        }
        public bool VUVadjustMatchBool
        {
            get
            {
                // ** Return property value member. **
                return __vUVadjustMatchBool;
            }
            set
            {
                // 1. Assign property value member first.
                __vUVadjustMatchBool = value;

                // 2. Then use the updated __vUVadjustMatchBool to assign __textVUVStatusEnum
                if (__vUVadjustMatchBool) __textVUVStatusEnum = _nORMALMATCHSTATUSENUM;
                else __textVUVStatusEnum = _aDJUSTCHANGEDSTATUSENUM;

                // 3. Next, call TextVUVStatusEnum library to handle associated textbox color
                textVUVStatusEnum_Set(__textVUVStatusEnum);
            }
        }
        public bool GlobalCFGR123Bool
        {
            get
            {
                // ** Return DC2242A radio button value member. **
                __globalCFGR123Bool = rdo_Global.Checked;
                return __globalCFGR123Bool;
            }
            set
            {
                // 1. Assign property value member (= true for "Global CFGR1,2,3" radio button or
                //    = 0 for "Custom CFGR1,2,3" radio button) first.
                __globalCFGR123Bool = value;

                // 2. Then set the radio buttons accordingly.
                rdo_Global.Checked = __globalCFGR123Bool;
                // Unchecking rdo_Global alone does not check rdo_Custom, so both are set. Setting
                // Checked in code does not raise Click, so this setter never raises
                // GlobalCFGR123Click.
                rdo_Custom.Checked = !__globalCFGR123Bool;
            }
        }
        public ushort VOVadjustUshort
        {
            get
            {
                // 2. Adjust current uVdischargeUshort
                vOVadjustUshort_Get();

                // ** Return OBDEREN6803 compatible unsigned 2-byte hexadecimal ushort value. **
                return __vOVadjustUshort;
            }
            set
            {
                // ref common variables and calculations to "Calculations for 6803 Libs, v. l0a.xls".
                vOVadjustUshort_Set(value);
            }
        }
        public ushort VUVadjustUshort
        {
            get
            {
                // 2. Adjust current uVdischargeUshort
                vUVadjustUshort_Get();

                // ** Return OBDEREN6803 compatible unsigned 2-byte hexadecimal ushort value. **
                return __vUVadjustUshort;
            }
            set
            {
                // ref common variables and calculations to "Calculations for 6803 Libs, v. l0a.xls".
                vUVadjustUshort_Set(value);
            }
        }
        #endregion

        #region Initialization
        public Gbx_L0e_VUVVOV6804()
        {
            // 1. Initialize objects whose references cannot change, e.g. groupbox.
            initializeControl();
        }
        /// <summary>
        /// This sets only the 6803 ranges and labels; unlike initialize6804VUVVOV, it leaves the
        /// up-down limits as they are.
        /// </summary>
        private void initialize6803VUVVOV()
        {
            // ** Per "VUV/VOV Threshold" setting (univ_6803.cs; public static enum e_formats). ref "Gbx_Formatted_VUVVOV6804_User_Manual_II.pdf", pp. 3-4,

            // floats for GUI display, unscaled or scaled to volts.
            _vUVMinFloat = -0.744f;                   //V
            _vUVMaxFloat = 5.376f;                    //V
            _vOVMinFloat = -0.768f;                   //V
            _vOVMaxFloat = 5.352f;                    //V
            _bitWtFloat = 0.024f;                     //bit weight = LSB = 24mV

            _bitWtDecimal = (decimal)_bitWtFloat;
            _vUVOffsetInt = (int)(_vUVMinFloat / _bitWtFloat); //-31
            _vOVOffsetInt = (int)(_vOVMinFloat / _bitWtFloat); //-32


            // Display suggested boundaries in the GUI.
            lbl_VUVminFloat.Text = _vUVMinFloat.ToString("0.000") + "V";
            lbl_VUVmaxFloat.Text = "to" + _vUVMaxFloat.ToString("0.000") + "V";
            lbl_VOVminFloat.Text = _vOVMinFloat.ToString("0.000") + "V";
            lbl_VOVmaxFloat.Text = "to" + _vOVMaxFloat.ToString("0.000") + "V";
        }

        private void initializeObjects()
        {
            // placeholder for blank
        }
        private void initialize6804VUVVOV()
        {
            // ** Per "VUV/VOV Threshold" setting (univ_6804.cs; public static enum e_formats). ref "Gbx_Formatted_VUVVOV6804_User_Manual_II.pdf", pp. 3-4,

            // floats for GUI display, unscaled or scaled to volts.
            _vUVMinFloat = 0.0016f;                     //V
            _vUVMaxFloat = 6.5536f;                    //V
            _vOVMinFloat = 0f;                     //V
            _vOVMaxFloat = 6.552f;                    //V
            _bitWtFloat = 0.0016f;                    //bit weight = LSB = 1.6mV

            // Both conversions use this decimal step, so volts stay exact multiples of 1.6mV in
            // the up-down controls.
            _bitWtDecimal = (decimal)_bitWtFloat;
            // With the 6804 values, the VUV offset is 0.0016 / 0.0016 = 1, so codes 0 to 4095 span
            // 0.0016V to 6.5536V. The VOV offset is 0, so the same codes span 0V to 6.552V.
            _vUVOffsetInt = (int)(_vUVMinFloat / _bitWtFloat);
            _vOVOffsetInt = (int)(_vOVMinFloat / _bitWtFloat);


            // Display suggested boundaries in the GUI.
            lbl_VUVminFloat.Text = _vUVMinFloat.ToString("0.0000") + "V";
            lbl_VUVmaxFloat.Text = "to " + _vUVMaxFloat.ToString("0.0000") + "V";
            lbl_VOVminFloat.Text = _vOVMinFloat.ToString("0.0000") + "V";
            lbl_VOVmaxFloat.Text = "to " + _vOVMaxFloat.ToString("0.0000") + "V";

            // Set the defaults for the numeric updown fields.
            num_VUV.Minimum = (decimal)_vUVMinFloat;
            num_VUV.Maximum = (decimal)_vUVMaxFloat;
            num_VUV.Increment = (decimal)_bitWtFloat;
            num_VUV.Value = (decimal)_vUVMinFloat;

            num_VOV.Minimum = (decimal)_vOVMinFloat;
            num_VOV.Maximum = (decimal)_vOVMaxFloat;
            num_VOV.Increment = (decimal)_bitWtFloat;
            num_VOV.Value = (decimal)_vOVMinFloat;
        }
        protected void createBubbleEvents()
        {
            num_VUV.ValueChanged += new EventHandler(num_VUV_ValueChanged);
            num_VOV.ValueChanged += new EventHandler(num_VOV_ValueChanged);

            num_VUV.Click += new EventHandler(num_VUV_Click);
            num_VOV.Click += new EventHandler(num_VOV_Click);
            // A double click goes to the same handler, so it also raises NumVUVClick.
            num_VUV.DoubleClick += new EventHandler(num_VUV_Click);
            num_VOV.DoubleClick += new EventHandler(num_VOV_Click);

            num_VUV.Enter += new EventHandler(num_VUV_Enter);
            num_VUV.Leave += new EventHandler(num_VUV_Leave);
            num_VUV.KeyPress += new KeyPressEventHandler(num_VUV_KeyPress);
            rdo_Global.Click += new EventHandler(rdo_GlobalCustom_Click);
            rdo_Custom.Click += new EventHandler(rdo_GlobalCustom_Click);

            num_VOV.Enter += new EventHandler(num_VOV_Enter);
            num_VOV.Leave += new EventHandler(num_VOV_Leave);
            num_VOV.KeyPress += new KeyPressEventHandler(num_VOV_KeyPress);

            num_VUV.Validated += new EventHandler(num_VUV_Validated);
            num_VOV.Validated += new EventHandler(num_VOV_Validated);
        }
        private void color_lbl_VUVVOVRemind()
        {
            // ** Display ControlForeBackColor of label by: 1. Defining a color reference from GUI_Colors enum.
            //                                              2. Calling the LibUtility routine with it.
            //                                              3. The returned values will be the corrent colors for the current state for these clone UI elements. **
            // 1. Define a color reference.
            Color backColor = SystemColors.Control;
            Color foreColor = SystemColors.ControlText;

            // 2. Call the library routine
            All_ControlColors.ButtonColors_Out(All_ControlColors.EBtnStatus.Remind, out backColor, out foreColor);

            // 3. This will determine the label colors that display the associated remind message.
            lbl_VUVRemind.BackColor = backColor;
            lbl_VOVRemind.BackColor = backColor;
        }
        private void initializeProperties()
        {
            // ** Grouped apart from the initializeObjects and assignEvents region, because properties need to be initialized after the preceding calls. **

            // Color label UI compontents
            color_lbl_VUVVOVRemind();
        }

        private void initializeControl()
        {
            initializeObjects();

            InitializeComponent();

            // This must run after InitializeComponent because it writes to the designer-created
            // labels and up-down controls. Its limits replace the designer ones.
            initialize6804VUVVOV();

            // Handlers are attached only after initialize6804VUVVOV has set Minimum, Maximum and
            // Value, so those start-up assignments raise none of these events.
            createBubbleEvents();

            // This runs last so the remind colour from the library overrides the back colour set
            // in InitializeComponent.
            initializeProperties();
        }
        #endregion

        private void rdo_Custom_L0e_Text(int brdCurrentInt)
        {
            string customText = "";
            string prefixText = "";

            // Numbers below 10 get a space after "#": index 0 gives "CUSTOM BRD# 1", and index 11
            // gives "CUSTOM BRD#12".
            if (brdCurrentInt > 9)
                prefixText = "BRD#" + brdCurrentInt;
            else
                prefixText = "BRD# " + brdCurrentInt;

            customText = "CUSTOM " + prefixText;
            this.rdo_Custom.Text = customText;
        }
        private void textVOVStatusEnum_Set(All_ControlColors.ETextStatus eTextStatus)
        {
            // ** Display textbox text and background colors based upon corresponding member values assigned
            //    according to a match of previously stored row #0x01 values. ref "static Enums_eTextStatus __textSetBaseStatus". **

            // 1.  Define color references.
            bool normalTrueAlertFalse = true;
            Color bkgrndColor = Color.White;
            Color foreColor = Color.Black;

            // 2. Call the library routine with its embedded Enum.  Next, output the color per eTextStatus
            All_ControlColors.TextBoxColors_Out(normalTrueAlertFalse, eTextStatus, out bkgrndColor, out foreColor);

            this.num_VOV.BackColor = bkgrndColor;
            this.num_VOV.ForeColor = foreColor;
        }
        private void textVUVStatusEnum_Set(All_ControlColors.ETextStatus eTextStatus)
        {
            // ** Display textbox text and background colors based upon corresponding member values assigned
            //    according to a match of previously stored row #0x01 values. ref "static Enums_eTextStatus __textSetBaseStatus". **

            // 1.  Define color references.
            bool normalTrueAlertFalse = true;
            Color bkgrndColor = Color.White;
            Color foreColor = Color.Black;

            // 2. Call the library routine with its embedded Enum.  Next, output the color per eTextStatus
            All_ControlColors.TextBoxColors_Out(normalTrueAlertFalse, eTextStatus, out bkgrndColor, out foreColor);

            this.num_VUV.BackColor = bkgrndColor;
            this.num_VUV.ForeColor = foreColor;
        }

        protected void num_VOV_Enter(object sender, EventArgs e)
        {
            num_VOV.Text = "";
            // ** OPTIONAL: This removes previous text on Enter, instead of using key-delete. **
        }
        protected void num_VOV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The field is coloured as changed on every key, including Backspace, Enter and
            // rejected keys. This calls the colour routine directly, so TextVOVStatusEnum and
            // VOVadjustMatchBool keep their old values.
            textVOVStatusEnum_Set(All_ControlColors.ETextStatus.AdjustChanged);

            // Use e.KeyChar = NumericCharsOnly(num_VOV, e.KeyChar) to strip out non-numeric chars.
            e.KeyChar = NumericCharsOnly(num_VOV, e.KeyChar);

            // Add reaction to the keypressenter.
            if (e.KeyChar == '\r') NumVOVKeyPressEnter(sender, e);
        }

        protected void num_VOV_Click(object sender, EventArgs e)
        {
            NumVOVClick(sender, e);
        }
        protected void num_VOV_Leave(object sender, EventArgs e)
        {
            // Enter clears the text, so empty text here means nothing was typed. The field is
            // redrawn from the stored code, which is the last one read from or set on the control.
            if (num_VOV.Text == "")
            {
                numVOVValue_Set();
                // Text is written directly so the cleared field shows the value even when Value
                // itself did not change.
                num_VOV.Text = num_VOV.Value.ToString();
            }
            NumVOVLeave(sender, e);
        }
        protected void num_VOV_Validated(object sender, EventArgs e)
        {
            NumVOVValidated(sender, e);
        }


        protected void num_VUV_Enter(object sender, EventArgs e)
        {
            num_VUV.Text = "";      // Remove previous text on Enter, instead of using key-delete.
        }
        protected void num_VUV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the VOV handler: the colour changes, but TextVUVStatusEnum and
            // VUVadjustMatchBool do not.
            textVUVStatusEnum_Set(All_ControlColors.ETextStatus.AdjustChanged);

            e.KeyChar = NumericCharsOnly(num_VUV, e.KeyChar);

            if (e.KeyChar == '\r') NumVUVKeyPressEnter(sender, e);
        }
        protected void num_VUV_Click(object sender, EventArgs e)
        {
            NumVUVClick(sender, e);
        }
        protected void num_VUV_Leave(object sender, EventArgs e)
        {
            if (num_VUV.Text == "")
            {
                numVUVValue_Set();
                num_VUV.Text = num_VUV.Value.ToString();
            }
            NumVUVLeave(sender, e);
        }
        protected void num_VUV_Validated(object sender, EventArgs e)
        {
            NumVUVValidated(sender, e);
        }

        private decimal vUVVOV_UshortToVoltsDecimal_Calc(ushort vUVVOVUshort, decimal bitWtDecimal, int vUVVOVOffsetInt)
        {
            decimal voutDecimal = 0;

            // ref common variables and calculations to "Calculations for 6803 Libs, v. l0a.xls".
            // Covert to decimal.
            voutDecimal = (vUVVOVUshort + vUVVOVOffsetInt) * bitWtDecimal;

            return voutDecimal;
        }
        private decimal num_Value_Set(NumericUpDown num_UpDown, ushort vUVVOVUshort, int vUVVOVOffsetInt)
        {
            // ** Return Vdischarge volts and and update num_VUVpin.Value. **

            // ref common variables and calculations to "Calculations for 6803 Libs, v. l0a.xls".
            decimal vUVVOVDecimal = vUVVOV_UshortToVoltsDecimal_Calc(vUVVOVUshort, _bitWtDecimal, vUVVOVOffsetInt);

            // Set the updown num to display the decimal voltage.
            num_UpDown.Value = (decimal)vUVVOVDecimal;

            return vUVVOVDecimal;
        }

        private ushort vUVVOV_VoltsDecimalToUshort_Calc(decimal vUVVOVVoltsDecimal, decimal bitWtDecimal, int vUVVOVOffsetInt)
        {
            ushort vUVVOVUshort = 0;
            // Solve equations for unknown value vUVVOVUshort.
            vUVVOVUshort = (ushort)((vUVVOVVoltsDecimal / bitWtDecimal) - vUVVOVOffsetInt);

            return vUVVOVUshort;
        }
        private ushort vUVVOVUshort_Get(NumericUpDown num_UpDown, int vUVVOVOffsetInt)
        {
            ushort vUVVOVUshort = 0;
            decimal vUVVOVVoltsDecimal;

            // ** Return OBDEREN compatible unsigned 2-byte hexadecimal for current Vdischarge. **
            // 1. Get decimal data typed in num_UpDown.
            vUVVOVVoltsDecimal = num_UpDown.Value;

            // 2. Calculate. ref common variables and calculations to "Calculations for 6803 Libs, v. l0a.xls".
            vUVVOVUshort = vUVVOV_VoltsDecimalToUshort_Calc(vUVVOVVoltsDecimal, _bitWtDecimal, vUVVOVOffsetInt);

            return vUVVOVUshort;
        }

        private void vOVadjustUshort_Get()
        {
            __vOVadjustUshort = vUVVOVUshort_Get(num_VOV, _vOVOffsetInt);
        }
        private void vUVadjustUshort_Get()
        {
            __vUVadjustUshort = vUVVOVUshort_Get(num_VUV, _vUVOffsetInt);
        }

        private void vOVadjustUshort_Set(ushort vOVadjustUshort)
        {
            // 1. Assign __uVdischargeUshort member. ** Call order matters for Uint and Float properties. **
            __vOVadjustUshort = vOVadjustUshort;

            // 2. Convert to float and display __uVdischargeFloat. ref Calculations library.
            numVOVValue_Set();
        }
        private void vUVadjustUshort_Set(ushort vUVadjustUshort)
        {
            // 1. Assign __uVdischargeUshort member. ** Call order matters for Uint and Float properties. **
            __vUVadjustUshort = vUVadjustUshort;

            // 2. Convert to float and display __uVdischargeFloat. ref Calculations library.
            numVUVValue_Set();
        }

        #region Input/Output Validators 
        protected void keyPressVoltage_Validate(NumericUpDown numUpDown)
        {
            // ref "Gbx_Formatted_VUVVOV6804_User_Manual_II.pdf", pp. 3-4.
            decimal numUpDownValueDecimal = 0;   //needed for keyboard key/numeric pad .Value
            string numUpDownTextString = "";     //needed for keyboard data OR keyboard key/numeric pad .Text
            decimal minDecimal;
            decimal maxDecimal;

            // Get the required parameters associated with the updown change event handler.
            numUpDownTextString = numUpDown.Text;
            minDecimal = numUpDown.Minimum;
            maxDecimal = numUpDown.Maximum;
            string numUpDownNameString = numUpDown.Name;

            // Convert the .Text value to .Value so it can be compared against min and max.
            numUpDownValueDecimal = Convert.ToDecimal(numUpDownTextString);

            // Validate the entry for keyboard data.
            if ((numUpDownValueDecimal >= minDecimal) && (numUpDownValueDecimal <= maxDecimal))
            {
                // The match uses the control Name set in the designer; renaming num_VUV or num_VOV
                // there makes an in-range entry do nothing.
                if (numUpDownNameString == "num_VUV")
                {
                    // Get the corresponding ushort, and set the numUpDown .Value to the same value.
                    vUVadjustUshort_Get();
                    return;
                }
                if (numUpDownNameString == "num_VOV")
                {
                    // Get the corresponding ushort, and set the numUpDown .Value to the same value.
                    vOVadjustUshort_Get();
                    return;
                }
            }
            else
            {
                // Handle values outside of desired min and max entries.
                MessageBox.Show("Only Enter Values Between " + minDecimal.ToString("0.0000") + "V and " + maxDecimal.ToString("0.0000") + "V.");
            }
        }  //protected void keyPressVoltage_Validate(NumericUpDown numUpDown)
        #endregion

        protected void rdo_GlobalCustom_Click(object sender, EventArgs e)
        {
            // ** Activate flags with GlobalCFG2or3Click(). **
            // 1. Update the __globalCFGR123Bool member.
            __globalCFGR123Bool = rdo_Global.Checked;

            GlobalCFGR123Click(sender, e);
        }  // protected void rdo_GlobalCustom_Click(object sender, EventArgs e)


        private void numVOVValue_Set()
        {
            decimal vOVDecimal = 0;
            float vOVFloat = 0;

            vOVDecimal = num_Value_Set(num_VOV, __vOVadjustUshort, _vOVOffsetInt);
            vOVFloat = (float)vOVDecimal;

            // The volts are cast back to float and compared with the float the minimum came from.
            // The reminder shows only at the lowest step, code 0, which is 0V for VOV.
            if (vOVFloat == _vOVMinFloat)
            {
                this.lbl_VOVRemind.Visible = true;
            }
            else
            {
                this.lbl_VOVRemind.Visible = false;
            }
        }  // private void numVOVValue_Set()

        private void numVUVValue_Set()
        {
            decimal vUVDecimal = 0;
            float vUVFloat = 0;

            vUVDecimal = num_Value_Set(num_VUV, __vUVadjustUshort, _vUVOffsetInt);
            vUVFloat = (float)vUVDecimal;

            // Same test for VUV, where code 0 maps back to the 0.0016V minimum.
            if (vUVFloat == _vUVMinFloat)
            {
                this.lbl_VUVRemind.Visible = true;
            }
            else
            {
                this.lbl_VUVRemind.Visible = false;
            }
        }  // private void numVUVValue_Set()


        #region Event Notifiers
        // 8/12/2020 Tested for 1 board.
        protected void num_VOV_ValueChanged(object sender, EventArgs e)
        {
            // The code is read first and then shown again, which snaps a typed value to the step
            // below. On VOV, 1.0001V becomes code 625 and is shown as 1.0000V, which raises this
            // handler once more with no further change.
            vOVadjustUshort_Get();
            numVOVValue_Set();
        }  // protected void num_VOV_ValueChanged(object sender, EventArgs e)

        protected void num_VUV_ValueChanged(object sender, EventArgs e)
        {
            // Same snap to a whole step as num_VOV_ValueChanged, with the VUV offset of 1.
            vUVadjustUshort_Get();
            numVUVValue_Set();
        }  // protected void num_VUV_ValueChanged(object sender, EventArgs e)
        #endregion

        /// <summary>
        /// Returns the first index of targetChar and how often it occurs: '.' in "1.2.3" gives
        /// first 1 and total 2. With no match, first is -1 and total is 0. searchString must not be
        /// null.
        /// </summary>
        public void CharFirstOccurenceTotal_Get(char targetChar, string searchString, out int firstPositionInt, out int totalCountInt)
        {
            // 7/10/20.  Code cluster added for Kcount of target characters.
            int nextChar = -1;
            int totalCount = 0;
            string allPositions = "";
            while (true)
            {
                // Begin the next search AFTER the last one.
                int startIndex = nextChar + 1;  // +1 to omit the last char position.

                // When the last match was the final character, start equals Length and the count
                // is 0, so IndexOf returns -1 and the loop ends. An empty string ends it on the
                // first pass.
                int lengthRemain = searchString.Length - nextChar - 1;

                // Do the next search.
                nextChar = searchString.IndexOf(targetChar, startIndex, lengthRemain);

                if (nextChar < 0)
                    break;

                // Each position is written as three digits plus ", ", five characters per entry,
                // which Substring(ii * 5, 3) below depends on. That stride holds only while
                // positions stay below 1000.
                allPositions += nextChar.ToString("D3") + ", ";
                totalCount++;
            }
            int[] searchPositionsInt = new int[totalCount];
            string[] searchPositionsString = new string[totalCount];

            // This FOR loop assembles the array of character positions.
            for (var ii = 0; ii < totalCount; ii++)
            {
                // Position of string equals index times 5.
                searchPositionsString[ii] = allPositions.Substring(ii * 5, 3);
            }

            // This FOR loop converts each individually to array of integers.
            for (var temp = 0; temp < totalCount; temp++)
            {
                searchPositionsInt[temp] = Convert.ToInt32(searchPositionsString[temp], 10);
            }
            totalCountInt = totalCount;
            if (totalCount > 0)
            {
                firstPositionInt = searchPositionsInt[0];
            }
            else
            {
                firstPositionInt = -1;
            }
        }

        public char NumericCharsOnly(NumericUpDown numUpDown, char keyChar)
        {
            /* 7/10/2020. Added for decimal numerics that violate asp unique attribs.
            *  ref: Created ug sudoku .csv solver for coding.
            {
            *   Gbx_Formatted_VUVVOV6804.cs.
            *   Enums.cs.

            *  1. Remove alpha chars completely.
            *  Block: dot or dash or minus occurs more than once, or out of sequence.
            *  2. Accept digits only after dot.
            *  3. Check for quantity of dots encountered.
            *  4. Check for quantity of dashes/minus encountered.
            *  5. Decimals or minus signs and vice versa found, but out of sequence.
            *  6. Minus signs found in any position except the first one.
            *  7. Status yellow remains if something changes.
            *  8. Only 0, 999 accepted.
            *  9. Enforce leading zero if the first character is a dot.
            }
            * 10/29/2020. ref util_6804, rowVoutUserInt, textVOVStatusEnum_Set, Gbx_Formatted_VUVVOV6804.cs.
            */

            char inputChar;              //char of keyboard input
            string updownTextString = "";

            // 1. Determine which character was pressed.
            inputChar = keyChar;

            // 2. Get the .Text property from the FormTestsEvaluatorTool instance and write into a string.
            updownTextString = numUpDown.Text;

            // 3. Trim any leading or trailing spaces.
            numUpDown.Text.Trim();

            switch (inputChar)
            {
                case '.':
                    // Do not allow this entry as the 1st character.
                    if (updownTextString.Length > 0)
                    {
                        int xxDecimals;                        //.Kount of found decimals in previous text
                        int firstDecimalIndex;                 //position of found dot within updownTextString
                        CharFirstOccurenceTotal_Get(inputChar, updownTextString, out firstDecimalIndex, out xxDecimals);

                        if (xxDecimals >= 1)            // Only one decimal permitted.
                        {
                            inputChar = '\0';
                        }
                    }
                    break;
                case '-':
                    // Do not allow this entry as the 1st character.
                    if (updownTextString.Length > 0)
                    {
                        int xxDashMinus, DashMinusIndex;          //.Kount of found dash/minus in previous text; position of found dash/minus within updownTextString
                        CharFirstOccurenceTotal_Get(inputChar, updownTextString, out DashMinusIndex, out xxDashMinus);

                        // When the text holds no dash, the first index is -1, which also fails
                        // this test. A minus therefore gets through only when the field is empty.
                        if (xxDashMinus >= 1 || DashMinusIndex != 0)            // Only one dash/minus permitted, only at 0 or 1.
                        {
                            inputChar = '\0';
                        }
                    }
                    break;
                // Backspace and Enter pass through, so editing and the Enter notification keep
                // working.
                case (char)(Keys.Back):
                    // Set Keys.  ref https://docs.microsoft.com/en-us/dotnet/api/system.windows.forms.keys
                    // 8 ==> (char)(Keys.Back);         // Binary = 00001000
                    break;
                case (char)(Keys.Enter):
                    // Set Keys.  ref https://docs.microsoft.com/en-us/dotnet/api/system.windows.forms.keys
                    // 13 == > (char)(Keys.Enter);      // Binary = 00001101
                    break;
                default:
                    // Otherwise reject non-digits, e.g. spaces, alphas, all others.
                    if (!Char.IsDigit(keyChar))
                    {
                        inputChar = '\0';
                    }
                    break;
            }
            keyChar = inputChar;
            return keyChar;
        }  //public char NumericCharsOnly(NumericUpDown numUpDown, char keyChar)
    }
}
