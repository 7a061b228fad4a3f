/*
 * Keeps the form's panels and buttons in step with the per-board device objects in TALTENOArray.
 * It refreshes every display for the board picked in the board-select panel, and copies reference
 * and threshold settings from the panels into one entry or all entries of that array. It also
 * splits a read-back byte buffer into per-board slices, colours command buttons from per-board
 * reminder flags, and steps a counter that spreads a keep-awake sequence over six calls. Global
 * setters write the same value into entries 0 to _nUMBERDEVICESINT - 1, while the non-global path
 * writes only the entry at _brdCurrentIndexInt, so that field must be current before they run.
 */
using System.Windows.Forms;
//
using DaltaZa;
using CyveLin;
using SPI_Devices;

namespace PELDAFEN
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>

    //--------> Step 1 of FORM class
    public partial class Form1 : System.Windows.Forms.Form
    {
        //-------------> "Exposed Methods"

        protected void local_Controls_BrdCurrentIndexInt6804_Update()
        {
            // The index is taken from the panel and cached in _brdCurrentIndexInt first, because
            // the setters in this class read that field and not the panel. It is zero-based, so
            // the status box shows it plus one: index 2 is shown as "3".
            _brdCurrentIndexInt = pnl_BoardSelect.BrdCurrentIndexInt;
            int devIndexInt = _brdCurrentIndexInt;
            int brdInt = devIndexInt + 1;

            //
            txt_PnlStatus.Text = brdInt.ToString();

            //--------> Step 4 of FORM's BoardIndex  Call local functions to update the display
            gbx_OverAll.BrdCurrentIndexInt = devIndexInt;
            // Every updater gets the same zero-based index, so all displays show the one board now
            // picked in the panel.
            local_12CellsDisplay6804_Update(devIndexInt);
            local_06AuxDisplay6804_Update(devIndexInt);
            local_07of08StatDisplay6804_Update(devIndexInt);
            local_03FlagsDisplay6804_Update(devIndexInt);
            local_ButtonsDisplay_Update(devIndexInt);
            //
            local_CFGRDisplay6804_Update(devIndexInt);
            // The configuration displays are refreshed after the measurement displays and buttons,
            // all from the same devIndexInt.
            local_IOModeDisplay6804_Update(devIndexInt);
            local_PECDisplay6804_Update(devIndexInt);
            local_VUVVOVDisplay6804_Update(devIndexInt);
            //
            local_TabsDisplayUpdate6804(devIndexInt);
        }

        //-------------------
        protected void pnl_RefOn_GlobalRefOn_Set(bool globalBool)
        {
            // The index and the panel value are both read once, before any device is written. In
            // global mode every device then gets the identical setting, even if the panel changes
            // during the loop.
            int devIndexInt = 0;
            bool rEFONadjBool = false;
            devIndexInt = _brdCurrentIndexInt;
            rEFONadjBool = pnl_RefOn.RefOnadjustBool;
            //
            if (globalBool == true)
            {
                // The bound is _nUMBERDEVICESINT, so TALTENOArray must hold at least that many
                // entries or this loop throws IndexOutOfRangeException.
                for (int i = 0; i < _nUMBERDEVICESINT; i++)
                {
                    TALTENOArray[i].RefOnadjustBool = rEFONadjBool;
                }
            }
            else
            {
                // Non-global mode touches only the board now selected; the other devices keep
                // whatever setting they had.
                TALTENOArray[devIndexInt].RefOnadjustBool = rEFONadjBool;
            }
        }
         
        //--------
        protected void pnl_RefOn_GlobalRefOn_Fire()
        {
            //
            Form1.eCFGR6804Global eCFGR6804Glob1 = Form1.eCFGR6804Global.RefOnGlobal;
            // Only names the RefOnGlobal part and passes it, with the current addressable mode, to
            // cFGR6804_GlobalAdjust_Set.
            cFGR6804_GlobalAdjust_Set(_addressableBool, eCFGR6804Glob1);
        }

        //------------------
        protected void gbx_VUVVOV6804_GlobalCFGR123_Set(bool globalBool, Form1.eVUVVOVadjust vUVVOVadjEnum)
        {
            // Copies the VUV and/or VOV value from the panel into one device or every device. The
            // enum picks which of the two are copied, and globalBool picks whether only
            // _brdCurrentIndexInt or all devices are written.
            int devIndexInt = 0;
            //
            ushort vUVadjustUshort = 0;
            ushort vOVadjustUshort = 0;
            //
            bool adjustVUVbool = false;
            bool adjustVOVbool = false;
            //
            devIndexInt = _brdCurrentIndexInt;

            // VUVadjust selects only VUV, VOVadjust only VOV, and VUVVOVadjust both. Any other
            // enum value leaves both flags false, so nothing is read from the panel and no device
            // is changed.
            switch (vUVVOVadjEnum)
            {
                case Form1.eVUVVOVadjust.VUVadjust:  //task VUV portion
                    adjustVUVbool = true;
                    break;
                case Form1.eVUVVOVadjust.VOVadjust: //task VOV portion
                    adjustVOVbool = true;
                    break;
                case Form1.eVUVVOVadjust.VUVVOVadjust:
                    adjustVUVbool = true;
                    adjustVOVbool = true;
                    break;
            }
            // A panel value is read only for a selected part. The unselected value stays 0 here,
            // but it is also never written, so the device keeps its old threshold instead of being
            // set to zero.
            if (adjustVUVbool)
            {
                vUVadjustUshort = gbx_VUVVOV6804.VUVadjustUshort;
            }
            if (adjustVOVbool)
            {
                vOVadjustUshort = gbx_VUVVOV6804.VOVadjustUshort;
            }
            //
            if (globalBool == true)
            {
                // Each device gets the same pair of values; the flags are checked inside the loop,
                // so a VOV-only call never overwrites any device's VUV value.
                for (int i = 0; i < _nUMBERDEVICESINT; i++)
                {
                    if (adjustVUVbool)
                    {
                        TALTENOArray[i].VUVadjustUshort = vUVadjustUshort;
                    }
                    if (adjustVOVbool)
                    {
                        TALTENOArray[i].VOVadjustUshort = vOVadjustUshort;
                    }
                }
            }
            else
            {
                // Without globalBool only the device at _brdCurrentIndexInt changes, using the
                // same per-part checks as the global loop.
                if (adjustVUVbool)
                {
                    TALTENOArray[devIndexInt].VUVadjustUshort = vUVadjustUshort;
                }
                if (adjustVOVbool)
                {
                    TALTENOArray[devIndexInt].VOVadjustUshort = vOVadjustUshort;
                }
            }
        }

        //--------
        protected void gbx_VUVVOV6804_GlobalCFGR123_Fire()
        {
            // Names the VUVVOVGlobal part and hands it, with the current addressable mode, to
            // cFGR6804_GlobalAdjust_Set.
            Form1.eCFGR6804Global eCFGR6804Glob1 = Form1.eCFGR6804Global.VUVVOVGlobal;
            cFGR6804_GlobalAdjust_Set(_addressableBool, eCFGR6804Glob1);
        }

        //-------------
        protected void chk_SingleShot_PLADC6804()
        {
            bool chkSingleBool = false;
            chkSingleBool = btn_PLADC.ChkValueBool;
            chkSingleBool = btn_PLADC.AddressBool;
            // The flag is written into every device up to _nUMBERDEVICESINT, whatever board is
            // currently selected.
            for (int i = 0; i < _nUMBERDEVICESINT; i++)
            {
                TALTENOArray[i].AddressPLADCBool = chkSingleBool;
            }
        }

        //------
        protected void read6804Length_Determine(int brdTotalInt, int brdIndexInt, bool addressableBool,
                out int rdByteArrayInt, out int[] byteArrayInt)
        {
            // Works out the size of one read. In addressable mode one device answers, giving a
            // single 8-byte slot; otherwise each of brdTotalInt boards adds 8 bytes. For example,
            // 3 boards give slots {8,8,8} and a total of 24. With brdTotalInt 0 the slot array is
            // empty and the total is 0.
            int readByteInt = 0;
            int[] rdDevicesByteArrayInt = new int[0];
            if (addressableBool)
            {
                rdDevicesByteArrayInt = new int[1];
                readByteInt = 8;
            }
            else
            {
                // The per-board slot sizes are what rDCV6804_Parse uses to find where each board's
                // bytes start in the combined buffer.
                rdDevicesByteArrayInt = new int[brdTotalInt];
                for (int i = 0; i < brdTotalInt; i++)
                {
                    rdDevicesByteArrayInt[i] = 8;
                    readByteInt += rdDevicesByteArrayInt[i];
                }
            }
            rdByteArrayInt = readByteInt;
            byteArrayInt = rdDevicesByteArrayInt;
        }

        //-----
        protected void rDCV6804_Parse(int brdTotalInt, int brdIndexInt, bool addressableBool,
                  int[] byteArrayInt, TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, byte[] readByteArrayToReturn, //inputs
                    out byte[] pec6804ByteArray, out byte[] pecCalcByteArray,
                    out ushort[] cellHexUshortArray, out float[] cellVoltFloatArray) //outputs
                    
        {
            // Stores the raw read-back bytes in the device register that matches cmd6804Enum (A,
            // B, C or D), then returns the PEC, hex and voltage arrays of the board at
            // brdIndexInt. The cell arrays are cloned, so a caller that changes them leaves the
            // device's own arrays untouched.
            int devInt, arrayParseInt, bigArrayCntInt;
            byte[][] cellByteArray;
            //
            if (addressableBool)
            {
                // In addressable mode the whole buffer belongs to the board at brdIndexInt, so it
                // is stored there unsplit. An unlisted command falls to the default case and is
                // stored as register A.
                switch (cmd6804Enum)
                {
                    case TALTENO_Lv0_Device.ECmd6804.RDCVA:
                        TALTENOArray[brdIndexInt].CVAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVAR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVAR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVAR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDCVB:
                        TALTENOArray[brdIndexInt].CVBR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVBR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVBR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVBR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVBR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDCVC:
                        TALTENOArray[brdIndexInt].CVCR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVCR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVCR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVCR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVCR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDCVD:
                        TALTENOArray[brdIndexInt].CVDR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVDR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVDR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVDR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVDR03VoltFloatArray.Clone();
                        break;
                    default:
                        TALTENOArray[brdIndexInt].CVAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVAR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVAR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVAR03VoltFloatArray.Clone();
                        break;
                }
            }
            else
            {
                // In chained mode the buffer holds one slice per board, laid out back to back.
                // byteArrayInt needs brdTotalInt entries, and the buffer must be at least as long
                // as their sum, or the copy loop throws.
                devInt = 0;
                arrayParseInt = 0;
                bigArrayCntInt = 0;
                cellByteArray = new byte[brdTotalInt][];
                for (int i = 0; i < brdTotalInt; i++)
                {
                    cellByteArray[i] = new byte[byteArrayInt[i]];
                }

                switch (cmd6804Enum)
                {
                    case TALTENO_Lv0_Device.ECmd6804.RDCVA:
                        while (devInt < brdTotalInt)
                        {
                            // bigArrayCntInt adds up the sizes of earlier slices. With slots
                            // {8,8,8}, board 0 starts at 0, board 1 at 8 and board 2 at 16, so
                            // byte i of board 2 comes from readByteArrayToReturn[16 + i].
                            if (devInt > 0)
                            {
                                bigArrayCntInt += byteArrayInt[devInt - 1];
                            }
                            for (int i = 0; i < byteArrayInt[devInt]; i++)
                            {
                                arrayParseInt = bigArrayCntInt + i;
                                cellByteArray[devInt][i] = readByteArrayToReturn[arrayParseInt];
                            }
                            // Every board in the chain has its slice stored, not just the selected
                            // one, so a single chained read refreshes all devices.
                            TALTENOArray[devInt].CVAR03ByteArray = (byte[])cellByteArray[devInt].Clone();
                            devInt++;
                        }
                        // Only the selected board's results are returned, although all boards were
                        // updated above.
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVAR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVAR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVAR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDCVB:
                        while (devInt < brdTotalInt)
                        {
                            if (devInt > 0)
                            {
                                bigArrayCntInt += byteArrayInt[devInt - 1];
                            }
                            for (int i = 0; i < byteArrayInt[devInt]; i++)
                            {
                                arrayParseInt = bigArrayCntInt + i;
                                cellByteArray[devInt][i] = readByteArrayToReturn[arrayParseInt];
                            }
                            TALTENOArray[devInt].CVBR03ByteArray = (byte[])cellByteArray[devInt].Clone();
                            devInt++;
                        }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVBR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVBR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVBR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVBR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDCVC:
                        while (devInt < brdTotalInt)
                        {
                            if (devInt > 0)
                            {
                                bigArrayCntInt += byteArrayInt[devInt - 1];
                            }
                            for (int i = 0; i < byteArrayInt[devInt]; i++)
                            {
                                arrayParseInt = bigArrayCntInt + i;
                                cellByteArray[devInt][i] = readByteArrayToReturn[arrayParseInt];
                            }
                            TALTENOArray[devInt].CVCR03ByteArray = (byte[])cellByteArray[devInt].Clone();
                            devInt++;
                        }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVCR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVCR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVCR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVCR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDCVD:
                        while (devInt < brdTotalInt)
                        {
                            if (devInt > 0)
                            {
                                bigArrayCntInt += byteArrayInt[devInt - 1];
                            }
                            for (int i = 0; i < byteArrayInt[devInt]; i++)
                            {
                                arrayParseInt = bigArrayCntInt + i;
                                cellByteArray[devInt][i] = readByteArrayToReturn[arrayParseInt];
                            }
                            TALTENOArray[devInt].CVDR03ByteArray = (byte[])cellByteArray[devInt].Clone();
                            devInt++;
                        }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVDR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVDR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVDR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVDR03VoltFloatArray.Clone();
                        break;
                    // An unlisted command is split and stored as register A, the same fallback the
                    // addressable branch uses.
                    default:
                        while (devInt < brdTotalInt)
                        {
                            if (devInt > 0)
                            {
                                bigArrayCntInt += byteArrayInt[devInt - 1];
                            }
                            for (int i = 0; i < byteArrayInt[devInt]; i++)
                            {
                                arrayParseInt = bigArrayCntInt + i;
                                cellByteArray[devInt][i] = readByteArrayToReturn[arrayParseInt];
                            }
                            TALTENOArray[devInt].CVAR03ByteArray = (byte[])cellByteArray[devInt].Clone();
                            devInt++;
                        }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECCVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECCVAR03CalcByteArray;
                        cellHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].CVAR03HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])TALTENOArray[brdIndexInt].CVAR03VoltFloatArray.Clone();
                        break;
                }
            }
        }

        //--------
        protected void readWriteConfigRemindYellow6804_Set(int brdIndexInt)
        {
            // Element 0 of the selected board's flag pair drives the RDCFG button and element 1
            // drives the WRCFG button. The array is cloned, so the checks below work on a fixed
            // copy.
            bool[] bRemindRDWRCFGBoolArray = new bool[2];
            bRemindRDWRCFGBoolArray = (bool[])TALTENOArray[brdIndexInt].RemindWRRDCFGBoolArray.Clone();
            //
            if (bRemindRDWRCFGBoolArray[0])
            {
                // Yellow is applied only over Normal and cleared only from Remind, so any
                // other status set elsewhere is never overwritten by the reminder.
                if (btn_RDCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (bRemindRDWRCFGBoolArray[1])
            {
                // The WRCFG button follows the same rule: it is marked only when Normal and reset
                // only when it is in Remind.
                if (btn_WRCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_WRCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_WRCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_WRCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
        }

        //---------
        protected void readCellsFlagsAuxButtonColor6804_Set(bool[] remindADXXDcRDAUXaFLgCVxBoolArray)
        {
            //array needs to be same size as TALTENO_Lv1_Status.RemindADXXDcRDAUXaFLgCVxBoolArray
            if (remindADXXDcRDAUXaFLgCVxBoolArray[0])
            {
                // The nine flags map to buttons by position. 0 and 2 drive the right and left
                // halves of RDCVCA, 1 and 3 those of RDCVDB, 4 drives RDFLG and 5 the right half
                // of RDAUXBA. Indexes up to 8 are read, so a shorter array throws
                // IndexOutOfRangeException.
                if (btn_RDCVCA.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDCVCA.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDCVCA.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDCVCA.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[1])
            {
                if (btn_RDCVDB.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDCVDB.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDCVDB.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDCVDB.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[2])
            {
                if (btn_RDCVCA.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDCVCA.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDCVCA.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDCVCA.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[3])
            {
                if (btn_RDCVDB.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDCVDB.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDCVDB.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDCVDB.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[4])
            {
                if (btn_RDFLG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDFLG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDFLG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDFLG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[5])
            {
                if (btn_RDAUXBA.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_RDAUXBA.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            }
            else if (btn_RDAUXBA.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Remind)
            {
                btn_RDAUXBA.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[6])
            {
                // Elements 6 to 8 set DCCPermit instead of Remind, under the same rule: they apply
                // only over Normal and clear only from DCCPermit.
                if (btn_STCVDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_STCVDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.DCCPermit;
                }
            }
            else if (btn_STCVDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.DCCPermit)
            {
                btn_STCVDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }

            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[7])
            {
                if (btn_STOWDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_STOWDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.DCCPermit;
                }
            }
            else if (btn_STOWDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.DCCPermit)
            {
                btn_STOWDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
            //
            if (remindADXXDcRDAUXaFLgCVxBoolArray[8])
            {
                if (btn_ADCVAXDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal)
                {
                    btn_ADCVAXDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.DCCPermit;
                }
            }
            else if (btn_ADCVAXDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.DCCPermit)
            {
                btn_ADCVAXDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
        }

        //--------
        protected void readCellsFlagsAuxRemindYellowStartDCCBlue6804_Clear()
        {
            // An all-false array of nine flags takes every one of these buttons that is in Remind
            // or DCCPermit back to Normal. Buttons in any other status keep it.
            bool[] boolRemindADXXDcRDAUXaFLgCVxBoolArray = new bool[9];
            readCellsFlagsAuxButtonColor6804_Set(boolRemindADXXDcRDAUXaFLgCVxBoolArray);
        }

        //--------
        protected void readCellsFlagsAuxRemindYellowStartDCCBlue6804_Set(int brdIndexInt)
        {
            // The empty array is replaced by a clone of the board's own flags, so the length of
            // the device's array decides what reaches the colour setter.
            bool[] boolRemindADXXDcRDAUXaFLgCVxBoolArray = new bool[9];
            boolRemindADXXDcRDAUXaFLgCVxBoolArray = (bool[])TALTENOArray[brdIndexInt].RemindADXXDcRDAUXaFLgCVxBoolArray.Clone();
            readCellsFlagsAuxButtonColor6804_Set(boolRemindADXXDcRDAUXaFLgCVxBoolArray);
        }

        //--------
        protected void btn_ADCVThenAllRDCVx_Fire()
        {
            // ADCV is started before the four reads, and the reads run in the fixed order RDCVA,
            // RDCVB, RDCVC, RDCVD.
            TALTENO_Lv0_Device.EStartCells6804 el6804StartCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADCV;
            TALTENO_Lv0_Device.ECmd6804[] ld6804CmdArray = new TALTENO_Lv0_Device.ECmd6804[4]
            {
                TALTENO_Lv0_Device.ECmd6804.RDCVA,TALTENO_Lv0_Device.ECmd6804.RDCVB,
                TALTENO_Lv0_Device.ECmd6804.RDCVC,TALTENO_Lv0_Device.ECmd6804.RDCVD,
            };

            btn_SingleShot_StartCells6804(el6804StartCellsEnum);

            for (int i = 0; i < 4; i++)
            {
                btn_SingleShot_ReadCells6804(ld6804CmdArray[i]);
            }
        }

        //--------
        protected void keepAwake6804_Fire()
        {
            // The counter runs 0 to 5. At 0 the PLADC button turns KeepAwake and PLADC is sent, at
            // 3 PLADC is sent again, and at 4 the button goes back to Normal. Calls at 1, 2 and 5
            // do nothing.
            switch (_keepAwakeCntInt)
            {
                case 0:
                    btn_PLADC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.KeepAwake;
                    keepAwake6804_PLADC();
                    break;
                case 3:
                    keepAwake6804_PLADC();
                    break;
                case 4:
                    btn_PLADC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                    break;
            }
                // The counter is advanced after the switch, so the very first call runs case 0. It
                // wraps from 6 to 0, so one full cycle takes six calls.
                _keepAwakeCntInt++;
                if (_keepAwakeCntInt == 6)
                {
                    _keepAwakeCntInt = 0;
                }
        }

    }//end of class Form1 : System.Windows.Forms.Form
}//end of namespace PELDAFEN
