/*
 * Part of the main window that turns a chosen device variant into an addressable or daisy-chain
 * mode and keeps the per-board displays in step with the selected board. The combo box text is
 * matched in cmb_batteryMonitorSelect_Set, which stores the mode in _addressableBool and passes it
 * to every device and panel through device_SPIMode_Set. The menu items drive the same path by
 * rewriting that text first. Most command methods only forward a button or check box to the
 * matching 6803 or 6804 routine. The display updaters share _brdCurrentIndexInt, _brdTotalInt,
 * _currentCmdString and _currentWrByteArray, which must be set before they run.
 */
using System.Windows.Forms;
using CyveLin;
using DaltaZa;
using SPI_Devices;

namespace PELDAFEN
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pushes the selected board index into every command button and the status group box's
        /// DIAGNMUX button, so each one acts on and shows the same board. A new command button
        /// needs its own line here, or it keeps the old index.
        /// </summary>
        protected void local_ButtonsDisplay_Update(int brdIndexInt)
        {
            btn_PLADC.BrdCurrentIndexInt = brdIndexInt;
            btn_PLINT.BrdCurrentIndexInt = brdIndexInt;
            btn_RDCFG.BrdCurrentIndexInt = brdIndexInt;
            btn_WRCFG.BrdCurrentIndexInt = brdIndexInt;
            btn_RDTMP.BrdCurrentIndexInt = brdIndexInt;
            btn_STTMPAD.BrdCurrentIndexInt = brdIndexInt;
            btn_RDFLG.BrdCurrentIndexInt = brdIndexInt;
            btn_DAGN.BrdCurrentIndexInt = brdIndexInt;
            btn_RDDGNR.BrdCurrentIndexInt = brdIndexInt;
            btn_STCVAD.BrdCurrentIndexInt = brdIndexInt;
            btn_STOWAD.BrdCurrentIndexInt = brdIndexInt;
            btn_STCVDC.BrdCurrentIndexInt = brdIndexInt;
            btn_STOWDC.BrdCurrentIndexInt = brdIndexInt;
            btn_RDCV.BrdCurrentIndexInt = brdIndexInt;
            btn_RDCVDB.BrdCurrentIndexInt = brdIndexInt;
            btn_RDCVCA.BrdCurrentIndexInt = brdIndexInt;
            btn_ADAX.BrdCurrentIndexInt = brdIndexInt;
            btn_ADSTAT.BrdCurrentIndexInt = brdIndexInt;
            btn_RDAUXBA.BrdCurrentIndexInt = brdIndexInt;
            btn_RDSTATBA.BrdCurrentIndexInt = brdIndexInt;
            gbx_07of08Stat6804.Btn_DIAGNMUX_BrdCurrentIndexInt = brdIndexInt;
        }

        /// <summary>
        /// Applies one addressing mode to all _nUMBERDEVICESINT device objects and then to the
        /// check boxes, hex buttons, group boxes and board panel. The reference-on flag, the CFGR
        /// flag and the WRCFG check value are set to true whatever the mode is, so a mode change
        /// always resets them.
        /// </summary>
        protected void device_SPIMode_Set(bool addressableBool)
        {
            // reset every device's 'AddressableBool' property
            for (int ii=0;ii<_nUMBERDEVICESINT;ii++)
            {
                TALTENOArray[ii].AddressableBool = addressableBool;
            }

            set_BroadcastCheckBoxes(addressableBool);
            set_ReadVoltsHexButtons(addressableBool);

            gbx_OverAll.AddressableBool = addressableBool;
            gbx_PEC6804.AddressableBool = addressableBool;

            pnl_BoardSelect.AddressableBool = addressableBool;

            pnl_RefOn.GlobalRefOnBool = true;
            gbx_VUVVOV6804.GlobalCFGR123Bool = true;

            btn_WRCFG.ChkValueBool = true;
        }
        /// <summary>
        /// Reads the combo box text and sets the variant enum and the addressing mode from it, then
        /// hands both to the panels and devices. It must run after the combo text changes, because
        /// nothing else copies the text into _addressableBool.
        /// </summary>
        protected void cmb_batteryMonitorSelect_Set()
        {
            string batteryMonitorString = "";

            // The enum starts as OBDEREN6802_1, and the "OBDEREN6802-1 DCHAIN" case and the
            // default case leave it at that value.
            All_ControlColors.EBatteryMonitor batteryMonitorEnum = 
                All_ControlColors.EBatteryMonitor.OBDEREN6802_1;

            // Stays false unless a case that ends in "ADDR" matches. For example, "TALTENO-2 ADDR"
            // gives TALTENO_2 and true.
            bool addressableBool = false;

            batteryMonitorString = cmb_BatteryMonitorSelect.Text;

            // Addressable variants set addressableBool to true; daisy-chain variants leave it
            // false. "OBDEREN6802-1 DCHAIN" keeps the enum UNDEFINED. Any other text is replaced by
            // that string in the combo box, so the enum is still UNDEFINED on this pass.
            switch (batteryMonitorString)
            {
                case ("OBDEREN6802-2 ADDR"):
                    batteryMonitorEnum =
                       All_ControlColors.EBatteryMonitor.OBDEREN6802_2;

                    addressableBool = true;
                    break;

                case ("OBDEREN6803-1-3 DCHAIN"):
                    batteryMonitorEnum =
                        All_ControlColors.EBatteryMonitor.OBDEREN6803_1_3;
                    break;

                case ("OBDEREN6803-2-4 ADDR"):
                    batteryMonitorEnum =
                        All_ControlColors.EBatteryMonitor.OBDEREN6803_2_4;

                    addressableBool = true;
                    break;
                
                case ("TALTENO-1 DCHAIN"):
                    batteryMonitorEnum =
                        All_ControlColors.EBatteryMonitor.TALTENO_1;
                    break;

                case ("TALTENO-2 ADDR"):
                    batteryMonitorEnum =
                        All_ControlColors.EBatteryMonitor.TALTENO_2;

                    addressableBool = true;
                    break;

                case ("OBDEREN6802-1 DCHAIN"):
                    break;

                default:
                    // Writes a known name back into the combo box, so the control never keeps text
                    // that matches no case.
                    cmb_BatteryMonitorSelect.Text = "OBDEREN6802-1 DCHAIN";
                    break;
            }

            pnl_BoardSelect.BatteryMonitorEnum = batteryMonitorEnum;
            pnl_OBDERENLogoDevice.BatteryMonitorEnum = batteryMonitorEnum;
            gbx_CFGR.BatteryMonitorEnum = batteryMonitorEnum;
            pnl_Datalog.BatteryMonitorEnum = batteryMonitorEnum;
            gbx_StatusLegend.BatteryMonitorEnum = batteryMonitorEnum;

            // The field is stored before device_SPIMode_Set runs. local_PECDisplay_Update later
            // reads this field to choose between its addressable and daisy-chain paths.
            _addressableBool = addressableBool;
            device_SPIMode_Set(addressableBool);
            // Refreshes the hex address boxes, since the board panel was given a new variant and
            // mode just above.
            addressByteInt_Current680x_Debug();
        }

        protected void btn_SingleShot_ReadConfig680x_Fire()
        {
            btn_SingleShot_ReadConfig6804();
        }

        protected void btn_SingleShot_WriteConfig680x_Fire()
        {
            // After the write, focus moves to the RDCFG button, so the next key press can read
            // back the configuration that was just written.
            btn_SingleShot_WriteConfig6804();
            btn_RDCFG.Focus();
        }

        protected void chk_SingleShot_WriteConfig680x_Fire()
        {
            chk_SingleShot_WriteConfig6804();
        }

        /// <summary>
        /// Refreshes all board-dependent displays in order: the control indices first, then the hex
        /// address text, then the charge check boxes.
        /// </summary>
        protected void currentBoardDisplay680x_Update()
        {
            local_Controls_BrdCurrentIndexInt6804_Update();
            addressByteInt_Current680x_Debug();
            local_chk_ChargeArray_Update();
        }
        /// <summary>
        /// Counts calls and raises the PLADC button's watchdog flag only after the counter reaches
        /// 7. For example, with the counter at 0, seven calls clear the flag and bring the counter
        /// to 7. The eighth call sets the flag and clears the watchdog status for the current
        /// board. After that, the flag is already set, so calls do nothing. This method never
        /// lowers the counter.
        /// </summary>
        protected void watchDogTimeout_Set()
        {
            if (_wDTimeoutCntInt < 7)
            {
                // Clears the flag only when it is set, so repeated calls below the limit do not
                // write the property again.
                if (btn_PLADC.WDTimeoutBool) btn_PLADC.WDTimeoutBool = false;
                _wDTimeoutCntInt++;
                return;
            }

            if (_wDTimeoutCntInt >= 7)
            {
                // The flag check makes sure the status clear runs once when the limit is first
                // reached, not on every later call.
                if (!btn_PLADC.WDTimeoutBool)
                {
                    btn_PLADC.WDTimeoutBool = true;

                    wDTStatus6804_1_Clear(_brdTotalInt, _brdCurrentIndexInt);
                    return;
                }
            }
        }
        /// <summary>
        /// Sets the address first and then shows it, so the hex boxes show the new address and not
        /// the previous one.
        /// </summary>
        protected void local_Address680x_Set()
        {
            local_AddressInt6804_Set();
            addressByteInt_Current680x_Debug();
        }
        /// <summary>
        /// Formats the board panel's address as uppercase hex. "X2" pads the byte to two digits and
        /// "X4" pads the int to four. For example, 10 shows as "0A" and "000A".
        /// </summary>
        protected void addressByteInt_Current680x_Debug()
        {
            string addressByte_String = "";
            string addressInt_String = "";

            addressByte_String = pnl_BoardSelect.AddressByte.ToString("X2");
            addressInt_String = pnl_BoardSelect.AddressInt.ToString("X4");

            txt_AddressByte.Text = addressByte_String;
            txt_AddressInt.Text = addressInt_String;
        }
        protected void frm_tabOnly_NormSelfTest680x_Select()
        {
            frm_tabOnly_NormSelfTest6804();
        }

        /// <summary>
        /// Passes the button that triggered the call to the 6804 start-cells routine, so that
        /// routine knows which command button fired.
        /// </summary>
        protected void chk_SingleShot_StartCells680x_Fire(Btn_Lv0_Cmd1TitleBase btnCmd)
        {
            chk_SingleShot_StartCells6804(btnCmd);
        }

        protected void btn_SingleShot_PLADC680x_Fire()
        {
            btn_SingleShot_PLADC6804();
        }

        protected void chk_SingleShot_PLADC680x_Fire()
        {
            chk_SingleShot_PLADC6804();
        }

        /// <summary>
        /// Builds the command name from the PLINT enum member's ToString and hands it to the shared
        /// 6803 polling routine. This one routine serves several polling commands, told apart only
        /// by that string.
        /// </summary>
        protected void btn_SingleShot_PLINT680x_Fire()
        {
            string currentCmdString =
                eOBDEREN6803Cmd.PLINT.ToString();

            btn_SingleShot_Polling6803(currentCmdString);
        }

        protected void chk_SingleShot_PLINT680x_Fire()
        {
            // Hands the PLINT button itself to the shared 6803 polling check routine, which uses
            // it to know which command is meant.
            chk_SingleShot_Polling6803(btn_PLINT);
        }

        protected void btn_SingleShot_STCVAD680x_Fire()
        {
            btn_SingleShot_ADCV6804();
        }

        protected void btn_SingleShot_STOWAD680x_Fire()
        {
            btn_SingleShot_ADOW6804();
        }

        protected void btn_SingleShot_STCVDC680x_Fire()
        {
            btn_SingleShot_ADCVDC6804();
        }

        protected void btn_SingleShot_STOWDC680x_Fire()
        {
            btn_SingleShot_ADOWDC6804();
        }

        protected void btn_SingleShot_RDCV680x_Fire()
        {
            btn_SingleShot_RDCV6803();
        }

        protected void btn_SingleShot_RDCVA680x_Fire()
        {
            btn_SingleShot_RDCVA6804();
        }

        protected void btn_SingleShot_RDCVB680x_Fire()
        {
            btn_SingleShot_RDCVB6804();
        }

        protected void btn_SingleShot_RDCVC680x_Fire()
        {
            btn_SingleShot_RDCVC6804();
        }

        protected void btn_SingleShot_RDCVD680x_Fire()
        {
            btn_SingleShot_RDCVD6804();
        }

        /// <summary>
        /// Maps the menu item's checked state onto the datalog panel's mode. The continuous-mode
        /// routine is then called with true whichever state was chosen.
        /// </summary>
        protected void itm_EnableDatalog_Set()
        {
            bool itemCheckedBool = itm_EnableDatalog.Checked;

            if(itemCheckedBool)
            {
                pnl_Datalog.DatalogModeEnum =
                    All_ControlColors.EDatalogMode.Enabled;
            }

            else
            {
                pnl_Datalog.DatalogModeEnum =
                    All_ControlColors.EDatalogMode.Disabled;
            }

            continuousBool6804_ArmDisArm(true);
        }
        /// <summary>
        /// Keeps the two TALTENO menu items mutually exclusive: checking one unchecks the other,
        /// and unchecking one checks the other. Each branch writes the matching combo text before
        /// cmb_batteryMonitorSelect_Set runs, because that method reads the text to work out the
        /// variant. Any other item name leaves both items and the text unchanged but still runs the
        /// set.
        /// </summary>
        protected void itm_680xDevice_Set(ToolStripMenuItem deviceItem)
        {
            switch (deviceItem.Name)
            {
                case ("itm_6804_1_DChain"):
                    if (itm_6804_1_DChain.Checked)
                    {
                        itm_6804_2_Addr.Checked = false;
                        cmb_BatteryMonitorSelect.Text = "TALTENO-1 DCHAIN";
                    }
                    else
                    {
                        itm_6804_2_Addr.Checked = true;
                        cmb_BatteryMonitorSelect.Text = "TALTENO-2 ADDR";
                    }

                    break;

                case ("itm_6804_2_Addr"):
                    if(itm_6804_2_Addr.Checked)
                    {
                        itm_6804_1_DChain.Checked = false;
                        cmb_BatteryMonitorSelect.Text = "TALTENO-2 ADDR";
                    }
                    else
                    {
                        itm_6804_1_DChain.Checked = true;
                        cmb_BatteryMonitorSelect.Text = "TALTENO-1 DCHAIN";
                    }

                    break;
            }

            cmb_batteryMonitorSelect_Set();
        }
        protected void btn_SingleShot_ADAX680x_Fire()
        {
            btn_SingleShot_ADAX6804();
        }

        protected void chk_SingleShot_ADAX680x_Fire()
        {
            chk_SingleShot_ADAX6804();
        }

        protected void btn_SingleShot_RDAUXB680x_Fire()
        {
            btn_SingleShot_RDAUXB6804();
        }

        protected void btn_SingleShot_RDAUXA680x_Fire()
        {
            btn_SingleShot_RDAUXA6804();
        }
        protected void btn_SingleShot_ADCVAX680x_Fire()
        {
            btn_SingleShot_ADCVAX6804();
        }
        protected void btn_SingleShot_ADCVAXDC680x_Fire()
        {
            btn_SingleShot_ADCVAXDC6804();
        }
        protected void btn_SingleShot_ADSTAT680x_Fire()
        {
            btn_SingleShot_ADSTAT6804();
        }
        protected void btn_SingleShot_DIAGN680x_Fire()
        {
            btn_SingleShot_DIAGN6804();
        }
        /// <summary>
        /// ADSTAT and DIAGN share one 6804 check routine, and the flag chooses between them: false
        /// here, true in the DIAGN version below.
        /// </summary>
        protected void chk_SingleShot_ADSTAT680x_Fire()
        {
            chk_SingleShot_ADSTATDIAGN6804(false);
        }
        protected void chk_SingleShot_DIAGN680x_Fire()
        {
            chk_SingleShot_ADSTATDIAGN6804(true);
        }
        protected void btn_SingleShot_RDSTATB680x_Fire()
        {
            btn_SingleShot_RDSTATB6804();
        }
        protected void btn_SingleShot_RDFLG680x_Fire()
        {
            btn_SingleShot_ReadFlags6804();
        }
        protected void btn_SingleShot_RDDIAGN680x_Fire()
        {
            btn_SingleShot_ReadDiagnoseMux6804();
        }

        protected void btn_SingleShot_RDSTATA680x_Fire()
        {
            btn_SingleShot_RDSTATA6804();
        }

        /// <summary>
        /// Gives the flag group box a cloned array, so later writes to the device's FLGR array do
        /// not show through until the next update.
        /// </summary>
        protected void local_FlagsDisplay_Update(int brdIndexInt)
        {
            gbx_FLGR.FLGRreadByteArray =
                (byte[])OBDEREN6803Array[brdIndexInt].FLGRreadByteArray.Clone();
        }

        /// <summary>
        /// Copies the selected board's CFGR0 adjust byte into the CDC group box together with its
        /// index, so the box shows that board's setting.
        /// </summary>
        protected void local_IOModeDisplay_Update(int brdIndexInt)
        {
            gbx_CDC.BrdCurrentIndexInt = brdIndexInt;
            gbx_CDC.CFGR0adjustByte = OBDEREN6803Array[brdIndexInt].CFGR0adjustByte;
        }

        /// <summary>
        /// Shows the received and the computed PEC for the last command in the PEC group box. In
        /// addressable mode it only re-runs a single-shot config read on the current board and
        /// returns. Otherwise, a first switch on _currentCmdString picks the received and
        /// calculated PEC bytes and marks the command as a write (1), a read (2) or unknown (0). A
        /// second switch then chooses which display method to call.
        /// </summary>
        protected void local_PECDisplay_Update(int brdIndexInt)
        {
            int currentCmdInt = 0;

            gbx_PEC.BrdCurrentIndexInt = brdIndexInt;

            // This branch uses the _brdCurrentIndexInt field, not the brdIndexInt argument. The
            // argument has only reached gbx_PEC above.
            if (_addressableBool)
            {
                singleShot_ReadConfig6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool);
                return;
            }

            // The 10-cell mode flag decides between the 10xx and 12xx PEC fields for the RDCV and
            // RDCVC commands.
            bool cell10ModeBool =
                OBDEREN6803Array[brdIndexInt].Cell10ModeBool;

            byte rdCVR12_PECbyte;
            byte rdCVR12_PECcalcByte;

            switch (_currentCmdString)
            {
                case ("WRCFG"):
                    // A write has no PEC to read back, so the received byte is 0 and only the
                    // calculated byte is shown.
                    rdCVR12_PECbyte = 0;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECWRCFGCalcByte;

                    currentCmdInt = 1;
                    break;

                case ("RDCFG"):
                    rdCVR12_PECbyte =
                        OBDEREN6803Array[brdIndexInt].PECRDCFG6803Byte;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECRDCFGCalcByte;

                    currentCmdInt = 2;
                    break;

                case ("RDCV"):
                    if (!cell10ModeBool)
                    {
                        rdCVR12_PECbyte =
                            OBDEREN6803Array[brdIndexInt].PECCVR12xx6803Byte;
                        rdCVR12_PECcalcByte =
                            OBDEREN6803Array[brdIndexInt].PECCVR12xxCalcByte;
                    }
                    else
                    {
                        rdCVR12_PECbyte =
                            OBDEREN6803Array[brdIndexInt].PECCVR10xx6803Byte;
                        rdCVR12_PECcalcByte =
                            OBDEREN6803Array[brdIndexInt].PECCVR10xxCalcByte;
                    }

                    currentCmdInt = 2;
                    break;

                case ("RDCVA"):
                    rdCVR12_PECbyte =
                        OBDEREN6803Array[brdIndexInt].PECCVRxxA46803Byte;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECCVRxxA4CalcByte;

                    currentCmdInt = 2;
                    break;


                case ("RDCVB"):
                    rdCVR12_PECbyte =
                        OBDEREN6803Array[brdIndexInt].PECCVRxxB46803Byte;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECCVRxxB4CalcByte;

                    currentCmdInt = 2;
                    break;

                case ("RDCVC"):
                    if (!cell10ModeBool)
                    {
                        rdCVR12_PECbyte =
                            OBDEREN6803Array[brdIndexInt].PECCVR12C46803Byte;
                        rdCVR12_PECcalcByte =
                            OBDEREN6803Array[brdIndexInt].PECCVR12C4CalcByte;
                    }
                    else
                    {
                        rdCVR12_PECbyte =
                            OBDEREN6803Array[brdIndexInt].PECCVR10C26803Byte;
                        rdCVR12_PECcalcByte =
                            OBDEREN6803Array[brdIndexInt].PECCVR10C2CalcByte;
                    }

                    currentCmdInt = 2;
                    break;

                case ("RDFLG"):
                    rdCVR12_PECbyte =
                        OBDEREN6803Array[brdIndexInt].PECFLGR6803Byte;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECFLGRCalcByte;

                    currentCmdInt = 2;
                    break;

                case ("RDTMP"):
                    rdCVR12_PECbyte =
                        OBDEREN6803Array[brdIndexInt].PECTMPR6803Byte;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECTMPRCalcByte;

                    currentCmdInt = 2;
                    break;

                case ("RDDGNR"):
                    rdCVR12_PECbyte =
                        OBDEREN6803Array[brdIndexInt].PECDGNR6803Byte;
                    rdCVR12_PECcalcByte =
                        OBDEREN6803Array[brdIndexInt].PECDGNRCalcByte;

                    currentCmdInt = 2;
                    break;

                // An unknown command sets the kind to 0, which matches neither case of the next
                // switch, so the PEC display is left unchanged.
                default:
                    rdCVR12_PECbyte = 0;
                    rdCVR12_PECcalcByte = 0;
                    currentCmdInt = 0;
                    break;
            }

            byte[] pecAndCFGarray;

            switch (currentCmdInt)
            {
                case (1)  :

                    if (_currentCmdString == "WRCFG")
                    {
                        // Works on a clone, so the loops below cannot change the shared
                        // _currentWrByteArray.
                        byte[] localWrByteArray = (byte[])_currentWrByteArray.Clone();

                        int wrByteArray_IntLength = localWrByteArray.Length;
                        int configByteArray_IntLength =
                            wrByteArray_IntLength + OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray.Length;
                        pecAndCFGarray = new byte[configByteArray_IntLength];

                        // copy the first 'wrByteArray_IntLength' bytes count: 2 bytes for the command
                        // and (wrByteArray_IntLength - 2) bytes for data
                        for (int ii = 0; ii < wrByteArray_IntLength; ii++)
                        {
                            pecAndCFGarray[ii] = localWrByteArray[ii];
                        }

                        // Loop starts at 2 so the first two command bytes copied above are kept
                        // and everything after them is overwritten by the board's CFGR write
                        // bytes. The target array is sized write-array length plus CFGR length, and
                        // the loop also stops once the index jj = ii - 2 reaches the end of the
                        // CFGR array.
                        for (int ii = 2; ii < configByteArray_IntLength && ii - 2 < OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray.Length; ii++)
                        {
                            int jj = ii - 2;
                            pecAndCFGarray[ii] = OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray[jj];
                        }
                    }

                    else
                    {
                        pecAndCFGarray = (byte[])_currentWrByteArray.Clone();
                    }

                    // The write display gets the command bytes followed by the board's CFGR bytes,
                    // so the user sees the full frame the PEC covers.
                    gbx_PEC.WRcmdDisplayUpdate(_currentCmdString, pecAndCFGarray);
                    break;

                case (2)  : // READ 6803 Commands
                    // Read commands pass the original command bytes together with the received and
                    // calculated PEC, so the group box can show both side by side.
                    gbx_PEC.RDcmdDisplayUpdate(
                        _currentCmdString,
                        _currentWrByteArray,
                        rdCVR12_PECbyte,
                        rdCVR12_PECcalcByte);
                    break;
            }
        }

        /// <summary>
        /// Copies the board panel's address byte into the device object of the current board.
        /// _brdCurrentIndexInt must be a valid index into OBDEREN6803Array.
        /// </summary>
        protected void local_AddressByte6803_Set()
        {
            byte addressByte = pnl_BoardSelect.AddressByte;

            OBDEREN6803Array[_brdCurrentIndexInt].AddressByte = addressByte;
        }

        /// <summary>
        /// Saves the hex-display choice for one of the four cell-voltage read commands. Any other
        /// command name is ignored and changes no flag.
        /// </summary>
        protected void form_RDCVShowHexBool_Set(string cmdNameString, bool showHexBool)
        {
            switch (cmdNameString)
            {
                case ("RDCV"):
                    _rDCVShowHexBool = showHexBool;
                    break;

                case ("RDCVA"):
                    _rDCVAShowHexBool = showHexBool;
                    break;

                case ("RDCVB"):
                    _rDCVBShowHexBool = showHexBool;
                    break;

                case ("RDCVC"):
                    _rDCVCShowHexBool = showHexBool;
                    break;
            }
        }
        /// <summary>
        /// Works out how many bytes a cell-voltage read returns. In addressable mode only the
        /// selected board replies, so the total is that board's register array length and the
        /// per-board array has one element, which this method does not set. In daisy-chain mode
        /// every board replies. Each board's length goes into byteArrayInt, and the sum goes into
        /// rdByteArrayInt. For example, three boards with 18-byte arrays give {18, 18, 18} and 54.
        /// </summary>
        protected void rDCVLength_Determine(
            int brdTotalInt,
            int brdIndexInt,
            bool addressableBool,
            string cmdNameString,
            bool cell10ModeBool,
            out int rdByteArrayInt,
            out int[] byteArrayInt)
        {
            int localRdByteArrayInt = 0;
            int[] localByteArrayInt;

            if (addressableBool)
            {
                localByteArrayInt = new int[1];

                switch (cmdNameString)
                {
                    case ("RDCV"):
                        // In 10-cell mode the shorter 10xx array is used in place of the 12xx
                        // array. RDCVC below makes the same choice between C2 and C4.
                        if (!cell10ModeBool)
                            localRdByteArrayInt =
                                OBDEREN6803Array[brdIndexInt].CVR12xxByteArray.Length;
                        else
                            localRdByteArrayInt =
                                OBDEREN6803Array[brdIndexInt].CVR10xxByteArray.Length;
                        break;

                    case ("RDCVA"):
                        localRdByteArrayInt =
                            OBDEREN6803Array[brdIndexInt].CVRxxA4ByteArray.Length;
                        break;

                    case ("RDCVB"):
                        localRdByteArrayInt =
                            OBDEREN6803Array[brdIndexInt].CVRxxB4ByteArray.Length;
                        break;

                    case ("RDCVC"):
                        if (!cell10ModeBool)
                            localRdByteArrayInt =
                                OBDEREN6803Array[brdIndexInt].CVR12C4ByteArray.Length;
                        else
                            localRdByteArrayInt =
                                OBDEREN6803Array[brdIndexInt].CVR10C2ByteArray.Length;
                        break;

                    // An unknown command name falls back to the 12xx array length, so the out
                    // values are always set.
                    default:    
                        localRdByteArrayInt =
                            OBDEREN6803Array[brdIndexInt].CVR12xxByteArray.Length;
                        break;
                }
            }
            else
            {
                // brdTotalInt must not exceed the length of OBDEREN6803Array, or the loops below index
                // past its end.
                localByteArrayInt = new int[brdTotalInt];

                switch (cmdNameString)
                {
                    case ("RDCV"):

                        if (!cell10ModeBool)
                        {
                            for (int ii = 0; ii < brdTotalInt; ii++)
                            {
                                localByteArrayInt[ii] =
                                    OBDEREN6803Array[ii].CVR12xxByteArray.Length;
                                localRdByteArrayInt += localByteArrayInt[ii];
                            }
                        }
                        else
                        {
                            for (int ii = 0; ii < brdTotalInt; ii++)
                            {
                                localByteArrayInt[ii] =
                                    OBDEREN6803Array[ii].CVR10xxByteArray.Length;
                                localRdByteArrayInt += localByteArrayInt[ii];
                            }
                        }

                        break;

                    case ("RDCVA"):
                        for (int ii = 0; ii < brdTotalInt; ii++)
                        {
                            localByteArrayInt[ii] =
                                OBDEREN6803Array[ii].CVRxxA4ByteArray.Length;
                            localRdByteArrayInt += localByteArrayInt[ii];
                        }
                        break;

                    case ("RDCVB"):
                        for (int ii = 0; ii < brdTotalInt; ii++)
                        {
                            localByteArrayInt[ii] =
                                OBDEREN6803Array[ii].CVRxxB4ByteArray.Length;
                            localRdByteArrayInt += localByteArrayInt[ii];
                        }
                        break;

                    case ("RDCVC"):
                        if (!cell10ModeBool)
                        {
                            for (int ii = 0; ii < brdTotalInt; ii++)
                            {
                                localByteArrayInt[ii] =
                                    OBDEREN6803Array[ii].CVR12C4ByteArray.Length;
                                localRdByteArrayInt += localByteArrayInt[ii];
                            }
                        }
                        else
                        {
                            for (int ii = 0; ii < brdTotalInt; ii++)
                            {
                                localByteArrayInt[ii] =
                                    OBDEREN6803Array[ii].CVR10C2ByteArray.Length;
                                localRdByteArrayInt += localByteArrayInt[ii];
                            }
                        }
                        break;

                    // As in the addressable branch, unknown command names use each board's 12xx
                    // array length.
                    default:
                        for (int ii = 0; ii < brdTotalInt; ii++)
                        {
                            localByteArrayInt[ii] =
                                OBDEREN6803Array[ii].CVR12xxByteArray.Length;
                            localRdByteArrayInt += localByteArrayInt[ii];
                        }
                        break;
                }
            }

            // Both out parameters are assigned only here, after the chosen branch has finished, so
            // every path sets them.
            rdByteArrayInt = localRdByteArrayInt;
            byteArrayInt = localByteArrayInt;
        }
    }
}
