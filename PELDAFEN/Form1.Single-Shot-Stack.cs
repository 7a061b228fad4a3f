/*
 * Runs the single-shot and stack-wide operations of Form1 over the boards held in TALTENOArray.
 * These include reading the configuration register, starting cell conversions, starting and
 * reading all four cell-voltage groups in one pass, keeping address and self-test flags, applying
 * global configuration choices, writing the CSV datalog, and pushing ADC mode, current source and
 * display mode to every board or control. Command bytes are built by the board objects and sent
 * through DC590B. Replies are split per board and stored back on the board objects, and then the
 * group-box controls are refreshed from those objects. _currentCmd6804Enum and _currentWrByteArray
 * are shared with the PEC error display, and _wDTimeoutCntInt is cleared after each exchange whose
 * status flag comes back false.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using CyveLin;
using DaltaZa;
using SPI_Devices;

namespace PELDAFEN

{
    public partial class Form1
    {
        #region Single Shot - Read Cfg Reg 6804
        /// <summary>
        /// Sends RDCFG and spreads the reply over the board objects. The cells, PEC,
        /// configuration-register and VUV/VOV controls are refreshed only when DC590B reports a
        /// false status, so the display is left untouched when the exchange fails.
        /// </summary>
        protected void singleShot_ReadConfig6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool)
        {
            TALTENO_Lv0_Device.ECmd6804 eWRCmd6804 = TALTENO_Lv0_Device.ECmd6804.RDCFG;

            // Stored before any SPI traffic so the PEC error display can name the command even if
            // the exchange fails.
            _currentCmd6804Enum = eWRCmd6804;               // Save current cmd for PEC Error Display

            // Gets one entry per board from read6804Length_Determine, giving how many reply bytes
            // belong to that board in the chained reply.
            int[] cFGR0TotalIntArray;
            int readCFGRTotalInt = 0;                // changed with read vs write

            byte[] readCFGRTotalByteArray;

            byte[] checkTabByteArray, checkCalcByteArray;
            bool wrStatusBool;

            CyveLin.All_ControlColors.ECellStatus[] eCellStatusArray;         // HexV Color
            CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCMaskStatusArray;   // DCC  Color

            int byteIndexInt, cFGR0byteIndexInt;
            int executeIndexInt, parseIndexInt;

            byte[][] writeCFGRSequenceByteSeqArray;

            checkTabByteArray = new byte[2] { 0x00, 0x00 };
            checkCalcByteArray = new byte[2] { 0x00, 0x00 };

            wrStatusBool = false;
            // Fills both the total reply length and the per-board lengths. The total sizes the
            // receive buffer, and the per-board lengths drive the split further down.
            read6804Length_Determine(brdTotalInt, brdIndexInt, addressableBool, out readCFGRTotalInt, out cFGR0TotalIntArray);
            readCFGRTotalByteArray = new byte[readCFGRTotalInt];

            // The command bytes come from the selected board's object and are also kept in
            // _currentWrByteArray for the PEC display.
            _currentWrByteArray = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(eWRCmd6804);
            // The buffer is handed in and received back through the out parameter, so
            // readCFGRTotalByteArray is replaced by whatever DC590B returns.
            wrStatusBool = DC590B.SPI_WriteRead6804(brdTotalInt, addressableBool, coreSLEEPBool,
                                                _currentWrByteArray, readCFGRTotalByteArray, out readCFGRTotalByteArray);

            // Only a false status continues; a true status leaves every board's stored data and
            // every control as they were.
            if (wrStatusBool == false)
            {
                bool rdLocalStatusBool;
                bool continuousBool = false;

                // Taken before any display update, so the cells display is driven by the selected
                // board's RDCFG address flag as it stood at the time of the read.
                rdLocalStatusBool = TALTENOArray[brdIndexInt].AddressRDCFGBool;
                _wDTimeoutCntInt = 0;

                // In addressable mode only the selected board answers, so the whole reply belongs
                // to that board.
                if (addressableBool == true)
                {
                    // Cloned so the board keeps its own copy, apart from the receive buffer.
                    TALTENOArray[brdIndexInt].CFGRreadByteArray = (byte[])readCFGRTotalByteArray.Clone();
                }
                else
                {
                    // In chained mode the reply holds every board's bytes one after another, in
                    // board order.
                    executeIndexInt = 0;
                    byteIndexInt = 0;
                    cFGR0byteIndexInt = 0;
                    writeCFGRSequenceByteSeqArray = new byte[brdTotalInt][];
                    // Each board gets an array sized from its own entry in cFGR0TotalIntArray.
                    for (executeIndexInt = 0; executeIndexInt < brdTotalInt; executeIndexInt++)
                    {
                        writeCFGRSequenceByteSeqArray[executeIndexInt] = new byte[cFGR0TotalIntArray[executeIndexInt]];
                    }
                    // cFGR0byteIndexInt is a running offset: for each board after the first, the
                    // previous board's length is added to it. With lengths {8, 8, 8}, board 0
                    // starts at 0, board 1 at 8 and board 2 at 16.
                    for (executeIndexInt = 0; executeIndexInt < brdTotalInt; executeIndexInt++)
                    {
                        if (executeIndexInt > 0)
                        {
                            cFGR0byteIndexInt = cFGR0TotalIntArray[executeIndexInt - 1] + cFGR0byteIndexInt;
                        }
                        for (parseIndexInt = 0; parseIndexInt < cFGR0TotalIntArray[executeIndexInt]; parseIndexInt++)
                        {
                            // Absolute position in the chained reply; board 1's third byte in the
                            // example above is 8 + 2 = 10.
                            byteIndexInt = cFGR0byteIndexInt + parseIndexInt;
                            writeCFGRSequenceByteSeqArray[executeIndexInt][parseIndexInt] = readCFGRTotalByteArray[byteIndexInt];
                        }
                        // Every board in the chain is updated, not only the selected one, so a
                        // single read refreshes the whole stack's stored configuration.
                        TALTENOArray[executeIndexInt].CFGRreadByteArray = (byte[])writeCFGRSequenceByteSeqArray[executeIndexInt].Clone();
                    }
                }

                // continuousBool is fixed to false here, so the status arrays come from the
                // non-continuous path of display_12CellsOverAll_Update.
                display_12CellsOverAll_Update(continuousBool, brdTotalInt, brdIndexInt, addressableBool, rdLocalStatusBool,
                                                        out eCellStatusArray, out eDCCMaskStatusArray);
                gbx_12Cells6804.Cells_Update(eCellStatusArray, eDCCMaskStatusArray);

                // The PEC values are taken from the selected board after its configuration bytes
                // were stored, and are passed with the sent command bytes to the PEC panel.
                checkTabByteArray = TALTENOArray[brdIndexInt].PECRDCFG6804ByteArray;
                checkCalcByteArray = TALTENOArray[brdIndexInt].PECRDCFGCalcByteArray;
                gbx_PEC6804.RDcmdDisplayUpdate(eWRCmd6804, _currentWrByteArray, checkTabByteArray, checkCalcByteArray);

                // populate Config.Reg REAL data
                gbx_CFGR.CFGRreadByteArray = (byte[])TALTENOArray[brdIndexInt].CFGRreadByteArray.Clone();
                // populate Config.Reg REAL - comparison data
                gbx_CFGR.CFGRreadMatchBoolArray = (bool[])TALTENOArray[brdIndexInt].CFGRreadMatchBoolArray.Clone();

                // populate VUV & VOV Adjusts
                gbx_VUVVOV6804.VUVadjustMatchBool = TALTENOArray[brdIndexInt].VUVadjustMatchBool;
                // The VUV and VOV match flags come from the selected board, as do the
                // configuration data and match arrays assigned just above.
                gbx_VUVVOV6804.VOVadjustMatchBool = TALTENOArray[brdIndexInt].VOVadjustMatchBool;

                // Update Yellow - due to read has happened
                readWriteConfigRemindYellow6804_Set(brdIndexInt);
            }
        }
        #endregion
        #region Single Shot - Start Cells 6804
        /// <summary>
        /// Sends one start-conversion command chosen by startCellsEnum and waits through DC590B's
        /// polling. On a false return it records the start on the boards, clears the cells display
        /// (and the aux display for ADCVAX), shows the command in the PEC panel and updates the
        /// reminder colours.
        /// </summary>
        protected void singleShot_StartCells6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool,
                                                    TALTENO_Lv0_Device.EStartCells6804 startCellsEnum)
        {
            TALTENO_Lv0_Device.ECmd6804 eCmd6804 = TALTENO_Lv0_Device.ECmd6804.ADCV;
            byte[] adcvByteArray;
            bool idleReturnErrBool = false;
            bool selfTestSetBool = true;   // Set Self test bools

            // Determine ECmd6804 required for CreateWriteCmd6804 method
            eCmd6804 = TALTENOArray[brdIndexInt].Convert_StartCells6804EnumToCmd6804Enum(startCellsEnum);
            // The command enum is converted from startCellsEnum first, so the PEC display and the
            // ADCVAX test below use the converted value.
            _currentCmd6804Enum = eCmd6804;
            adcvByteArray = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(startCellsEnum);
            _currentWrByteArray = adcvByteArray;

            // A true return skips all the updates below, which keeps any message already shown in
            // the display.
            idleReturnErrBool = DC590B.StartADC_PollingWait6804(brdTotalInt, addressableBool, coreSLEEPBool,
                                                                        _currentWrByteArray);

            bool addressStartCellsBool = false;
            bool rdLocalStatusBool = false;
            bool continuousBool = false;   // All start cells are noncontinuous

            // Following test helps keep display of erased message when idle error occurs
            if (idleReturnErrBool == false)
            {
                // Self-test flags are written because selfTestSetBool is true. rdLocalStatusBool
                // (false) is passed as their value, so a plain start clears the self-test flags on
                // the affected boards.
                _wDTimeoutCntInt = 0;

                // Update Yellow : Due to ADCV command func.
                addressStartCellsBool = doneStartCellsStack6804_Set(brdTotalInt, brdIndexInt, addressableBool,
                                        startCellsEnum, addressStartCellsBool, selfTestSetBool, rdLocalStatusBool);

                // populate cells based on : Done:RD Stat Local, var bool, or individual bools
                CyveLin.All_ControlColors.ECellStatus[] eBlankArray;
                CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCBlankArray;
                CyveLin.All_ControlColors.ETempStatus[] eAuxBlankStatusArray;

                // addressStartCellsBool is the value returned above, so the blanking follows the
                // selected board's address flag in addressable mode.
                display_12CellsOverAll_Update(continuousBool, brdTotalInt, brdIndexInt, addressableBool,
                                                    addressStartCellsBool, out eBlankArray, out eDCCBlankArray, out eAuxBlankStatusArray);
                gbx_12Cells6804.Cells_Clear(eBlankArray, eDCCBlankArray);

                // populate Flags - CT4/DCDC/THSD/VA/VD-0
                gbx_FLGR.DoneReadFlagsBool = TALTENOArray[brdIndexInt].DoneRDSTATB_FLAGSBool;

                // Only the combined cell and aux start also clears the six aux fields, using the
                // flags that local_06AuxDisplay6804_DoneStart_Set returns.
                if (eCmd6804 == TALTENO_Lv0_Device.ECmd6804.ADCVAX)
                {
                    bool[] eAuxBlankBoolArray = new bool[] { true, true, true, true, true, true };
                    local_06AuxDisplay6804_DoneStart_Set(brdIndexInt, out eAuxBlankBoolArray);
                    gbx_06Aux6804.Aux_Clear(eAuxBlankStatusArray, eAuxBlankBoolArray);
                }
                // populate PEC
                gbx_PEC6804.WRcmdDisplayUpdate(eCmd6804, adcvByteArray);

                // Update Yellow,Blue - due to read has happened
                readCellsFlagsAuxRemindYellowStartDCCBlue6804_Set(brdIndexInt);
            }
        }

        /// <summary>
        /// Uses the form's current board total, selected board, addressable and core-sleep
        /// settings.
        /// </summary>
        protected void btn_SingleShot_StartCells6804(TALTENO_Lv0_Device.EStartCells6804 startCellsEnum)
        {
            singleShot_StartCells6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool,
                                                _coreSLEEPBool, startCellsEnum);
        }

        /// <summary>
        /// Records which start command was last issued and may set the four self-test flags. In
        /// addressable mode the selected board always gets the enum. If that board's
        /// AddressStartCellsBool is false, the start is treated as stack-wide and every board gets
        /// it. In chained mode every board is updated. The returned flag is the board's
        /// AddressStartCellsBool in addressable mode; otherwise it is the addressBool passed in,
        /// unchanged.
        /// </summary>
        protected bool doneStartCellsStack6804_Set(int brdTotalInt, int brdIndexInt, bool addressableBool,
                                                        TALTENO_Lv0_Device.EStartCells6804 startCellsEnum, bool addressBool,
                                                        bool selfTestSetBool, bool selfTestBool)
        {
            // Update Yellow : Due to ADCV command func.
            if (addressableBool == true)
            {
                TALTENOArray[brdIndexInt].DoneStartCellsEnum = startCellsEnum;
                // The incoming addressBool is replaced here, so callers in addressable mode get
                // the board's own flag back.
                addressBool = TALTENOArray[brdIndexInt].AddressStartCellsBool;
                if (addressBool == false)
                {
                    for (int i = 0; i < brdTotalInt; i++)
                    {
                        TALTENOArray[i].DoneStartCellsEnum = startCellsEnum;
                    }
                }
                // The self-test flags follow the same reach as the enum: only the selected board
                // when addressed, all boards otherwise.
                if (selfTestSetBool == true)
                {
                    if (addressBool == true)
                    {
                        TALTENOArray[brdIndexInt].SelfTestTabBool = selfTestBool;
                        TALTENOArray[brdIndexInt].SelfTestCellsBool = selfTestBool;
                        TALTENOArray[brdIndexInt].SelfTestAuxBool = selfTestBool;
                        TALTENOArray[brdIndexInt].SelfTestStatBool = selfTestBool;
                    }
                    else
                    {
                        for (int i = 0; i < brdTotalInt; i++)
                        {
                            TALTENOArray[i].SelfTestTabBool = selfTestBool;
                            TALTENOArray[i].SelfTestCellsBool = selfTestBool;
                            TALTENOArray[i].SelfTestAuxBool = selfTestBool;
                            TALTENOArray[i].SelfTestStatBool = selfTestBool;
                        }
                    }
                }
            }
            else
            {
                // In chained mode one command reaches every board, so every board records it
                // regardless of address flags.
                for (int i = 0; i < brdTotalInt; i++)
                {
                    TALTENOArray[i].DoneStartCellsEnum = startCellsEnum;
                    if (selfTestSetBool == true)
                    {
                        TALTENOArray[i].SelfTestTabBool = selfTestBool;
                        TALTENOArray[i].SelfTestCellsBool = selfTestBool;
                        TALTENOArray[i].SelfTestAuxBool = selfTestBool;
                        TALTENOArray[i].SelfTestStatBool = selfTestBool;
                    }
                }
            }
            // Callers use this value to choose which display entry is shown.
            return addressBool;
        }
        #endregion
        #region Single Shot - Stack Start 4 Cmds Read 4 Regs
        /// <summary>
        /// Builds the start command and the four read commands (cell groups A to D) and hands them
        /// to DC590B in one call. On a false return it records the start, parses the four replies
        /// into raw hex and volts, and refreshes the cells and PEC controls. selfTestModeInt is
        /// only passed through to the cells display.
        /// </summary>
        protected void singleShot_StartReadAll12CellsStack6804(bool continuousBool,int brdTotalInt, int brdIndexInt, bool addressableBool, 
                                                        bool coreSLEEPBool, TALTENO_Lv0_Device.EStartCells6804 startCellsEnum, int selfTestModeInt)
        {
            // Holds one 4-byte read command, copied from the group D command, for the PEC display.
            byte[] packetErrByteArray = new byte[4] { 0x00, 0x00, 0x00, 0x00};

            int byte2kInt = 0;
            int byte1kInt = 0;

            int byteReadRegPktLenInt = 0;   // individual: 2x RD - Dea
            int byteAllRegPktLenInt = 0;    // devices in command loop
            int byteAllPktLenInt = 0;       // read packet length

            byte[] cmdCVRDAByteArray, checkCVRDAByteArray;
            byte[] cmdCVRDBByteArray, checkCVRDBByteArray;
            byte[] cmdCVRDCByteArray, checkCVRDCByteArray;
            byte[] cmdCVRDDByteArray, checkCVRDDByteArray;

            byte[] cVRDAByteArray, cVRDBByteArray, cVRDCByteArray, cVRDDByteArray;

            ushort[] u16Vhex;
            float[] fVoltV;   // Floats

            bool spiStatusBool = false;

            int startCV6804RuntimeIndexInt;
            byte[] atomByteArray;
            int byte2Parse6804IndexInt;

            TALTENO_Lv0_Device.ECmd6804 atomCVRDCmdEnum;

            int indexInt;
            int index4SetInt;


            cmdCVRDAByteArray = new byte[2];
            cmdCVRDBByteArray = new byte[2];
            cmdCVRDCByteArray = new byte[2];
            cmdCVRDDByteArray = new byte[2];

            checkCVRDAByteArray = new byte[2];
            checkCVRDBByteArray = new byte[2];
            checkCVRDCByteArray = new byte[2];
            checkCVRDDByteArray = new byte[2];

            u16Vhex = new ushort[12];
            fVoltV = new float[12]; // Floats

            spiStatusBool = false;
            index4SetInt = 0;

            byte[] cvrdByteArray = new byte[4];
            atomByteArray = cvrdByteArray;
            // Sizes depend on the mode. In continuous addressable mode each board gets its own
            // 4-byte read command and an 8-byte reply slot. In non-continuous addressable mode
            // there is a single command and an 8-byte reply. In chained mode there is one command
            // and 8 reply bytes per board.
            if (addressableBool == true)
            {
                if (continuousBool == true)        // continuous
                {
                    // With brdTotalInt = 3: 12 command bytes, 3 per-board commands, 24 reply
                    // bytes.
                    byteReadRegPktLenInt = 4 * brdTotalInt;                 // ShortRD,PEC/device x N device
                    byteAllRegPktLenInt = brdTotalInt;
                    byteAllPktLenInt = 8 * brdTotalInt;
                }
                else if (continuousBool == false)          // noncont = single
                {
                    byteReadRegPktLenInt = 4;
                    byteAllRegPktLenInt = 1;
                    byteAllPktLenInt = 8;
                }
                // Offset of the selected board's command within the joined group D command; board
                // 2 in continuous mode starts at 2 * 4 = 8.
                index4SetInt = (continuousBool == true) ? brdIndexInt * 4 : 0;     // cVRDAXXByteArray - go 4 x dev
            }
            else if (addressableBool == false)
            {
                // One command is shifted through the whole chain, but each board still returns 8
                // bytes, so the reply is 8 * brdTotalInt long.
                byteReadRegPktLenInt = 4;            // ShortRD,PEC/device
                byteAllRegPktLenInt = 1;
                byteAllPktLenInt = 8 * brdTotalInt;
                index4SetInt = 0;
            }

            // Setup Write Cmd Byte Array
            cVRDAByteArray = new byte[byteReadRegPktLenInt];
            cVRDBByteArray = new byte[byteReadRegPktLenInt];
            cVRDCByteArray = new byte[byteReadRegPktLenInt];
            cVRDDByteArray = new byte[byteReadRegPktLenInt];

            // Setup Read Packet Bye Array
            cVRDAByteArray = new byte[byteAllPktLenInt];
            // These reply buffers are passed to DC590B and come back through its out parameters.
            cVRDBByteArray = new byte[byteAllPktLenInt];
            cVRDCByteArray = new byte[byteAllPktLenInt];
            cVRDDByteArray = new byte[byteAllPktLenInt];

            // The start command uses the selected board's object and startCellsEnum. This array is
            // later replaced by readAll12Cells6804_Parse's output, so after parsing it holds the
            // group A read command.
            cmdCVRDAByteArray = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(startCellsEnum);

            // Pass k builds the read command for group k: 0 to A, 1 to B, 2 to C, 3 to D. The
            // default branch is never reached while k stays below 4.
            for (startCV6804RuntimeIndexInt = 0; startCV6804RuntimeIndexInt < 4; startCV6804RuntimeIndexInt++)
            {
                // Allocated fresh on each pass so each group keeps its own array; the arrays are
                // not shared between groups.
                byte[] cvAllDevByteArray = new byte[byteReadRegPktLenInt];
                switch (startCV6804RuntimeIndexInt)
                {
                    case 0:
                        atomCVRDCmdEnum = TALTENO_Lv0_Device.ECmd6804.RDCVA;
                        break;
                    case 1:
                        atomCVRDCmdEnum = TALTENO_Lv0_Device.ECmd6804.RDCVB;
                        break;
                    case 2:
                        atomCVRDCmdEnum = TALTENO_Lv0_Device.ECmd6804.RDCVC;
                        break;
                    case 3:
                        atomCVRDCmdEnum = TALTENO_Lv0_Device.ECmd6804.RDCVD;
                        break;
                    default:
                        atomCVRDCmdEnum = TALTENO_Lv0_Device.ECmd6804.RDCVA;
                        break;
                }
                // A single addressed read takes the selected board's command as is. In the other
                // modes, commands are taken from boards 0 upward and joined.
                if (addressableBool == true && continuousBool == false)
                {
                    cvAllDevByteArray = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(atomCVRDCmdEnum);
                }
                else
                {
                    // In chained mode byteAllRegPktLenInt is 1, so only board 0's command is used.
                    // In continuous addressable mode every board contributes its own addressed
                    // command.
                    for (indexInt = 0; indexInt < byteAllRegPktLenInt; indexInt++)
                    {
                        atomByteArray = new byte[4] { 0x00, 0x00, 0x00, 0x00 };
                        atomByteArray = TALTENOArray[indexInt].CreateWriteCommandByteArray(atomCVRDCmdEnum);
                        for (byte2kInt = 0; byte2kInt < 4; byte2kInt++)
                        {
                            // Board indexInt's 4 bytes land at indexInt * 4; board 2's bytes fill
                            // positions 8 to 11.
                            byte2Parse6804IndexInt = byte2kInt + (indexInt * 4);
                            cvAllDevByteArray[byte2Parse6804IndexInt] = atomByteArray[byte2kInt];
                        }
                    }
                }
                switch (startCV6804RuntimeIndexInt)
                {
                    case 0:
                        cVRDAByteArray = cvAllDevByteArray;
                        break;
                    case 1:
                        cVRDBByteArray = cvAllDevByteArray;
                        break;
                    case 2:
                        cVRDCByteArray = cvAllDevByteArray;
                        break;
                    case 3:
                        cVRDDByteArray = cvAllDevByteArray;
                        break;
                    default:
                        cVRDAByteArray = cvAllDevByteArray;
                        break;
                }
            }

            // Only the group D command is copied for the PEC display, taken at index4SetInt. In
            // non-continuous addressable mode the group D array holds just 4 bytes, so the offset
            // is zero there.
            for (byte1kInt = 0; byte1kInt < 4; byte1kInt++)
            {
                byte2Parse6804IndexInt = byte1kInt + index4SetInt;
                packetErrByteArray[byte1kInt] = cVRDDByteArray[byte2Parse6804IndexInt];    // Just check last in packet
            }
            // Shared with the PEC display and with any later error reporting.
            _currentWrByteArray = packetErrByteArray;

            // The five command arrays go out together and the four reply arrays come back through
            // out parameters, replacing the buffers sized above.
            spiStatusBool = DC590B.StartReadAll_12Cells6804(brdTotalInt, addressableBool, coreSLEEPBool,
                                                                cmdCVRDAByteArray, cVRDAByteArray, cVRDBByteArray, cVRDCByteArray, cVRDDByteArray,
                                                                out cVRDAByteArray, out cVRDBByteArray, out cVRDCByteArray, out cVRDDByteArray);

            // Following test helps keep display of erased message when Data Ready times out
            if (spiStatusBool == false)
            {
                // Passed as false, but doneStartCellsStack6804_Set replaces it with the board's
                // flag in addressable mode.
                bool addressStartCellsBool = false;
                TALTENO_Lv0_Device.EReadCells6804 rdRegEnum = TALTENO_Lv0_Device.EReadCells6804.RDCVA;

                _wDTimeoutCntInt = 0;

                // Update Yellow : Due to ADCV.. command func.
                bool selfTestSetBool = false;
                bool selfTestBool = false;
                // selfTestSetBool is false, so this records only the start command and leaves the
                // self-test flags as they are.
                addressStartCellsBool = doneStartCellsStack6804_Set(brdTotalInt, brdIndexInt, addressableBool,startCellsEnum, addressStartCellsBool,
                                                                                    selfTestSetBool, selfTestBool);
                
                // Parse data from all 8*4 bytes: cVRD x N device
                readAll12Cells6804_Parse(continuousBool, brdTotalInt, brdIndexInt, addressableBool, cVRDAByteArray, cVRDBByteArray, cVRDCByteArray, cVRDDByteArray,
                                            out cmdCVRDAByteArray, out cmdCVRDBByteArray, out cmdCVRDCByteArray, out cmdCVRDDByteArray,
                                            out checkCVRDAByteArray, out checkCVRDBByteArray, out checkCVRDCByteArray, out checkCVRDDByteArray,
                                            out u16Vhex, out fVoltV);

                // populate cells - this method used by ReadCVA/B/C/D 6804 & now StartRDAll 12Cells : ADD CALC CHK 2016 JUNE 15
                CyveLin.All_ControlColors.ECellStatus[] eCellStatusArray;
                CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCMaskStatusArray;

                display_12CellsOverAll_Update(continuousBool, brdTotalInt, brdIndexInt, addressableBool, addressStartCellsBool,
                                                out eCellStatusArray, out eDCCMaskStatusArray);
                // The cells control is told the values came from RDCVA, together with the parsed
                // hex and volt arrays. The PEC panel below is given RDCVD with the group C and D
                // check arrays.
                gbx_12Cells6804.Cells_Update(rdRegEnum, selfTestModeInt, u16Vhex, fVoltV, eCellStatusArray, eDCCMaskStatusArray);

                // display Packet Error values
                gbx_PEC6804.RDcmdDisplayUpdate(TALTENO_Lv0_Device.ECmd6804.RDCVD, _currentWrByteArray, checkCVRDCByteArray, checkCVRDDByteArray);
            }
        }

        /// <summary>
        /// Takes the start command from the continuous panel's current choice and passes 0 as the
        /// self-test mode.
        /// </summary>
        protected void startReadAll12Cells6804_Fire()
        {
            TALTENO_Lv0_Device.EStartCells6804 startCellsEnum;
            int fakeSelfTestModeInt = 0;

            startCellsEnum = gbx_CONTINUOUSCells6804.StartCellsEnum;

            singleShot_StartReadAll12CellsStack6804(_continuousBool, _brdTotalInt, _brdCurrentIndexInt, _addressableBool,
                                                    _coreSLEEPBool, startCellsEnum, fakeSelfTestModeInt);
        }
        #endregion

        #region Single Shot - 6804 Address Int
        /// <summary>
        /// Copies the address chosen on the board-select panel to the currently selected board
        /// only.
        /// </summary>
        protected void local_AddressInt6804_Set()
        {
            int addressInt = pnl_BoardSelect.AddressInt;
            TALTENOArray[_brdCurrentIndexInt].AddressInt = addressInt;
        }
        #endregion

        #region Single Shot - WR config menu - adjusts based on WRCFG Boo;
        /// <summary>
        /// Routes the WRCFG check change through cFGR6804_GlobalAdjust_Set, which decides from the
        /// addressable setting which other controls follow it.
        /// </summary>
        protected void chk_SingleShot_WriteConfig6804()
        {
            Form1.eCFGR6804Global eGlobalCFGREnum = eCFGR6804Global.WRCFGGlobal;

            cFGR6804_GlobalAdjust_Set(_addressableBool, eGlobalCFGREnum);
        }
        #endregion

        #region Single Shot - Start Cells Func. 6804
        /// <summary>
        /// Writes the same flag to all eight start-related address flags of every board from 0 to
        /// brdTotalInt - 1; brdIndexInt does not limit the range.
        /// </summary>
        protected void addressStartCellsBool6804_Set(int brdTotalInt, int brdIndexInt, bool addressBool)
        {
            for (int i = 0; i < brdTotalInt; i++)
            {
                TALTENOArray[i].AddressADCVBool = addressBool;
                TALTENOArray[i].AddressADOWBool = addressBool;
                TALTENOArray[i].AddressCVSTBool = addressBool;
                TALTENOArray[i].AddressCLRCELLBool = addressBool;
                TALTENOArray[i].AddressADCVDCBool = addressBool;
                TALTENOArray[i].AddressADOWDCBool = addressBool;
                TALTENOArray[i].AddressADCVAXDCBool = addressBool;
                TALTENOArray[i].AddressADCVAXBool = addressBool;
            }
        }

            /// <summary>
            /// Keeps the start-command check buttons in step and then sets every board's start
            /// address flags. Checking either of the two named buttons copies its value to the
            /// other five. Any other button name leaves addressStartCellsBool false, so all boards
            /// end up with their start address flags cleared.
            /// </summary>
            protected void chk_SingleShot_StartCells6804(Btn_Lv0_Cmd1TitleBase btnCmd)
        {
            bool enableBool = false;
            bool addressStartCellsBool = false;

            switch (btnCmd.Name)
            {
                case "btn_STCVAD":
                    enableBool = btn_STCVAD.ChkValueBool;
                    btn_STOWAD.ChkValueBool = enableBool;
                    btn_STCVDC.ChkValueBool = enableBool;
                    btn_STOWDC.ChkValueBool = enableBool;
                    btn_ADCVAX.ChkValueBool = enableBool;
                    btn_ADCVAXDC.ChkValueBool = enableBool;
                    addressStartCellsBool = btn_STCVAD.AddressBool;
                    break;
                case "btn_STCVDC":
                    enableBool = btn_STCVDC.ChkValueBool;
                    btn_STOWDC.ChkValueBool = enableBool;
                    btn_STCVAD.ChkValueBool = enableBool;
                    btn_STOWAD.ChkValueBool = enableBool;
                    btn_ADCVAX.ChkValueBool = enableBool;
                    btn_ADCVAXDC.ChkValueBool = enableBool;
                    addressStartCellsBool = btn_STCVDC.AddressBool;
                    break;
            }
            // Covers _nUMBERDEVICESINT boards, not the current board total.
            addressStartCellsBool6804_Set(_nUMBERDEVICESINT, _brdCurrentIndexInt, addressStartCellsBool);
        }
        #endregion

        #region Single Shot - Read Cmds 6804
        /// <summary>
        /// Both handlers act on the form's current board total, selected board, addressable and
        /// core-sleep settings.
        /// </summary>
        protected void btn_SingleShot_ReadConfig6804()
        {
            singleShot_ReadConfig6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool);
        }

        /// <summary>
        /// The two checks run after the write, so they see the values just sent.
        /// </summary>
        protected void btn_SingleShot_WriteConfig6804()
        {
            singleShot_WriteConfig6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool);

            // Check VUVadj < VUVADJ
            vUVadjustVsWrite6804_Debug();

            // Check VOVadj > VOVADJ
            vOVadjustVsWrite6804_Debug();
        }

        /// <summary>
        /// Each of these handlers only fixes the start command and goes through
        /// btn_SingleShot_StartCells6804.
        /// </summary>
        protected void btn_SingleShot_ADCV6804()
        {
            TALTENO_Lv0_Device.EStartCells6804 startCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADCV;
            btn_SingleShot_StartCells6804(startCellsEnum);
        }

        protected void btn_SingleShot_ADOW6804()
        {
            TALTENO_Lv0_Device.EStartCells6804 startCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADOW;
            btn_SingleShot_StartCells6804(startCellsEnum);
        }

        protected void btn_SingleShot_ADCVDC6804()
        {
            TALTENO_Lv0_Device.EStartCells6804 startCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADCVDC;
            btn_SingleShot_StartCells6804(startCellsEnum);
        }

        protected void btn_SingleShot_ADOWDC6804()
        {
            TALTENO_Lv0_Device.EStartCells6804 startCellsEnum = TALTENO_Lv0_Device.EStartCells6804.ADOWDC;
            btn_SingleShot_StartCells6804(startCellsEnum);
        }

        /// <summary>
        /// Each read handler fixes the cell-group command and passes it to
        /// btn_SingleShot_ReadCells6804.
        /// </summary>
        protected void btn_SingleShot_RDCVA6804()
        {
            TALTENO_Lv0_Device.ECmd6804 ecmd6804 = TALTENO_Lv0_Device.ECmd6804.RDCVA;
            btn_SingleShot_ReadCells6804(ecmd6804);
        }
        protected void btn_SingleShot_RDCVB6804()
        {
            TALTENO_Lv0_Device.ECmd6804 ecmd6804 = TALTENO_Lv0_Device.ECmd6804.RDCVB;
            btn_SingleShot_ReadCells6804(ecmd6804);
        }
        protected void btn_SingleShot_RDCVC6804()
        {
            TALTENO_Lv0_Device.ECmd6804 ecmd6804 = TALTENO_Lv0_Device.ECmd6804.RDCVC;
            btn_SingleShot_ReadCells6804(ecmd6804);
        }
        protected void btn_SingleShot_RDCVD6804()
        {
            TALTENO_Lv0_Device.ECmd6804 ecmd6804 = TALTENO_Lv0_Device.ECmd6804.RDCVD;
            btn_SingleShot_ReadCells6804(ecmd6804);
        }
        #endregion

        #region DLogCSV_Stack6804_WriteLine
        /// <summary>
        /// Appends one CSV row holding every board's data. The order matters: the panel is updated
        /// first so a file is open, then fresh data is read, then each board formats its own part.
        /// </summary>
        protected void datalogCSV_Stack6804_WriteLine()
        {
            string dLogCSVString = "";

            // Update filename, open if not open already
            pnl_Datalog.DLogDisplay_Update();

            // get data - only single indiv cell RDCVA_D or selftest modes-combined in w/ howManyInt
            startReadAll12Cells06Aux08Stat6804_Fire();

            // collect CSV text from every device
            for (int indexInt = 0; indexInt < _brdTotalInt; indexInt++)
            {
                // Board text is joined in board order with no separator added here, so any
                // separators must come from DLogCSVString_Create.
                dLogCSVString += TALTENOArray[indexInt].DLogCSVString_Create();
            }

            // write time plus to CSV file
            pnl_Datalog.DLogCSVFile_WriteLine(dLogCSVString);
        }

        /// <summary>
        /// Opens a new CSV file whose header lines join every device's header lines in board
        /// order, as the rows join their CSV text.
        /// </summary>
        protected void datalogCSV_Stack6804_New()
        {
            // The line count comes from the datalog panel, and every board must supply at least
            // that many header lines.
            pnl_Datalog.DLogCSVFile_Open(datalogCSV_Stack6804_Lines(pnl_Datalog.DLogHeaderLinesInt, true));
        }

        /// <summary>
        /// Writes every device's footer lines, in board order, and closes the CSV file.
        /// </summary>
        protected void datalogCSV_Stack6804_Close()
        {
            // The same joining as the header, using the panel's footer line count and each board's
            // footer lines.
            pnl_Datalog.DLogCSVFile_Close(true, datalogCSV_Stack6804_Lines(pnl_Datalog.DLogFooterLinesInt, false));
        }

        /// <summary>
        /// Builds linesInt lines; line k is board 0's line k followed by board 1's line k, and so
        /// on. The elements start as null and += treats null as empty, so with no boards every
        /// element stays null. A board with fewer than linesInt lines throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] datalogCSV_Stack6804_Lines(int linesInt, bool headerBool)
        {
            string[] linesStringArray = new string[linesInt];

            for (int indexInt = 0; indexInt < _brdTotalInt; indexInt++)
            {
                // headerBool chooses between the header and footer arrays for every board.
                string[] brdStringArray = headerBool ? TALTENOArray[indexInt].DLogHeaderStringArray
                                                     : TALTENOArray[indexInt].DLogFooterStringArray;
                for (int lineInt = 0; lineInt < linesInt; lineInt++)
                {
                    linesStringArray[lineInt] += brdStringArray[lineInt];
                }
            }
            return linesStringArray;
        }
        #endregion

        #region Single Shot - ADC Mode Set
        /// <summary>
        /// Copies the panel's ADC mode to all _nUMBERDEVICESINT boards and shows the enum name in
        /// upper case after "ADC = " on the aux and stat labels.
        /// </summary>
        protected void aDCMode_Stack6804_Set()
        {
            TALTENO_Lv0_Device.EADCMode eADCModeEnum = gbx_ADCset6804.ADCModeEnum;

            string adcMode = "ADC = ";
            string adcModeString = eADCModeEnum.ToString();
            adcMode += adcModeString.ToUpper();

            for (int i = 0; i < _nUMBERDEVICESINT; i++)
            {
                TALTENOArray[i].ADCModeEnum = eADCModeEnum;
            }
            lbl_AUXADCMode.Text = adcMode;
            lbl_STATADCMode.Text = adcMode;
        }
        #endregion
        #region Single Shot - ISource Set
        /// <summary>
        /// Copies the panel's current-source choice to all _nUMBERDEVICESINT boards; no label is
        /// changed.
        /// </summary>
        protected void iSource_Stack6804_Set()
        {
            TALTENO_Lv0_Device.EISource eISourceenum = gbx_Isource6804.ISourceEnum;

            for (int i = 0; i < _nUMBERDEVICESINT; i++)
            {
                TALTENOArray[i].ISourceEnum = eISourceenum;
            }
        }
        #endregion

        #region display_12CellsOverAll_Update - 6804
        /// <summary>
        /// Wrapper for callers that do not need the aux status; the aux array is produced and then
        /// dropped.
        /// </summary>
        protected void display_12CellsOverAll_Update(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool,
                                                        bool addressBool,
                                                        out CyveLin.All_ControlColors.ECellStatus[] eCellStatusArray,
                                                        out CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCMaskStatusArray)
        {
            CyveLin.All_ControlColors.ETempStatus[] eAuxStatusArray;
            display_12CellsOverAll_Update(continuousBool, brdTotalInt, brdIndexInt, addressableBool, addressBool, out eCellStatusArray, out eDCCMaskStatusArray, out eAuxStatusArray);
        }

        /// <summary>
        /// Builds the display status for every board through display_OverAll_Set and returns copies
        /// of one entry's cell, DCC mask and aux status arrays. Entry 0 is used only for a
        /// non-continuous addressed operation in addressable mode; in every other case the entry at
        /// brdIndexInt is used.
        /// </summary>
        protected void display_12CellsOverAll_Update(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, bool addressBool,
                                                    out CyveLin.All_ControlColors.ECellStatus[] eCellStatusArray,
                                                    out CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCMaskStatusArray,
                                                    out CyveLin.All_ControlColors.ETempStatus[] eAuxStatusArray)
        {
            CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[] strDATA_AuxStatusArray;
            CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[] strDATA_DCCMaskStatusArray;

            int indexInt = 0;

            // Populate Display Array from Devices 6804 - Format 12 : ADD CALC CHK 2016 JUNE 15
            display_OverAll_Set(continuousBool, brdTotalInt, brdIndexInt, addressableBool, addressBool,
                                    out strDATA_AuxStatusArray, out strDATA_DCCMaskStatusArray);

            if (addressableBool == true && continuousBool == false && addressBool == true)
            {
                indexInt = 0;
            }
            else
            {
                indexInt = brdIndexInt;
            }
            // The arrays are cloned so the caller can hand them to controls without sharing them
            // with the status structures.
            eCellStatusArray = (CyveLin.All_ControlColors.ECellStatus[])strDATA_DCCMaskStatusArray[indexInt].CellStatusEnumArray.Clone();
            eDCCMaskStatusArray = (CyveLin.All_ControlColors.EDCCMaskStatus[])strDATA_DCCMaskStatusArray[indexInt].DCCMaskStatusEnumArray.Clone();
            eAuxStatusArray = (CyveLin.All_ControlColors.ETempStatus[])strDATA_AuxStatusArray[indexInt].AuxStatusEnumArray.Clone();
        }
        #endregion

        #region CFGR6804_GlobalAdjust_Com : 12May2016 : change comboName to MethodName to reflect mthd apply - globalCFGR020
        /// <summary>
        /// Applies one global configuration choice and, in addressable mode, copies it to the other
        /// two global controls so all three agree. In chained mode only the group that changed is
        /// applied: RefOn applies CFGR0, VUV/VOV applies CFGR1 to 3, and WRCFG applies nothing.
        /// </summary>
        protected void cFGR6804_GlobalAdjust_Set(bool addressableBool, eCFGR6804Global cFGR6804GlobalEnum)
        {
            bool enableBool = false;
            bool cfgr0ApplyAll = false;
            bool cfgr123ApplyAll = false;
            bool wrcfgApplyAll = false;

            int indexInt;

            // Each case reads enableBool from the control that changed and writes it into the
            // controls that follow it.
            switch (cFGR6804GlobalEnum)
            {
                // RefOn always applies CFGR0; in addressable mode it also sets WRCFG and the
                // VUV/VOV global check.
                case eCFGR6804Global.RefOnGlobal:
                    enableBool = pnl_RefOn.GlobalRefOnBool;
                    cfgr0ApplyAll = true;

                    if (addressableBool == true)
                    {
                        wrcfgApplyAll = true;
                        btn_WRCFG.ChkValueBool = enableBool;

                        cfgr123ApplyAll = true;
                        gbx_VUVVOV6804.GlobalCFGR123Bool = enableBool;
                    }
                    break;
                case eCFGR6804Global.VUVVOVGlobal:
                    enableBool = gbx_VUVVOV6804.GlobalCFGR123Bool;
                    cfgr123ApplyAll = true;

                    if (addressableBool == true)
                    {
                        wrcfgApplyAll = true;
                        btn_WRCFG.ChkValueBool = enableBool;

                        cfgr0ApplyAll = true;
                        pnl_RefOn.GlobalRefOnBool = enableBool;
                    }
                    break;
                // In chained mode this case leaves all three apply flags false, so the checkbox
                // change has no further effect here.
                case eCFGR6804Global.WRCFGGlobal:
                    enableBool = btn_WRCFG.ChkValueBool;
                    if (addressableBool == true)
                    {
                        wrcfgApplyAll = true;
                        cfgr0ApplyAll = true;
                        pnl_RefOn.GlobalRefOnBool = enableBool;

                        cfgr123ApplyAll = true;
                        gbx_VUVVOV6804.GlobalCFGR123Bool = enableBool;
                    }
                    break;
            }

            // Runs only in addressable mode, since only the addressable branches set
            // wrcfgApplyAll.
            if (wrcfgApplyAll == true)
            {
                for (indexInt = 0; indexInt < _nUMBERDEVICESINT; indexInt++)
                {
                    // The board flag is the inverse: checking a global option clears
                    // AddressWRCFGBool on every board, and unchecking sets it.
                    TALTENOArray[indexInt].AddressWRCFGBool = !enableBool;
                }
            }

            // The shared enableBool is applied, so all three groups get the same on or off value.
            if (cfgr0ApplyAll == true)
            {
                pnl_RefOn_GlobalRefOn_Set(enableBool);
            }

            if (cfgr123ApplyAll == true)
            {
                gbx_VUVVOV6804_GlobalCFGR123_Set(enableBool, eVUVVOVadjust.VUVVOVadjust);
            }
        }
        #endregion

        #region Read Display Mode Set
        /// <summary>
        /// Sets the aux and stat mode labels to show hex or volts.
        /// </summary>
        protected void readModeLabels6804_Set(bool showHexBool)
        {
            string lblDisplayStr = "";

            if (showHexBool == true)
            {
                lblDisplayStr = "DISPLAY = HEX";
            }
            else
            {
                lblDisplayStr = "DISPLAY = VOLTS";
            }
            lbl_AUXDisplay.Text = lblDisplayStr;
            lbl_STATDisplay.Text = lblDisplayStr;
        }
        /// <summary>
        /// Only the cells box's current value is compared, so the aux and stat boxes are updated
        /// only when the cells box differs from the request.
        /// </summary>
        protected void readDisplay_CellsAuxStat6804_Set(bool showHexBool)
        {
            if (gbx_12Cells6804.ShowHexBool != showHexBool)
            {
                gbx_12Cells6804.ShowHexBool = showHexBool;
                gbx_06Aux6804.ShowHexBool = showHexBool;
                gbx_07of08Stat6804.ShowHexBool = showHexBool;
            }
        }
        /// <summary>
        /// Reads the hex or volts choice once and applies it first to the labels, then to the three
        /// read-data boxes.
        /// </summary>
        protected void readDisplayMode6804_Set()
        {
            bool showHexBool = gbx_ReadDisplay6804.ShowHexBool;

            // all labels change - cells, aux, stat
            readModeLabels6804_Set(showHexBool);

            readDisplay_CellsAuxStat6804_Set(showHexBool);
        }
        #endregion

        #region StartAuxStack6804_Set
        /// <summary>
        /// The aux counterpart of doneStartCellsStack6804_Set. In addressable mode the selected
        /// board always records startAuxEnum, and all boards record it when that board's
        /// AddressStartAuxBool is false. The self-test flags follow the same reach when
        /// selfTestSetBool is true, and in chained mode every board is updated.
        /// </summary>
        protected bool doneStartAuxStack6804_Set(int brdTotalInt, int brdIndexInt, bool addressableBool,
                                                    TALTENO_Lv0_Device.EStartAux6804 startAuxEnum, bool addressBool,
                                                    bool selfTestSetBool, bool selfTestBool)
        {
            if (addressableBool == true)
            {
                TALTENOArray[brdIndexInt].DoneStartAuxEnum = startAuxEnum;
                // The incoming addressBool is replaced by the board's own aux address flag, which
                // is what gets returned.
                addressBool = TALTENOArray[brdIndexInt].AddressStartAuxBool;
                if (addressBool == false)
                {
                    for (int i = 0; i < brdTotalInt; i++)
                    {
                        TALTENOArray[i].DoneStartAuxEnum = startAuxEnum;
                    }
                }
                if (selfTestSetBool == true)
                {
                    if (addressBool == true)
                    {
                        TALTENOArray[brdIndexInt].SelfTestTabBool = selfTestBool;
                        TALTENOArray[brdIndexInt].SelfTestCellsBool = selfTestBool;
                        TALTENOArray[brdIndexInt].SelfTestAuxBool = selfTestBool;
                        TALTENOArray[brdIndexInt].SelfTestStatBool = selfTestBool;
                    }
                    else
                    {
                        for (int i = 0; i < brdTotalInt; i++)
                        {
                            TALTENOArray[i].SelfTestTabBool = selfTestBool;
                            TALTENOArray[i].SelfTestCellsBool = selfTestBool;
                            TALTENOArray[i].SelfTestAuxBool = selfTestBool;
                            TALTENOArray[i].SelfTestStatBool = selfTestBool;
                        }
                    }
                }
            }
            else
            {
                // In chained mode the incoming addressBool is returned unchanged.
                for (int i = 0; i < brdTotalInt; i++)
                {
                    TALTENOArray[i].DoneStartAuxEnum = startAuxEnum;
                    if (selfTestSetBool == true)
                    {
                        TALTENOArray[i].SelfTestTabBool = selfTestBool;
                        TALTENOArray[i].SelfTestCellsBool = selfTestBool;
                        TALTENOArray[i].SelfTestAuxBool = selfTestBool;
                        TALTENOArray[i].SelfTestStatBool = selfTestBool;
                    }
                }
            }
            return addressBool;
        }
        #endregion
    }
}
