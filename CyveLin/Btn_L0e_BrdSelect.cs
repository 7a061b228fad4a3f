/*
 * Pairs a board button with a read-only hexadecimal NumericUpDown that holds the board's address,
 * and keeps the button caption, colours and spinner visibility in step with the address, board
 * number and selection state. The AddressableBool, CurrentBrdIndexInt, SelectedBool, TALTENOBool
 * and address setters each end in btn_BrdSelect_Lv0_Update, which rewrites the caption and then
 * the colours. The spinner value is the live address: the AddressByte and AddressInt getters
 * recompute from it, while their setters convert and write into it. TALTENOBool decides whether
 * the spinner holds 0-15 or 0x80-0x8F. The click handlers only raise BtnBrdSelectClick and
 * NumAddrSelectClick and do not change SelectedBool themselves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    /// <summary>
    /// Board-select button with a hex address spinner laid over it. The board number shown is index
    /// + 1. The address appears in one of two ranges, chosen by TALTENOBool: 0-15 when true,
    /// 0x80-0x8F when false.
    /// </summary>
    public class Btn_L0e_BrdSelect : UserControl
    {
        //********************************************************************************
        //Constants
        //********************************************************************************
        private const All_ControlColors.EBtnStatus _nORMALSTATUSENUM = All_ControlColors.EBtnStatus.Normal;
        private const All_ControlColors.EBtnStatus _bRDSELECTEDSTATUSENUM = All_ControlColors.EBtnStatus.BrdSelected;

        //********************************************************************************
        // Events
        //********************************************************************************
        /// <summary>
        /// The NumberAddressSelected Event
        /// </summary>
        public event EventHandler NumAddrSelectClick;

        /// <summary>
        /// The Button Selected Click event
        /// </summary>
        public event EventHandler BtnBrdSelectClick;

        //********************************************************************************
        //Properties
        //********************************************************************************



        /// <summary>
        /// Flag to show button number
        /// </summary>
        private bool __addressableBool = false;
        /// <summary>
        /// Turning this on appends the hex address to the caption and lets the spinner show while
        /// selected; the refresh uses the cached __addressByte, which only addressByte_Set and the
        /// AddressByte getter update.
        /// </summary>
        public bool AddressableBool
        {
            get { return __addressableBool; }
            set 
            { 
                __addressableBool = value;
                btn_BrdSelect_Lv0_Update(__addressableBool, __addressByte, __selectedBool, _currentBrdInt);
            }
        }

        /// <summary>
        /// BoardNumberSelected property (Index format)
        /// </summary>
        private int __currentBrdIndexInt = 0;
        /// <summary>
        /// Stores the zero-based index and derives the displayed board number as index + 1, e.g. 9
        /// gives the caption BRD#10 and 4 gives BRD# 5.
        /// </summary>
        public int CurrentBrdIndexInt
        {
            get { return __currentBrdIndexInt; }
            set 
            { 
                __currentBrdIndexInt = value;
                _currentBrdInt = __currentBrdIndexInt + 1;

                btn_BrdSelect_Lv0_Update(
                    __addressableBool, 
                    __addressByte, 
                    __selectedBool, 
                    _currentBrdInt);
            }
        }

        /// <summary>
        /// TALTENO property (True)
        /// </summary>
        private bool __talteNoBool;
        /// <summary>
        /// Changing the mode re-expresses the current address in the spinner's other range through
        /// talteNoBool_Set; the stored address fields are not changed.
        /// </summary>
        public bool TALTENOBool
        {
            get { return __talteNoBool; }
            set
            {
                __talteNoBool = value;
                talteNoBool_Set(__talteNoBool);
            }
        }

        /// <summary>
        /// SelectedBool property
        /// </summary>
        private bool __selectedBool = false;
        /// <summary>
        /// Selecting copies the current index into SelectedIndexInt and its 1-based number into
        /// SelectedInt; deselecting resets both to 0. The refresh then recolours the button and
        /// shows or hides the spinner.
        /// </summary>
        public bool SelectedBool
        {
            get { return __selectedBool; }
            set 
            {
                __selectedBool = value;

                if (__selectedBool)
                {
                    __selectedIndexInt = __currentBrdIndexInt;
                    _currentBrdInt = __selectedIndexInt + 1;
                    __selectedInt = _currentBrdInt;
                }
                else
                {
                    __selectedIndexInt = 0;
                    __selectedInt = 0;
                }

                btn_BrdSelect_Lv0_Update(
                    __addressableBool, 
                    __addressByte, 
                    __selectedBool, 
                    _currentBrdInt);
            }
        }

        /// <summary>
        /// Selected Board Index Integer property
        /// </summary>
        private int __selectedIndexInt = 0;
        /// <summary>
        /// Plain storage, written by the SelectedBool setter and by a button click; setting it does
        /// not refresh the control.
        /// </summary>
        public int SelectedIndexInt
        {
            get { return __selectedIndexInt; }
            set{ __selectedIndexInt = value;}
        }

        /// <summary>
        /// Selected Board Index Integer property
        /// </summary>
        private int __selectedInt;
        public int SelectedInt
        {
            get { return __selectedInt; }
            set{ __selectedInt = value;}
        }

        /// <summary>
        /// Address Byte property, used for IAP2 base. Is changed by Setting hex byte. Is set before AddressInt.
        /// </summary>
        private byte __addressByte = 128;
        public byte AddressByte
        {
            get 
            {
                // Re-reads the spinner on each get, because the ValueChanged wrap edits the
                // spinner without touching __addressByte.
                __addressByte = addressByte_Get();

                return __addressByte; 
            }
            set 
            {
                addressByte_Set(value);
            }
        }

        /// <summary>
        /// Address Int property, used for OBDEREN6803. Is changed by Setting int number. Is set after AddressByte
        /// </summary>
        private int __addressInt = 0x8000;
        public int AddressInt
        {
            get 
            {
                // Computed from the spinner on each read; addressInt_Get shows why both spinner
                // ranges give the same result.
                __addressInt = addressInt_Get();

                return __addressInt; 
            }
            set 
            {
                addressInt_Set(value);
            }
        }





        //********************************************************************************
        //Object Initializations
        //********************************************************************************
        /// <summary>
        /// Initialize all Form level objects.
        /// </summary>
        private void initializeObjects()
        {
        }

        /// <summary>
        /// Create all the bubble events for the infrastructure board Form objects.
        /// </summary>
        private void createBubbleEvents()
        {
            //Addressable Button Bubble event- done to pass selected button back to form.
            num_AddrSelect.ValueChanged += new System.EventHandler(num_AddrSelect_ValueChanged);
            // Click and DoubleClick both go through num_AddrSelect_Click, so either raises
            // NumAddrSelectClick with the spinner as sender.
            this.num_AddrSelect.Click += new System.EventHandler(num_AddrSelect_Click);
            this.num_AddrSelect.DoubleClick += new System.EventHandler(num_AddrSelect_Click);

            //NodeNumeric bubbleEvents
            this.btn_BrdSelect.Click += new System.EventHandler(this.btn_BrdSelect_Click);
            
        }


        //********************************************************************************
        //Initialize Properties
        //********************************************************************************
        /// <summary>
        /// Initialize all sensible properties.
        /// </summary>
        private void initializeProperties()
        {
            AddressInt = 0x8000;    //ie. IAP2  or IAP22
        }

        /// <summary>
        /// Initialize Control all methods at once
        /// </summary>
        private void initializeControl()
        {
            initializeObjects();
            InitializeComponent();

            // InitializeComponent must run first because it creates the controls subscribed to
            // here; subscribing afterwards also means the designer's initial Value of 128 is set
            // before num_AddrSelect_ValueChanged is attached.
            createBubbleEvents();
        }




        //********************************************************************************
        //Variables
        //********************************************************************************
        private int _currentBrdInt = 1;



        //********************************************************************************
        //Constructor
        //********************************************************************************
        /// <summary>
        /// Default constructor
        /// </summary>
        public Btn_L0e_BrdSelect()
        {
            initializeControl();
        }

        /// <summary>
        /// Constructor takes the address byte of the board
        /// </summary>
        /// <param name="addressByte">Address byte to show on button</param>
        public Btn_L0e_BrdSelect(byte addressByte)
        {
            initializeControl();

            // Set only after initializeControl so the spinner exists; with TALTENOBool still
            // false, an argument of 0x05 shows as 0x85.
            AddressByte = addressByte;
        }






        //********************************************************************************
        //Private methods:
        //********************************************************************************
        /// <summary>
        /// Set Control Colors based on inputs
        /// </summary>
        /// <param name="addressableBool">shows the address numeric when selected</param>
        /// <param name="selectedBool">normal or selected</param>
        private void btn_BrdSelect_L1e_Selected(bool addressableBool, bool selectedBool)
        {
            //Get Colors
            All_ControlColors.EBtnStatus btnStatus = All_ControlColors.EBtnStatus.Normal;
            // These defaults are always replaced, because ButtonColors_Out must assign both out
            // parameters.
            Color outBackColor = SystemColors.Control;
            Color outTextColor = SystemColors.ControlText;

            // Only two states are used here: BrdSelected when selected, Normal otherwise.
            if (selectedBool) { btnStatus = All_ControlColors.EBtnStatus.BrdSelected; }
            All_ControlColors.ButtonColors_Out(btnStatus, out outBackColor, out outTextColor);

            //Show/Hide Numeric
            if (addressableBool && selectedBool != false)
            {
                // The spinner shows only when the control is both addressable and selected.
                num_AddrSelect.Visible = true;
            }
            else
            {
                num_AddrSelect.Visible = false;
            }

            //Change Colors
            btn_BrdSelect.BackColor = outBackColor;
            btn_BrdSelect.ForeColor = outTextColor;
        }


        /// <summary>
        /// Set Text string of board select button
        /// </summary>
        private void btn_BrdSelect_L1e_Text(bool addressableBool, byte addressByte, int currentBrdInt)
        {
            string btnText = "";
            string brdString = "";
            string addrByteHexString = "";

            //Display String
            if (currentBrdInt > 9)
            {
                // Numbers above 9 drop the space after BRD#, so one- and two-digit numbers give
                // captions of equal length, e.g. BRD#10 and BRD# 5.
                brdString = "BRD#" + currentBrdInt;
            }
            else
            {
                brdString = "BRD# " + currentBrdInt;
            }

            //Display Byte
            if (addressableBool)
            {
                // Reads the mode field rather than a parameter. In 0-15 mode only the low nibble
                // is shown as one hex digit, so 0x85 and 5 both show 0x5; otherwise two digits are
                // shown, e.g. 0x85.
                if (__talteNoBool)
                {
                    byte addrNum = 0;
                    addrNum = (byte)(0x0F & addressByte);
                    addrByteHexString = " 0x" + addrNum.ToString("X1");
                }
                else
                {
                    addrByteHexString = " 0x" + addressByte.ToString("X2");
                }

                btnText = brdString + addrByteHexString;
            }
            else
            {
                btnText = brdString;
            }

            btn_BrdSelect.Text = btnText;
        }


        /// <summary>
        /// Updateds Addressable, Selected, and Text infromation.
        /// </summary>
        /// <param name="addressableBool"></param>
        /// <param name="addressByte"></param>
        /// <param name="selectedBool"></param>
        /// <param name="currentBrdInt"></param>
        private void btn_BrdSelect_Lv0_Update(bool addressableBool, byte addressByte, bool selectedBool, int currentBrdInt)
        {
            // Caption first, then colours and spinner visibility; neither step reads what the
            // other writes.
            btn_BrdSelect_L1e_Text(addressableBool, addressByte, currentBrdInt);    //updates button text
            btn_BrdSelect_L1e_Selected(addressableBool, selectedBool);//updates button color
        }



        //********************************************************************************
        //Eventhandlers
        //********************************************************************************
        /// <summary>
        /// Handler that records this board as selected and passes the click on
        /// </summary>
        protected void btn_BrdSelect_Click(Object sender, EventArgs e)
        {
            // Records this board as the selection but leaves SelectedBool and the colours
            // unchanged. The designer also routes this control's own DoubleClick here, so sender
            // is then the control rather than the inner button.
            __selectedIndexInt = __currentBrdIndexInt;
            __selectedInt = __currentBrdIndexInt + 1;

            if (BtnBrdSelectClick != null)
            {
                BtnBrdSelectClick(sender, e);
            }
        }

        /// <summary>
        /// Addressable button clicked via bubble events, in turn updated the numeric
        /// </summary>
        /// <param name="sender">This object numAddrSelect</param>
        /// <param name="e"></param>
        protected void num_AddrSelect_Click(Object sender, EventArgs e)
        {
            if (NumAddrSelectClick != null)
            {
                NumAddrSelectClick(sender, e);
            }
        }
        protected void num_AddrSelect_ValueChanged(Object sender, EventArgs e)
        {
            // Wraps the spinner at the ends of the active range: in 0-15 mode -1 becomes 15 and 16
            // becomes 0; otherwise 0x7F becomes 0x8F and 0x90 becomes 0x80. Other values pass
            // through. The designer Minimum of -1 lets the down arrow reach -1 for this check.
            int value = (int)num_AddrSelect.Value;
            int newValueInt = 0;

            if (__talteNoBool)
            {//Boards are 0-15, addressByte matches numeric
                if (value == -1)
                {
                    newValueInt = 15;
                }
                else if (value == 16)
                {
                    newValueInt = 0;
                }
                else
                {
                    newValueInt = value;
                }
            }
            else  //Boards are 0x80-0x8F but GUI shows 0-15, addressByte is a different thing.
            {
                if (value == 127)
                {
                    newValueInt = 143;
                }
                else if (value == 144)
                {
                    newValueInt = 128;
                }
                else
                {
                    newValueInt = value;
                }
            }
            // Writing a wrapped value raises ValueChanged again; that pass finds an in-range value
            // and writes it back unchanged, ending the cycle. The address fields and caption are
            // not updated here.
            num_AddrSelect.Value = newValueInt;
            
        }



        //********************************************************************************
        //Property Methods with parallel set gui
        //********************************************************************************
        #region Address Byte
        private byte addressByte_Get()
        {
            byte outReturnByte = 0;
            int addressInt = (int)num_AddrSelect.Value;
            // Keeps only the low nibble and adds 0x80, so either spinner range maps onto
            // 0x80-0x8F: 3 and 0x83 both give 0x83.
            addressInt &= 0x0f;
            addressInt += 0x0080;

            outReturnByte = (byte)addressInt;


            return outReturnByte;
        }

        private void addressByte_Set(byte addressByte)
        {
            // Forces the byte into 0x80-0x8F and derives the matching word address in 2048 steps
            // from 0x8000, keeping both caches in step; e.g. 0x05 gives 0x85 and 0x8000 + 5 * 2048
            // = 0xA800.
            __addressByte = (byte)(0x80 | (0x0f & addressByte));
            __addressInt = 0x8000 + (2048 * (0x0f & __addressByte));

            // The spinner gets the nibble in 0-15 mode and the full byte otherwise, e.g. 5 or
            // 0x85.
            num_AddrSelect.Value = __talteNoBool ? (0x0f & __addressByte) : (int)__addressByte;

            btn_BrdSelect_Lv0_Update(__addressableBool, __addressByte, __selectedBool, _currentBrdInt);
        }
        #endregion Address Byte

        #region PotAddress
        private void talteNoBool_Set(bool talteNoBool)
        {
            int calcAddressInt = 0;
            byte displayAddressByte = 0;

            // Update Numeric
            if (talteNoBool)
            {
                // In 0-15 mode the nibble comes from __addressByte, e.g. 0x83 gives 3; a value
                // outside 0x80-0x8F is passed on unchanged.
                calcAddressInt = __addressByte;
                if (calcAddressInt >= 0x80 && calcAddressInt <= 0x8F)
                { calcAddressInt -= 0x0080; }
            }
            else
            {
                // Otherwise the step number comes from __addressInt, e.g. 0x9800 gives (0x9800 -
                // 0x8000) / 2048 = 3 and then 0x83; a result outside 0-15 gets no offset.
                calcAddressInt = (__addressInt - 0x8000) / 2048;
                if (calcAddressInt >= 0x00 && calcAddressInt <= 0x0F)
                { calcAddressInt += 0x80; }
            }

            num_AddrSelect.Value = calcAddressInt;

            // Update Location on Button
            displayAddressByte = (byte)calcAddressInt;
            // The caption gets the spinner value; in 0-15 mode the caption code masks it to the
            // low nibble anyway.
            btn_BrdSelect_Lv0_Update(__addressableBool, displayAddressByte, __selectedBool, _currentBrdInt);
        }
        #endregion PotAddress

        #region Address Int
        private int addressInt_Get()
        {
            int outReturnInt = 0;
            int addressInt = (int)num_AddrSelect.Value;

            // Converts the spinner value to a 2048 step above 0x8000. The 0xF800 mask discards the
            // carry from the 0x80 offset, so both ranges agree: 3 gives 0x9800, and 0x83 gives 131
            // * 2048 + 0x8000 = 0x49800, masked to 0x9800.
            outReturnInt = (2048 * addressInt) + 0x8000;

            outReturnInt &= 0xF800;

            return outReturnInt;
        }

        private void addressInt_Set(int addressAdjustInt)
        {
            int numericAdressInt = 0;
            byte displayAddressByte = 0;

            // The mask keeps bits 11-15, rounding down to a multiple of 2048 within 16 bits, e.g.
            // 0x9A00 becomes 0x9800. Only __addressInt is stored here; __addressByte keeps its
            // previous value.
            addressAdjustInt &= 0xF800;
            __addressInt = addressAdjustInt;

            // Gives 0-15 for inputs of 0x8000 and up, e.g. 0x9800 gives 3, which shows as 0x83
            // outside 0-15 mode.
            numericAdressInt = (addressAdjustInt - 0x8000) / 2048;

            // Update Numeric: 0-15 for IAP2 board, 0x80-0x8F otherwise
            if (!__talteNoBool)
            {
                numericAdressInt += 0x80;
            }
            num_AddrSelect.Value = numericAdressInt;

            // Update Location on Button
            displayAddressByte = (byte)numericAdressInt;
            btn_BrdSelect_Lv0_Update(__addressableBool, displayAddressByte, __selectedBool, _currentBrdInt);
        }
        #endregion Address Int

        //********************************************************************************
        //Form Generated Section
        //********************************************************************************

        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.num_AddrSelect = new System.Windows.Forms.NumericUpDown();
            this.btn_BrdSelect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_AddrSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // num_AddrSelect
            // 
            this.num_AddrSelect.BackColor = System.Drawing.SystemColors.Window;
            this.num_AddrSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.num_AddrSelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.num_AddrSelect.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_AddrSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.num_AddrSelect.Hexadecimal = true;
            this.num_AddrSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.num_AddrSelect.Location = new System.Drawing.Point(9, 19);
            this.num_AddrSelect.Margin = new System.Windows.Forms.Padding(0);
            this.num_AddrSelect.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.num_AddrSelect.MaximumSize = new System.Drawing.Size(43, 0);
            this.num_AddrSelect.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.num_AddrSelect.MinimumSize = new System.Drawing.Size(43, 0);
            this.num_AddrSelect.Name = "num_AddrSelect";
            this.num_AddrSelect.ReadOnly = true;
            this.num_AddrSelect.Size = new System.Drawing.Size(43, 23);
            this.num_AddrSelect.TabIndex = 310;
            this.num_AddrSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_AddrSelect.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // btn_BrdSelect
            // 
            this.btn_BrdSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btn_BrdSelect.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_BrdSelect.ForeColor = System.Drawing.Color.Black;
            this.btn_BrdSelect.Location = new System.Drawing.Point(0, 0);
            this.btn_BrdSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btn_BrdSelect.MaximumSize = new System.Drawing.Size(54, 40);
            this.btn_BrdSelect.MinimumSize = new System.Drawing.Size(54, 40);
            this.btn_BrdSelect.Name = "btn_BrdSelect";
            this.btn_BrdSelect.Size = new System.Drawing.Size(54, 40);
            this.btn_BrdSelect.TabIndex = 309;
            this.btn_BrdSelect.Tag = "9";
            this.btn_BrdSelect.Text = "BRD#10\r\n0x89";
            this.btn_BrdSelect.UseVisualStyleBackColor = false;
            // 
            // Btn_BrdSelectProto7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.num_AddrSelect);
            this.Controls.Add(this.btn_BrdSelect);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(54, 40);
            this.MinimumSize = new System.Drawing.Size(54, 40);
            this.Name = "Btn_BrdSelectProto7";
            this.Size = new System.Drawing.Size(54, 40);
            this.DoubleClick += new System.EventHandler(this.btn_BrdSelect_Click);
            ((System.ComponentModel.ISupportInitialize)(this.num_AddrSelect)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Value is the address that both address getters read. The designer makes it read-only
        /// and hexadecimal, so typing cannot change it; only its arrows or code can.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_AddrSelect;
        private System.Windows.Forms.Button btn_BrdSelect;
        #endregion
    }
}
