/*
 * Routes the custom events raised by the form's composite controls to handler methods, and
 * refreshes those controls from the per-board device objects held in TALTENOArray. Most handlers
 * only forward to a _Fire or _Set method elsewhere in the partial class.
 * add_ControlBubbleEvents_6804 subscribes a subset of these handlers, so the custom events it
 * lists reach nothing until it has run. The _Update methods read one board, either
 * _brdCurrentIndexInt or a passed index, and push its values into the group boxes. Many of them
 * then call the reminder-colour setters so the panels show whether reads or writes are still due
 * for that board.
 */
using System;
using CyveLin;  // v1.4.3000.1149+
using DaltaZa;

namespace PELDAFEN
{
    public partial class Form1
    {
        #region ControlBubbleEvents
        //===============Start TALTENO Control receives a  bubbling value

        protected void gbx_12Cells_ReadOnlyClick(object sender, EventArgs e)
        {
            // The read-only value is shown as uppercase hex with at least two digits, so 10
            // becomes "0A" and 300 becomes "12C". The bool array on the next line is assigned to
            // gbx_OverAll without a Clone call.
            txt_ReadOnlyCellInt.Text = gbx_12Cells.ReadOnlyValueInt.ToString("X2");
            gbx_OverAll.NotSingleCellBoolArray = gbx_12Cells.NotSingleCellBoolArray;
        }
        protected void pnl_RefOn_RefOnClick(object sender, EventArgs e)
        {
            // A RefOn click stores the panel's flag on the current board and spreads the config
            // byte to every board or to this one only, as local_IOModeAdjustDisplay6804_Update
            // decides.
            local_IOModeAdjustDisplay6804_Update();
        }
        protected void gbx_VUVVOV6804_NumVUVValidated(object sender, EventArgs e)
        {
            // Both the Validated and the Click events of the VUV box run the same fire method, so
            // the board state and the hex debug boxes follow the new threshold whichever way the
            // edit ends.
            btn_SingleShot_VUVadjust6804_Fire();
        }
        protected void gbx_VUVVOV6804_NumVUVClick(object sender, EventArgs e)
        {
            btn_SingleShot_VUVadjust6804_Fire();
        }
        protected void gbx_VUVVOV6804_NumVUVLeave(object sender, EventArgs e)
        {
        }
        protected void gbx_VUVVOV6804_NumVUVKeyPressEnter(object sender, EventArgs e)
        {
            // Pressing Enter in the VUV box moves focus to the write-config button.
            btn_WRCFG.Focus();
        }
        protected void gbx_VUVVOV6804_NumVOVValidated(object sender, EventArgs e)
        {
            // Mirrors the VUV handlers. The VOV Validated and Click events both go through
            // btn_SingleShot_VOVadjust6804_Fire.
            btn_SingleShot_VOVadjust6804_Fire();
        }
        protected void gbx_VUVVOV6804_NumVOVClick(object sender, EventArgs e)
        {
            btn_SingleShot_VOVadjust6804_Fire();
        }
        protected void gbx_VUVVOV6804_NumVOVLeave(object sender, EventArgs e)
        {
        }
        protected void gbx_VUVVOV6804_NumVOVKeyPressEnter(object sender, EventArgs e)
        {
            btn_WRCFG.Focus();
        }
        protected void gbx_12Cells6804_DCCMaskClick(object sender, EventArgs e)
        {
            // A click in the DCC mask area copies the 12-cell control's mask bytes into the
            // current board and redraws the CFGR display.
            local_12Cells_DCCMaskAdjustDisplay6804_Update();
        }
        protected void btn_RDCFG_BtnCmdClick(object sender, EventArgs e)
        {
            // The read and write config buttons call their single-shot methods. The write button's
            // check box uses a separate chk_ method.
            btn_SingleShot_ReadConfig680x_Fire();
        }
        protected void btn_WRCFG_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_WriteConfig680x_Fire();
        }
        protected void btn_WRCFG_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_WriteConfig680x_Fire();
        }
        protected void pnl_BoardSelect_BtnBrdClick(object sender, EventArgs e)
        {
            // Picking a board button redraws the panels for the board that is now current.
            currentBoardDisplay680x_Update();
        }
        protected void pnl_BoardSelect_NumAddrClick(object sender, EventArgs e)
        {
            local_Address680x_Set();
        }
        protected void pnl_BoardSelect_TrkBrdTotalScroll(object sender, EventArgs e)
        {
            // Moving the board-total track bar copies the new total into _brdTotalInt and
            // gbx_OverAll.
            pnl_BoardSelect_TrkBrdTotalScroll6804_Fire();
        }
        protected void pnl_RefOn_GlobalRefOnClick(object sender, EventArgs e)
        {
            pnl_RefOn_GlobalRefOn_Fire();
        }
        protected void gbx_VUVVOV6804_GlobalCFGR123Click(object sender, EventArgs e)
        {
            gbx_VUVVOV6804_GlobalCFGR123_Fire();
        }
        protected void btn_PLADC_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_PLADC680x_Fire();
        }
        protected void btn_PLADC_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_PLADC680x_Fire();
        }
        protected void btn_STCVAD_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_STCVAD680x_Fire();
        }
        protected void btn_STCVAD_ChkClick(object sender, EventArgs e)
        {
            // All of the start-conversion check boxes share chk_SingleShot_StartCells680x_Fire
            // (STCVAD, STOWAD, STCVDC, STOWDC, ADCVAX, ADCVAXDC). Each one passes its own button
            // so the shared method knows which control was toggled.
            chk_SingleShot_StartCells680x_Fire(btn_STCVAD);
        }
        protected void btn_STOWAD_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_STOWAD680x_Fire();
        }
        protected void btn_STOWAD_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_StartCells680x_Fire(btn_STOWAD);
        }
        protected void btn_STCVDC_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_STCVDC680x_Fire();
        }
        protected void btn_STCVDC_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_StartCells680x_Fire(btn_STCVDC);
        }
        protected void btn_STOWDC_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_STOWDC680x_Fire();
        }
        protected void btn_STOWDC_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_StartCells680x_Fire(btn_STOWDC);
        }
        protected void btn_RDCV_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDCV680x_Fire();
        }
        protected void btn_RDCVDB_BtnDClick(object sender, EventArgs e)
        {
            // The RDCV read buttons each call their own single-shot method, one for each of the D,
            // B, C and A register groups.
            btn_SingleShot_RDCVD680x_Fire();
        }

        protected void btn_RDCVDB_BtnBClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDCVB680x_Fire();
        }
        protected void btn_RDCVCA_BtnCClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDCVC680x_Fire();
        }
        protected void btn_RDCVCA_BtnAClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDCVA680x_Fire();
        }
        protected void btn_6804TrialADCV3RDCVx_Click(object sender, EventArgs e)
        {
            // Runs btn_ADCVThenAllRDCVx_Fire, which starts a conversion and then reads all of the
            // RDCVx groups.
            btn_ADCVThenAllRDCVx_Fire();
        }

        protected void timer1_Tick(object sender, EventArgs e)
        {
            // Each timer tick is handed to timer1_6804_1_Fire.
            timer1_6804_1_Fire();
        }
        protected void btn_CONTINUOUS_Click(object sender, EventArgs e)
        {
            // The continuous button calls continuousBool6804_ArmDisArm with false.
            continuousBool6804_ArmDisArm(false);
        }

        protected void itm_6804_1_DChain_Click(object sender, EventArgs e)
        {
            // The two device menu items share itm_680xDevice_Set and pass the clicked item, so one
            // method handles both the daisy-chain choice and the addressed choice.
            itm_680xDevice_Set(itm_6804_1_DChain);
        }

        protected void itm_6804_2_Addr_Click(object sender, EventArgs e)
        {
            itm_680xDevice_Set(itm_6804_2_Addr);
        }
        protected void itm_EnableDatalog_Click(object sender, EventArgs e)
        {
            itm_EnableDatalog_Set();
        }
        protected void gbx_ADCset6804_ADCModeClick(object sender, EventArgs e)
        {
            // The ADC mode, current source and read display mode selectors each call a _Set method
            // that reads the new choice.
            aDCMode_Stack6804_Set();
        }
        protected void gbx_Isource6804_ISourceClick(object sender, EventArgs e)
        {
            iSource_Stack6804_Set();
        }
        protected void gbx_ReadDisplay6804_ReadModeClick(object sender, EventArgs e)
        {
            readDisplayMode6804_Set();
        }
        protected void btn_ADAX_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_ADAX680x_Fire();
        }
        protected void btn_ADAX_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_ADAX680x_Fire();
        }
        protected void btn_RDAUXBA_BtnBClick(object sender, EventArgs e)
        {
            // The B handler is wired to BtnCmdLeftClick and the A handler to BtnCmdRightClick in
            // add_ControlBubbleEvents_6804. The left half reads AUX group B and the right half
            // reads group A.
            btn_SingleShot_RDAUXB680x_Fire();
        }
        protected void btn_RDAUXBA_BtnAClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDAUXA680x_Fire();
        }
        protected void btn_ADSTAT_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_ADSTAT680x_Fire();
        }
        protected void btn_ADSTAT_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_ADSTAT680x_Fire();
        }
        protected void btn_RDSTATBA_BtnBClick(object sender, EventArgs e)
        {
            // RDSTATBA follows the same left-is-B, right-is-A wiring as RDAUXBA.
            btn_SingleShot_RDSTATB680x_Fire();
        }
        protected void btn_RDSTATBA_BtnAClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDSTATA680x_Fire();
        }
        protected void btn_ADCVAX_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_ADCVAX680x_Fire();
        }
        protected void btn_ADCVAX_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_StartCells680x_Fire(btn_ADCVAX);
        }

        protected void btn_ADCVAXDC_BtnCmdClick(object sender, EventArgs e)
        {
            btn_SingleShot_ADCVAXDC680x_Fire();
        }
        protected void btn_ADCVAXDC_ChkClick(object sender, EventArgs e)
        {
            chk_SingleShot_StartCells680x_Fire(btn_ADCVAXDC);
        }

        protected void frm_tabOnly_GeneralDCTO6804_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selection of the tab-only strip into frm_tab_GeneralDCTO6804 so both show
            // the same page. The index must exist in both tab sets.
            frm_tab_GeneralDCTO6804.SelectedIndex = frm_tabOnly_GeneralDCTO6804.SelectedIndex;
        }
        protected void btn_ChargeColor_Click(object sender, EventArgs e)
        {
            chargeStatusFunctionality_Test();
        }

        // 07 of 08.. Status
        protected void gbx_07of08Stat6804_DIAGNMUX_ChkClick(object sender, EventArgs e)
        {
            // The three DIAGN MUX events of the status group box map to the check, read and start
            // single-shot methods.
            chk_SingleShot_DIAGN680x_Fire();
        }

        protected void gbx_07of08Stat6804_DIAGNMUX_ReadClick(object sender, EventArgs e)
        {
            btn_SingleShot_RDDIAGN680x_Fire();
        }

        protected void gbx_07of08Stat6804_DIAGNMUX_StartClick(object sender, EventArgs e)
        {
            btn_SingleShot_DIAGN680x_Fire();
        }
        protected void itm_Exit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the application's forms and ends its message loop.
            System.Windows.Forms.Application.Exit();
        }

        //====================End TALTENO Control receives a "bubbling" value
        protected void add_ControlBubbleEvents_6804()
        {
            // Subscribes the handlers above to the custom events of the 6804 group boxes and
            // buttons. Each call adds one more subscription, so running this twice would run every
            // handler twice per event.
            gbx_12Cells6804.DCCMaskClick += new EventHandler(gbx_12Cells6804_DCCMaskClick);
            gbx_VUVVOV6804.GlobalCFGR123Click += new EventHandler(gbx_VUVVOV6804_GlobalCFGR123Click);
            gbx_VUVVOV6804.NumVOVClick += new EventHandler(gbx_VUVVOV6804_NumVOVClick);
            gbx_VUVVOV6804.NumVOVKeyPressEnter += new EventHandler(gbx_VUVVOV6804_NumVOVKeyPressEnter);
            gbx_VUVVOV6804.NumVOVLeave += new EventHandler(gbx_VUVVOV6804_NumVOVLeave);
            gbx_VUVVOV6804.NumVOVValidated += new EventHandler(gbx_VUVVOV6804_NumVOVValidated);
            gbx_VUVVOV6804.NumVUVClick += new EventHandler(gbx_VUVVOV6804_NumVUVClick);
            gbx_VUVVOV6804.NumVUVKeyPressEnter += new EventHandler(gbx_VUVVOV6804_NumVUVKeyPressEnter);
            gbx_VUVVOV6804.NumVUVLeave += new EventHandler(gbx_VUVVOV6804_NumVUVLeave);
            gbx_VUVVOV6804.NumVUVValidated += new EventHandler(gbx_VUVVOV6804_NumVUVValidated);
            pnl_RefOn.GlobalRefOnClick += new EventHandler(pnl_RefOn_GlobalRefOnClick);
            pnl_RefOn.RefOnClick += new EventHandler(pnl_RefOn_RefOnClick);
            gbx_ADCset6804.ADCModeClick += new EventHandler(gbx_ADCset6804_ADCModeClick);
            gbx_Isource6804.ISourceClick += new EventHandler(gbx_Isource6804_ISourceClick);
            gbx_ReadDisplay6804.ReadModeClick += new EventHandler(gbx_ReadDisplay6804_ReadModeClick);
            btn_ADAX.BtnCmdClick += new EventHandler(btn_ADAX_BtnCmdClick);
            btn_ADAX.ChkClick += new EventHandler(btn_ADAX_ChkClick);
            // For the split buttons, the left command raises the B read and the right command
            // raises the A read.
            btn_RDAUXBA.BtnCmdLeftClick += new EventHandler(btn_RDAUXBA_BtnBClick);
            btn_RDAUXBA.BtnCmdRightClick += new EventHandler(btn_RDAUXBA_BtnAClick);
            btn_ADSTAT.BtnCmdClick += new EventHandler(btn_ADSTAT_BtnCmdClick);
            btn_ADSTAT.ChkClick += new EventHandler(btn_ADSTAT_ChkClick);
            btn_RDSTATBA.BtnCmdLeftClick += new EventHandler(btn_RDSTATBA_BtnBClick);
            btn_RDSTATBA.BtnCmdRightClick += new EventHandler(btn_RDSTATBA_BtnAClick);
            btn_ADCVAX.BtnCmdClick += new EventHandler(btn_ADCVAX_BtnCmdClick);
            btn_ADCVAX.ChkClick += new EventHandler(btn_ADCVAX_ChkClick);
            btn_ADCVAXDC.BtnCmdClick += new EventHandler(btn_ADCVAXDC_BtnCmdClick);
            btn_ADCVAXDC.ChkClick += new EventHandler(btn_ADCVAXDC_ChkClick);

            // The DIAGN MUX check, read and start events of the status group box are wired here as
            // well.
            gbx_07of08Stat6804.DIAGNMUX_ChkClick += new EventHandler(gbx_07of08Stat6804_DIAGNMUX_ChkClick);
            gbx_07of08Stat6804.DIAGNMUX_ReadClick += new EventHandler(gbx_07of08Stat6804_DIAGNMUX_ReadClick);
            gbx_07of08Stat6804.DIAGNMUX_StartClick += new EventHandler(gbx_07of08Stat6804_DIAGNMUX_StartClick);
        }

        /// <summary>
        /// Stores the RefOn panel's adjust flag on the current board, then takes that board's CFGR0
        /// adjust byte. If the panel's global flag is set, the byte is copied to all
        /// _nUMBERDEVICESINT boards; otherwise it is written back to the current board only. The
        /// CFGR display, match flags and reminder colour are refreshed afterwards.
        /// </summary>
        protected void local_IOModeAdjustDisplay6804_Update()
        {
            int brdCurrentIndexInt = 0;
            bool refOnMatchBool;
            byte cFGR0adjustByte;
            refOnMatchBool = pnl_RefOn.GlobalRefOnBool;
            brdCurrentIndexInt = _brdCurrentIndexInt;

            TALTENOArray[brdCurrentIndexInt].RefOnadjustBool = pnl_RefOn.RefOnadjustBool;
            cFGR0adjustByte = TALTENOArray[brdCurrentIndexInt].CFGR0adjustByte;
            /* If (RefsOn true, RefsOn->All else OnlyActiveDevice->AdjustByte)
            */
            if (refOnMatchBool)
            {
                // The loop bound is _nUMBERDEVICESINT, so TALTENOArray must hold at least that
                // many entries. For example, with 3 devices and current board 1 holding byte 0x05,
                // boards 0, 1 and 2 all end up with 0x05.
                for (int i = 0; i < _nUMBERDEVICESINT; i++)
                {
                    TALTENOArray[i].CFGR0adjustByte = cFGR0adjustByte;
                }
            }
            else
            {
                TALTENOArray[brdCurrentIndexInt].CFGR0adjustByte = cFGR0adjustByte;
            }

            //displays
            gbx_CFGR.CFGR0adjustByte = cFGR0adjustByte;
            // The match flags are read back from the device after the assignments above, so they
            // reflect the byte just stored.
            gbx_CFGR.CFGR0adjustMatchBool = TALTENOArray[brdCurrentIndexInt].CFGR0adjustMatchBool;
            pnl_RefOn.RefOnadjustMatchBool = TALTENOArray[brdCurrentIndexInt].RefOnadjustMatchBool;
            readWriteConfigRemindYellow6804_Set(brdCurrentIndexInt);
        }
        /// <summary>
        /// Passes the panel's global CFGR1-3 flag together with VUVadjust to
        /// gbx_VUVVOV6804_GlobalCFGR123_Set, then shows the current board's CFGR1-3 adjust bytes
        /// and match flags. Unlike the DCC mask path, these arrays are assigned without Clone.
        /// </summary>
        protected void local_VUVadjustDisplay6804_Update()
        {
            int brdCurrentIndexInt = 0;
            bool cFGR123GlobalMatchBool;
            brdCurrentIndexInt = _brdCurrentIndexInt;
            cFGR123GlobalMatchBool = gbx_VUVVOV6804.GlobalCFGR123Bool;
            gbx_VUVVOV6804_GlobalCFGR123_Set(cFGR123GlobalMatchBool, eVUVVOVadjust.VUVadjust);
            //displays
            gbx_CFGR.CFGR123adjustByteArray = TALTENOArray[brdCurrentIndexInt].CFGR123adjustByteArray;
            gbx_VUVVOV6804.VUVadjustMatchBool = TALTENOArray[brdCurrentIndexInt].VUVadjustMatchBool;
            gbx_CFGR.CFGR123adjustMatchBoolArray = TALTENOArray[brdCurrentIndexInt].CFGR123adjustMatchBoolArray;
            readWriteConfigRemindYellow6804_Set(brdCurrentIndexInt);
        }
        protected void btn_SingleShot_VUVadjust6804_Fire()
        {
            // The board state is updated first, so the debug boxes filled next show the new adjust
            // value beside the last written one.
            local_VUVadjustDisplay6804_Update();
            vUVadjustVsWrite6804_Debug();
        }
        /// <summary>
        /// Same steps as the VUV update, but it passes VOVadjust and refreshes the VOV match flag
        /// instead.
        /// </summary>
        protected void local_VOVadjustDisplay6804_Update()
        {
            int brdCurrentIndexInt = 0;
            bool cFGR123GlobalMatchBool;

            brdCurrentIndexInt = _brdCurrentIndexInt;
            cFGR123GlobalMatchBool = gbx_VUVVOV6804.GlobalCFGR123Bool;
            gbx_VUVVOV6804_GlobalCFGR123_Set(cFGR123GlobalMatchBool, eVUVVOVadjust.VOVadjust);
            //displays
            gbx_CFGR.CFGR123adjustByteArray = TALTENOArray[brdCurrentIndexInt].CFGR123adjustByteArray;
            gbx_VUVVOV6804.VOVadjustMatchBool = TALTENOArray[brdCurrentIndexInt].VOVadjustMatchBool;
            gbx_CFGR.CFGR123adjustMatchBoolArray = TALTENOArray[brdCurrentIndexInt].CFGR123adjustMatchBoolArray;
            readWriteConfigRemindYellow6804_Set(brdCurrentIndexInt);
        }
        protected void btn_SingleShot_VOVadjust6804_Fire()
        {
            local_VOVadjustDisplay6804_Update();
            vOVadjustVsWrite6804_Debug();
        }
        //Received by gbx_12Cells6804_DCCMaskClick  ByClick;   
        protected void local_12Cells_DCCMaskAdjustDisplay6804_Update()
        {
            int brdCurrentIndexInt = 0;
            brdCurrentIndexInt = _brdCurrentIndexInt;
            // The mask is shown as six hex digits, so 0xFFF becomes "000FFF".
            txt_DCCMaskInt.Text = gbx_12Cells6804.DCCMaskValueInt.ToString("X6");
            // Clone gives the board its own copy of the mask bytes, and the CFGR display gets
            // another copy. Later edits to one array therefore do not change the others.
            TALTENOArray[brdCurrentIndexInt].CFGR45adjustByteArray = (byte[])gbx_12Cells6804.CFGR45adjustByteArray.Clone();
            //displays
            gbx_CFGR.CFGR45adjustByteArray = (byte[])TALTENOArray[brdCurrentIndexInt].CFGR45adjustByteArray.Clone();
            gbx_CFGR.CFGR45adjustMatchBoolArray = (bool[])TALTENOArray[brdCurrentIndexInt].CFGR45adjustMatchBoolArray.Clone();
            readWriteConfigRemindYellow6804_Set(brdCurrentIndexInt);
        }
        //*******************Event Handlers on_6804 receiving control bubble events  
        protected void pnl_BoardSelect_TrkBrdTotalScroll6804_Fire()
        {
            // The board total from the selection panel becomes the form-wide _brdTotalInt and is
            // passed on to the overall group box.
            _brdTotalInt = pnl_BoardSelect.BrdTotalInt;
            gbx_OverAll.BrdTotalInt = _brdTotalInt;

        }
        /// <summary>
        /// Read-back config bytes and their match flags are pushed only after the board reports a
        /// finished RDCFG; otherwise the control keeps whatever it already held. The adjust bytes
        /// and adjust match flags are always pushed, each as a cloned copy.
        /// </summary>
        protected void local_CFGRDisplay6804_Update(int brdIndexInt)
        {
            bool doneReadCFGRBool;
            doneReadCFGRBool = TALTENOArray[brdIndexInt].DoneRDCFGBool;
            gbx_CFGR.DoneRDCFGBool = doneReadCFGRBool;
            if (doneReadCFGRBool)
            {
                gbx_CFGR.CFGRreadByteArray = (byte[])TALTENOArray[brdIndexInt].CFGRreadByteArray.Clone();
                gbx_CFGR.CFGRreadMatchBoolArray = (bool[])TALTENOArray[brdIndexInt].CFGRreadMatchBoolArray.Clone();
            }
            gbx_CFGR.CFGRadjustByteArray = (byte[])TALTENOArray[brdIndexInt].CFGRadjustByteArray.Clone();
            gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])TALTENOArray[brdIndexInt].CFGRadjustMatchBoolArray.Clone();
        }
        /// <summary>
        /// Shows the current board's VUV adjust value and the value last used for a write as four
        /// hex digits each, for example 0x271 as "0271", so the two can be compared side by side.
        /// </summary>
        protected void vUVadjustVsWrite6804_Debug()
        {
            string vUVadjustCurrentString, vUVwriteCurrentString;
            ushort vUVadjustCurrentUshort;
            vUVadjustCurrentUshort = TALTENOArray[_brdCurrentIndexInt].VUVadjustUshort;
            vUVadjustCurrentString = vUVadjustCurrentUshort.ToString("X4");
            vUVwriteCurrentString = TALTENOArray[_brdCurrentIndexInt].VUVWRCFGUshort.ToString("X4");
            //debug displays
            txt_VUVadjustCurrent.Text = vUVadjustCurrentString;
            txt_VUVwriteCurrent.Text = vUVwriteCurrentString;
        }
        /// <summary>
        /// VOV counterpart of the VUV debug display, using the same four-digit hex format.
        /// </summary>
        protected void vOVadjustVsWrite6804_Debug()
        {
            string vOVadjustCurrentString, vOVwriteCurrentString;
            ushort vOVadjustCurrentUshort;

            vOVadjustCurrentUshort = TALTENOArray[_brdCurrentIndexInt].VOVadjustUshort;
            vOVadjustCurrentString = vOVadjustCurrentUshort.ToString("X4");
            vOVwriteCurrentString = TALTENOArray[_brdCurrentIndexInt].VOVWRCFGUshort.ToString("X4");
            //debug displays
            txt_VOVadjustCurrent.Text = vOVadjustCurrentString;
            txt_VOVwriteCurrent.Text = vOVwriteCurrentString;
        }
        /// <summary>
        /// Sets the board index on the VUV/VOV control before giving it that board's thresholds and
        /// match flags, then refreshes both hex debug pairs.
        /// </summary>
        protected void local_VUVVOVDisplay6804_Update(int brdIndexInt)
        {
            bool vUVMatchBool, vOVMatchBool;

            vUVMatchBool = TALTENOArray[brdIndexInt].VUVadjustMatchBool;
            vOVMatchBool = TALTENOArray[brdIndexInt].VOVadjustMatchBool;

            gbx_VUVVOV6804.BrdCurrentIndexInt = brdIndexInt;
            gbx_VUVVOV6804.VUVadjustUshort = TALTENOArray[brdIndexInt].VUVadjustUshort;
            gbx_VUVVOV6804.VOVadjustUshort = TALTENOArray[brdIndexInt].VOVadjustUshort;
            gbx_VUVVOV6804.VUVadjustMatchBool = vUVMatchBool;
            gbx_VUVVOV6804.VOVadjustMatchBool = vOVMatchBool;
            vUVadjustVsWrite6804_Debug();
            vOVadjustVsWrite6804_Debug();

        }
        /// <summary>
        /// Draws the PEC group for one board. In addressable mode it only calls
        /// btn_SingleShot_ReadConfig6804 and returns. Otherwise _currentCmd6804Enum chooses the
        /// view: WRCFG gives mode 1 and a write display, RDCFG gives mode 2 with the device's PEC
        /// bytes and the calculated ones, and any other command gives mode 0, which draws nothing.
        /// </summary>
        protected void local_PECDisplay6804_Update(int brdIndexInt)
        {
            int display3or5Int = 0;
            byte[] writeByteArray, readByteArray_2pac, readByteArray_6804;
            int lengthInt, lengthTotalInt;
            // Two zero bytes are the defaults, so both arrays are non-null if the first switch
            // does not replace them.
            writeByteArray = new byte[2] { 0, 0 };
            readByteArray_6804 = new byte[2] { 0, 0 };
            // The board index is handed to the PEC control before the addressable check, so it is
            // set even when this method returns early.
            gbx_PEC6804.BrdCurrentIndexInt = brdIndexInt;
            if (_addressableBool)
            {
                btn_SingleShot_ReadConfig6804();
                return;
            }

            switch (_currentCmd6804Enum)
            {
                case TALTENO_Lv0_Device.ECmd6804.WRCFG:
                    writeByteArray = TALTENOArray[brdIndexInt].PECWRCFGCalcByteArray;
                    display3or5Int = 1;
                    break;
                case TALTENO_Lv0_Device.ECmd6804.RDCFG:
                    readByteArray_6804 = TALTENOArray[brdIndexInt].PECRDCFG6804ByteArray;
                    writeByteArray = TALTENOArray[brdIndexInt].PECRDCFGCalcByteArray;
                    display3or5Int = 2;
                    break;
                default:
                    display3or5Int = 0;
                    break;
            }
            switch (display3or5Int)
            {
                case 1:
                    if (_currentCmd6804Enum == TALTENO_Lv0_Device.ECmd6804.WRCFG)
                    {
                        // Builds the displayed write frame: the current command bytes followed by
                        // the board's CFGR write bytes. With 4 command bytes and 6 config bytes,
                        // the total is 10; indexes 0-3 come from the command and indexes 4-9 come
                        // from config[0..5].
                        readByteArray_2pac = (byte[])_currentWrByteArray.Clone();
                        lengthInt = readByteArray_2pac.Length;  //byteArray Cmd+PEC used to be 4, Length+6 Bytes Config=10
                        lengthTotalInt = readByteArray_2pac.Length + TALTENOArray[brdIndexInt].CFGRwriteByteArray.Length;  //should be 10Bytes
                        readByteArray_6804 = new byte[lengthTotalInt];
                        for (int byteIndexInt = 0; byteIndexInt < lengthInt; byteIndexInt++)
                        {
                            readByteArray_6804[byteIndexInt] = readByteArray_2pac[byteIndexInt];
                        }
                        for (int byteIndexInt = lengthInt; byteIndexInt < lengthTotalInt; byteIndexInt++)
                        {
                            // dispIndexInt restarts at 0 for the config bytes, because
                            // byteIndexInt starts at lengthInt.
                            int dispIndexInt = byteIndexInt - lengthInt;
                            readByteArray_6804[byteIndexInt] = TALTENOArray[brdIndexInt].CFGRwriteByteArray[dispIndexInt];
                        }
                    }
                    else
                    {
                        readByteArray_6804 = (byte[])_currentWrByteArray.Clone();
                    }
                    gbx_PEC6804.WRcmdDisplayUpdate(_currentCmd6804Enum, readByteArray_6804);
                    break;
                case 2:
                    // The read display gets the command bytes sent, the PEC the device returned,
                    // and the PEC calculated for that read.
                    gbx_PEC6804.RDcmdDisplayUpdate(_currentCmd6804Enum, _currentWrByteArray, readByteArray_6804, writeByteArray);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the board index on the RefOn panel before setting its flag and match state.
        /// </summary>
        protected void local_IOModeDisplay6804_Update(int brdIndexInt)
        {
            pnl_RefOn.BrdCurrentIndexInt = brdIndexInt;
            pnl_RefOn.RefOnadjustBool = TALTENOArray[brdIndexInt].RefOnadjustBool;
            pnl_RefOn.RefOnadjustMatchBool = TALTENOArray[brdIndexInt].RefOnadjustMatchBool;
        }
        /// <summary>
        /// Gives the 12-cell control cloned copies of the board's raw hex readings, voltages, cell
        /// status, DCC mask status and clear tags, together with the form's self-test mode. The DCC
        /// mask bytes are then pushed separately, also as a clone.
        /// </summary>
        protected void local_12CellsDisplay6804_Update(int brdIndexInt)
        {
            int cellSelfTestModeInt = 0;
            ushort[] cVXR12HexUshortArray;
            float[] cVXR12VoltFloatArray;
            bool[] tagClearCellsBoolArray;
            All_ControlColors.ECellStatus[] cellStatusEnumArray;
            All_ControlColors.EDCCMaskStatus[] dCCMaskStatusEnumArray;

            cellSelfTestModeInt = _cellSelfTestModeInt;
            cVXR12HexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVXR12HexUshortArray.Clone();
            cVXR12VoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVXR12VoltFloatArray.Clone();
            tagClearCellsBoolArray = (bool[])TALTENOArray[brdIndexInt].TagClearCellsBoolArray.Clone();
            cellStatusEnumArray = (All_ControlColors.ECellStatus[])TALTENOArray[brdIndexInt].CellStatusEnumArray.Clone();
            dCCMaskStatusEnumArray = (All_ControlColors.EDCCMaskStatus[])TALTENOArray[brdIndexInt].DCCMaskStatusEnumArray.Clone();
            gbx_12Cells6804.CellsAll12_ClearUpdate(cellSelfTestModeInt, cVXR12HexUshortArray, cVXR12VoltFloatArray, cellStatusEnumArray, dCCMaskStatusEnumArray, tagClearCellsBoolArray);
            gbx_12Cells6804.CFGR45adjustByteArray = (byte[])TALTENOArray[brdIndexInt].CFGR45adjustByteArray.Clone();
        }
        /// <summary>
        /// Turns the board's done-start flag into the aux control's state: true gives AuxCells and
        /// false gives None. The property is only assigned when it differs from the current value.
        /// The board's aux clear tags are returned as a clone through the out parameter.
        /// </summary>
        protected void local_06AuxDisplay6804_DoneStart_Set(int brdIndexInt, out bool[] tagClearAuxBoolArray)
        {
            Gbx_L0e_06Aux6804.EDoneStartAux doneStartButtonStateEnum = Gbx_L0e_06Aux6804.EDoneStartAux.None;
            bool doneStartRestoreBool = TALTENOArray[brdIndexInt].DoneStartCellsAuxBool;

            if (doneStartRestoreBool)
            { doneStartButtonStateEnum = Gbx_L0e_06Aux6804.EDoneStartAux.AuxCells; }
            else
            { doneStartButtonStateEnum = Gbx_L0e_06Aux6804.EDoneStartAux.None; }
            if(gbx_06Aux6804.DoneStartAuxEnum!= doneStartButtonStateEnum)
            gbx_06Aux6804.DoneStartAuxEnum = doneStartButtonStateEnum;

            tagClearAuxBoolArray = (bool[])TALTENOArray[brdIndexInt].TagClearAuxBoolArray.Clone();
        }
        protected void local_06AuxDisplay6804_Update(int brdIndexInt)
        {
            int cellSelfTestModeInt = 0;
            // This all-true array is replaced by the out argument at the DoneStart call below, so
            // its values are never passed on.
            bool[] tagClearAuxBoolArray = new bool[6] {true, true, true, true, true, true};
            ushort[] aVXR06HexUshortArray;
            float[] aVXR06VoltFloatArray;
            All_ControlColors.ETempStatus[] auxStatusEnumArray;


            cellSelfTestModeInt = _cellSelfTestModeInt;
            aVXR06HexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVXR06HexUshortArray.Clone();
            aVXR06VoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVXR06VoltFloatArray.Clone();
            auxStatusEnumArray = (All_ControlColors.ETempStatus[])TALTENOArray[brdIndexInt].AuxStatusEnumArray.Clone();
            local_06AuxDisplay6804_DoneStart_Set(brdIndexInt, out tagClearAuxBoolArray);
            gbx_06Aux6804.AuxAll06_ClearUpdate(cellSelfTestModeInt, aVXR06HexUshortArray, aVXR06VoltFloatArray, auxStatusEnumArray, tagClearAuxBoolArray);
        }
        /// <summary>
        /// Pushes the board's stored status readings, their status colours and the string array
        /// from STBR5 into the 07of08 status control, each as a cloned copy.
        /// </summary>
        protected void local_07of08StatDisplay6804_Update(int brdIndexInt)
        {
            int cellSelfTestModeInt = 0;
            TALTENO_Lv0_Device.EReadStat6804 readStatCmdEnum = TALTENO_Lv0_Device.EReadStat6804.NoReadStat;
            ushort[] sTXR04HexUshortArray;
            float[] sTXR04VoltFloatArray;
            All_ControlColors.ETempStatus[] statStatusEnumArray;
            string[] sTBR5ByteRevMuxTHSDStringArray;
            bool[] tagClearStatBoolArray;

            cellSelfTestModeInt = _cellSelfTestModeInt;
            // NoReadStat is passed on a board refresh, so the control redraws the stored
            // status values without treating this as a new read.
            readStatCmdEnum = TALTENO_Lv0_Device.EReadStat6804.NoReadStat;
            sTXR04HexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STXR04HexUshortArray.Clone();
            sTXR04VoltFloatArray = (float[])TALTENOArray[brdIndexInt].STXR04VoltFloatArray.Clone();
            statStatusEnumArray = (All_ControlColors.ETempStatus[])TALTENOArray[brdIndexInt].StatStatusEnumArray.Clone();
            sTBR5ByteRevMuxTHSDStringArray = (string[])TALTENOArray[brdIndexInt].STBR5ByteRevMuxTHSDStringArray.Clone();
            tagClearStatBoolArray = (bool[])TALTENOArray[brdIndexInt].TagClearStatBoolArray.Clone();
            gbx_07of08Stat6804.Stat07of08_ClearUpdate(readStatCmdEnum, cellSelfTestModeInt, sTXR04HexUshortArray, sTXR04VoltFloatArray, statStatusEnumArray, sTBR5ByteRevMuxTHSDStringArray, tagClearStatBoolArray);
        }
        /// <summary>
        /// Flag bytes are always pushed. The board's done-read flag is given both to the flags box
        /// and to the legend's HW flags display, so the two switch together.
        /// </summary>
        protected void local_03FlagsDisplay6804_Update(int brdIndexInt)
        {
            bool doneRDSTATB_FLAGSBool;

            gbx_FLGR.FLGRreadByteArray = (byte[])TALTENOArray[brdIndexInt].STBR0502FlagsRawByteArray.Clone();
            doneRDSTATB_FLAGSBool = TALTENOArray[brdIndexInt].DoneRDSTATB_FLAGSBool;
            gbx_FLGR.DoneReadFlagsBool = doneRDSTATB_FLAGSBool;
            gbx_StatusLegend.HWFlagsDisplayBool = doneRDSTATB_FLAGSBool;
        }
        /// <summary>
        /// Selects tab 1 of the normal/self-test strip when the board's self-test flag is set, and
        /// tab 0 otherwise. The four reminder setters then recolour the config, cells/flags/aux,
        /// aux and status/diagnose panels for this board.
        /// </summary>
        protected void local_TabsDisplayUpdate6804(int brdIndexInt)
        {
            bool selfTestModeTabBool = false;
            selfTestModeTabBool = TALTENOArray[brdIndexInt].SelfTestTabBool;


            if (selfTestModeTabBool) frm_tabOnly_NormSelfTest.SelectedIndex = 1; else frm_tabOnly_NormSelfTest.SelectedIndex = 0;

            readWriteConfigRemindYellow6804_Set(brdIndexInt);
            readCellsFlagsAuxRemindYellowStartDCCBlue6804_Set(brdIndexInt);
            readAuxRemindYellow6804_Set(brdIndexInt);
            readStatusDiagnoseRemindYellow6804_Set(brdIndexInt);
        }
    }
}
#endregion
