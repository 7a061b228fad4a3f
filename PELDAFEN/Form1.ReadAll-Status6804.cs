/*
 * Starts chained conversions on one or more boards, reads back their cell, aux and status groups,
 * stores the raw bytes on the per-board objects in TALTENOArray and pushes results to the form's
 * group boxes. Each single-shot path builds write frames from a board object and hands them to
 * DC590B. Only when that call returns false does it record the done state, parse and refresh the
 * display. The addressable flag decides whether one board or every board up to the given total has
 * its state changed. The continuous flag decides whether read frames are concatenated for the
 * whole chain. _currentWrByteArray and _wDTimeoutCntInt are shared form fields written along these
 * paths.
 */
using System;
using System.Windows.Forms;

namespace PELDAFEN
{
    public partial class Form1 : Form
    {
        #region ReadAll Parsing
        /// <summary>
        /// Builds the cell and aux start frames plus six read-back frames and sends them through
        /// DC590B in one call. When that call returns false, it records the cells and aux done
        /// states, parses the selected board's cell and aux values, and refreshes the cell, aux and
        /// PEC panels.
        /// </summary>
        protected void singleShot_StartReadAll12Cells06AuxStack6804(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool, DaltaZa.TALTENO_Lv0_Device.EStartCells6804 startCellsEnum, DaltaZa.TALTENO_Lv0_Device.EStartAux6804 startAuxEnum, int selfTestModeInt)
        { int nTot = 0; int deviceCnt = 0, byteArrayLength = 0, readAllByteArrayLength = 0; Byte[] wRcmd = new Byte[4]; Byte[] wR = new Byte[4]; Byte[] rD = new Byte[4]; Byte[] rD2 = new Byte[4];

            // These initial two-byte arrays are replaced by the out results of the DC590B call and
            // the parse calls, so their sizes do not limit what is received.
            byte[] cELL05PECRaw_ByteArray = new Byte[2]; byte[] cELL69PECRaw_ByteArray = new Byte[2]; byte[] cELL1013PECRaw_ByteArray = new Byte[2]; byte[] cELL1416PECRaw_ByteArray = new Byte[2];
            byte[] cELLPECCalc_ByteArray = new Byte[2]; byte[] cELL05PECCalc_ByteArray = new Byte[2]; byte[] cELL69PECCalc_ByteArray = new Byte[2]; byte[] cELL1013PECCalc_ByteArray = new Byte[2];  byte[] cELL1416PECCalc_ByteArray = new Byte[2];
            
            ushort[] cELLHex_UshortArray = new ushort[12];  float[] cELLVolt_FloatArray = new float[12];  Byte[] wRcmdTmp = new Byte[4];
            // No allocation here; both are filled only through out arguments below.
            byte[] muxStat_ByteArray; byte[] gPIO2PEC_ByteArray, rEF1WPEC_ByteArray;
            // Sized for six aux values, but readAll06Aux6804_Parse replaces both arrays through
            // its out parameters.
            ushort[] aUXHex_UshortArray = new ushort[6];  float[] aUXAll_VoltArray = new float[6];

            // Three cases. Addressed continuous reads frame the whole chain, with nTot at 4 bytes
            // per board and deviceCnt as the selected board's byte offset. Addressed single reads
            // use one 4-byte frame at offset 0. Not addressed uses one 4-byte frame but sizes the
            // data buffers for every board. Example: brdTotalInt 3, brdIndexInt 2, addressed and
            // continuous gives nTot 12, readAllByteArrayLength 3, byteArrayLength 24 and deviceCnt
            // 8.
            if (addressableBool) { if (continuousBool) { nTot = 4 * brdTotalInt; readAllByteArrayLength=brdTotalInt; byteArrayLength = 8 * brdTotalInt; } else { if (!continuousBool) { nTot = 4 * 1; readAllByteArrayLength=1; byteArrayLength = 8 * 1; } } deviceCnt = continuousBool ? brdIndexInt * 4 : 0; } else { if (!addressableBool) { nTot = 4 * 1; readAllByteArrayLength=1; byteArrayLength = 8 * brdTotalInt; deviceCnt = 0; } }
            Byte[] rDCVAcmdByteArray = new Byte[nTot]; Byte[] rDCVBcmdByteArray = new Byte[nTot];
            Byte[] rDAUXBcmdByteArray = new Byte[nTot]; Byte[] rDAUXAcmdByteArray = new Byte[nTot];
            // Both arrays are reassigned in the loop below to the nTot-byte frame built for that
            // pass.
            Byte[] rDCVCcmdByteArray = new Byte[byteArrayLength]; Byte[] rDCVDcmdByteArray = new Byte[byteArrayLength];
            // The DC590B call replaces this buffer through its out parameter.
            Byte[] gpioRefByteArray = new Byte[byteArrayLength];
            // Both start frames always come from the selected board's object, even when the read
            // frames are built for the whole chain.
            wR = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(startCellsEnum);
            wRcmdTmp = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(startAuxEnum);
            // Four passes, one per cell register group. Only the first two also build an aux read
            // frame, so in passes 2 and 3 wRcmdTmp2 keeps its fresh zero-filled nTot array and is
            // not stored.
            for (int i = 0; i < 4; i++)
            { Byte[] wRTmp = new Byte[nTot]; Byte[] wRcmdTmp2 = new Byte[nTot];
                // cmd6804Tmp2 starts at RDAUXA so it has a value in passes 2 and 3, where the
                // switch leaves it alone and no aux frame is built.
                DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Tmp; DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Tmp2 = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDAUXA;
                switch (i)
                { case 0: cmd6804Tmp = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDCVA; 
                        cmd6804Tmp2 = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDAUXA; break;
                  case 1: cmd6804Tmp = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDCVB; cmd6804Tmp2 = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDAUXB; break;
                  case 2: cmd6804Tmp = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDCVC; break;
                  case 3: cmd6804Tmp = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDCVD; break;
                  // i only runs 0 to 3, so this branch just repeats case 0.
                  default: cmd6804Tmp = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDCVA; cmd6804Tmp2 = DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDAUXA; break; }

                // Addressed single-board reads use one 4-byte frame made by the selected board.
                // Otherwise each board's 4-byte frame is placed at offset dCnt*4, so board 1 fills
                // bytes 4..7. When not addressed, readAllByteArrayLength is 1, so only board 0's
                // frame is built.
                if (addressableBool && (!continuousBool))
                { wRTmp = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(cmd6804Tmp);
                    if (i < 2) { wRcmdTmp2 = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(cmd6804Tmp2); } }
                else { for (int dCnt = 0; dCnt < readAllByteArrayLength; dCnt++) { Byte[] wRTmp0Array = new Byte[4]; Byte[] wRcmdTmp0Array2 = new Byte[4];
                        // Each board object builds its own frame for the same command, so
                        // per-board differences in the frame bytes are kept.
                        wRTmp0Array = TALTENOArray[dCnt].CreateWriteCommandByteArray(cmd6804Tmp);
                        if (i < 2) { wRcmdTmp0Array2 = TALTENOArray[dCnt].CreateWriteCommandByteArray(cmd6804Tmp2); }
                        for (int j = 0; j < 4; j++)
                        { int devCntIndex_J = j + (dCnt * 4); wRTmp[devCntIndex_J] = wRTmp0Array[j];  if (i < 2) { wRcmdTmp2[devCntIndex_J] = wRcmdTmp0Array2[j]; } } } }
                // Every pass writes into a different set of frames: 0 gives RDCVA/RDAUXA, 1 gives
                // RDCVB/RDAUXB, 2 gives RDCVC, 3 gives RDCVD. The transport call below takes them in this
                // positional order.
                switch (i)
                { case 0: rDCVAcmdByteArray = wRTmp; rDAUXAcmdByteArray = wRcmdTmp2; break; case 1: rDCVBcmdByteArray = wRTmp; rDAUXBcmdByteArray = wRcmdTmp2; break; case 2: rDCVCcmdByteArray = wRTmp; break; case 3: rDCVDcmdByteArray = wRTmp; break;  default: rDCVAcmdByteArray = wRTmp; rDAUXAcmdByteArray = wRcmdTmp2; break; } }
            // The 4 bytes of the selected board are copied out of the chain-wide RDAUXB frame
            // starting at deviceCnt. The source must hold at least deviceCnt + 4 bytes. In
            // addressed single-board mode it is only 4 bytes long, so there deviceCnt is 0.
            for (int i1 = 0; i1 < 4; i1++) { int devCntIndex_I1 = deviceCnt + i1; wRcmd[i1] = rDAUXBcmdByteArray[devCntIndex_I1]; }
            // _currentWrByteArray holds the selected board's RDAUXB frame; it is the write frame
            // shown on the PEC panel at the end.
            _currentWrByteArray = wRcmd;
            // One call sends the start frames wR and wRcmdTmp with the six read frames. It returns
            // the raw cell group bytes, the mux status bytes and the GPIO/reference bytes through
            // out parameters, replacing the local arrays.
            bool doneStartCellsAux_PollWaitDelayBool = DC590B.StartReadAll_12Cells06Aux6804(brdTotalInt, addressableBool, coreSLEEPBool, wR, rDCVAcmdByteArray, rDCVBcmdByteArray, rDCVCcmdByteArray, rDCVDcmdByteArray, wRcmdTmp, rDAUXAcmdByteArray, rDAUXBcmdByteArray, out cELL05PECRaw_ByteArray, out cELL69PECRaw_ByteArray, out cELL1013PECRaw_ByteArray, out cELL1416PECRaw_ByteArray, out muxStat_ByteArray, out gpioRefByteArray);
            // Parsing and display run only on a false result; otherwise the method ends with only
            // _currentWrByteArray changed.
            if (!doneStartCellsAux_PollWaitDelayBool)
            { _wDTimeoutCntInt = 0;
                // selfTestSetBool is passed as false to both done-state helpers below, and
                // addressBool is replaced by the first helper's result.
                bool addressBool = false, selfTestSetBool = false, selfTestBool = false;
                DaltaZa.TALTENO_Lv0_Device.EReadCells6804 readCellsEnum = DaltaZa.TALTENO_Lv0_Device.EReadCells6804.NoReadCells; bool addressAuxBool = false;
                bool[] aux06NoConnBoolArray = new bool[6] { true, true, true, true, true, true };
                // The addressBool returned here is what display_12CellsOverAll_Update receives, so
                // it steers which board's status the overall colours are taken from.
                addressBool = doneStartCellsStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startCellsEnum, addressBool, selfTestSetBool, selfTestBool);
                addressAuxBool = doneStartAuxStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startAuxEnum, addressAuxBool, selfTestSetBool, selfTestBool);
                // This call also writes rD, rD2 and wRcmdTmp. The aux parse below overwrites rD
                // and rD2, so the PEC panel shows the aux parse's values.
                readAll12Cells6804_Parse(continuousBool, brdTotalInt, brdIndexInt, addressableBool, cELL05PECRaw_ByteArray, cELL69PECRaw_ByteArray, cELL1013PECRaw_ByteArray, cELL1416PECRaw_ByteArray, out cELL05PECCalc_ByteArray, out cELL69PECCalc_ByteArray, out cELL1013PECCalc_ByteArray, out cELL1416PECCalc_ByteArray, out cELLPECCalc_ByteArray, out wRcmdTmp, out rD, out rD2, out cELLHex_UshortArray, out cELLVolt_FloatArray);

                // The all-true start value of aux06NoConnBoolArray is replaced by this out
                // argument before the aux box uses it.
                readAll06Aux6804_Parse(continuousBool, brdTotalInt, brdIndexInt, addressableBool, muxStat_ByteArray, gpioRefByteArray, out gPIO2PEC_ByteArray, out rEF1WPEC_ByteArray, out rD, out rD2, out aUXHex_UshortArray, out aUXAll_VoltArray, out aux06NoConnBoolArray);
                
                // The status colour arrays come from this overall update and are passed to both
                // group boxes. readCellsEnum stays NoReadCells for the cell box.
                display_12CellsOverAll_Update(continuousBool, brdTotalInt, brdIndexInt, addressableBool, addressBool, out CyveLin.All_ControlColors.ECellStatus[] cellStatusEnumArray, out CyveLin.All_ControlColors.EDCCMaskStatus[] dccMaskStatusEnumArray, out CyveLin.All_ControlColors.ETempStatus[] auxTemperStatusEnumArray);
                gbx_12Cells6804.Cells_Update(readCellsEnum, selfTestModeInt, cELLHex_UshortArray, cELLVolt_FloatArray, cellStatusEnumArray, dccMaskStatusEnumArray);
                gbx_06Aux6804.AuxAll06_ClearUpdate(selfTestModeInt, aUXHex_UshortArray, aUXAll_VoltArray, auxTemperStatusEnumArray, aux06NoConnBoolArray);
                // The panel is labelled with RDAUXB whatever groups were read. The write bytes
                // shown are the selected board's RDAUXB frame.
                gbx_PEC6804.RDcmdDisplayUpdate(DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDAUXB, _currentWrByteArray, rD, rD2); }
        }
        /// <summary>
        /// Fires the combined read using the form's current chain fields and the start-cells mode
        /// chosen in gbx_CONTINUOUSCells6804. The aux start is fixed at ADAX and the self-test mode
        /// at 0.
        /// </summary>
        protected void startReadAll12Cells06Aux6804_Fire()
        { DaltaZa.TALTENO_Lv0_Device.EStartCells6804 startCellsEnum = gbx_CONTINUOUSCells6804.StartCellsEnum;  DaltaZa.TALTENO_Lv0_Device.EStartAux6804 startAuxEnum = DaltaZa.TALTENO_Lv0_Device.EStartAux6804.ADAX; int selfTestModeInt = 0;
            singleShot_StartReadAll12Cells06AuxStack6804(_continuousBool, _brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, startCellsEnum, startAuxEnum, selfTestModeInt); }
        /// <summary>
        /// Records startStatEnum as the done start state and, when selfTestSetBool is true, sets
        /// four self-test flags to selfTestBool. When addressed, the selected board's
        /// AddressStartStatBool replaces the incoming addressBool, and if it is false every board
        /// is set. When not addressed, every board is set and the incoming addressBool is returned
        /// unchanged. Example: addressed, board 1 with AddressStartStatBool false and brdTotalInt 3
        /// sets boards 0..2 and returns false.
        /// </summary>
        protected bool doneStartStatusDiagnoseStack6804_Set(int brdTotalInt, int brdIndexInt, bool addressableBool, DaltaZa.TALTENO_Lv0_Device.EStartStat6804 startStatEnum, bool addressBool, bool selfTestSetBool, bool selfTestBool)
        {
            if (addressableBool)
            { TALTENOArray[brdIndexInt].DoneStartStatEnum = startStatEnum; addressBool = TALTENOArray[brdIndexInt].AddressStartStatBool;
                if (!(addressBool)) { for (int brdCntInt = 0; brdCntInt < brdTotalInt; brdCntInt++) { TALTENOArray[brdCntInt].DoneStartStatEnum = startStatEnum; } }
                // The self-test flags follow the same rule as the done state: only the selected
                // board when addressBool is true, otherwise boards 0 to brdTotalInt-1.
                if (selfTestSetBool) { if (addressBool) { TALTENOArray[brdIndexInt].SelfTestTabBool = selfTestBool;                
 TALTENOArray[brdIndexInt].SelfTestCellsBool = selfTestBool; TALTENOArray[brdIndexInt].SelfTestAuxBool = selfTestBool; TALTENOArray[brdIndexInt].SelfTestStatBool = selfTestBool;
                    }
                    else { for (int brdCntInt = 0; brdCntInt < brdTotalInt; brdCntInt++) { TALTENOArray[brdCntInt].SelfTestTabBool = selfTestBool;
 TALTENOArray[brdCntInt].SelfTestCellsBool = selfTestBool; TALTENOArray[brdCntInt].SelfTestAuxBool = selfTestBool; TALTENOArray[brdCntInt].SelfTestStatBool = selfTestBool;
                    } } } }
            else
            { for (int brdCntInt = 0; brdCntInt < brdTotalInt; brdCntInt++)
                { TALTENOArray[brdCntInt].DoneStartStatEnum = startStatEnum; if (selfTestSetBool) {
 TALTENOArray[brdCntInt].SelfTestTabBool = selfTestBool; TALTENOArray[brdCntInt].SelfTestCellsBool = selfTestBool; TALTENOArray[brdCntInt].SelfTestAuxBool = selfTestBool; TALTENOArray[brdCntInt].SelfTestStatBool = selfTestBool;
                    } } }
            return addressBool;
        }
        /// <summary>
        /// Gets the per-board status structs from display_OverAll_Set and returns one board's cell,
        /// DCC-mask, aux and stat status arrays.
        /// </summary>
        protected void display_04StatusOverAll_Update(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, bool addressBool, DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, out CyveLin.All_ControlColors.ECellStatus[] eCellStatusArray, out CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCMaskStatusArray, out CyveLin.All_ControlColors.ETempStatus[] eAuxStatusArray, out CyveLin.All_ControlColors.ETempStatus[] eStatStatusArray)
        {
            display_OverAll_Set(continuousBool, brdTotalInt, brdIndexInt, addressableBool, addressBool, cmd6804Enum, out CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[] overAllStatusStructAll, out CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[] overDCCMaskStatusStructAll);
            // Index 0 is used for addressed single-board reads because only one board's status
            // exists then. Broadcast, not addressed and continuous reads index by board.
            int overAllParseIndex = 0; if ((!addressableBool) || (continuousBool) || (!addressBool)) { overAllParseIndex = brdIndexInt; }
            // Each array is cloned, so callers can change the returned enum arrays without
            // altering the structs' own arrays.
            eCellStatusArray = (CyveLin.All_ControlColors.ECellStatus[])overDCCMaskStatusStructAll[overAllParseIndex].CellStatusEnumArray.Clone(); eDCCMaskStatusArray = (CyveLin.All_ControlColors.EDCCMaskStatus[])overDCCMaskStatusStructAll[overAllParseIndex].DCCMaskStatusEnumArray.Clone(); eAuxStatusArray = (CyveLin.All_ControlColors.ETempStatus[])overAllStatusStructAll[overAllParseIndex].AuxStatusEnumArray.Clone(); eStatStatusArray = (CyveLin.All_ControlColors.ETempStatus[])overAllStatusStructAll[overAllParseIndex].StatStatusEnumArray.Clone(); }
        /// <summary>
        /// Overload for callers that only need stat colours. It passes ADCV as the command and
        /// drops the cell, DCC and aux arrays.
        /// </summary>
        protected void display_04StatusOverAll_Update(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, bool addressBool, out CyveLin.All_ControlColors.ETempStatus[] eStatStatusArray)
        {
            CyveLin.All_ControlColors.ECellStatus[] eCellStatusArray_DONTCARE; CyveLin.All_ControlColors.EDCCMaskStatus[] eDCCMaskStatusArray_DONTCARE; CyveLin.All_ControlColors.ETempStatus[] eAuxStatusArray_DONTCARE;
            DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = DaltaZa.TALTENO_Lv0_Device.ECmd6804.ADCV;
            display_04StatusOverAll_Update(continuousBool, brdTotalInt, brdIndexInt, addressableBool, addressBool, cmd6804Enum, out eCellStatusArray_DONTCARE, out eDCCMaskStatusArray_DONTCARE, out eAuxStatusArray_DONTCARE, out eStatStatusArray ); }
        /// <summary>
        /// Index 0 drives the right half of the status button, 1 the left half, and 2 the
        /// mux-diagnose reminder. Only Normal and Remind are switched, so other button
        /// states are kept. The array must hold at least 3 elements.
        /// </summary>
        protected void readStatusDiagnoseButtonColor6804_Set(bool[] remindRDDIAGNSTATXBoolArray)
        { if (remindRDDIAGNSTATXBoolArray[0]) { if (btn_RDSTATBA.BtnCmdRightStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Normal) { btn_RDSTATBA.BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Remind; } }
            else { if (btn_RDSTATBA.BtnCmdRightStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Remind) { btn_RDSTATBA.BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal; } }
            if (remindRDDIAGNSTATXBoolArray[1]) { if (btn_RDSTATBA.BtnCmdLeftStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Normal) { btn_RDSTATBA.BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Remind; } }

            else { if (btn_RDSTATBA.BtnCmdLeftStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Remind) { btn_RDSTATBA.BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal; } }
            // The mux reminder flag is written on every call, unlike the button halves, which only
            // switch between Normal and Remind.
            if (remindRDDIAGNSTATXBoolArray[2]) { gbx_07of08Stat6804.RemindRDDIAGNMUXBool = true; } else { gbx_07of08Stat6804.RemindRDDIAGNMUXBool = false; } }
        /// <summary>
        /// Passing all false turns any Remind half of the status button back to Normal and clears
        /// the mux reminder.
        /// </summary>
        protected void readStatusDiagnoseRemindYellow6804_Clear() { bool[] remindRDDIAGNSTATXBoolArray = new bool[3] { false, false, false }; readStatusDiagnoseButtonColor6804_Set(remindRDDIAGNSTATXBoolArray); }
        /// <summary>
        /// Copies the selected board's reminder flags, replacing the all-false default. The board's
        /// array therefore needs at least three elements.
        /// </summary>
        protected void readStatusDiagnoseRemindYellow6804_Set(int brdIndexInt) { bool[] remindRDDIAGNSTATXBoolArray = new bool[3] { false, false, false }; remindRDDIAGNSTATXBoolArray = (bool[])TALTENOArray[brdIndexInt].RemindRDDIAGNSTATXBoolArray.Clone();
            readStatusDiagnoseButtonColor6804_Set(remindRDDIAGNSTATXBoolArray); }
        /// <summary>
        /// Single-shot status or diagnose start. It converts startStatEnum to its ECmd6804 value,
        /// builds the write frame from the selected board and stores both in shared form fields,
        /// then runs DC590B's polling start. On a false result it records the done state, clears
        /// the stat panel with the new colours, shows the written frame and refreshes the reminder
        /// colours.
        /// </summary>
        protected void singleShot_StartStatusDiagnose6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool, DaltaZa.TALTENO_Lv0_Device.EStartStat6804 startStatEnum)
        {
            DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = DaltaZa.TALTENO_Lv0_Device.ECmd6804.ADCV; Byte[] wrByteArray;
            bool addressBool = false, doneStartStatDiagnoseBool =false;
            // Both defaults are replaced by the selected board's arrays before Stat_Clear uses
            // them.
            bool[] tagClearStatBoolArray = new bool[8] { true, true, true, true, true, true, true, true };
            string[] sTBR5ByteRevMuxTHSDStringArray = new string[4] { "", "", "", "" };
            cmd6804Enum = ((DaltaZa.TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).Convert_StartStat6804EnumToCmd6804Enum(startStatEnum);
            _currentCmd6804Enum = cmd6804Enum; wrByteArray = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray(startStatEnum);
            _currentWrByteArray = wrByteArray; doneStartStatDiagnoseBool = DC590B.StartADC_PollingWait6804(brdTotalInt, addressableBool, coreSLEEPBool, wrByteArray);
            if (!doneStartStatDiagnoseBool) { bool doneContinuousBool = false, doneReadStatBool = false; bool addressSetBool = true; _wDTimeoutCntInt = 0;
                // addressSetBool (true) and doneReadStatBool (false) fill the helper's
                // selfTestSetBool and selfTestBool parameters. So every board that gets the new
                // start state also has its four self-test flags set to false.
                addressBool = doneStartStatusDiagnoseStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startStatEnum, addressBool, addressSetBool, doneReadStatBool);
                // Continuous is forced false here, so the status index chosen inside depends only
                // on addressableBool and the returned addressBool.
                display_04StatusOverAll_Update(doneContinuousBool, brdTotalInt, brdIndexInt, addressableBool, addressBool, out CyveLin.All_ControlColors.ETempStatus[] statStatusEnumArray);
                // Unlike the status arrays and reminder flags, these two arrays are taken from the
                // board without a Clone call.
                tagClearStatBoolArray = TALTENOArray[brdIndexInt].TagClearStatBoolArray;
                sTBR5ByteRevMuxTHSDStringArray = TALTENOArray[brdIndexInt].STBR5ByteRevMuxTHSDStringArray;
                gbx_07of08Stat6804.Stat_Clear(statStatusEnumArray, sTBR5ByteRevMuxTHSDStringArray, tagClearStatBoolArray);
                gbx_PEC6804.WRcmdDisplayUpdate(cmd6804Enum, wrByteArray);
                // Reminder colours are read from the selected board only after its done state has
                // been recorded above.
                readStatusDiagnoseRemindYellow6804_Set(brdIndexInt); }}
        /// <summary>
        /// Runs the status start with the form's current board total, selected board, addressable
        /// and sleep settings.
        /// </summary>
        protected void btn_SingleShot_StartStatusDiagnose6804(DaltaZa.TALTENO_Lv0_Device.EStartStat6804 startStatEnum) { singleShot_StartStatusDiagnose6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, startStatEnum); }
        protected void btn_SingleShot_ADSTAT6804()
        { DaltaZa.TALTENO_Lv0_Device.EStartStat6804 startStatEnum = DaltaZa.TALTENO_Lv0_Device.EStartStat6804.ADSTAT; btn_SingleShot_StartStatusDiagnose6804(startStatEnum); }
        protected void btn_SingleShot_DIAGN6804()
        { DaltaZa.TALTENO_Lv0_Device.EStartStat6804 startStatEnum = DaltaZa.TALTENO_Lv0_Device.EStartStat6804.DIAGN; btn_SingleShot_StartStatusDiagnose6804(startStatEnum); }
        /// <summary>
        /// Keeps the ADSTAT button and the DIAGNMUX button of gbx_07of08Stat6804 in step. The
        /// control that triggered the call (DIAGNMUX when btn_DIAGNMUXSetBool is true) copies its
        /// check value to the other. eitherChkBool is then reused for that control's AddressBool,
        /// not its check value, and that value goes to the ADSTAT, STATST, CLRSTAT and DIAGN
        /// address flags.
        /// </summary>
        protected void chk_SingleShot_ADSTATDIAGN6804(bool btn_DIAGNMUXSetBool)
        { bool eitherChkBool; if (btn_DIAGNMUXSetBool) { eitherChkBool = gbx_07of08Stat6804.Btn_DIAGNMUX_ChkValueBool; btn_ADSTAT.ChkValueBool = eitherChkBool; eitherChkBool = gbx_07of08Stat6804.Btn_DIAGNMUX_AddressBool; }
            else { eitherChkBool = btn_ADSTAT.ChkValueBool; gbx_07of08Stat6804.Btn_DIAGNMUX_ChkValueBool = eitherChkBool; eitherChkBool = btn_ADSTAT.AddressBool; }
            // The loop runs to _nUMBERDEVICESINT rather than the current board total, so every
            // board object up to that count gets the same address flags.
            for (int brdCntInt = 0; brdCntInt < _nUMBERDEVICESINT; brdCntInt++)
            { TALTENOArray[brdCntInt].AddressADSTATBool = eitherChkBool; TALTENOArray[brdCntInt].AddressSTATSTBool = eitherChkBool; TALTENOArray[brdCntInt].AddressCLRSTATBool = eitherChkBool; TALTENOArray[brdCntInt].AddressDIAGNBool = eitherChkBool; } }

        /// <summary>
        /// Stores a read-back status register group on the board objects and returns the selected
        /// board's PEC bytes, its cloned hex and volt values, and cloned STBR string and flag
        /// arrays. RDSTATB goes to STBR05xxByteArray; RDSTATA, RDSTATC and any other command go to
        /// STAR03ByteArray. The addressable flag decides whether readByteArrayToReturn holds one
        /// board's bytes or the whole chain's.
        /// </summary>
        protected void rDSTAT6804_Parse(int brdTotalInt, int brdIndexInt, bool addressableBool, int[] byteArrayInt, DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, DaltaZa.TALTENO_Lv0_Device.EReadStat6804 readStatEnum, Byte[] readByteArrayToReturn, out Byte[] pec6804ByteArray, out Byte[] pecCalcByteArray, out ushort[] statHexUshortArray, out float[] statVoltsFloatArray, out string[] sTBR5ByteRevMuxTHSDStringArray, out Byte[] sTBR0502FlagsRawByteArray)            
        { if (addressableBool)
            { TALTENOArray[brdIndexInt].DoneReadStatEnum = readStatEnum;
                switch (cmd6804Enum)
                { case DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDSTATA: TALTENOArray[brdIndexInt].STAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTAR036804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTAR03CalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STAR03HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STAR03VoltFloatArray.Clone(); break;
                  case DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDSTATB: TALTENOArray[brdIndexInt].STBR05xxByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTBR05xx6804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTBR05xxCalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STBR0501HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STBR0501VoltFloatArray.Clone(); break;
                  // RDSTATC shares STAR03ByteArray and the STAR03 result properties with RDSTATA.
                  case DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDSTATC: TALTENOArray[brdIndexInt].STAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTAR036804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTAR03CalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STAR03HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STAR03VoltFloatArray.Clone(); break;
                  default: TALTENOArray[brdIndexInt].STAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTAR036804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTAR03CalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STAR03HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STAR03VoltFloatArray.Clone(); break;} }
            else
            { int brdCntInt = 0; int totByteMinusElementCntInt = 0; int commaSepCntInt = 0; Byte[][] statByteArray = new Byte[brdTotalInt][];
                // Each slice buffer is sized from byteArrayInt, and every board in the chain gets
                // readStatEnum as its done read state whichever command follows.
                for (int i = 0; i < brdTotalInt; i++) { statByteArray[i] = new Byte[byteArrayInt[i]]; TALTENOArray[i].DoneReadStatEnum = readStatEnum; }
                switch (cmd6804Enum)
                { case DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDSTATA: while (brdCntInt < brdTotalInt)
                        { if (brdCntInt > 0) { totByteMinusElementCntInt = totByteMinusElementCntInt + byteArrayInt[brdCntInt - 1]; }
                            for (int j = 0; j < byteArrayInt[brdCntInt]; j++) { commaSepCntInt = totByteMinusElementCntInt + j; statByteArray[brdCntInt][j] = readByteArrayToReturn[commaSepCntInt]; }
                            TALTENOArray[brdCntInt].STAR03ByteArray = (byte[])statByteArray[brdCntInt].Clone(); brdCntInt++; }
                        // Results are taken from the board at brdIndexInt only after every board
                        // in the chain has received its slice.
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTAR036804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTAR03CalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STAR03HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STAR03VoltFloatArray.Clone(); break;
                  // Same slicing as RDSTATA; only the storage property and the result properties
                  // differ.
                  case DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDSTATB: while (brdCntInt < brdTotalInt)
                        { if (brdCntInt > 0) { totByteMinusElementCntInt = totByteMinusElementCntInt + byteArrayInt[brdCntInt - 1]; }
                            for (int j = 0; j < byteArrayInt[brdCntInt]; j++)  {  commaSepCntInt = totByteMinusElementCntInt + j;  statByteArray[brdCntInt][j] = readByteArrayToReturn[commaSepCntInt]; }
                            TALTENOArray[brdCntInt].STBR05xxByteArray = (byte[])statByteArray[brdCntInt].Clone(); brdCntInt++; }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTBR05xx6804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTBR05xxCalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STBR0501HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STBR0501VoltFloatArray.Clone();
                        break;
                  case DaltaZa.TALTENO_Lv0_Device.ECmd6804.RDSTATC: while (brdCntInt < brdTotalInt)
                        { if (brdCntInt > 0) { totByteMinusElementCntInt = totByteMinusElementCntInt + byteArrayInt[brdCntInt - 1]; }
                            for (int j = 0; j < byteArrayInt[brdCntInt]; j++)  {  commaSepCntInt = totByteMinusElementCntInt + j;  statByteArray[brdCntInt][j] = readByteArrayToReturn[commaSepCntInt]; }
                            TALTENOArray[brdCntInt].STAR03ByteArray = (byte[])statByteArray[brdCntInt].Clone(); brdCntInt++; }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTAR036804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTAR03CalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STAR03HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STAR03VoltFloatArray.Clone(); break;
                  // Any other command slices the same way and stores into STAR03ByteArray, like
                  // RDSTATA.
                  default: while (brdCntInt < brdTotalInt)
                        { if (brdCntInt > 0) { totByteMinusElementCntInt = totByteMinusElementCntInt + byteArrayInt[brdCntInt - 1]; }
                            for (int j = 0; j < byteArrayInt[brdCntInt]; j++) { commaSepCntInt = totByteMinusElementCntInt + j;  statByteArray[brdCntInt][j] = readByteArrayToReturn[commaSepCntInt]; }
                            TALTENOArray[brdCntInt].STAR03ByteArray = (byte[])statByteArray[brdCntInt].Clone(); brdCntInt++; }
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECSTAR036804ByteArray; pecCalcByteArray = TALTENOArray[brdIndexInt].PECSTAR03CalcByteArray;
                        statHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].STAR03HexUshortArray.Clone(); statVoltsFloatArray = (float[])TALTENOArray[brdIndexInt].STAR03VoltFloatArray.Clone(); break; } }
            // Both modes end here: the STBR string and flag arrays are cloned from the selected
            // board whatever command was parsed.
            sTBR5ByteRevMuxTHSDStringArray = (string[])TALTENOArray[brdIndexInt].STBR5ByteRevMuxTHSDStringArray.Clone();
            sTBR0502FlagsRawByteArray = (byte[])TALTENOArray[brdIndexInt].STBR0502FlagsRawByteArray.Clone();
        }
        #endregion ReadAll Parsing
    }
}
