/*
 * A command button with a title label above it. A status value sets the button's colours, and the
 * same status or a watchdog flag can show, restyle or hide the title label as a "WDT SERVICE" or
 * "WD CAUTION!" banner. The constructor first builds the child controls, then applies defaults
 * through the property setters, which write to those controls, and last forwards the inner
 * button's clicks as BtnCmdClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public partial class Btn_Lv1_CmdSingle1Title : Btn_Lv0_Cmd1TitleBase
    {
        //Propreties MINE

        protected All_ControlColors.EBtnStatus __btnCmdStatusEnum;

        /// <summary>
        /// Cached copy of the inner button's text; the getter refreshes it from btn_Cmd before
        /// returning.
        /// </summary>
        protected string __btnCmdTextString;

        protected bool __wDTimeoutBool;

//------------------------------------------------------------------------------Propreties
        public event EventHandler BtnCmdClick;

//------------------------------------------------------------------------------Propreties

        public All_ControlColors.EBtnStatus BtnCmdStatusEnum
        {
            get { return __btnCmdStatusEnum; }

            set { btnCmdStatusEnum_Set(value); }
        }

        public string BtnCmdTextString
        {
            get
            {
                // Re-reading here keeps the cache in step with any direct change to btn_Cmd.Text.
                __btnCmdTextString = btn_Cmd.Text;

                return __btnCmdTextString;
            }

            set
            {
                __btnCmdTextString = value;

                btn_Cmd.Text = __btnCmdTextString;
            }
        }

        public bool WDTimeoutBool
        {
            get { return __wDTimeoutBool; }

            set { wDTimeoutBool_Set(value); }
        }

        private void create_BubbleEvents()
        {
            btn_Cmd.Click += btn_Cmd_Click;
        }

        private void initializeProperties()
        {
            BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;

            BtnCmdTextString = (@"CMD");

            WDTimeoutBool = false;
        }

        /// <summary>
        /// InitializeComponent must run first because the setters called in initializeProperties
        /// write to btn_Cmd and the title label.
        /// </summary>
        public Btn_Lv1_CmdSingle1Title()
        {
            InitializeComponent();

            initializeProperties();

            create_BubbleEvents();
        }


//------------------------------------------------------------------------------Set-Procedures

        private void btnCmdStatusEnum_Set(All_ControlColors.EBtnStatus btnCmdStatusEnum)
        {
            __btnCmdStatusEnum = btnCmdStatusEnum;

            // The returned Button only carries a colour pair; just its ForeColor and BackColor are
            // copied onto btn_Cmd.
            Button btnCmdColors_Button = (btnCmdStatusEnum_Color(__btnCmdStatusEnum));

            btn_Cmd.ForeColor = btnCmdColors_Button.ForeColor;
            btn_Cmd.BackColor = btnCmdColors_Button.BackColor;

//*********************************************************Other special cases**
            if (__btnCmdStatusEnum == All_ControlColors.EBtnStatus.KeepAwake)
            {
                lbl_TitleTop.Visible = true;

                // The restyling runs only when the label does not already read "WDT SERVICE", so
                // setting KeepAwake again leaves an existing banner's font and colour as they are.
                if (lbl_TitleTop.Text != "WDT SERVICE")
                {
                    if (lbl_TitleTop.Font.Size != 10)
                    {
                        lbl_TitleTop.Font = new Font("Arial", 10, FontStyle.Bold);
                    }

                    if (lbl_TitleTop.BackColor != SystemColors.Control)
                    {
                        lbl_TitleTop.BackColor = SystemColors.Control;
                    }

                    lbl_TitleTop.Text = (@"WDT SERVICE");
                }
            }

            // Going back to Normal hides the label only while it still shows the service banner; a
            // "WD CAUTION!" banner stays visible.
            if (__btnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal && lbl_TitleTop.Text == "WDT SERVICE")
            {
                lbl_TitleTop.Visible = false;
            }

            //End Other special cases*************************************************
        }

        /// <summary>
        /// True shows a bold "WD CAUTION!" title. False hides the title label whatever text it
        /// holds, including the service banner.
        /// </summary>
        private void wDTimeoutBool_Set(bool wDTimeoutBool)
        {
            __wDTimeoutBool = wDTimeoutBool;

            if (wDTimeoutBool == true)
            {
                if(lbl_TitleTop.Font.Size != 10)
                {
                    lbl_TitleTop.Font = new Font("Arial", 10, FontStyle.Bold);
                }

                if (lbl_TitleTop.Text != (@"WD CAUTION!"))
                {
                    lbl_TitleTop.Text = (@"WD CAUTION!");
                }

                
                // Recolours only while the label still has the default Control back colour, so a
                // label that is already coloured keeps its colour. The Remind status supplies the
                // back colour, and its fore colour is ignored.
                if(lbl_TitleTop.BackColor == SystemColors.Control)
                {
                    Color lbl_TitleTopBackColor = SystemColors.Control;

                    Color lbl_TitleTopForeColor_NotUsed;

                    All_ControlColors.ButtonColors_Out(All_ControlColors.EBtnStatus.Remind
                        , out lbl_TitleTopBackColor
                        , out lbl_TitleTopForeColor_NotUsed);

                    lbl_TitleTop.BackColor = lbl_TitleTopBackColor;
                }

                if(!lbl_TitleTop.Visible)
                {
                    lbl_TitleTop.Visible = true;
                }
            }
            else
            {
                if (lbl_TitleTop.Visible)
                {
                    lbl_TitleTop.Visible = false;
                }
            }
        }

//------------------------------------------------------------------------------Bubble-Events
        protected void btn_Cmd_Click(Object sender, EventArgs e)
        {
            // With no subscribers the event is null. Otherwise the event is raised with the inner
            // button as sender, not this control.
            if (BtnCmdClick != null)
            {
                BtnCmdClick(sender, e);
            }
        }



    }
}
