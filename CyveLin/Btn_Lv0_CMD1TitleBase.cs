/*
 * A fixed 100×40 user control that shows a broadcast checkbox, top and bottom title labels, and a
 * VOLTS/HEX radio pair. The mode enum and the addressable flag decide which child controls are
 * visible, through controls_Show. The broadcast flag, the board number and the read-command flag
 * decide the broadcast text, which chk_broadcast_Lv0_Update writes either to the checkbox or to
 * the top label. Most property getters read the live control and copy its value into the protected
 * backing field, so those fields hold whatever was last read or written. A checkbox click is
 * passed on through ChkClick and then refreshes the text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CyveLin
{
    public partial class Btn_Lv0_Cmd1TitleBase : UserControl
    {

    #region "Delegates and Events"

        /// <summary>
        /// Raised from chk_Broadcast_Click with the checkbox as sender. Subscribers run before the
        /// broadcast text is refreshed.
        /// </summary>
        public event EventHandler ChkClick;

    #endregion

    #region "Enums"

        /// <summary>
        /// The member order matters: btnModeEnum_Set treats every member after WriteChkNotVisible
        /// as a read command. WriteChkNotVisible has no case in controls_Show, so it hides all six
        /// switched controls.
        /// </summary>
        public enum EBtnMode
        {
            WriteChkVisible,
            WriteChkNotVisible,
            ReadHexOnly,
            ReadVoltHexVisible,
            ReadVoltHexNotVisible
        }

    #endregion

    #region "Protected Constants - None"
    #endregion

    #region "Private Constants - None"
    #endregion

    #region "Protected Variables"

        /// <summary>
        /// Backing fields for the public properties. __titleTopVisibleBool is also read by
        /// controls_Show, so it only tracks the label after TitleTopVisibleBool has been set or
        /// read.
        /// </summary>
        protected bool __addressableBool;
        protected bool __addressBool;
        protected int __brdCurrentIndexInt;
        protected EBtnMode __btnModeEnum;
        protected bool __chkValueBool;
        protected bool __showHexBool;
        protected string __titleBottomString;
        protected bool __titleBottomVisibleBool;
        protected string __titleTopString;
        protected bool __titleTopVisibleBool;

    #endregion

    #region "Private Variables"

        /// <summary>
        /// One-based board number, always __brdCurrentIndexInt + 1; this is the number shown in the
        /// text.
        /// </summary>
        private int _brdCurrentInt;
        /// <summary>
        /// Written only by btnModeEnum_Set. True sends the broadcast text to lbl_TitleTop instead
        /// of chk_Broadcast.
        /// </summary>
        private bool _readCmdBool;

    #endregion

    #region "Public Properties"

        public bool AddressableBool
        {
            get { return __addressableBool; }
            set
            {
                // Stored before the call, so later refreshes triggered by other setters see the
                // new value.
                __addressableBool = value;
                // This chooses what shows and what don't show
                addressableBool_Set(__btnModeEnum, __addressableBool);
            }
        }


        public bool AddressBool
        {
            get
            {
                // Derived from the cached field, not from the checkbox. The click handler
                // refreshes that field through the ChkValueBool getter, but only after ChkClick
                // subscribers have run.
                __addressBool = !__chkValueBool;
                return __addressBool;
            }
        }


        /// <summary>
        /// Current Broadcast Number for address selection - 1 to 3   
        /// </summary>
        public int BrdCurrentIndexInt
        {
            get { return __brdCurrentIndexInt; }
            set
            {
                // Example: an index of 2 gives _brdCurrentInt 3, and the text reads "BRD# 3". Any
                // value is accepted; 9 becomes board 10 and loses the padding space.
                __brdCurrentIndexInt = value;
                _brdCurrentInt = value + 1;
                // Chain starts at 1, and index starts at 0
                chk_broadcast_Lv0_Update(__addressableBool, __chkValueBool, _brdCurrentInt, _readCmdBool);
            }
        }


        public EBtnMode BtnModeEnum
        {
            get { return __btnModeEnum; }
            set
            {
                // Stored first because btnModeEnum_Set also works out _readCmdBool from it before
                // refreshing the text.
                __btnModeEnum = value;
                // This chooses what shows and what don't show
                btnModeEnum_Set(__btnModeEnum, __addressableBool);
            }
        }


        /// <summary>
        /// Broadcast chk - store true if broadcast
        /// </summary>
        public bool ChkValueBool
        {
            get
            {
                // Reads the checkbox itself, so a user click is reflected and the cached field
                // catches up here.
                __chkValueBool = chk_Broadcast.Checked;
                return __chkValueBool;
            }
            set
            {
                __chkValueBool = value;
                // Setting Checked from code raises CheckedChanged, not Click, so ChkClick is not
                // raised; the text is refreshed directly instead.
                chk_Broadcast.Checked = __chkValueBool;
                chk_broadcast_Lv0_Update(__addressableBool, __chkValueBool, _brdCurrentInt, _readCmdBool);
            }
        }

        /// <summary>
        /// Columns Hex 12 bit word if true, else VOLTS
        /// </summary>
        public bool ShowHexBool
        {
            get
            {
                __showHexBool = rdo_Hex.Checked;
                return __showHexBool;
            }
            set
            {
                // Both radios are written, so the pair stays exclusive even if the control is not
                // visible.
                __showHexBool = value;
                rdo_Hex.Checked = __showHexBool;
                rdo_Volts.Checked = !__showHexBool;
            }
        }

        /// <summary>
        /// Title below CHK - As in [ LOCAL ]
        /// </summary>
        public string TitleBottomString
        {
            get
            {
                __titleBottomString = lbl_TitleBottom.Text;
                return __titleBottomString;
            }
            set
            {
                __titleBottomString = value;
                lbl_TitleBottom.Text = __titleBottomString;
            }
        }


        /// <summary>
        /// Visible for Title below CHK - As in [ LOCAL ]
        /// </summary>
        public bool TitleBottomVisibleBool
        {
            get
            {
                // Copying the label's visibility here also changes what controls_Show later uses
                // for the top title.
                __titleBottomVisibleBool = lbl_TitleBottom.Visible;
                return __titleBottomVisibleBool;
            }
            set
            {
                __titleBottomVisibleBool = value;
                lbl_TitleBottom.Visible = __titleBottomVisibleBool;
            }
        }


        /// <summary>
        /// Title above CHK - As in BROADCAST
        /// </summary>
        public string TitleTopString
        {
            get
            {
                __titleTopString = lbl_TitleTop.Text;
                return __titleTopString;
            }
            set
            {
                __titleTopString = value;
                lbl_TitleTop.Text = __titleTopString;
            }
        }


        /// <summary>
        /// Visible for Title above CHK - As in BROADCAST
        /// </summary>
        public bool TitleTopVisibleBool
        {
            get
            {
                __titleTopVisibleBool = lbl_TitleTop.Visible;
                return __titleTopVisibleBool;
            }
            set
            {
                __titleTopVisibleBool = value;
                lbl_TitleTop.Visible = __titleTopVisibleBool;
            }
        }

    #endregion

    #region "Constructors"

        public Btn_Lv0_Cmd1TitleBase()
        {
            // Must run first, because every later step touches the child controls it creates.
            InitializeComponent();

            // Setup user control
            create_BubbleEvents();
            // Order matters: AddressableBool runs controls_Show with the default mode and hides
            // the checkbox. The board index then becomes board 1, the mode sets _readCmdBool to
            // false, and unchecking leaves the text alone, because the control is not addressable.
            initializeProperties();
        }

    #endregion

    #region "Form Events"
    #endregion

    #region "Control Events"
    #endregion

    #region "Private Methods"

        /// <summary>
        /// Create Bubble Events for Form Control Events
        /// </summary>
        private void create_BubbleEvents()
        {
            chk_Broadcast.Click += new EventHandler(chk_Broadcast_Click);
        }


        /// <summary>
        /// Initialize All Properties.
        /// </summary>
        private void initializeProperties()
        {
            AddressableBool = false;
            BrdCurrentIndexInt = 0;
            BtnModeEnum = EBtnMode.WriteChkVisible;
            ChkValueBool = false;
        }


        /// <summary>
        /// chk Radio Button Text Depends on integer = 1 || > 1.
        /// </summary>
        /// <param name="chkValueBool"></param>
        /// <param name="brdCurrentInt"></param>
        /// <param name="readCmdBool"></param>
        private void chk_broadcast_L1e_Addressable_Text(
            bool chkValueBool,
            int brdCurrentInt,
            bool readCmdBool)
        {
            string chkText_Str = "";
            string brdCurrentInt_Str = "";

            // Broadcast Text Maker
            if (brdCurrentInt > 9)
            {
                brdCurrentInt_Str = "BRD#" + brdCurrentInt;
            }
            else
            {
                brdCurrentInt_Str = "BRD# " + brdCurrentInt;   // Put Space for 4 characters
            }

            // chk_Braoadcast will not be used for Read Commands.
            if (chkValueBool)
            {
                chkText_Str = "BROADCAST";
            }
            else if (readCmdBool)
            {
                chkText_Str = brdCurrentInt_Str + " ONLY";
            }
            else if (chkValueBool == false)
            {
                chkText_Str = "B\'CAST " + brdCurrentInt_Str;
            }

            // Change the text
            if (readCmdBool)
            {
                lbl_TitleTop.Text = chkText_Str;
            }
            else
            {
                chk_Broadcast.Text = chkText_Str;
            }
        }


        private void chk_broadcast_L1e_DaisyChain_Text()
        {

        }


        private void chk_broadcast_Lv0_Update(
             bool addressableBool,
             bool chkValueBool,
             int brdCurrentInt,
             bool readCmdBool)
        {
            // Only addressable controls get text built from the board number; the other branch
            // leaves the existing text as it is.
            if (addressableBool)
            {
                chk_broadcast_L1e_Addressable_Text(chkValueBool, brdCurrentInt, readCmdBool);
            }
            else
            {
                chk_broadcast_L1e_DaisyChain_Text();
            }
        }


        /// <summary>
        /// Change Control Visibility using EBtnMode.
        /// </summary>
        /// <param name="btnModeEnum"></param>
        /// <param name="addressableBool"></param>
        protected void controls_Show(EBtnMode btnModeEnum, bool addressableBool)
        {
            // Everything starts hidden, so any mode or flag combination not matched below hides
            // that control.
            bool chk_Show = false;
            bool toolTitle_Show = false;
            bool volts_Show = false;
            bool hex_Show = false;

            switch (btnModeEnum)
            {
                case EBtnMode.WriteChkVisible:
                    if (addressableBool == true)
                    {
                        chk_Show = true;
                    }
                    // In this mode the title follows the cached top-visibility flag whether or not
                    // the control is addressable. The checkbox appears only when it is
                    // addressable.
                    toolTitle_Show = __titleTopVisibleBool;
                    break;
                case EBtnMode.ReadHexOnly:
                    if (addressableBool == true)
                    {
                        // ReadHexOnly forces the title visible when addressable and never shows
                        // the radios, despite its name.
                        toolTitle_Show = true;
                    }
                    break;
                case EBtnMode.ReadVoltHexVisible:
                    // Only this mode shows the VOLTS and HEX labels and radios.
                    volts_Show = true; hex_Show = true;
                    if (addressableBool == true)
                    {
                        toolTitle_Show = __titleTopVisibleBool;
                    }
                    break;
                case EBtnMode.ReadVoltHexNotVisible:
                    if (addressableBool == true)
                    {
                        toolTitle_Show = __titleTopVisibleBool;
                    }
                    break;
            }

            // lbl_TitleBottom is not touched here; only TitleBottomVisibleBool changes it.
            chk_Broadcast.Visible = chk_Show;
            lbl_TitleTop.Visible = toolTitle_Show;
            lbl_Volts.Visible = volts_Show;
            rdo_Volts.Visible = volts_Show;
            lbl_Hex.Visible = hex_Show;
            rdo_Hex.Visible = hex_Show;
        }


        /// <summary>
        /// Each Mode has label_Top Visible = true.
        /// Top Label can get hidden when Broadcast Address is not used.
        /// </summary>
        /// <param name="btnModeEnum"></param>
        /// <param name="addressableBool"></param>
        protected void btnModeEnum_Set(
            EBtnMode btnModeEnum,
            bool addressableBool)
        {

            // Controls changes here
            controls_Show(btnModeEnum, addressableBool);

            // _readCmd_Bool is for Read Commands only, check_Broadcast_L1e_Text uses it
            if (btnModeEnum > EBtnMode.WriteChkNotVisible)
            {
                // Relies on enum order: ReadHexOnly, ReadVoltHexVisible and ReadVoltHexNotVisible
                // all compare greater than WriteChkNotVisible.
                _readCmdBool = true;
            }
            else
            {
                _readCmdBool = false;
            }

            // Runs after _readCmdBool is updated, so the text is built and placed for the new
            // mode.
            chk_broadcast_Lv0_Update(addressableBool, __chkValueBool,
                _brdCurrentInt, _readCmdBool);
        }


        /// <summary>
        /// Same visibility and text refresh as btnModeEnum_Set, but it keeps the current
        /// _readCmdBool.
        /// </summary>
        protected void addressableBool_Set(
             EBtnMode btnModeEnum,
             bool addressableBool)
        {
            // Controls changes here
            controls_Show(btnModeEnum, addressableBool);

            chk_broadcast_Lv0_Update(addressableBool, __chkValueBool,
                _brdCurrentInt, _readCmdBool);
        }


        protected void chk_Broadcast_Click(object sender, EventArgs e)
        {
            // Inbound Event out to Parent
            EventHandler handler = ChkClick;
            if (handler != null)
            {
                // Copied to a local first, so a handler removed at the same moment cannot null the
                // event between the check and the call.
                handler(sender, e);
            }

            // Update texts is done here
            chk_broadcast_Lv0_Update(__addressableBool, ChkValueBool,
                _brdCurrentInt, _readCmdBool);

        }
    #endregion

    #region "Protected Methods"

        /// <summary>
        /// Returns a new Button used only to carry the back and fore colors that
        /// All_ControlColors.ButtonColors_Out gives for the status. It is not added to any controls
        /// collection here.
        /// </summary>
        protected Button btnCmdStatusEnum_Color(All_ControlColors.EBtnStatus btnCmdStatusEnum)
        {
            // Button colors to be changed.
            Button btnCmd1Status = new Button();
            Color btnBackColor = SystemColors.Control; Color btnTextColor = SystemColors.ControlText;
            All_ControlColors.ButtonColors_Out(btnCmdStatusEnum, out btnBackColor, out btnTextColor);
            btnCmd1Status.BackColor = btnBackColor;
            btnCmd1Status.ForeColor = btnTextColor;

            // Return in same order
            return btnCmd1Status;
        }

    #endregion
    }
}
