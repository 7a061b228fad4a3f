using System;
using System.Windows.Forms;

using CyveLin;
using DaltaZa;
using SPI_Devices;

namespace PELDAFEN
{
    /// <summary>
    /// Form read
    /// </summary>
    public partial class Form1 : Form
    {
        #region ---- Methods: Read  ----

        #region - Difference between 680x and 6804 -

        /// <summary>
        /// Method read all 12 cells 6804
        /// </summary> 
        protected void readAll12Cells6804_Parse(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, byte[] cVAR03inByteArray,
            byte[] cVBR03inByteArray, byte[] cVCR03inByteArray, byte[] cVDR03inByteArray, out byte[] pecCVAR036804ByteArray, out byte[] pecCVAR03CalcByteArray,
            out byte[] pecCVBR036804ByteArray, out byte[] pecCVBR03CalcByteArray, out byte[] pecCVCR036804ByteArray, out byte[] pecCVCR03CalcByteArray,
            out byte[] pecCVDR036804ByteArray, out byte[] pecCVDR03CalcByteArray, out ushort[] cell12HexUshortArray, out float[] cell12VoltFloatArray)
        {
            // Write into the devices
            if (addressableBool && !continuousBool)
            {
                ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CVAR03ByteArray = (byte[])cVAR03inByteArray.Clone();
                ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CVBR03ByteArray = (byte[])cVBR03inByteArray.Clone();
                ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CVCR03ByteArray = (byte[])cVCR03inByteArray.Clone();
                ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CVDR03ByteArray = (byte[])cVDR03inByteArray.Clone();
            }
            else
            {
                // This branch runs when the chain is not addressable, or when continuous mode is
                // on. Every board's registers are refreshed from the combined read.
                for (int kk = 0; kk < brdTotalInt; kk++)
                {
                    // Fresh arrays are made per board, so no board shares a buffer with another.
                    byte[] CVAR03ByteAr = new byte[8];
                    byte[] CVBR03ByteAr = new byte[8];
                    byte[] CVCR03ByteAr = new byte[8];
                    byte[] CVDR03ByteAr = new byte[8];
                    for (int jj = 0; jj < 8; jj++)
                    {
                        // Each board owns a fixed 8-byte slice of every input array, so board kk
                        // starts at 8*kk. For example, board 2, byte 0 is index 16. Each input
                        // must hold at least 8*brdTotalInt bytes.
                        int ii = (8 * kk) + jj;
                        CVAR03ByteAr[jj] = cVAR03inByteArray[ii];
                        CVBR03ByteAr[jj] = cVBR03inByteArray[ii];
                        CVCR03ByteAr[jj] = cVCR03inByteArray[ii];
                        CVDR03ByteAr[jj] = cVDR03inByteArray[ii];
                    }
                    ((TALTENO_Lv0_Device)TALTENOArray[kk]).CVAR03ByteArray = (byte[])CVAR03ByteAr.Clone();
                    ((TALTENO_Lv0_Device)TALTENOArray[kk]).CVBR03ByteArray = (byte[])CVBR03ByteAr.Clone();
                    ((TALTENO_Lv0_Device)TALTENOArray[kk]).CVCR03ByteArray = (byte[])CVCR03ByteAr.Clone();
                    ((TALTENO_Lv0_Device)TALTENOArray[kk]).CVDR03ByteArray = (byte[])CVDR03ByteAr.Clone();
                }
            }

            // Get array from selected index
            cell12HexUshortArray = (ushort[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).CVXR12HexUshortArray.Clone();
            // Results are always taken from the selected board, even when all boards were
            // refreshed.
            cell12VoltFloatArray = (float[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).CVXR12VoltFloatArray.Clone();
            // Get from 12 acquired bytes
            pecCVAR036804ByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVAR036804ByteArray.Clone();
            // The PEC received from the chip and the PEC calculated locally are returned in pairs,
            // so the caller can compare them per register group.
            pecCVAR03CalcByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVAR03CalcByteArray.Clone();
            pecCVBR036804ByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVBR036804ByteArray.Clone();
            pecCVBR03CalcByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVBR03CalcByteArray.Clone();
            pecCVCR036804ByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVCR036804ByteArray.Clone();
            pecCVCR03CalcByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVCR03CalcByteArray.Clone();
            pecCVDR036804ByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVDR036804ByteArray.Clone();
            pecCVDR03CalcByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECCVDR03CalcByteArray.Clone();
        }
        #endregion //------- Difference between 680x and 6804 ----


        /// <summary>
        /// Method TALTENO_1_Measure: This code keeps the measurement together.
        /// </summary>
        protected void talteNo_1_Measure()
        {

            // The counter cycles from 0 to _measureResetInt-1, and work happens only on 0. For
            // example, with a reset of 4, a measure or log happens on every 4th timer tick.
            int retInt = _measureCntInt;

            // Alternately, get new V values and log
            if (retInt == 0)
            {
                // In Collecting mode the count-0 tick writes a log line instead of starting a new
                // read.
                if (pnl_Datalog.DatalogModeEnum == All_ControlColors.EDatalogMode.Collecting)
                {
                    datalogCSV_Stack6804_WriteLine();
                }
                else
                {
                    startReadAll12Cells06Aux08Stat6804_Fire();
                }
            }

            // Increment counter
            _measureCntInt++;

            // Reset if necessary
            if (_measureCntInt == _measureResetInt)
            {
                // Going back to 0 makes the next tick a working tick.
                _measureCntInt = 0;
            }

        }//Close method

        /// <summary>
        /// Method - 680x timer1 code finds measurements in the continuous operation PLUS keeps watchdog alive.
        /// </summary>
        protected void timer1_6804_1_Fire()
        {
            // Stop if COM broke
            #region Timer1_error: COM Error
            if (((SPI_Lv0_DC590_Device)DC590B).ErrorBool)
            {
                // On a COM error, only continuous mode is disarmed. With continuous off the tick
                // does nothing, so neither keep-awake nor the watchdog runs.
                if (_continuousBool)
                {
                    // N.B. Similar to code in Btn_CONTINUOUS_Click()
                    // DisArm for COM Error
                    continuousBool6804_ArmDisArm(true);
                    // Exit
                    return;
                }
            }

            else //Not COM Error
            {
                #endregion //Timer1_error ----

                #region Timer1_Normal:
                #region - Check continuously -

                // Continuous mode takes priority. The return skips keep-awake and the watchdog,
                // since the reads themselves keep the chips active.
                if (_continuousBool)
                {
                    talteNo_1_Measure();
                    return;
                }
                #endregion


                #region - Keep awake, if relevant -

                // Operates whether "Continuous" active or not
                if (_keepAwakeOnBool)
                {
                    // Keep-awake is reached only when continuous is off. Its return skips the
                    // watchdog timeout.
                    keepAwake6804_Fire();
                    return;
                }
                #endregion

                #region else watchdog timeout -

                // The watchdog timeout is set only when neither continuous nor keep-awake is
                // active.
                watchDogTimeout_Set();

                #endregion

            }//Close Not COM Error
            #endregion //Timer1_Normal ----


        }//Close method


        /// <summary>
        /// Method display the watchdog status
        /// </summary>
        protected void wDTStatus6804_1_Clear(int brdTotalInt, int brdIndexInt)
        {

            #region - Initializations -
            // The local arrays are sized to the live board count. TALTENOArray must hold at least
            // brdTotalInt entries.
            int nUMBERDEVICESINT = 0;// Max 32 boards TALTENO daisy chain, this adapts array to the Controls Array which has 32 elements always
            // Variables for array passing to the control
            All_ControlColors.PECCellDCCAuxStatStatusStruct[] pECCellDCCAuxStatStatusStructLocalArray;
            All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructLocalArray;
            All_ControlColors.ECellStatus[] cellStatusEnumArray;
            All_ControlColors.EDCCMaskStatus[] DCCMaskStatusEnumArray;
            All_ControlColors.ETempStatus[] auxStatusEnumLocalArray;
            All_ControlColors.ETempStatus[] statStatusEnumLocalArray;
            bool addressBool;
            #endregion //---- Initializations  ----

            // Go for it: Indices for passing to the controls
            #region //Set up PEC with/out Address

            nUMBERDEVICESINT = brdTotalInt;
            pECCellDCCAuxStatStatusStructLocalArray = new All_ControlColors.PECCellDCCAuxStatStatusStruct[nUMBERDEVICESINT];
            pECCellDCCMaskStatusStructLocalArray = new All_ControlColors.PECCellDCCMaskStatusStruct[nUMBERDEVICESINT];
            // Every board's status is cleared, not just the selected one.
            for (int bb = 0; bb < nUMBERDEVICESINT; bb++)
            {
                // Check variables
                pECCellDCCAuxStatStatusStructLocalArray[bb] = ((TALTENO_Lv1_Status)TALTENOArray[bb]).PECCellDCCAuxStatStatusStruct_Clear();
                pECCellDCCMaskStatusStructLocalArray[bb] = pECCellDCCAuxStatStatusStructLocalArray[bb].PECCellDCCMaskStatusStruct;
            }

            // False to avoid circumventing devices other than the present device
            addressBool = false;

            // With the address flag false, the overall display treats all boards as one chain.
            gbx_OverAll.AddressBool = addressBool;
            gbx_OverAll.PECCellDCCMaskStatusStructArray = (All_ControlColors.PECCellDCCMaskStatusStruct[])pECCellDCCMaskStatusStructLocalArray.Clone();



            // The cell, aux and status panels show only the selected board. brdIndexInt must be
            // below brdTotalInt.
            cellStatusEnumArray = (All_ControlColors.ECellStatus[])pECCellDCCMaskStatusStructLocalArray[brdIndexInt].CellStatusEnumArray.Clone();
            DCCMaskStatusEnumArray = (All_ControlColors.EDCCMaskStatus[])pECCellDCCMaskStatusStructLocalArray[brdIndexInt].DCCMaskStatusEnumArray.Clone();

            gbx_12Cells6804.Cells_Update(cellStatusEnumArray, DCCMaskStatusEnumArray);

            auxStatusEnumLocalArray = (All_ControlColors.ETempStatus[])pECCellDCCAuxStatStatusStructLocalArray[brdIndexInt].AuxStatusEnumArray.Clone();
            gbx_06Aux6804.Aux_Update(auxStatusEnumLocalArray);

            statStatusEnumLocalArray = (All_ControlColors.ETempStatus[])pECCellDCCAuxStatStatusStructLocalArray[brdIndexInt].StatStatusEnumArray.Clone();
            gbx_07of08Stat6804.Stat_Update(statStatusEnumLocalArray);
            #endregion // //12 Cells
            #region //CFG, VUVVUV
            // The config and VUV/VOV match flags are read back after the clear, so the displays
            // reflect the cleared state.
            gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).CFGRadjustMatchBoolArray.Clone();
            gbx_VUVVOV6804.VUVadjustMatchBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).VUVadjustMatchBool;
            gbx_VUVVOV6804.VOVadjustMatchBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).VOVadjustMatchBool;
            #endregion //---- //CFG, VUVVUV  ----

            // Blue & Red RW prompting
            readWriteConfigRemindYellow6804_Set(brdIndexInt);

        }//Close method

        #region //-------- SelfTest Tab and Normal ----------

        /// <summary>
        /// Method Self test and Normal controls
        /// </summary>
        protected void continuousSelfTestCtrl_Disable(bool continuousBool, bool selfTestBool)
        {
            // SelfTest vs Normal
            bool normalBool = !continuousBool; //Disable Normal command when continuing 

            //VerySpecific to TALTENO
            if (!selfTestBool)
            {
                // Flag reading is offered only in normal mode.
                btn_RDFLG.Visible = true;
                gbx_SelfTestMode.Visible = false; //Need this here
                gbx_SelfTest6804.Visible = false;
                // In normal mode the command box expands to its maximum size. Self-test shrinks it
                // to the minimum.
                frm_gbx_CmdNormal.Size = frm_gbx_CmdNormal.MaximumSize;
                frm_gbx_CmdNormal.Text = "NORMAL";
                btn_STOWAD.Visible = true;
                frm_gbx_CmdDCCPermit.Visible = true;
                gbx_Isource6804.Visible = true;
                frm_gbx_StartAux.Text = "NORMAL";
                frm_gbx_StartStatus.Text = "NORMAL";
                gbx_ReadDisplay6804.Enabled = true;
                gbx_ADCset6804.Enabled = true;
                lbl_AUXADCMode.Enabled = true;
                lbl_AUXDisplay.Enabled = true;
                lbl_STATADCMode.Enabled = true;
                lbl_STATDisplay.Enabled = true;
            }
            else
            {
                btn_RDFLG.Visible = false;
                gbx_SelfTestMode.Visible = true;//Need this here
                gbx_SelfTest6804.Visible = true;
                frm_gbx_CmdNormal.Size = frm_gbx_CmdNormal.MinimumSize;
                frm_gbx_CmdNormal.Text = "SELFTEST";
                btn_STOWAD.Visible = false;
                frm_gbx_CmdDCCPermit.Visible = false;
                gbx_Isource6804.Visible = false;
                frm_gbx_StartAux.Text = "SELFTEST";
                frm_gbx_StartStatus.Text = "SELFTEST";
                gbx_ReadDisplay6804.Enabled = false;
                gbx_ADCset6804.Enabled = false;
                lbl_AUXADCMode.Enabled = false;
                lbl_AUXDisplay.Enabled = false;
                lbl_STATADCMode.Enabled = false;
                lbl_STATDisplay.Enabled = false;
            }

            // Enable or disable large numbers of controls
            if (selfTestBool)
            {
                // In self-test mode every normal command group is disabled, whatever the
                // continuous state.
                frm_gbx_CmdNormal.Enabled = false;
                frm_gbx_CmdReadCells.Enabled = false;
                frm_gbx_StartAux.Enabled = false;
                frm_gbx_ReadAux.Enabled = false;
                frm_gbx_StartStatus.Enabled = false;
                frm_gbx_ReadStatus.Enabled = false;
                gbx_07of08Stat6804.Btn_DIAGNMUX_EnabledBool = false;
            }
            else
            {
                // In normal mode the commands are usable only while continuous is off, so single
                // shots cannot mix with the timer reads.
                frm_gbx_CmdNormal.Enabled = normalBool;
                frm_gbx_CmdReadCells.Enabled = normalBool;
                frm_gbx_StartAux.Enabled = normalBool;
                frm_gbx_ReadAux.Enabled = normalBool;
                frm_gbx_StartStatus.Enabled = normalBool;
                frm_gbx_ReadStatus.Enabled = normalBool;
                gbx_07of08Stat6804.Btn_DIAGNMUX_EnabledBool = normalBool;
                // RDFLG is enabled only here. In self-test the button is hidden instead.
                btn_RDFLG.Enabled = normalBool;
            }

        }//Close method

        /// <summary>
        /// Method frm tabOnly normal
        /// </summary>
        protected void frm_tabOnly_NormSelfTest6804()
        {
            // The selected board is captured once, so the flag and prompt below go to the same
            // board.
            int brdIndexInt = _brdCurrentIndexInt;

            // Different control and variable settings 
            if (frm_tabOnly_NormSelfTest.SelectedIndex == 0)
            {
                // Tab 0 is Normal. Any other tab means self-test.
                _selfTestBool = false;
            }
            else
            {
                _selfTestBool = true;
            }

            // Enable or disable large numbers of controls
            continuousSelfTestCtrl_Disable(_continuousBool, _selfTestBool);


            ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).SelfTestTabBool = _selfTestBool;

            // Blue prompting
            readCellsFlagsAuxRemindYellowStartDCCBlue6804_Set(brdIndexInt);

        }//Close method
        #endregion //---- //SelfTest Tab and Normal  ----


        #region //-------- Continuous Switching ----------

        /// <summary>
        /// Method CoreSLEEPBool set
        /// </summary>
        protected void coreSLEEPBool_Set()
        {
            // Sleep is allowed only when neither continuous reading nor keep-awake is active.
            if (_continuousBool)
            {
                _coreSLEEPBool = false;
            }
            else if (_keepAwakeOnBool)
            {
                _coreSLEEPBool = false;
            }
            else
            {
                _coreSLEEPBool = true;
            }
        }//Close method

        /// <summary>
        /// Method - Arm or DisArm 'CONTINUOUS'
        /// </summary>
        protected void continuousBool6804_ArmDisArm(bool forceDisArmBool)
        {
            string continuousModeStr = "";
            string continuousBtnStr = "";
            System.Drawing.Color lime = System.Drawing.Color.Lime;
            System.Drawing.Color red = System.Drawing.Color.Red;
            System.Drawing.Color backColor = red;

            // The addressable mode is taken from board 0 and applies to the whole chain.
            bool addressableBool = ((TALTENO_Lv0_Device)TALTENOArray[0]).AddressableBool;

            // Set new value, unless forced
            if (forceDisArmBool)
            {
                // A forced disarm, for example after a COM error, always turns continuous off.
                // Otherwise the state toggles.
                _continuousBool = false;
            }
            else
            {
                _continuousBool = !_continuousBool;
            }

            // Main case write labels based on _continuousBOOL
            if (_continuousBool)
            {
                backColor = lime;
                // How we handleDATALOG variable :
                switch (pnl_Datalog.DatalogModeEnum)
                {
                    case (All_ControlColors.EDatalogMode.Disabled):
                        {
                            continuousModeStr = "ON";
                            break;
                        }

                    case (All_ControlColors.EDatalogMode.Enabled):
                        {
                            continuousModeStr = "DATALOG ON";
                            // DATALOG ON: Get a new file
                            datalogCSV_Stack6804_New();
                            break;
                        }

                    case (All_ControlColors.EDatalogMode.Collecting):
                        {
                            continuousModeStr = "DATALOG ON";
                            break;
                        }
                    default: break;
                }

                // Strings and Button
                continuousBtnStr = "STOP CONTINUOUS READ CELLS";

                // Turn off active buttons indicators
                btn_PLADC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;//btn_PLADC
                // Turn off RW Button indicator
                readCellsFlagsAuxRemindYellowStartDCCBlue6804_Clear();
                readAuxRemindYellow6804_Clear();
                readStatusDiagnoseRemindYellow6804_Clear();

                // Addressable chains need single-shot start commands set up for cells, aux and
                // status before the timer takes over.
                if (addressableBool)
                {
                    btn_STCVAD.ChkValueBool = true;
                    chk_SingleShot_StartCells6804(btn_STCVAD);
                    btn_ADAX.ChkValueBool = true;
                    chk_SingleShot_ADAX6804();
                    btn_ADSTAT.ChkValueBool = true;
                    chk_SingleShot_ADSTATDIAGN6804(false); // Takes cell DCC bits 11and0 from the displayed state
                }
                // The config is read once when arming, before the timer starts.
                btn_SingleShot_ReadConfig680x_Fire();

                // Start timer
                watchDogTimeout_Set();
            }

            // DisArmed _continuousBool Case
            else
            {
                backColor = red;
                // How we handleDATALOG variable :
                switch (pnl_Datalog.DatalogModeEnum)
                {
                    case (All_ControlColors.EDatalogMode.Disabled):
                        {
                            continuousModeStr = "OFF";
                            break;
                        }
                    case (All_ControlColors.EDatalogMode.Enabled):
                        {
                            continuousModeStr = "DATALOG OFF";
                            break;
                        }
                    case (All_ControlColors.EDatalogMode.Collecting):
                        {
                            continuousModeStr = "DATALOG OFF";
                            // DATALOG OFF: Save xls and CSV
                            datalogCSV_Stack6804_Close();
                            break;
                        }
                    default: break;
                }

                // Strings and Button
                continuousBtnStr = "START CONTINUOUS READ CELLS";
            }

            // The continuous panel shows only while armed.
            gbx_CONTINUOUSCells6804.Visible = _continuousBool;
            lbl_CONTINUOUS.BackColor = backColor;
            lbl_CONTINUOUS.Text = continuousModeStr;
            btn_CONTINUOUS.Text = continuousBtnStr;

            // _continuousBool must already hold its new value before these two calls. Both read it
            // to set control states and the sleep flag.
            continuousSelfTestCtrl_Disable(_continuousBool, _selfTestBool);

            coreSLEEPBool_Set();

        }//Close method
        #endregion


        #region //------------ PLADC: keepAwake ------------

        /// <summary>
        /// Method  Check if any device has its RefOn bit set: then _keepAwakeOnBool is true, else it is false.
        /// </summary>
        protected void pLADC_KeepAwake6804_ArmDisArm()
        {

            #region - Initialization -
            All_ControlColors.EBtnStatus btnStatusEnum;
            #endregion //---- Initialization  ----

            #region - Macro/Micro loop -

            bool keepBool = false;
            // Any single board with RefOn set keeps the whole chain awake. With zero boards,
            // keep-awake stays off.
            for (int ii = 0; ii < _brdTotalInt; ii++)
            {
                if (((TALTENO_Lv0_Device)TALTENOArray[ii]).RefOnWRCFGBool)
                {
                    keepBool = true;
                    break;
                }
            }
            _keepAwakeOnBool = keepBool;

            // The PLADC button shows a pending action only when keep-awake is needed and
            // continuous is not already keeping the chips awake.
            if (keepBool && !_continuousBool)
            {
                btnStatusEnum = All_ControlColors.EBtnStatus.Remind;
            }
            else
            {
                btnStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }

            btn_PLADC.BtnCmdStatusEnum = btnStatusEnum;

            #endregion //---- Macro/Micro loop  ---- ;
            // The sleep flag depends on _keepAwakeOnBool, so it is recomputed after that value
            // changes.
            coreSLEEPBool_Set();
        }//Close method

        /// <summary>
        /// Method keep awake: write PLADC command
        /// </summary>
        protected void keepAwake6804_PLADC()
        {
            // Write PLADC command with its PEC
            byte[] writeByteArray = new byte[] { 7, 20, 243, 108 };

            // Call DC590_Lv1 method: No "ADDR" or "CALC" display
            ((SPI_Lv1_DC590_680xSpecific)DC590B).SPI_Write6804(_brdTotalInt, _addressableBool, _coreSLEEPBool, writeByteArray);
        }

        #endregion


        #region //----------- Single Shot PLADC ------------

        /// <summary>
        /// Method General routine _cs button or user code _cs single shot _cs PLADC
        /// </summary>
        protected void singleShot_PLADC6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool)
        {
            TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = TALTENO_Lv0_Device.ECmd6804.PLADC;
            _currentCmd6804Enum = cmd6804Enum;

            #region - Initializations -
            byte[] writeByteArray;
            bool errorBool = false;
            bool addressBool = false;
            int nUMBERDEVICESINT = 0;// Max 32 boards TALTENO daisy chain, this adapts array to the Controls Array which has 32 elements always

            #endregion //---- Initialization  ----

            #region - Write chip -
            // Write command and get instruction
            writeByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(cmd6804Enum);
            _currentWrByteArray = writeByteArray;

            // Call DC590_Lv1 method
            errorBool = ((SPI_Lv1_DC590_680xSpecific)DC590B).
                SPI_Write6804(brdTotalInt, addressableBool, coreSLEEPBool, writeByteArray);
            if (!errorBool)
            {
                // A successful write resets the watchdog timeout count.
                _wDTimeoutCntInt = 0;

                #region // Done _cs section

                // Set DONE values
                if (addressableBool)
                {
                    // In addressable mode, the board's own address flag decides whether only that
                    // board or every board is marked done.
                    addressBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressPLADCBool;
                    if (addressBool)
                    {
                        ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DonePLADCBool = true;
                    }
                    else
                    {
                        // For broadcast, every board in the chain is marked as having received
                        // PLADC.
                        for (int ii = 0; ii < brdTotalInt; ii++)
                        {
                            ((TALTENO_Lv1_Status)TALTENOArray[ii]).DonePLADCBool = true;
                        }
                    }
                }
                else
                {
                    for (int ii = 0; ii < brdTotalInt; ii++)
                    {
                        ((TALTENO_Lv1_Status)TALTENOArray[ii]).DonePLADCBool = true;
                    }
                }

                // Work around to get new arrays for updating the cells, do not alter global variables for 
                // pECCellDCCAuxStatStatusStructArray, cVARX2ByteArray etc.
                // Variables for array passing to the control
                All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructLocalArray;

                if (addressableBool)
                {
                    if (addressBool)
                    {
                        // When addressed, only one status struct is built for the overall display.
                        nUMBERDEVICESINT = 1;
                    }
                    else
                    {
                        nUMBERDEVICESINT = brdTotalInt;
                    }
                }
                else
                {
                    nUMBERDEVICESINT = brdTotalInt;
                }
                pECCellDCCMaskStatusStructLocalArray = new All_ControlColors.PECCellDCCMaskStatusStruct[nUMBERDEVICESINT];
                for (int bb = 0; bb < nUMBERDEVICESINT; bb++)
                {
                    // Check variables
                    pECCellDCCMaskStatusStructLocalArray[bb] = ((TALTENO_Lv1_Status)TALTENOArray[bb]).PECCellDCCMaskStatusStruct_Set();
                }

                gbx_OverAll.AddressBool = addressBool;
                gbx_OverAll.PECCellDCCMaskStatusStructArray = (All_ControlColors.PECCellDCCMaskStatusStruct[])pECCellDCCMaskStatusStructLocalArray.Clone();

                // Write to WR command section 
                gbx_PEC6804.WRcmdDisplayUpdate(cmd6804Enum, writeByteArray);
                #endregion //---- Done _cs section ----

            }//Close error if

            #endregion //---- Write chip ----
        }//Close method

        /// <summary>
        /// Method btn single shot PLADC
        /// </summary>
        protected void btn_SingleShot_PLADC6804()
        {
            singleShot_PLADC6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool);
        }//Close method

        #endregion

        #region //----------- Single Shot WRCFG ------------

        /// <summary>
        /// Method General routine _cs button or user code _cs single shot _cs WRCFG
        /// </summary>
        protected void singleShot_WriteConfig6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool)
        {
            TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = TALTENO_Lv0_Device.ECmd6804.WRCFG;
            _currentCmd6804Enum = cmd6804Enum;

            // Variables
            int[] _wRCFGByteArrayLengthIntArray;// For multiple board "daisy chain"
            int kk = 0;
            // This is the index of the last board. With zero boards it is -1, and the descending
            // loops do not run.
            int pONE = brdTotalInt - 1;
            int totalLengthInt = 0;
            int writeArrayCntr = 0;
            byte[] wRCFGWriteByteAr;
            int instructionsBytesTotalInt = 0;
            byte[] instructionsByteAr;
            byte[] addressWriteByteAr;
            int displayBytesTotalInt = 0;
            byte[] addressByteAr;
            bool errorBool = false;

            bool wRCFGAddressBool = false;

            // Find total length of the bytes to be written, no PEC, no address
            if (addressableBool)
            {
                _wRCFGByteArrayLengthIntArray = new int[1];
                totalLengthInt = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CFGRwriteByteArray.Length;
            }
            else
            {
                _wRCFGByteArrayLengthIntArray = new int[brdTotalInt];
                // Boards are visited from the highest index down, matching the order used to
                // assemble the daisy-chain frame below. The total length is the sum of all boards'
                // config lengths.
                for (kk = pONE; kk > -1; kk--)
                {
                    _wRCFGByteArrayLengthIntArray[kk] = ((TALTENO_Lv0_Device)TALTENOArray[kk]).CFGRwriteByteArray.Length;
                    totalLengthInt += _wRCFGByteArrayLengthIntArray[kk];//
                }
            }
            // Setup array
            wRCFGWriteByteAr = new byte[totalLengthInt];

            // Usual rule - user value _cs local array _cs adjust match _cs final array
            if (addressableBool)
            {
                #region //Addressable= TRUE
                wRCFGAddressBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressWRCFGBool;
                byte[] tempByteAr = (byte[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).CFGRadjustByteArray.Clone();
                // An addressed write changes only the selected board. Otherwise the selected
                // board's adjusted config is copied to every board, because one broadcast write
                // reaches all of them.
                if (wRCFGAddressBool)
                {
                    ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CFGRwriteByteArray = (byte[])tempByteAr.Clone(); // N.B. Clone not needed for this case
                }
                else
                {
                    for (kk = 0; kk < brdTotalInt; kk++)
                    {
                        ((TALTENO_Lv1_Status)TALTENOArray[kk]).CFGRadjustByteArray = (byte[])tempByteAr.Clone();
                        ((TALTENO_Lv0_Device)TALTENOArray[kk]).CFGRwriteByteArray = (byte[])((TALTENO_Lv1_Status)TALTENOArray[kk]).CFGRadjustByteArray.Clone();
                    }
                }
                #endregion //---- //Addressable= TRUE  ----
            }
            // Not _cs If _cs AddressBool is TRUE
            else
            {
                #region //Addressable = FALSE

                // move into arrays, retain nonselected boards
                for (kk = pONE; kk > -1; kk--)
                {
                    ((TALTENO_Lv0_Device)TALTENOArray[kk]).CFGRwriteByteArray = (byte[])((TALTENO_Lv1_Status)TALTENOArray[kk]).CFGRadjustByteArray.Clone();

                    // Make up over all array
                    if (kk < pONE)
                    {
                        // Offsets build up from the last board down, so the last board's bytes
                        // land first in the frame. For example, with 3 boards of 6 bytes each,
                        // board 2 fills 0..5, board 1 fills 6..11 and board 0 fills 12..17.
                        writeArrayCntr += _wRCFGByteArrayLengthIntArray[kk];
                    }
                    for (int ii = 0; ii < _wRCFGByteArrayLengthIntArray[kk]; ii++)
                    {
                        int jj = writeArrayCntr + ii;
                        wRCFGWriteByteAr[jj] = ((TALTENO_Lv0_Device)TALTENOArray[kk]).CFGRwriteByteArray[ii];
                    }
                }
                #endregion //---- Addressable = FALSE  ----

            }//Close Not _cs If _cs AddressBool is TRUE

            #region - Write chip -
            // Write command and get instruction
            if (addressableBool)
            {
                // Write address headers
                addressWriteByteAr = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(cmd6804Enum);
                instructionsBytesTotalInt = totalLengthInt - ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CFGRwriteByteArray.Length;
                instructionsByteAr = new byte[instructionsBytesTotalInt];
                addressByteAr = (byte[])addressWriteByteAr.Clone();
                for (int ii = 0; ii < instructionsBytesTotalInt; ii++)
                {
                    instructionsByteAr[ii] = addressWriteByteAr[ii];
                }
            }

            // Not _cs Addressable 
            else
            {
                kk = 0;
                addressWriteByteAr = ((TALTENO_Lv0_Device)TALTENOArray[kk]).CreateWriteCommandByteArray(cmd6804Enum);
                instructionsBytesTotalInt = addressWriteByteAr.Length;
                instructionsByteAr = (byte[])addressWriteByteAr.Clone();

                // End command adjusted to allow for the current device
                int displayLongLengthInt = instructionsBytesTotalInt + wRCFGWriteByteAr.Length;
                // The non-addressable frame is the command header followed by every board's config
                // bytes in chain order.
                addressWriteByteAr = new byte[displayLongLengthInt];

                // The display array holds the header plus only the selected board's config. Its
                // tail is filled after a successful write.
                displayBytesTotalInt = instructionsByteAr.Length + ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CFGRwriteByteArray.Length;
                addressByteAr = new byte[displayBytesTotalInt];
                for (int ii = 0; ii < instructionsBytesTotalInt; ii++)
                {
                    // Same for top and bottom
                    addressWriteByteAr[ii] = instructionsByteAr[ii];
                    addressByteAr[ii] = instructionsByteAr[ii];
                }
                // Config bytes are appended right after the header. For example, with a 4-byte
                // header, data index 0 goes to frame index 4.
                for (int ii = instructionsBytesTotalInt; ii < displayLongLengthInt; ii++)
                {
                    int jj = ii - instructionsBytesTotalInt;
                    addressWriteByteAr[ii] = wRCFGWriteByteAr[jj];
                }
            }//Close Not _cs if _cs AddressBool

            _currentWrByteArray = instructionsByteAr;

            // Call DC590_Lv1 method
            errorBool = ((SPI_Lv1_DC590_680xSpecific)DC590B).
                SPI_Write6804(brdTotalInt, addressableBool, coreSLEEPBool, addressWriteByteAr);
            if (!errorBool)
            {
                // All good
                _wDTimeoutCntInt = 0;
                // A WRCFG can change a board's RefOn bit, so the keep-awake state and the sleep
                // flag are recomputed after each successful write.
                pLADC_KeepAwake6804_ArmDisArm();

                #region // Done _cs section
                // Update the cell color labels
                All_ControlColors.ECellStatus[] cellStatusEnumArray;
                All_ControlColors.EDCCMaskStatus[] DCCMaskStatusEnumArray;
                display_12CellsOverAll_Update(false, brdTotalInt, brdIndexInt, addressableBool, wRCFGAddressBool, out cellStatusEnumArray, out DCCMaskStatusEnumArray);

                // Update uniqu selected board display: Cells, Aux and Stat not altered
                gbx_12Cells6804.Cells_Update(cellStatusEnumArray, DCCMaskStatusEnumArray);

                // Write to WR command section
                if (!addressableBool)
                {
                    // The display tail is copied from the selected board only, not from the whole
                    // chain frame.
                    for (int ii = instructionsBytesTotalInt; ii < displayBytesTotalInt; ii++)
                    {
                        int jj = ii - instructionsBytesTotalInt;
                        addressByteAr[ii] = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CFGRwriteByteArray[jj];
                    }
                }
                gbx_PEC6804.WRcmdDisplayUpdate(cmd6804Enum, addressByteAr);

                // Update Font with CFGRX values
                // This code routs output from CFGR input registers, not to be confused with Read CFG status
                gbx_CFGR.CFGRadjustByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CFGRwriteByteArray.Clone();
                // The match flags tell the config display which fields differ from what was
                // requested.
                gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).CFGRadjustMatchBoolArray.Clone(); // 'match
                gbx_CFGR.DoneRDCFGBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DoneRDCFGBool; //do NOT use PassRDCFGBool

                // Turn on/off ref - Up display
                pnl_RefOn.RefOnadjustMatchBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).RefOnadjustMatchBool;

                // Update VUV and VOV clear because WRCFG does not depend upon VUV and VOV
                gbx_VUVVOV6804.VUVadjustMatchBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).VUVadjustMatchBool; //Update false color if fail
                gbx_VUVVOV6804.VOVadjustMatchBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).VOVadjustMatchBool; //Update false color if fail

                #endregion //---- Done _cs section ----

                // Blue prompting
                readWriteConfigRemindYellow6804_Set(brdIndexInt);

            }//Close error if


            #endregion //---- Write chip ----

        }//Close method WRCFG

        #endregion

        #region //----------- Read cells ------------
        /// <summary>
        /// Method General routine _cs button or user code _cs single shot _cs Read register-Cell Values
        /// </summary>
        protected void singleShot_ReadCells6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool, TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, int selfTestModeInt)
        {

            // Initialize Variables
            int[] wRSIdxArrayLengthIntArray;// For multiple board "daisy chain"
            int totalLengthInt = 0;
            byte[] writeByteArray;
            byte[] readByteArray;
            ushort[] cell12HexUshortArray;
            float[] cell12VoltFloatArray;
            // Pass to Controls and Lv1
            byte[] cVXR12PECIdxByteArray = new byte[2];
            byte[] pECCalcByteArray = new byte[2];

            // This stays 0 unless the command is one of the four cell-register reads below.
            TALTENO_Lv0_Device.EReadCells6804 eReadCells6804Enum = 0;
            bool errorBool = false;

            _currentCmd6804Enum = cmd6804Enum;

            // Determine the size of the array to be read
            read6804Length_Determine(brdTotalInt, brdIndexInt, addressableBool, out totalLengthInt, out wRSIdxArrayLengthIntArray);

            // Read the 12 cell cVXR12ByteArray
            readByteArray = new byte[totalLengthInt];

            // Write command and get instruction
            writeByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(cmd6804Enum);
            _currentWrByteArray = writeByteArray;

            // Call DC590_Lv1 method 
            errorBool = ((SPI_Lv1_DC590_680xSpecific)DC590B).SPI_WriteRead6804
                (brdTotalInt, addressableBool, coreSLEEPBool, writeByteArray, readByteArray, out readByteArray);

            if (!errorBool)
            {
                // A successful read resets the watchdog timeout count.
                _wDTimeoutCntInt = 0;
                #region // Common rDCV parsing: Get array from all boards or just Index board, Write to display
                bool errorCVXRBool = false;
                bool addressCVXRBool = false;

                // 0=A, 1=B, 2=C and 3=D
                rDCV6804_Parse(brdTotalInt, brdIndexInt, addressableBool, wRSIdxArrayLengthIntArray, cmd6804Enum, readByteArray, out cVXR12PECIdxByteArray, out pECCalcByteArray,
                    out cell12HexUshortArray, out cell12VoltFloatArray);

                // Each cell read command maps to its register group A to D and to that board's
                // address flag. Other commands leave the address flag false.
                switch (cmd6804Enum)
                {
                    case (TALTENO_Lv0_Device.ECmd6804.RDCVA):
                        {
                            addressCVXRBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressRDCVABool;
                            eReadCells6804Enum = TALTENO_Lv0_Device.EReadCells6804.RDCVA;
                            break;
                        }
                    case (TALTENO_Lv0_Device.ECmd6804.RDCVB):
                        {
                            addressCVXRBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressRDCVBBool;
                            eReadCells6804Enum = TALTENO_Lv0_Device.EReadCells6804.RDCVB;
                            break;
                        }

                    case (TALTENO_Lv0_Device.ECmd6804.RDCVC):
                        {
                            addressCVXRBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressRDCVCBool;
                            eReadCells6804Enum = TALTENO_Lv0_Device.EReadCells6804.RDCVC;
                            break;
                        }

                    case (TALTENO_Lv0_Device.ECmd6804.RDCVD):
                        {
                            addressCVXRBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressRDCVDBool;
                            eReadCells6804Enum = TALTENO_Lv0_Device.EReadCells6804.RDCVD;
                            break;
                        }

                    default: break;
                }

                // Work around to get new arrays for updating the cells, do not alter global variables for 
                // pECCellDCCAuxStatStatusStructArray, cVARX2ByteArray etc.
                // Variables for array passing to the control
                All_ControlColors.ECellStatus[] cellStatusEnumArray;
                All_ControlColors.EDCCMaskStatus[] DCCMaskStatusEnumArray;

                // Cell background colors
                display_12CellsOverAll_Update(errorCVXRBool, brdTotalInt, brdIndexInt, addressableBool, addressCVXRBool, out cellStatusEnumArray, out DCCMaskStatusEnumArray);

                // This function uses the colorlabel: it basically changes the ColorLabel but does not change the XX321X_Lv1 values (e.g. overall and cell status)
                gbx_12Cells6804.Cells_Update(eReadCells6804Enum, selfTestModeInt, cell12HexUshortArray, cell12VoltFloatArray, cellStatusEnumArray, DCCMaskStatusEnumArray);
                #endregion //---- Common rDCV parsing: Get array from all boards or just Index board, Write to display ----

                // The hardware-flag legend shows only after the selected board's flags have been
                // read.
                gbx_StatusLegend.HWFlagsDisplayBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DoneRDSTATB_FLAGSBool;

                // Write to the PEC display: pass write and read list
                gbx_PEC6804.RDcmdDisplayUpdate(cmd6804Enum, _currentWrByteArray,
                    cVXR12PECIdxByteArray, pECCalcByteArray);

                // Blue prompting
                readCellsFlagsAuxRemindYellowStartDCCBlue6804_Set(brdIndexInt);


            }//Close Error Check


        }//Close method

        /// <summary>
        ///  Method Individual event ‘Click’ handler (for single shot read)
        /// </summary>
        protected void btn_SingleShot_ReadCells6804(TALTENO_Lv0_Device.ECmd6804 cmd6804Enum)
        {
            int selfTestModeInt = 0;//Normal
            singleShot_ReadCells6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, cmd6804Enum, selfTestModeInt);

        }//Close method

        #endregion

        #endregion //---- Methods: Read  ----

    }//Close Form1 Class
}//Close NameSpace
