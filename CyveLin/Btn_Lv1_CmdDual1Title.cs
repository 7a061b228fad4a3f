/*
 * Wraps two designer-created command buttons, left and right, in a titled control and exposes a
 * status and a text property for each, plus one click event per button. Setting a status asks the
 * inherited btnCmdStatusEnum_Color for a Button and copies its ForeColor and BackColor onto the
 * matching inner button. The constructor must run InitializeComponent first, because the property
 * setters called next write to btn_CmdLeft and btn_CmdRight. Only then are the inner Click
 * handlers attached, and they re-raise each click as this control's event.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

// Controls_Lv1
namespace CyveLin
{
    public partial class Btn_Lv1_CmdDual1Title : Btn_Lv0_Cmd1TitleBase
    {
        // *** Events for Bubbling 
        public event EventHandler BtnCmdLeftClick;
        /// <summary>
        /// Raised with the inner Button as sender, not this control, so handlers must not cast
        /// sender to Btn_Lv1_CmdDual1Title.
        /// </summary>
        public event EventHandler BtnCmdRightClick;

        // *** define properties backing values
        protected All_ControlColors.EBtnStatus __btnCmdLeftStatusEnum;
        protected All_ControlColors.EBtnStatus __btnCmdRightStatusEnum;
        protected string __btnCmdLeftTextString;
        protected string __btnCmdRightTextString;

        // *** Public Property Functions
        #region Properties

        public All_ControlColors.EBtnStatus BtnCmdLeftStatusEnum
        {
            get { return __btnCmdLeftStatusEnum; }
            // The stored status and the button colors are updated together, so the displayed
            // colors always match the last status assigned.
            set
            {
                __btnCmdLeftStatusEnum = value;
                Button btn_BackForeColor = this.btnCmdStatusEnum_Color(__btnCmdLeftStatusEnum);
                this.btn_CmdLeft.ForeColor = btn_BackForeColor.ForeColor;
                this.btn_CmdLeft.BackColor = btn_BackForeColor.BackColor;
            }
        }

        public All_ControlColors.EBtnStatus BtnCmdRightStatusEnum
        {
            get { return __btnCmdRightStatusEnum; }
            set
            {
                __btnCmdRightStatusEnum = value;
                Button btn_BackForeColor = this.btnCmdStatusEnum_Color(__btnCmdRightStatusEnum);
                this.btn_CmdRight.ForeColor = btn_BackForeColor.ForeColor;
                this.btn_CmdRight.BackColor = btn_BackForeColor.BackColor;
            }
        }

        public string BtnCmdLeftTextString
        {
            // Re-reads the button's Text before returning, so text set directly on the protected
            // btn_CmdLeft by a subclass is reported rather than the stale backing value.
            get
            {
                __btnCmdLeftTextString = this.btn_CmdLeft.Text;
                return __btnCmdLeftTextString;
            }
            set
            {
                __btnCmdLeftTextString = value;
                this.btn_CmdLeft.Text = __btnCmdLeftTextString;
            }
        }

        public string BtnCmdRightTextString
        {
            get
            {
                __btnCmdRightTextString = this.btn_CmdRight.Text;
                return __btnCmdRightTextString;
            }
            set
            {
                __btnCmdRightTextString = value;
                this.btn_CmdRight.Text = __btnCmdRightTextString;
            }
        }

        #endregion

        public Btn_Lv1_CmdDual1Title()
        {
            InitializeComponent();

            initializeProperties();

            create_BubbleEventsSub();
        }

        // *** Create Events
        #region Create Events

        private void create_BubbleEventsSub()
        {
            // Subscribed once in the constructor; subscribing again would raise each bubbled event
            // twice per click.
            btn_CmdLeft.Click += new System.EventHandler(this.btn_CmdLeft_Click);
            btn_CmdRight.Click += new System.EventHandler(this.btn_CmdRight_Click);
        }
        #endregion

        // *** Command Button Protected Subroutines
        #region CommandButton

        protected void btn_CmdLeft_Click(object sender, EventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null reference.
            EventHandler handler = this.BtnCmdLeftClick;
            if (handler != null)
                handler(sender, e);
        }

        protected void btn_CmdRight_Click(object sender, EventArgs e)
        {
            EventHandler handler = this.BtnCmdRightClick;
            if (handler != null)
                handler(sender, e);
        }

        #endregion
 
        // *** Initialize Properties
        #region Initialize Properties

        private void initializeProperties()
        {
            // Sets the same "LEFT" and "RIGHT" texts the designer assigns and gives both buttons
            // the Normal status colors.
            this.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Normal;
            this.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
            this.BtnCmdLeftTextString = "LEFT";
            this.BtnCmdRightTextString = "RIGHT";
        }

        #endregion

    }
}
