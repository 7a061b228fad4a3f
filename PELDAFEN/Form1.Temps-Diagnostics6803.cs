/*
 * Refreshes the main form's temperature, diagnostics, configuration-adjust and tab displays for
 * one board and runs single-shot SPI commands (start temperature conversion, read diagnostics,
 * start diagnostics, start-and-read cell voltages). Each single-shot method builds its command
 * bytes from the board object in OBDEREN6803Array, sends them through DC590B, and only when the
 * call returns false does it update per-board done, tab and self-test flags and push status
 * structs to gbx_OverAll and gbx_PEC. The addressable flag and each board's address bool decide
 * whether a step touches one board or every board. The display methods read those stored flags
 * back, so a board switch through local_Controls_BrdCurrentIndexInt_Update redraws every group box
 * from saved per-board state.
 */
using System;
using System.Windows.Forms;




using DaltaZa;
using CyveLin;
using SPI_Devices;

using ETempStatus = CyveLin.All_ControlColors.ETempStatus;
using ECellStatus = CyveLin.All_ControlColors.ECellStatus;
using PECCellStatusStruct = CyveLin.All_ControlColors.PECCellStatusStruct;
using PECCellTempStatusStruct = CyveLin.All_ControlColors.PECCellTempStatusStruct;

namespace PELDAFEN {
    public partial class Form1 : Form {

        /// <summary>
        /// Mirrors the board's seven cell/flag reminder flags onto the command buttons: index 0
        /// drives btn_RDCV, 1 the right half of btn_RDCVCA, 2 both the left half of btn_RDCVCA and
        /// the right half of btn_RDCVDB, 3 the left half of btn_RDCVDB, 4 btn_RDFLG, and 5 and 6
        /// btn_STCVDC and btn_STOWDC. Each button moves only between Normal and its reminder state,
        /// so a button already in any other status is left alone by both branches.
        /// </summary>
        protected void readCellsFlagsRemindYellowStartDCCBlue_Set( int brdIndexInt ) {
            // The seven-element array is replaced at once by a clone of the board's array, so that
            // array needs at least seven entries or the later index reads throw.
            bool[]  RemindSTXXDcRDFLgBoolArray = new bool[ 7 ];
            RemindSTXXDcRDFLgBoolArray = (bool[])OBDEREN6803Array[brdIndexInt].RemindSTXXDcRDFLgRDCVxBoolArray.Clone();

            if( RemindSTXXDcRDFLgBoolArray[0] ) {
                if( btn_RDCV.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDCV.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if( btn_RDCV.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDCV.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            if( RemindSTXXDcRDFLgBoolArray[1] ) {
                if( btn_RDCVCA.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDCVCA.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if( btn_RDCVCA.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDCVCA.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            if( RemindSTXXDcRDFLgBoolArray[2] ) {
                if( btn_RDCVCA.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDCVCA.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
                if( btn_RDCVDB.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDCVDB.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if( btn_RDCVCA.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDCVCA.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
                if( btn_RDCVDB.BtnCmdRightStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDCVDB.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            if( RemindSTXXDcRDFLgBoolArray[3] ) {
                if( btn_RDCVDB.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDCVDB.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if( btn_RDCVDB.BtnCmdLeftStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDCVDB.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            if( RemindSTXXDcRDFLgBoolArray[4] ) {
                if( btn_RDFLG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDFLG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if( btn_RDFLG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDFLG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            // Indexes 5 and 6 use DCCPermit instead of Remind, so clearing them resets only a
            // button that is in DCCPermit, not one in Remind.
            if( RemindSTXXDcRDFLgBoolArray[5] ) {
                if( btn_STCVDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_STCVDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.DCCPermit;
                }
            } else {
                if( btn_STCVDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.DCCPermit ) {
                    btn_STCVDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            if( RemindSTXXDcRDFLgBoolArray[6] ) {
                if( btn_STOWDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_STOWDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.DCCPermit;
                }
            } else {
                if( btn_STOWDC.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.DCCPermit ) {
                    btn_STOWDC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
        }

        /// <summary>
        /// Applies the board's RDTMP reminder to btn_RDTMP with the same rule as the other reminder
        /// methods: only Normal becomes Remind when set, and only Remind returns to Normal when
        /// cleared.
        /// </summary>
        protected void readTempsRemindYellow_Set( int brdIndexInt ) {
            bool RemindRDTMPBool = false;
            RemindRDTMPBool = OBDEREN6803Array[brdIndexInt].RemindRDTMPBool;
            if( RemindRDTMPBool ) {
                if( btn_RDTMP.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDTMP.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if( btn_RDTMP.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDTMP.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
        }

        /// <summary>
        /// Shows the three temperature readings only after a read has been done on this board; if
        /// only the start conversion has run, or neither has, the group box is cleared but still
        /// gets the board's status array so its colouring can follow it.
        /// </summary>
        protected void local_3TempsDisplay_Update( int brdIndexInt) {
            // Hex mode and self-test mode come from form fields, so they reflect the last values
            // stored there rather than the board being shown.
            bool showHexBool = _rDTMPShowHexBool;
            int tempSelfTestModeInt = _tempSelfTestModeInt;
            bool doneRDTMPBool = OBDEREN6803Array[brdIndexInt].DoneRDTMPBool;
            bool doneSTTMPADBool = OBDEREN6803Array[brdIndexInt].DoneSTTMPADBool;
            if ( !doneRDTMPBool && !doneSTTMPADBool ) {
                ETempStatus[] CellStatusEnumArray = (ETempStatus[])OBDEREN6803Array[brdIndexInt].TempStatusEnumArray.Clone();
                gbx_3Temps.Temps_Clear( CellStatusEnumArray );
            } else if ( !doneRDTMPBool ) { // meaning STTMPADBool'Done
                ETempStatus[] CellStatusEnumArray = (ETempStatus[])OBDEREN6803Array[brdIndexInt].TempStatusEnumArray.Clone();
                gbx_3Temps.Temps_Clear( CellStatusEnumArray );
            } else if ( doneRDTMPBool ) { // 'RD
                ushort[] TMPRHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].TMPRHexUshortArray.Clone();
                float[] TMPRVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].TMPRVoltFloatArray.Clone();
                ETempStatus[] CellStatusEnumArray = (ETempStatus[])OBDEREN6803Array[brdIndexInt].TempStatusEnumArray.Clone();
                gbx_3Temps.Temps_Update( showHexBool, tempSelfTestModeInt, TMPRHexUshortArray, TMPRVoltFloatArray, CellStatusEnumArray );
            }
        }

        /// <summary>
        /// Sends the start-temperature-conversion command for the chosen board, with lnibByte
        /// picking the low nibble of the command, then records the result on the board objects.
        /// Self-test is detected from lnibByte: 0x0D gives constant 3, 0x0E gives 1, 0x0F gives 2,
        /// and any other value gives 0, meaning normal conversion. On a failed SPI write, the early
        /// check skips every flag and display update.
        /// </summary>
        protected void singleShot_StartTemps( int brdTotalInt, int brdIndexInt, bool addressableBool, byte lnibByte ) {

            eOBDEREN6803Cmd _currentCmdEnum = eOBDEREN6803Cmd.STTMPAD;
            _currentCmdString = _currentCmdEnum.ToString();

            int brdIncrInt = 0;
            byte[] wrByteArray;

            int constLoopInt = 0;
            bool initProcessingErrorBool = false;
            bool _addressSTXXADBool = false;

            // The command bytes are kept in _currentWrByteArray so later display code can show the
            // last command sent.
            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray( _currentCmdString, lnibByte );
            _currentWrByteArray = wrByteArray;

            initProcessingErrorBool = DC590B.SPI_Write( wrByteArray );

            if ( !initProcessingErrorBool ) {
                int selfTestConstInt = 0;
                if( lnibByte == 0x0D ) {
                    selfTestConstInt = 3;
                } else {
                    if( lnibByte == 0x0E ) {
                        selfTestConstInt = 1;
                    } else if ( lnibByte == 0x0F ) {
                        selfTestConstInt = 2;
                    }
                }

                // isSelfTest is true for any nonzero constant; e.g. lnibByte 0x0E gives 1, so
                // every targeted board gets SelfTestTabBool and SelfTestTempsBool set to true,
                // while 0x00 gives false.
                bool isSelfTest = false;
                if( selfTestConstInt > 0 ) {
                    isSelfTest = true;
                }

                // With addressing on, the board's AddressSTTMPADBool decides the reach: true marks
                // only brdIndexInt, false marks every board from 0 to brdTotalInt-1. Without
                // addressing, every board is marked in one loop.
                if ( addressableBool ) {
                    _addressSTXXADBool = OBDEREN6803Array[brdIndexInt].AddressSTTMPADBool;
                    // 'addressable, response to 6820
                    if( _addressSTXXADBool ) { // only one response to ISOMD constSTCVAD
                        OBDEREN6803Array[brdIndexInt].DoneSTTMPADBool = true;
                    } else {
                        for( int dstIndex = 0; dstIndex < brdTotalInt; dstIndex++ ) {
                            OBDEREN6803Array[dstIndex].DoneSTTMPADBool = true;
                        }
                    }

                    // 'addressable, screen actions
                    if( _addressSTXXADBool ) {
                        OBDEREN6803Array[brdIndexInt].SelfTestTabBool = isSelfTest;
                        OBDEREN6803Array[brdIndexInt].SelfTestTempsBool = isSelfTest;
                    } else { // only one response to ISOMD constSTCVAD
                        for( int dstIndex = 0; dstIndex < brdTotalInt; dstIndex++ ) {
                            OBDEREN6803Array[dstIndex].SelfTestTabBool = isSelfTest;
                            OBDEREN6803Array[dstIndex].SelfTestTempsBool = isSelfTest;
                        }
                    }
                } else { // broadcast specifc
                    for( int dstIndex = 0; dstIndex < brdTotalInt; dstIndex++ ) {
                        OBDEREN6803Array[dstIndex].DoneSTTMPADBool = true;
                        OBDEREN6803Array[dstIndex].SelfTestTabBool = isSelfTest;
                        OBDEREN6803Array[dstIndex].SelfTestTempsBool = isSelfTest;
                    }
                }

                // constLoopInt is 1 for a single addressed board and brdTotalInt otherwise; it
                // sizes the status struct array sent to gbx_OverAll.
                if ( addressableBool ) {
                    if ( _addressSTXXADBool ) {
                        constLoopInt = 1;
                    } else {
                        constLoopInt = brdTotalInt;
                    }
                } else {
                    constLoopInt = brdTotalInt;
                }
                PECCellTempStatusStruct[] Struct = new PECCellTempStatusStruct[constLoopInt];
                // Structs are built from board indexes 0 up to constLoopInt-1, so with a single
                // addressed board the one entry comes from OBDEREN6803Array[0].
                for ( brdIncrInt = 0; brdIncrInt < constLoopInt; brdIncrInt++ ) {
                    Struct[brdIncrInt] = OBDEREN6803Array[brdIncrInt].PECCellTempStatusStruct_Set();
                }
                gbx_OverAll.AddressBool = _addressSTXXADBool;
                gbx_OverAll.PECCellTempStatusStructArray = (PECCellTempStatusStruct[])Struct.Clone();
                gbx_PEC.WRcmdDisplayUpdate( _currentCmdString, wrByteArray );

                // After a start command the temperature display is cleared for the current board,
                // because no read has yet delivered new values, and the RDTMP reminder is
                // re-evaluated.
                ETempStatus[] CellStatusEnumArray = (ETempStatus[])OBDEREN6803Array[brdIndexInt].TempStatusEnumArray.Clone();
                gbx_3Temps.Temps_Clear( CellStatusEnumArray );
                readTempsRemindYellow_Set( brdIndexInt );
            }
        }

        /// <summary>
        /// Applies the board's RDDGNR reminder flag to btn_RDDGNR, turning only Normal into Remind
        /// when set and only Remind back into Normal when cleared.
        /// </summary>
        protected void readDiagnosticsRemindYellow_Set( int brdIndexInt ) { bool RemindRDDGNRBool = false;
            RemindRDDGNRBool = OBDEREN6803Array[brdIndexInt].RemindRDDGNRBool;
            if( RemindRDDGNRBool ) {
                if( btn_RDDGNR.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDDGNR.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if ( btn_RDDGNR.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDDGNR.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
        }

        /// <summary>
        /// Copies the first element of the board's diagnostic hex and volt arrays into gbx_DGNR and
        /// asks it to redraw, then passes along a copy of the raw diagnostic bytes, the revision
        /// code string and the mux-fail flag.
        /// </summary>
        protected void local_Diagnostics_Update( int brdIndexInt, bool showHexBool) {

            gbx_DGNR.ShowHexBool = showHexBool;
            gbx_DGNR.CellHexUshort = OBDEREN6803Array[brdIndexInt].DGNRHexUshortArray[0];
            gbx_DGNR.CellVoltsFloat = OBDEREN6803Array[brdIndexInt].DGNRVoltFloatArray[0];
            gbx_DGNR.Diagnostics_Update();

            gbx_DGNR.DGNRreadByteArray = (byte[])OBDEREN6803Array[brdIndexInt].DGNRByteArray.Clone();
            gbx_DGNR.RevCodeString = OBDEREN6803Array[brdIndexInt].RevCodeString;
            gbx_DGNR.MuxFailBool = OBDEREN6803Array[brdIndexInt].DGNRMuxFailBool;
        }

        /// <summary>
        /// Fills the diagnostics box only when a diagnostics read has been done on this board; with
        /// only the start command done, or nothing done, the box is cleared. The RDDGNR reminder is
        /// refreshed in every case.
        /// </summary>
        protected void local_DiagnosticsDisplay_Update( int brdIndexInt) {
            // ShowHexBool on the button is cast to bool; this read comes from the button rather
            // than from _rDDGNRShowHexBool.
            bool showHexBool = (bool)btn_RDDGNR.ShowHexBool;
            bool doneRDDGNRBool = OBDEREN6803Array[brdIndexInt].DoneRDDGNRBool;
            bool doneDAGNBool = OBDEREN6803Array[brdIndexInt].DoneDAGNBool;
            if ( !doneRDDGNRBool && !doneDAGNBool ) {
                gbx_DGNR.Diagnostics_Clear();
            } else if ( !doneRDDGNRBool ) { // 'meaning DAGNBool'Done
                gbx_DGNR.Diagnostics_Clear();
            } else if ( doneRDDGNRBool ) { // 'RD
                local_Diagnostics_Update( brdIndexInt, showHexBool);
            }
            readDiagnosticsRemindYellow_Set( brdIndexInt );
        }

        /// <summary>
        /// Reads the diagnostic register over SPI and stores the bytes on the board objects. The
        /// read length is one board's DGNRByteArray length when addressed, or the sum of all
        /// boards' lengths when broadcast, so the current lengths of those arrays set how many
        /// bytes are clocked in. The PEC display and the diagnostics box are updated only when
        /// SPI_WriteRead returns false.
        /// </summary>
        protected void singleShot_ReadDiagnostics( int brdTotalInt, int brdIndexInt, bool addressableBool, bool showHexBool) {

            eOBDEREN6803Cmd _currentCmdEnum = eOBDEREN6803Cmd.RDDGNR;
            _currentCmdString = _currentCmdEnum.ToString();
            // The hex choice is stored in a form field before any SPI traffic, so it is kept even
            // if the read fails.
            _rDDGNRShowHexBool = showHexBool;

            int[] _readLoopLengthArray;
            int _spiReadSizeInt = 0;

            byte[] rByteArray;

            byte[] wrByteArray;

            int arrayIndexInt;

            bool initProcessingErrorBool = false;

            if ( addressableBool ) {
                _readLoopLengthArray = new int[1];
                _spiReadSizeInt = OBDEREN6803Array[brdIndexInt].DGNRByteArray.Length;
            } else {
                // _readLoopLengthArray records each board's length so the combined buffer can be
                // split later; e.g. lengths 3, 3 and 3 give a 9-byte read.
                _readLoopLengthArray = new int[brdTotalInt];
                for( int lngthIndex = 0; lngthIndex < brdTotalInt; lngthIndex++) {
                    _readLoopLengthArray[lngthIndex] = OBDEREN6803Array[lngthIndex].DGNRByteArray.Length;
                    _spiReadSizeInt = _spiReadSizeInt + _readLoopLengthArray[lngthIndex];
                }
            }

            rByteArray = new byte[_spiReadSizeInt];

            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray( _currentCmdString );
            _currentWrByteArray = wrByteArray;

            // rByteArray is passed in to set the read size and the filled buffer comes back
            // through the out parameter, replacing the local reference.
            initProcessingErrorBool = DC590B.SPI_WriteRead( wrByteArray, rByteArray, out rByteArray );

            if ( !initProcessingErrorBool ) {
                int constLoopInt = 0;
                if ( addressableBool ) { // parse
                    // In addressed mode the whole buffer belongs to the selected board, so it is
                    // stored on it directly.
                    OBDEREN6803Array[brdIndexInt].DGNRByteArray = (byte[])rByteArray.Clone();
                } else {
                    int lngthIncrInt = 0;
                    int shftIncrInt = 0;
                    int shftAccmInt = 0;
                    byte[][] listByte_1st = new byte[brdTotalInt][];
                    for( int shftIndex = 0; shftIndex < brdTotalInt; shftIndex++) {
                        listByte_1st[shftIndex] = new byte[_readLoopLengthArray[shftIndex]];
                    }
                    // Splits the broadcast buffer in board order: shftAccmInt is the running total
                    // of earlier boards' lengths. With lengths 3, 3 and 3, board 0 takes bytes 0
                    // to 2, board 1 bytes 3 to 5 and board 2 bytes 6 to 8, and each slice is
                    // stored as a clone.
                    while( lngthIncrInt < brdTotalInt ) {
                        if ( lngthIncrInt > 0 ) {
                            shftAccmInt = shftAccmInt + _readLoopLengthArray[lngthIncrInt - 1];
                        }
                        for( int tempIndex = 0; tempIndex < _readLoopLengthArray[lngthIncrInt]; tempIndex++) {
                            shftIncrInt = shftAccmInt + tempIndex;
                            listByte_1st[lngthIncrInt][tempIndex] = rByteArray[shftIncrInt];
                        }
                        OBDEREN6803Array[lngthIncrInt].DGNRByteArray = (byte[])listByte_1st[lngthIncrInt].Clone();
                        lngthIncrInt = lngthIncrInt + 1;
                    }
                }

                // One struct and one revision string per board are collected for the overall
                // display; in addressed mode that is a single entry taken from index 0.
                if ( addressableBool ) {
                    constLoopInt = 1; // 'addressable, screen actions
                } else {
                    constLoopInt = brdTotalInt;
                }
                PECCellStatusStruct[] Struct = new PECCellStatusStruct[constLoopInt];
                String[] revCodeStringArray = new String[constLoopInt];
                for ( arrayIndexInt = 0; arrayIndexInt < constLoopInt; arrayIndexInt++ ) {
                    Struct[arrayIndexInt] = OBDEREN6803Array[arrayIndexInt].PECCellStatusStruct_Set();
                    revCodeStringArray[arrayIndexInt] = OBDEREN6803Array[arrayIndexInt].RevCodeString;
                }
                // The overall display's address flag comes from the current board's
                // AddressRDDGNRBool whether or not addressing is on.
                gbx_OverAll.AddressBool = OBDEREN6803Array[brdIndexInt].AddressRDDGNRBool;
                gbx_OverAll.PECCellStatusStructArray = (PECCellStatusStruct[])Struct.Clone();
                gbx_OverAll.RevCodeStringArray = (String[])revCodeStringArray.Clone();

                // The received and calculated PEC bytes are read from the current board after
                // parsing, so they reflect whatever that board's DGNRByteArray setter worked out
                // from the new bytes.
                byte pECDGNR6803Byte = OBDEREN6803Array[brdIndexInt].PECDGNR6803Byte;
                byte pECDGNRCalcByte = OBDEREN6803Array[brdIndexInt].PECDGNRCalcByte;
                gbx_PEC.RDcmdDisplayUpdate(_currentCmdString, _currentWrByteArray, pECDGNR6803Byte, pECDGNRCalcByte );

                // Redraws the diagnostics box, which fills it only if the board's DoneRDDGNRBool
                // is set, and refreshes the RDDGNR reminder.
                local_DiagnosticsDisplay_Update( brdIndexInt);
            }
        }

        /// <summary>
        /// Sends the start-diagnostics command and, on success, sets DoneDAGNBool and
        /// DiagnosticsTabBool on the targeted boards: only brdIndexInt when addressing is on and
        /// its AddressDAGNBool is true, otherwise every board up to brdTotalInt-1.
        /// </summary>
        protected void singleShot_StartDiagnotics( int brdTotalInt, int brdIndexInt, bool addressableBool) {

            eOBDEREN6803Cmd _currentCmdEnum = eOBDEREN6803Cmd.DAGN;
            _currentCmdString = _currentCmdEnum.ToString();

            int arrayIndexInt = 0;

            byte[] wrByteArray;

            bool initProcessingErrorBool = false;
            bool _addressDAGNBool = false;

            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray( _currentCmdString );
            _currentWrByteArray = wrByteArray;

            initProcessingErrorBool = DC590B.SPI_Write( wrByteArray );

            if ( !initProcessingErrorBool ) {
                int constLoopInt = 0;
                if ( addressableBool ) {

                    _addressDAGNBool = OBDEREN6803Array[brdIndexInt].AddressDAGNBool;
                    // 'addressable, response to 6820
                    if( _addressDAGNBool ) { // only one response to ISOMD _addressSTXXCVBool
                        OBDEREN6803Array[brdIndexInt].DoneDAGNBool = true;
                    } else {
                        for( int addrsIndex = 0; addrsIndex < brdTotalInt; addrsIndex++ ) {
                            OBDEREN6803Array[addrsIndex].DoneDAGNBool = true;
                        }
                    }

                    // 'addressable, screen actions
                    if( _addressDAGNBool ) {
                        OBDEREN6803Array[brdIndexInt].DiagnosticsTabBool = true;
                    } else { // only one response to ISOMD _addressSTXXCVBool
                        for( int addrsIndex = 0; addrsIndex < brdTotalInt; addrsIndex++ ) {
                            OBDEREN6803Array[addrsIndex].DiagnosticsTabBool = true;
                        }
                    }
                } else { // broadcast specifc
                    for( int addrsIndex = 0; addrsIndex < brdTotalInt; addrsIndex++ ) {
                        OBDEREN6803Array[addrsIndex].DoneDAGNBool = true;
                        OBDEREN6803Array[addrsIndex].DiagnosticsTabBool = true;
                    }
                }

                // gbx_OverAll.AddressBool is only assigned in the addressable branch; in broadcast
                // mode it keeps its earlier value.
                if (addressableBool ) {
                    gbx_OverAll.AddressBool = _addressDAGNBool;
                    if ( _addressDAGNBool ) {
                        constLoopInt = 1; // 'addressable, screen actions
                    } else {
                        constLoopInt = brdTotalInt;
                    }
                } else {
                    constLoopInt = brdTotalInt;
                }
                PECCellStatusStruct[] Struct = new PECCellStatusStruct[constLoopInt];
                String[] revCodeStringArray = new String[constLoopInt];
                for ( arrayIndexInt = 0; arrayIndexInt < constLoopInt; arrayIndexInt++ ) {
                    Struct[arrayIndexInt] = OBDEREN6803Array[arrayIndexInt].PECCellStatusStruct_Set();
                    revCodeStringArray[arrayIndexInt] = OBDEREN6803Array[arrayIndexInt].RevCodeString;
                }
                gbx_OverAll.PECCellStatusStructArray = (PECCellStatusStruct[])Struct.Clone();
                // The revision string array is assigned directly here, not cloned as in
                // singleShot_ReadDiagnostics, so the overall box receives this local array itself.
                gbx_OverAll.RevCodeStringArray = revCodeStringArray;

                gbx_PEC.WRcmdDisplayUpdate( _currentCmdString, wrByteArray );
                // After a start, the diagnostics box is normally cleared, since only DoneDAGNBool
                // was set, unless the board already holds a completed read.
                local_DiagnosticsDisplay_Update( brdIndexInt);
            }
        }

        /// <summary>
        /// Saves which setup/diagnostics tab is shown onto the current board: any tab other than
        /// index 0 counts as the diagnostics tab. The RDDGNR reminder is then recomputed for that
        /// board.
        /// </summary>
        protected void frm_tab_SetupDiagnostics_Select() {
            bool diagnosticsTabBool = false;
            int _brdCurrentIndexInt =  (int)Form1._brdCurrentIndexInt;
            if (frm_tab_SetupDiagnostics.SelectedIndex != 0 ) {
                diagnosticsTabBool = true;
            }
            OBDEREN6803Array[_brdCurrentIndexInt].DiagnosticsTabBool = diagnosticsTabBool;
            readDiagnosticsRemindYellow_Set( _brdCurrentIndexInt );
        }

        /// <summary>
        /// Restores the two tab controls from the board's stored flags, index 1 for self-test or
        /// diagnostics and index 0 otherwise, so switching boards brings back each board's own tab
        /// choice. The cell and temperature reminders are then reapplied.
        /// </summary>
        protected void local_TabsDisplayUpdate( int brdIndexInt ) {
            bool selfTestTabBool = false;
            bool diagnosticsTabBool = false;

            selfTestTabBool = OBDEREN6803Array[brdIndexInt].SelfTestTabBool;
            if (  selfTestTabBool ) {
                frm_tabOnly_NormSelfTest.SelectedIndex = 1;
            } else {
                frm_tabOnly_NormSelfTest.SelectedIndex = 0;
            }

            diagnosticsTabBool = OBDEREN6803Array[brdIndexInt].DiagnosticsTabBool;
            if ( diagnosticsTabBool ) {
                frm_tab_SetupDiagnostics.SelectedIndex = 1;
            } else {
                frm_tab_SetupDiagnostics.SelectedIndex = 0;
            }

            readCellsFlagsRemindYellowStartDCCBlue_Set( brdIndexInt );
            readTempsRemindYellow_Set( brdIndexInt );
        }

        /// <summary>
        /// Applies the board's two configuration reminder flags: element 0 drives btn_RDCFG and
        /// element 1 drives btn_WRCFG, each moving only between Normal and Remind.
        /// </summary>
        protected void readWriteConfigRemindYellow_Set( int brdIndexInt) {
            bool [] RemindWRRDCFGBoolArray = new bool [2];
            RemindWRRDCFGBoolArray = (bool[]) OBDEREN6803Array[brdIndexInt].RemindWRRDCFGBoolArray.Clone();
            if ( RemindWRRDCFGBoolArray[0] ) {
                if ( btn_RDCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_RDCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if ( btn_RDCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_RDCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
            if ( RemindWRRDCFGBoolArray[1] ) {
                if ( btn_WRCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Normal ) {
                    btn_WRCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
                }
            } else {
                if ( btn_WRCFG.BtnCmdStatusEnum == All_ControlColors.EBtnStatus.Remind ) {
                    btn_WRCFG.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
                }
            }
        }

        /// <summary>
        /// Takes the selected board index from the board-select panel into the form field, then
        /// redraws every per-board display from that board's stored state.
        /// </summary>
        protected void local_Controls_BrdCurrentIndexInt_Update() {
            _brdCurrentIndexInt = (int)pnl_BoardSelect.BrdCurrentIndexInt;
            int brdIndexInt = (int)_brdCurrentIndexInt;
            // The status text is 1-based: board index 0 shows "1", index 3 shows "4".
            int statusPanelInt = brdIndexInt + 1;
            txt_PnlStatus.Text = statusPanelInt.ToString();
            gbx_OverAll.BrdCurrentIndexInt = (int)brdIndexInt;
            local_3TempsDisplay_Update( brdIndexInt);
            local_12CellsDisplay_Update( brdIndexInt);
            local_ButtonsDisplay_Update( brdIndexInt);
            local_CFGRDisplay_Update( brdIndexInt);
            local_DiagnosticsDisplay_Update( brdIndexInt);
            local_FlagsDisplay_Update( brdIndexInt);
            local_IOModeDisplay_Update( brdIndexInt);
            local_PECDisplay_Update( brdIndexInt);
            local_VUVVOVDisplay_Update( brdIndexInt);
            // The configuration reminder and the tab restore run after the display updates, and
            // the tab restore in turn reapplies the cell and temperature reminders.
            readWriteConfigRemindYellow_Set( brdIndexInt);
            local_TabsDisplayUpdate( brdIndexInt);
        }

        /// <summary>
        /// Copies the CFGR0 adjust byte chosen in gbx_CDC onto the boards, then shows the current
        /// board's match flags. Addressed with AddressWRCFGBool set writes only the current board;
        /// addressed without it, or not addressed with the global flag set, writes every device up
        /// to _nUMBERDEVICESINT; not addressed without the global flag writes only the current
        /// board.
        /// </summary>
        protected void local_IOModeAdjustDisplay_Update() {
            int brdIndexInt = 0;
            bool addressableBool = false;
            bool addressWRCFGBool = false;
            bool globalCFGR0Bool = false;
            byte cFGR0adjustByte = 0;

            brdIndexInt = _brdCurrentIndexInt;
            addressableBool = (bool)_addressableBool;
            addressWRCFGBool = OBDEREN6803Array[brdIndexInt].AddressWRCFGBool;
            globalCFGR0Bool = gbx_CDC.GlobalCFGR0Bool;
            cFGR0adjustByte = gbx_CDC.CFGR0adjustByte;

            if( addressableBool ) {
                if( addressWRCFGBool ) {
                    OBDEREN6803Array[brdIndexInt].CFGR0adjustByte = cFGR0adjustByte;
                } else {
                    for( int dstIndex = 0; dstIndex < _nUMBERDEVICESINT; dstIndex++) { // control broadcast value
                        OBDEREN6803Array[dstIndex].CFGR0adjustByte = cFGR0adjustByte;
                    }
                }
            } else {
                if( globalCFGR0Bool ) {
                    for( int dstIndex = 0; dstIndex < _nUMBERDEVICESINT; dstIndex++) { // control broadcast value
                    OBDEREN6803Array[dstIndex].CFGR0adjustByte = cFGR0adjustByte;
                    }
                } else {
                    OBDEREN6803Array[brdIndexInt].CFGR0adjustByte = cFGR0adjustByte;
                }
            }

            // The match flags are read from the current board after the write, so they reflect the
            // byte just stored.
            gbx_CFGR.CFGR0adjustByte = cFGR0adjustByte;
            gbx_CFGR.CFGR0adjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR0adjustMatchBool;
            gbx_CDC.CDCadjustMatchBool = OBDEREN6803Array[brdIndexInt].CDCadjustMatchBool;
            readWriteConfigRemindYellow_Set( brdIndexInt);
        }


        /// <summary>
        /// Starts a cell conversion and reads the cell voltages in one SPI exchange for the current
        /// board, always as the RDCV command. The self-test mode is taken from gbx_SelfTestMode
        /// only when the self-test tab (index 1) is selected, otherwise it is 0.
        /// </summary>
        protected void trial_SingleShot_StartReadCells() {

            byte[] wr1ByteArray = new byte[2] { 0x10, 0xB0 }; // STCVAD
            byte[] wr2ByteArray = new byte[2];

            bool showHex = rdo_VoltsHex.ShowHexBool;
            int cellSelfTestModeInt = 0;
            switch(frm_tabOnly_NormSelfTest.SelectedIndex) {
                case 1: // Self Test
            		cellSelfTestModeInt = gbx_SelfTestMode.SelfTestModeInt;
            		break;
                case 0: break;
            }
            int tempBrdTotalInt = _brdTotalInt;
            int tempBrdCurrentIndexInt = _brdCurrentIndexInt;
            bool addressableBool = (bool)_addressableBool;

            string currentCmdString = "RDCV";
            _currentCmdString = currentCmdString;
            _cellSelfTestModeInt = cellSelfTestModeInt;
            bool cell10ModeBool = OBDEREN6803Array[tempBrdCurrentIndexInt].Cell10ModeBool;

            bool initProcessingErrorBool = false;
            int _spiReadSizeInt = 0;
            int[] _readLoopLength = new int[0];
            byte[] rByteArray;
            ushort[] rCellVoltHexUshortArray;
            float[] rCellVoltVoltFloatArray;
            byte pECLTC6803Reg6ByteCalc;
            byte pECLTC6803Reg6OBDEREN6803Byte;
            ECellStatus[] cellStatusEnumArray;
            int constLoopInt = 0;

            bool addressRDCVBool = false;

            form_RDCVShowHexBool_Set( currentCmdString, showHex );
            // rDCVLength_Determine gives the total read size and the per-board lengths used later
            // by rDCV_Parse to split the buffer.
            rDCVLength_Determine( tempBrdTotalInt, tempBrdCurrentIndexInt, addressableBool, currentCmdString, cell10ModeBool, out _spiReadSizeInt, out _readLoopLength );
            rByteArray = new byte[_spiReadSizeInt];

            wr2ByteArray = OBDEREN6803Array[tempBrdCurrentIndexInt].CreateWriteCommandByteArray( currentCmdString);
            _currentWrByteArray = wr2ByteArray;

            // DC590B is cast to the 680x-specific SPI class for this call; wr1ByteArray is written
            // first, then wr2ByteArray, and the returned buffer replaces rByteArray. Nothing else
            // runs unless the call returns false.
            initProcessingErrorBool = ((SPI_Lv1_DC590_680xSpecific)DC590B).StartADC_PollingWait_ReadADC( wr1ByteArray, wr2ByteArray, rByteArray, out rByteArray);

            if ( !initProcessingErrorBool ) {
                rDCV_Parse(  tempBrdTotalInt,  tempBrdCurrentIndexInt,  addressableBool, _readLoopLength, currentCmdString, cell10ModeBool,
                            rByteArray,
                            out pECLTC6803Reg6ByteCalc,  out pECLTC6803Reg6OBDEREN6803Byte,  out rCellVoltHexUshortArray,  out rCellVoltVoltFloatArray);

                if( addressableBool ) {
                    constLoopInt = 1;
                } else {
                    constLoopInt = tempBrdTotalInt;
                }
                PECCellStatusStruct[] Struct = new PECCellStatusStruct[constLoopInt];
                for ( int arrayIndexInt = 0; arrayIndexInt < constLoopInt; arrayIndexInt++ ) {
                    // In addressed mode the single struct comes from the current board; in
                    // broadcast mode one struct per board is built in index order.
                    Struct[arrayIndexInt] = OBDEREN6803Array[addressableBool ? tempBrdCurrentIndexInt : arrayIndexInt].PECCellStatusStruct_Set();
                }

                // currentCmdString is set to "RDCV" above, so the RDCV case is the one taken here;
                // the other cases pick the address flag for the partial read commands.
                switch( currentCmdString ) {
                    case "RDCV":
                        addressRDCVBool = OBDEREN6803Array[tempBrdCurrentIndexInt].AddressRDCVBool;
                        break;
                    case "RDCVA":
                        addressRDCVBool = OBDEREN6803Array[tempBrdCurrentIndexInt].AddressRDCVABool;
                        break;
                    case "RDCVB":
                        addressRDCVBool = OBDEREN6803Array[tempBrdCurrentIndexInt].AddressRDCVBBool;
                        break;
                    case "RDCVC":
                        addressRDCVBool = OBDEREN6803Array[tempBrdCurrentIndexInt].AddressRDCVCBool;
                        break;
                    default: 
                        break;
                }
                gbx_OverAll.AddressBool = addressRDCVBool;
                gbx_OverAll.PECCellStatusStructArray = (PECCellStatusStruct[])Struct.Clone();

                if( addressableBool ) {
                    cellStatusEnumArray = (ECellStatus[])Struct[0].CellStatusEnumArray.Clone();
                } else {
                    // In broadcast mode the struct array is indexed by the current board, which
                    // relies on that index being below tempBrdTotalInt.
                    cellStatusEnumArray = (ECellStatus[])Struct[tempBrdCurrentIndexInt].CellStatusEnumArray.Clone();
                }
                gbx_12Cells.Cells_Update( currentCmdString, showHex, cellSelfTestModeInt, rCellVoltHexUshortArray, rCellVoltVoltFloatArray, cellStatusEnumArray);

                gbx_PEC.RDcmdDisplayUpdate( _currentCmdString, _currentWrByteArray, pECLTC6803Reg6ByteCalc, pECLTC6803Reg6OBDEREN6803Byte );

                readCellsFlagsRemindYellowStartDCCBlue_Set( tempBrdCurrentIndexInt);
            }
        }

        /// <summary>
        /// Shows the current board's CFGR4 and CFGR5 adjust bytes as the VUV and VOV values with
        /// their match flags, then runs the two comparison helpers.
        /// </summary>
        protected void local_VUVVOVDisplay_Update( int brdIndexInt ) {

            bool cFGR4adjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR4adjustMatchBool;
            bool cFGR5adjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR5adjustMatchBool;

            gbx_VUVVOV.BrdCurrentIndexInt = brdIndexInt;
            gbx_VUVVOV.VUVByte = OBDEREN6803Array[brdIndexInt].CFGR4adjustByte;
            gbx_VUVVOV.VOVByte = OBDEREN6803Array[brdIndexInt].CFGR5adjustByte;

            gbx_VUVVOV.VUVadjustMatchBool = cFGR4adjustMatchBool;
            gbx_VUVVOV.VOVadjustMatchBool = cFGR5adjustMatchBool;

            vUVadjustVsWrite_Debug(); // 'diagnostics
            vOVadjustVsWrite_Debug(); // 'diagnostics
        }

        /// <summary>
        /// Copies the VUV byte from gbx_VUVVOV into CFGR4adjustByte on the boards, with the same
        /// reach rule as the CFGR0 adjust: addressed with AddressWRCFGBool set, or not addressed
        /// without the global CFGR4/5 flag, writes only the current board; the other two cases
        /// write every device up to _nUMBERDEVICESINT.
        /// </summary>
        protected void local_VUVadjustDisplay_Update() {
            int brdIndexInt = 0;
            bool addressableBool = false;
            bool addressWRCFGBool = false;
            bool globalCFGR45Bool = false;
            byte vUVByte = 0;

            brdIndexInt = _brdCurrentIndexInt;
            addressableBool = (bool)_addressableBool;
            addressWRCFGBool = OBDEREN6803Array[brdIndexInt].AddressWRCFGBool;
            globalCFGR45Bool = gbx_VUVVOV.GlobalCFGR45Bool;
            vUVByte = gbx_VUVVOV.VUVByte;

            if( addressableBool ) {
                if( addressWRCFGBool ) {
                    OBDEREN6803Array[brdIndexInt].CFGR4adjustByte = vUVByte;
                } else {
                    for( int dstIndex = 0; dstIndex < _nUMBERDEVICESINT; dstIndex++) { // control broadcast value
                        OBDEREN6803Array[dstIndex].CFGR4adjustByte = vUVByte;
                    }
                }
            } else {
                if( globalCFGR45Bool ) {
                    for( int dstIndex = 0; dstIndex < _nUMBERDEVICESINT; dstIndex++) { // control broadcast value
                    OBDEREN6803Array[dstIndex].CFGR4adjustByte = vUVByte;
                    }
                } else {
                    OBDEREN6803Array[brdIndexInt].CFGR4adjustByte = vUVByte;
                }
            }

            // The displays take the current board's stored byte and match flag after the write,
            // then the configuration reminders are refreshed.
            gbx_VUVVOV.VUVadjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR4adjustMatchBool;
            gbx_CFGR.CFGR4adjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR4adjustMatchBool;
            gbx_CFGR.CFGR4adjustByte = OBDEREN6803Array[brdIndexInt].CFGR4adjustByte;
            readWriteConfigRemindYellow_Set( brdIndexInt);
        }

    }// end partial class Form1
}//end namespace
