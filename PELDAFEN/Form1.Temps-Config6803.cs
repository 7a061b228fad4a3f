/*
 * Reads temperature and configuration registers from the devices in OBDEREN6803Array and writes
 * configuration to them through DC590B over SPI. It also sends start and read commands for cells
 * and runs a keep-awake timer step. It keeps the track bar, check boxes and group-box controls in
 * step with each other. Each comm method builds a command from one device entry, sends it and
 * checks the returned error flag. Only when no error is reported does it store the bytes back into
 * the device objects and refresh the controls. Addressable mode addresses one board, while
 * daisy-chain mode moves every board's bytes in one buffer. The methods share _currentCmdString,
 * _currentWrByteArray, _brdTotalInt, _brdCurrentIndexInt, _addressableBool and _timerCntInt.
 */
namespace PELDAFEN
{
    #region Using Directives

    using System;
    using System.Windows.Forms;

    using SPI_Devices;
    using CyveLin;
    using DaltaZa;

    #endregion // Using Directives

    public partial class Form1 : Form
    {
        #region Protected Members

        #region Skeleton Support

        #region SinglePress

        #region Comm

        /// <summary>
        ///     Read Cell Voltage Temperatures
        /// </summary>
        /// <param name="brdTotalInt">brd Total</param>
        /// <param name="brdIndexInt">brd Index</param>
        /// <param name="addressableBool">addressable bool</param>
        /// <param name="showHexBool">show Hex bool</param>
        /// <param name="selfTestModeInt">self Test Mode int</param>
        protected void singleShot_ReadTemps(int brdTotalInt, int brdIndexInt, bool addressableBool, bool showHexBool, int selfTestModeInt)
        {
            // The enum name, here "RDTMP", is the command key passed to
            // CreateWriteCommandByteArray and later shown by gbx_PEC. It and the hex and self-test
            // settings are stored in form fields that other members of the form share.
            string currentCmdString = eOBDEREN6803Cmd.RDTMP.ToString();
            _currentCmdString = currentCmdString;
            _rDTMPShowHexBool = showHexBool;
            _tempSelfTestModeInt = selfTestModeInt;

            int[] totalReadLengthIntArray;
            int totalReadLengthInt = 0;
            byte[] readDataByteArray;
            byte[] writeCommandByteArray;
            byte pECExpectedByte, pECCalcByte;
            bool errorBool = false;

            // Addressable mode reads only the selected board, so the buffer is exactly that
            // board's TMPRByteArray length. The one-element length array is not read again on that
            // path.
            if (addressableBool)
            {
                totalReadLengthIntArray = new int[1];
                totalReadLengthInt = OBDEREN6803Array[brdIndexInt].TMPRByteArray.Length;
            }
            else
            {
                // In daisy-chain mode one buffer receives every board's reply back to back, so its
                // length is the sum of all per-board lengths. Every index below brdTotalInt must
                // exist in OBDEREN6803Array.
                totalReadLengthIntArray = new int[brdTotalInt];

                // Worked example: with three boards whose buffers were 7 bytes each, the lengths
                // are {7,7,7} and the read buffer is 21 bytes. With a brdTotalInt of 0 the total
                // stays 0 and the buffer is empty.
                for (int index = 0; index < brdTotalInt; index++)
                {
                    totalReadLengthIntArray[index] = OBDEREN6803Array[index].TMPRByteArray.Length;
                    totalReadLengthInt += totalReadLengthIntArray[index];
                }
            }

            // The buffer's size is the number of reply bytes expected from the call below.
            readDataByteArray = new byte[totalReadLengthInt];

            // The command is always built from the board at brdIndexInt, in both addressable and
            // daisy-chain mode.
            writeCommandByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(currentCmdString);

            _currentWrByteArray = writeCommandByteArray;

            // A true return is treated as an error: nothing below runs, and the device objects and
            // controls keep their previous contents. The reply comes back through the out
            // parameter, which replaces the local buffer reference.
            errorBool = DC590B.SPI_WriteRead(writeCommandByteArray, readDataByteArray, out readDataByteArray);

            if (!errorBool)
            {
                int brdTempTotalInt = 0;

                if (addressableBool)
                {
                    // The clone gives the device object an array separate from the reply buffer.
                    OBDEREN6803Array[brdIndexInt].TMPRByteArray = (byte[])readDataByteArray.Clone();
                }
                else
                {
                    int brdNoHeaderIndexInt = 0;
                    int indexNoHeaderInt = 0;
                    int totalIndexNoHeaderInt = 0;
                    byte[][] trimmedByteArrayByBrd = new byte[brdTotalInt][];

                    for (int z = 0; z < brdTotalInt; z++)
                    {
                        trimmedByteArrayByBrd[z] = new byte[totalReadLengthIntArray[z]];
                    }

                    // Board k's bytes start at the sum of the lengths of boards 0 to k-1, and
                    // totalIndexNoHeaderInt builds that prefix sum one board at a time. With
                    // 7-byte buffers, board 0 takes reply bytes 0-6, board 1 takes 7-13 and board
                    // 2 takes 14-20. The first bytes received therefore belong to board 0.
                    for (; brdNoHeaderIndexInt < brdTotalInt; brdNoHeaderIndexInt++)
                    {
                        if (brdNoHeaderIndexInt > 0)
                        {
                            totalIndexNoHeaderInt += totalReadLengthIntArray[brdNoHeaderIndexInt - 1];
                        }

                        for (int indexJ = 0; indexJ < totalReadLengthIntArray[brdNoHeaderIndexInt]; indexJ++)
                        {
                            indexNoHeaderInt = totalIndexNoHeaderInt + indexJ;

                            trimmedByteArrayByBrd[brdNoHeaderIndexInt][indexJ] = readDataByteArray[indexNoHeaderInt];
                        }

                        // Every board's buffer is replaced before the status structs below are
                        // built from the device objects.
                        OBDEREN6803Array[brdNoHeaderIndexInt].TMPRByteArray = (byte[])trimmedByteArrayByBrd[brdNoHeaderIndexInt].Clone();
                    } // for (; brdNoHeaderIndexInt < brdTotalInt; brdNoHeaderIndexInt++)
                } // if (addressableBool) ... else

                // ============ Update All Controls =============

                if (addressableBool)
                {
                    // One status entry in addressable mode, otherwise one entry per board.
                    brdTempTotalInt = 1;
                }
                else
                {
                    brdTempTotalInt = brdTotalInt;
                }

                CyveLin.All_ControlColors.PECCellTempStatusStruct[] PECCellTempStatusStructArray =
                    new CyveLin.All_ControlColors.PECCellTempStatusStruct[brdTempTotalInt];

                // Entries are taken from index 0 upward, so in addressable mode the single entry
                // comes from OBDEREN6803Array[0].
                for (int x = 0; x < brdTempTotalInt; x++)
                {
                    PECCellTempStatusStructArray[x] = OBDEREN6803Array[x].PECCellTempStatusStruct_Set();
                }

                // The overall control takes the selected board's RDTMP address flag and its own
                // copy of the status array.
                gbx_OverAll.AddressBool = OBDEREN6803Array[brdIndexInt].AddressRDTMPBool;
                gbx_OverAll.PECCellTempStatusStructArray =
                    (CyveLin.All_ControlColors.PECCellTempStatusStruct[])PECCellTempStatusStructArray.Clone();

                CyveLin.All_ControlColors.ECellStatus[] cellStatusEnumArray;

                // In addressable mode the array has one entry, so entry 0 is used. In daisy-chain
                // mode the selected board's entry is used, which needs brdIndexInt below
                // brdTotalInt.
                if (addressableBool)
                {
                    cellStatusEnumArray = (CyveLin.All_ControlColors.ECellStatus[])PECCellTempStatusStructArray[0].CellStatusEnumArray.Clone();
                }
                else
                {
                    cellStatusEnumArray = (CyveLin.All_ControlColors.ECellStatus[])PECCellTempStatusStructArray[brdIndexInt].CellStatusEnumArray.Clone();
                }

                gbx_12Cells.Cells_Update(cellStatusEnumArray);

                // The PEC byte received and the PEC byte calculated for the selected board are
                // passed to gbx_PEC together with the command name and the command bytes.
                pECExpectedByte = OBDEREN6803Array[brdIndexInt].PECTMPR6803Byte;
                pECCalcByte = OBDEREN6803Array[brdIndexInt].PECTMPRCalcByte;

                gbx_PEC.RDcmdDisplayUpdate(_currentCmdString, _currentWrByteArray, pECExpectedByte, pECCalcByte);

                // The selected board's ushort and float reading arrays and status enums are cloned
                // so gbx_3Temps gets arrays separate from the device object.
                ushort[] readUShortArray = (ushort[])OBDEREN6803Array[brdIndexInt].TMPRHexUshortArray.Clone();
                float[] readVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].TMPRVoltFloatArray.Clone();
                CyveLin.All_ControlColors.ETempStatus[] tempStatusEnumArray =
                    (CyveLin.All_ControlColors.ETempStatus[])OBDEREN6803Array[brdIndexInt].TempStatusEnumArray.Clone();

                gbx_3Temps.Temps_Update(showHexBool, selfTestModeInt, readUShortArray, readVoltFloatArray, tempStatusEnumArray);

                // Runs last, after every control has been refreshed, for the selected board.
                readTempsRemindYellow_Set(brdIndexInt);
            }
        }

        /// <summary>
        ///     Local 12 Cells DCC Mask Adjust Display Update
        /// </summary>
        protected void local_12Cells_DCCMaskAdjustDisplay_Update()
        {
            int index = 0;

            // The board whose adjust bytes are edited is always the one currently selected on the
            // form.
            index = _brdCurrentIndexInt;

            // "X6" gives at least six uppercase hex digits with leading zeros. For example, a mask
            // of 0xABC shows as "000ABC".
            txt_DCCMaskInt.Text = gbx_12Cells.DCCMaskValueInt.ToString("X6");

            // The 12-cells control's CFGR1-3 write bytes become the current board's adjust bytes.
            // The CFGR control is then loaded back from the device, so it shows the stored copy
            // and the match flags read after this assignment.
            OBDEREN6803Array[index].CFGR123adjustByteArray = (byte[])gbx_12Cells.CFGR123writeByteArray.Clone();

            gbx_CFGR.CFGR123adjustByteArray = (byte[])OBDEREN6803Array[index].CFGR123adjustByteArray.Clone();
            gbx_CFGR.CFGR123adjustMatchBoolArray = (bool[])OBDEREN6803Array[index].CFGR123adjustMatchBoolArray.Clone();

            // Called after the CFGR control has been updated, with the same board index.
            readWriteConfigRemindYellow_Set(index);
        }

        /// <summary>
        ///     Read Config 6803
        /// </summary>
        /// <param name="brdTotalInt">brdTotal</param>
        /// <param name="brdIndexInt">brd Index</param>
        /// <param name="addressableBool">addressable bool</param>
        protected void singleShot_ReadConfig6803(int brdTotalInt, int brdIndexInt, bool addressableBool)
        {
            // The enum name "RDCFG" is the command key, and it is stored for the PEC display like
            // the temperature read.
            string currentCmdString = eOBDEREN6803Cmd.RDCFG.ToString();
            _currentCmdString = currentCmdString;

            int[] totalReadLengthIntArray;
            int totalReadLengthInt = 0;
            byte[] readDataByteArray;
            byte[] writeCommandByteArray;
            byte pECExpectedByte, pECCalcByte;
            bool errorBool = false;

            // Sizing follows the temperature read, but uses CFGRreadByteArray lengths: one board's
            // length in addressable mode, or the sum over brdTotalInt boards in daisy-chain mode.
            if (addressableBool)
            {
                totalReadLengthIntArray = new int[1];
                totalReadLengthInt = OBDEREN6803Array[brdIndexInt].CFGRreadByteArray.Length;
            }
            else
            {
                totalReadLengthIntArray = new int[brdTotalInt];

                for (int index = 0; index < brdTotalInt; index++)
                {
                    totalReadLengthIntArray[index] = OBDEREN6803Array[index].CFGRreadByteArray.Length;
                    totalReadLengthInt += totalReadLengthIntArray[index];
                }
            }

            readDataByteArray = new byte[totalReadLengthInt];

            // The command is built from the selected board in both modes.
            writeCommandByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(currentCmdString);
            _currentWrByteArray = writeCommandByteArray;

            // A true return skips all storing and display updates below.
            errorBool = DC590B.SPI_WriteRead(writeCommandByteArray, readDataByteArray, out readDataByteArray);

            if (!errorBool)
            {
                int brdTempTotalInt = 0;

                if (addressableBool)
                {
                    // In addressable mode the whole reply belongs to the selected board.
                    OBDEREN6803Array[brdIndexInt].CFGRreadByteArray = (byte[])readDataByteArray.Clone();
                }
                else
                {
                    int brdNoHeaderIndexInt = 0;
                    int indexNoHeaderInt = 0;
                    int totalIndexNoHeaderInt = 0;
                    byte[][] trimmedByteArrayByBrd = new byte[brdTotalInt][];

                    for (int z = 0; z < brdTotalInt; z++)
                    {
                        trimmedByteArrayByBrd[z] = new byte[totalReadLengthIntArray[z]];
                    }

                    // Board k's bytes start after the combined lengths of boards 0 to k-1, so
                    // reply bytes are handed out in board order from index 0.
                    for (; brdNoHeaderIndexInt < brdTotalInt; brdNoHeaderIndexInt++)
                    {
                        if (brdNoHeaderIndexInt > 0)
                        {
                            totalIndexNoHeaderInt += totalReadLengthIntArray[brdNoHeaderIndexInt - 1];
                        }

                        for (int indexJ = 0; indexJ < totalReadLengthIntArray[brdNoHeaderIndexInt]; indexJ++)
                        {
                            indexNoHeaderInt = totalIndexNoHeaderInt + indexJ;

                            trimmedByteArrayByBrd[brdNoHeaderIndexInt][indexJ] = readDataByteArray[indexNoHeaderInt];
                        }

                        OBDEREN6803Array[brdNoHeaderIndexInt].CFGRreadByteArray = (byte[])trimmedByteArrayByBrd[brdNoHeaderIndexInt].Clone();
                    } // for (; brdNoHeaderIndexInt < brdTotalInt; brdNoHeaderIndexInt++)
                } // if (addressableBool) ... else ...

                // ============ Update All Controls =============

                CyveLin.All_ControlColors.PECCellTempStatusStruct[] PECCellTempStatusStructArray;

                // One status entry for an addressable read, otherwise one for each board.
                if (addressableBool)
                {
                    brdTempTotalInt = 1;                    
                }
                else
                {
                    brdTempTotalInt = brdTotalInt;
                }

                PECCellTempStatusStructArray =
                    new CyveLin.All_ControlColors.PECCellTempStatusStruct[brdTempTotalInt];

                // Entries come from index 0 upward, so in addressable mode the single entry comes
                // from OBDEREN6803Array[0].
                for (int z = 0; z < brdTempTotalInt; z++)
                {
                    PECCellTempStatusStructArray[z] = OBDEREN6803Array[z].PECCellTempStatusStruct_Set();
                }

                // The overall control uses the RDCFG address flag here, where the temperature read
                // uses the RDTMP flag.
                gbx_OverAll.AddressBool = OBDEREN6803Array[brdIndexInt].AddressRDCFGBool;
                gbx_OverAll.PECCellTempStatusStructArray =
                    (CyveLin.All_ControlColors.PECCellTempStatusStruct[])PECCellTempStatusStructArray.Clone();

                CyveLin.All_ControlColors.ECellStatus[] cellStatusEnumArray;

                if (addressableBool)
                {
                    // In addressable mode entry 0 is the only entry; in daisy-chain mode the
                    // selected board's entry is used.
                    cellStatusEnumArray = (CyveLin.All_ControlColors.ECellStatus[])PECCellTempStatusStructArray[0].CellStatusEnumArray.Clone();
                }
                else
                {
                    cellStatusEnumArray = (CyveLin.All_ControlColors.ECellStatus[])PECCellTempStatusStructArray[brdIndexInt].CellStatusEnumArray.Clone();
                }

                gbx_12Cells.Cells_Update(cellStatusEnumArray);
                // These are the expected and calculated PEC bytes for the RDCFG reply, not those
                // of the temperature reply.
                pECExpectedByte = OBDEREN6803Array[brdIndexInt].PECRDCFG6803Byte;
                pECCalcByte = OBDEREN6803Array[brdIndexInt].PECRDCFGCalcByte;

                gbx_PEC.RDcmdDisplayUpdate(_currentCmdString, _currentWrByteArray, pECExpectedByte, pECCalcByte);

                // The CFGR control gets copies of the bytes just read and the device's read-match
                // flags.
                gbx_CFGR.CFGRreadByteArray = (byte[])OBDEREN6803Array[brdIndexInt].CFGRreadByteArray.Clone();

                gbx_CFGR.CFGRreadMatchBoolArray = (bool[])OBDEREN6803Array[brdIndexInt].CFGRreadMatchBoolArray.Clone();

                CyveLin.All_ControlColors.ETempStatus[] tempStatusEnumArray =
                    (CyveLin.All_ControlColors.ETempStatus[])OBDEREN6803Array[brdIndexInt].TempStatusEnumArray.Clone();

                // This overload passes only status enums, with no readings.
                gbx_3Temps.Temps_Update(tempStatusEnumArray);

                // The match flags of CFGR4 and CFGR5 feed the VUV and VOV indicators.
                gbx_VUVVOV.VUVadjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR4adjustMatchBool;
                gbx_VUVVOV.VOVadjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR5adjustMatchBool;

                // The reminder is refreshed only after a read that reported no error.
                readWriteConfigRemindYellow_Set(brdIndexInt);
            } // if (!errorBool)
        }

        /// <summary>
        ///     Write Config 6803
        /// </summary>
        /// <param name="brdTotalInt">brd Total</param>
        /// <param name="brdIndexInt">brd Index</param>
        /// <param name="addressableBool">addressable bool</param>
        protected void singleShot_WriteConfig6803(int brdTotalInt, int brdIndexInt, bool addressableBool)
        {
            string currentCmdString = eOBDEREN6803Cmd.WRCFG.ToString();
            _currentCmdString = currentCmdString;

            int[] totalWriteLengthIntArray;
            int totalWriteLengthInt = 0;
            // This is the highest board index; a brdTotalInt of 0 makes it -1, so the daisy-chain
            // loops below do nothing.
            int burstIndexStopInt = (brdTotalInt - 1);
            byte[] writeDataByteArray;
            byte[] writeCommandByteArray;
            int brdCommandPacketInt = 0;
            byte[] writeCmdDisplayByteArray;
            int totalWriteCmdDisplayInt = 0;
            byte[] totalWriteCmdDisplayByteArray;
            bool errorBool = false;
            bool addressWRCFGBool = false;

            if (addressableBool)
            {
                totalWriteLengthIntArray = new int[1];
                // In addressable mode the sizing uses the selected board's write array as it is
                // before it is reloaded from its adjust bytes below.
                totalWriteLengthInt = OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray.Length;
            }
            else
            {
                totalWriteLengthIntArray = new int[brdTotalInt];

                //  For daisy-chain burst-writes, the length of .CFGRwritebyteArray
                //  is fixed based on the parts orientation on the board regardless of the displayed
                //  brdIndex. So, just always read using brdTotalInt = number of boards regardless of
                //  brdIndex
                for (int z = burstIndexStopInt; z > -1; z--)
                {
                    totalWriteLengthIntArray[z] = OBDEREN6803Array[z].CFGRwriteByteArray.Length;
                    totalWriteLengthInt += totalWriteLengthIntArray[z];
                }
            }

            // writeDataByteArray is filled only in daisy-chain mode. In addressable mode it stays
            // zero-filled and only sets the size used for brdCommandPacketInt.
            writeDataByteArray = new byte[totalWriteLengthInt];

            if (addressableBool)
            {
                // AddressWRCFGBool is set to the inverse of the global check boxes by
                // gbx_CDC_GlobalCFGR0_Fire and gbx_VUVVOV_GlobalCFGR45_Fire.
                addressWRCFGBool = OBDEREN6803Array[brdIndexInt].AddressWRCFGBool;

                byte[] cfgrAdjustByteArray = (byte[])OBDEREN6803Array[brdIndexInt].CFGRadjustByteArray.Clone();

                // When true, only the selected board's write bytes take its adjust bytes. When
                // false (a global write), the selected board's adjust bytes are copied into the
                // adjust and write arrays of every board from 0 to brdTotalInt-1, so all those
                // boards then hold the same configuration.
                if (addressWRCFGBool)
                {
                    OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray = (byte[])cfgrAdjustByteArray.Clone();
                }
                else
                {
                    for (int z = 0; z < brdTotalInt; z++)
                    {
                        OBDEREN6803Array[z].CFGRadjustByteArray = (byte[])cfgrAdjustByteArray.Clone();

                        OBDEREN6803Array[z].CFGRwriteByteArray = (byte[])OBDEREN6803Array[z].CFGRadjustByteArray.Clone();
                    }
                }
            }
            else
            {
                int burstIndexStartInt = burstIndexStopInt;
                int totalIndexWriteInt = 0;
                int totalIndexWriteDataInt = 0;

                // Packing runs from the highest board down. With three boards of 6 bytes each,
                // board 2 fills bytes 0-5, board 1 fills 6-11 and board 0 fills 12-17. The
                // highest-indexed board comes first in the stream, the reverse of the order used
                // when reading.
                for (; burstIndexStartInt > -1; burstIndexStartInt--)
                {
                    // Each board's write bytes are reloaded from its adjust bytes before they are
                    // packed, so the device object records exactly what is sent.
                    OBDEREN6803Array[burstIndexStartInt].CFGRwriteByteArray = (byte[])OBDEREN6803Array[burstIndexStartInt].CFGRadjustByteArray.Clone();

                    // The offset stays 0 for the first (highest) board, then grows by the length
                    // of each board packed after it.
                    if (burstIndexStartInt < burstIndexStopInt)
                    {
                        totalIndexWriteDataInt += totalWriteLengthIntArray[burstIndexStartInt];
                    }

                    for (int indexStartZ = 0; indexStartZ < totalWriteLengthIntArray[burstIndexStartInt]; indexStartZ++)
                    {
                        totalIndexWriteInt = totalIndexWriteDataInt + indexStartZ;

                        writeDataByteArray[totalIndexWriteInt] = OBDEREN6803Array[burstIndexStartInt].CFGRwriteByteArray[indexStartZ];
                    }
                } // for (; burstIndexStart > -1; burstIndexStart--)
            } // if (addressableBool) ... else ...

            //  ------------------------------------------------------------
            //  Load Write BrareVo Packet with DC590 Write Packet
            //  ------------------------------------------------------------
            //  Next:
            //      1)	Create SPI-DC590 write command
            //      2)  Concatenate the SPI-DC590 write command to the 
            //          beginning of the OBDEREN6803 Write Data
            //  ------------------------------------------------------------

            if (addressableBool)
            {
                // In addressable mode the bytes sent are exactly what CreateWriteCommandByteArray
                // returns for the selected board, and no data bytes are appended here.
                writeCommandByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(currentCmdString);

                // This is the buffer size computed above minus the selected board's current write
                // array length. When the two lengths match it is 0, and writeCmdDisplayByteArray
                // is empty.
                brdCommandPacketInt = writeDataByteArray.Length - OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray.Length;

                writeCmdDisplayByteArray = new byte[brdCommandPacketInt];

                // In addressable mode the write display shows the complete command array.
                totalWriteCmdDisplayByteArray = (byte[])writeCommandByteArray.Clone();

                for (int z = 0; z < brdCommandPacketInt; z++)
                {
                    writeCmdDisplayByteArray[z] = writeCommandByteArray[z];
                }
            }
            else
            {
                //  When using daisychain, always use brdIndex = 0 to create commmand packet
                int brdIndex = 0;
                // The header is built from board 0 regardless of brdIndexInt.
                byte[] command4CreationByteArray = OBDEREN6803Array[brdIndex].CreateWriteCommandByteArray(currentCmdString);

                brdCommandPacketInt = command4CreationByteArray.Length;

                writeCmdDisplayByteArray = (byte[])command4CreationByteArray.Clone();
                // The frame holds the header followed by all boards' data. If the header were 4
                // bytes and three boards held 6 bytes each, the frame would be 4 + 18 = 22 bytes.
                int totalWriteInt = brdCommandPacketInt + writeDataByteArray.Length;
                writeCommandByteArray = new byte[totalWriteInt];

                // The display array holds the header plus only the selected board's write bytes;
                // its data part is filled after a successful write.
                totalWriteCmdDisplayInt = writeCmdDisplayByteArray.Length + OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray.Length;
                totalWriteCmdDisplayByteArray = new byte[totalWriteCmdDisplayInt];

                for (int indexWrInt = 0; indexWrInt < brdCommandPacketInt; indexWrInt++)
                {
                    // Load OBDEREN6803 Write Command
                    writeCommandByteArray[indexWrInt] = writeCmdDisplayByteArray[indexWrInt];

                    // Load OBDEREN6803 Write Command for display
                    totalWriteCmdDisplayByteArray[indexWrInt] = writeCmdDisplayByteArray[indexWrInt];
                }

                // Data bytes go straight after the header, in the packed order highest board
                // first.
                for (int indexDataInt = brdCommandPacketInt; indexDataInt < totalWriteInt; indexDataInt++)
                {
                    int indexCmdInt = indexDataInt - brdCommandPacketInt;

                    // Load OBDEREN6803 Write Data to OBDEREN6803 Write Array behind Write Command Packet
                    writeCommandByteArray[indexDataInt] = writeDataByteArray[indexCmdInt];
                }
            } // if (addressableBool) ... else ...

            // For the PEC display only the header part is kept in _currentWrByteArray.
            _currentWrByteArray = writeCmdDisplayByteArray;

            // A true return skips everything below. By this point the write arrays, and in global
            // mode the adjust arrays, have already been changed.
            errorBool = DC590B.SPI_Write(writeCommandByteArray);

            if (!errorBool)
            {
                int brdTempTotalInt;
                // The keep-awake arm is called only after a write that reported no error.
                pLADC_KeepAwake_Arm();

                // Status covers one board for an addressed write, and every board for a global or
                // daisy-chain write.
                if (addressableBool)
                {
                    if (addressWRCFGBool)
                    {
                        brdTempTotalInt = 1;
                    }
                    else
                    {
                        brdTempTotalInt = brdTotalInt;
                    }
                }
                else
                {
                    brdTempTotalInt = brdTotalInt;
                }

                // ============ Update All Controls =============
                //  1)	ControlColors.PECCellStatusStruct
                //  2)	PECCellStatusStructArray
                //  3)	Cell10ModeBoolArray

                CyveLin.All_ControlColors.PECCellStatusStruct[] PECCellStatusStructArray =
                    new CyveLin.All_ControlColors.PECCellStatusStruct[brdTempTotalInt];

                // Cell10 mode flags are collected per board from index 0, in step with the status
                // entries.
                bool[] cell10ModeBoolArrayTEMP = new bool[brdTempTotalInt];
                for (int z = 0; z < brdTempTotalInt; z++)
                {
                    PECCellStatusStructArray[z] = OBDEREN6803Array[z].PECCellStatusStruct_Set();

                    cell10ModeBoolArrayTEMP[z] = OBDEREN6803Array[z].Cell10ModeBool;
                }

                // In daisy-chain mode addressWRCFGBool is never set above, so the overall control
                // gets false.
                gbx_OverAll.AddressBool = addressWRCFGBool;
                gbx_OverAll.PECCellStatusStructArray =
                    (CyveLin.All_ControlColors.PECCellStatusStruct[])PECCellStatusStructArray.Clone();
                gbx_OverAll.Cell10ModeBoolArray = (bool[])cell10ModeBoolArrayTEMP.Clone();

                CyveLin.All_ControlColors.ECellStatus[] cellStatusEnumArray;

                // In addressable mode the first entry is shown; in daisy-chain mode the selected
                // board's entry is shown.
                if (addressableBool)
                {
                    cellStatusEnumArray = 
                        (CyveLin.All_ControlColors.ECellStatus[])PECCellStatusStructArray[0].CellStatusEnumArray.Clone();
                }
                else
                {
                    cellStatusEnumArray =
                        (CyveLin.All_ControlColors.ECellStatus[])PECCellStatusStructArray[brdIndexInt].CellStatusEnumArray.Clone();
                }

                gbx_12Cells.Cells_Update(cellStatusEnumArray);
                // The 12-cells control takes the selected board's cell10 mode after its cell
                // status update.
                gbx_12Cells.Cell10ModeBool = OBDEREN6803Array[brdIndexInt].Cell10ModeBool;

                // Only daisy-chain mode needs this step, because the addressable display array is
                // already a full copy of the command.
                if (!addressableBool)
                {
                    for (int indexFromInt = brdCommandPacketInt; indexFromInt < totalWriteCmdDisplayInt; indexFromInt++)
                    {
                        int indexToInt = indexFromInt - brdCommandPacketInt;

                        // Load the current board's write data behind the command packet for display
                        totalWriteCmdDisplayByteArray[indexFromInt] = OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray[indexToInt];
                    }
                }

                // The display gets the header and the selected board's data bytes, not the whole
                // burst.
                gbx_PEC.WRcmdDisplayUpdate(currentCmdString, totalWriteCmdDisplayByteArray);

                // The CFGR control's adjust view shows the bytes just written for the selected
                // board, together with its adjust-match flags.
                gbx_CFGR.CFGRadjustByteArray = (byte[])OBDEREN6803Array[brdIndexInt].CFGRwriteByteArray.Clone();

                gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])OBDEREN6803Array[brdIndexInt].CFGRadjustMatchBoolArray.Clone();

                // The remaining controls take the selected board's RDCFG-done flag and its CDC,
                // CFGR4 and CFGR5 adjust-match flags.
                gbx_CFGR.DoneRDCFGBool = OBDEREN6803Array[brdIndexInt].DoneRDCFGBool;
                gbx_CDC.CDCadjustMatchBool = OBDEREN6803Array[brdIndexInt].CDCadjustMatchBool;
                gbx_VUVVOV.VUVadjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR4adjustMatchBool;
                gbx_VUVVOV.VOVadjustMatchBool = OBDEREN6803Array[brdIndexInt].CFGR5adjustMatchBool;

                // Called only after a write that reported no error, with the selected board index.
                readWriteConfigRemindYellow_Set(brdIndexInt);
            } // if (!errorBool)
        }
        #endregion // Comm

        /// <summary>
        ///     Keep Awake 6803 Fire
        /// </summary>
        protected void keepAwake6803_Fire()
        {
            // _timerCntInt steps through 0 to 5 on each call. At 0 the button shows KeepAwake and
            // keepAwake_PLADC runs, at 3 keepAwake_PLADC runs again, and at 4 the button returns
            // to Normal. Counts 1, 2 and 5 do nothing, so every six calls give two keep-awake
            // calls.
            switch (_timerCntInt)
            {
                case 0:
                    btn_PLADC.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.KeepAwake;
                    keepAwake_PLADC();
                    break;

                case 3:
                    keepAwake_PLADC();
                    break;

                case 4:
                    btn_PLADC.BtnCmdStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
                    break;
            }

            _timerCntInt++;

            // The reset on reaching 6 keeps the counter within 0 to 5, so the next call starts the
            // cycle again at case 0.
            if (_timerCntInt == 6)
            {
                _timerCntInt = 0;
            }
        }

        #endregion // SinglePress

        #region TrackBars

        /// <summary>
        ///     Pnl Board Select Trk Brd Total Scroll 6803 Fire
        /// </summary>
        protected void pnl_BoardSelect_TrkBrdTotalScroll6803_Fire()
        {
            // _brdTotalInt is taken from the panel first because the loop below and the comm
            // buttons use it as the board count.
            _brdTotalInt = pnl_BoardSelect.BrdTotalInt;

            bool[] cell10ModeBoolArray = new bool[_brdTotalInt];

            // The overall control gets the new board total before its cell10 mode array.
            gbx_OverAll.BrdTotalInt = _brdTotalInt;

            // OBDEREN6803Array must hold at least as many devices as the track bar total.
            for (int z = 0; z < _brdTotalInt; z++)
            {
                cell10ModeBoolArray[z] = OBDEREN6803Array[z].Cell10ModeBool;

            }

            gbx_OverAll.Cell10ModeBoolArray = cell10ModeBoolArray;


            // The addressable flag is set on all _nUMBERDEVICESINT devices, not only the active
            // ones, so devices beyond the track bar total carry the same mode.
            for (int z = 0; z < _nUMBERDEVICESINT; z++)
            {
                OBDEREN6803Array[z].AddressableBool = _addressableBool;
            }
        }

        #endregion // TrackBars

        #region CheckBoxes

        /// <summary>
        ///     Chk Single Shot Write Config 6803 Chk Value Changed
        /// </summary>
        protected void chk_SingleShot_WriteConfig6803()
        {
            bool chkValueBool = false;
            bool addressBool = false;

            // The WRCFG button's check value is read once and reused below.
            chkValueBool = btn_WRCFG.ChkValueBool;

            // Only in addressable mode is the WRCFG check mirrored to the CDC and VUV/VOV global
            // flags; in daisy-chain mode they are left unchanged.
            if (_addressableBool)
            {
                gbx_CDC.GlobalCFGR0Bool = chkValueBool;
                gbx_VUVVOV.GlobalCFGR45Bool = chkValueBool;
            }

            addressBool = btn_WRCFG.AddressBool;

            // Called in either mode, with the full device count, the current board and the
            // button's address flag.
            addressWRCFGBool6803_Set(_nUMBERDEVICESINT, _brdCurrentIndexInt, addressBool);
        }

        /// <summary>
        ///     Gbx CDC Global CFGR0 Fire
        /// </summary>
        protected void gbx_CDC_GlobalCFGR0_Fire()
        {
            bool globalBool = false;

            globalBool = gbx_CDC.GlobalCFGR0Bool;

            // In addressable mode this keeps the three global checks in step and marks every
            // device as not addressed when global is true. singleShot_WriteConfig6803 then copies
            // the selected board's adjust bytes to all boards.
            if (_addressableBool)
            {
                btn_WRCFG.ChkValueBool = globalBool;
                gbx_VUVVOV.GlobalCFGR45Bool = globalBool;

                for (int z = 0; z < _nUMBERDEVICESINT; z++)
                {
                    OBDEREN6803Array[z].AddressWRCFGBool = !globalBool;
                }
            }

            // Called in both modes with the CDC global value.
            gbx_CDC_GlobalCFGR0_Set(globalBool);
        }

        /// <summary>
        ///     Gbx VOVVUV Global CFGR45 Fire
        /// </summary>
        protected void gbx_VUVVOV_GlobalCFGR45_Fire()
        {
            bool globalBool = false;

            globalBool = gbx_VUVVOV.GlobalCFGR45Bool;

            // This mirrors the CDC handler: in addressable mode the WRCFG and CDC checks follow
            // this value, and each device's addressed flag becomes its inverse.
            if (_addressableBool)
            {
                btn_WRCFG.ChkValueBool = globalBool;
                gbx_CDC.GlobalCFGR0Bool = globalBool;

                for (int z = 0; z < _nUMBERDEVICESINT; z++)
                {
                    OBDEREN6803Array[z].AddressWRCFGBool = !globalBool;
                }
            }

            // Called in both modes with the VUV/VOV global value.
            gbx_VUVVOV_GlobalCFGR45_Set(globalBool);
        }

        #endregion // CheckBoxes

        #region Buttons

        /// <summary>
        ///     Btn Single Shot Read Config 6803 Click
        /// </summary>
        protected void btn_SingleShot_ReadConfig6803()
        {
            // The read uses the board count, selected board and mode stored on the form.
            singleShot_ReadConfig6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool);
        }

        /// <summary>
        ///     Btn Single Shot Write Config 6803 Click
        /// </summary>
        protected void btn_SingleShot_WriteConfig6803()
        {
            // The write uses the same form fields; its effect on other boards depends on
            // _addressableBool and each device's AddressWRCFGBool.
            singleShot_WriteConfig6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool);
        }

        /// <summary>
        ///     Btn Single Shot ST CVAD 6803 Click
        /// </summary>
        protected void btn_SingleShot_STCVAD6803()
        {
            // The enum name is the command key. STCVAD, STOWAD, STCVDC and STOWDC all go through
            // btn_SingleShot_StartCells6803 and differ only in this string.
            string uC_LV2_WRCommandString = eOBDEREN6803Cmd.STCVAD.ToString();
            btn_SingleShot_StartCells6803(uC_LV2_WRCommandString);
        }

        /// <summary>
        ///     Btn Single Shot ST OWAD 6803 Click
        /// </summary>
        protected void btn_SingleShot_STOWAD6803()
        {
            string uC_LV2_WRCommandString = eOBDEREN6803Cmd.STOWAD.ToString();
            btn_SingleShot_StartCells6803(uC_LV2_WRCommandString);
        }

        /// <summary>
        ///     Btn Single Shot ST CVDC 6803 Click
        /// </summary>
        protected void btn_SingleShot_STCVDC6803()
        {
            string uC_LV2_WRCommandString = eOBDEREN6803Cmd.STCVDC.ToString();
            btn_SingleShot_StartCells6803(uC_LV2_WRCommandString);
        }

        /// <summary>
        ///     Btn Single Shot ST OWDC 6803 Click
        /// </summary>
        protected void btn_SingleShot_STOWDC6803()
        {
            string uC_LV2_WRCommandString = eOBDEREN6803Cmd.STOWDC.ToString();
            btn_SingleShot_StartCells6803(uC_LV2_WRCommandString);
        }

        /// <summary>
        ///     Btn Single Shot RDCV 6803 Click
        /// </summary>
        protected void btn_SingleShot_RDCV6803()
        {
            // RDCV, RDCVA, RDCVB and RDCVC all go through btn_SingleShot_ReadCells6803 and differ
            // only in the command string.
            string uC_LV2_RDCommandString = eOBDEREN6803Cmd.RDCV.ToString();
            btn_SingleShot_ReadCells6803(uC_LV2_RDCommandString);
        }

        /// <summary>
        ///     Btn Single Shot RDCVA 6803 Click
        /// </summary>
        protected void btn_SingleShot_RDCVA6803()
        {
            string uC_LV2_RDCommandString = eOBDEREN6803Cmd.RDCVA.ToString();
            btn_SingleShot_ReadCells6803(uC_LV2_RDCommandString);
        }

        /// <summary>
        ///     Btn Single Shot RDCVB 6803 Click
        /// </summary>
        protected void btn_SingleShot_RDCVB6803()
        {
            string uC_LV2_RDCommandString = eOBDEREN6803Cmd.RDCVB.ToString();
            btn_SingleShot_ReadCells6803(uC_LV2_RDCommandString);
        }

        /// <summary>
        ///     Btn Single Shot RDCVC 6803 Click
        /// </summary>
        protected void btn_SingleShot_RDCVC6803()
        {
            string uC_LV2_RDCommandString = eOBDEREN6803Cmd.RDCVC.ToString();
            btn_SingleShot_ReadCells6803(uC_LV2_RDCommandString);
        }

        #endregion // Buttons

        #endregion // Skeleton Support

        #region Form1 Data

        #region Dispose

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise false. </param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true and the container
            // exists; base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion // Dispose

        #endregion // Form1 Data

        #endregion // Protected Members
    }
}
