/*! @file 
    @brief Top Level Gui Form1  \n\n

*/

using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using DaltaZa;
using CyveLin;
using SPI_Devices;

namespace PELDAFEN
{
    /*! Top level GUI Form1: read status and diagnose commands, start and read all cells, aux and status of the stack,
        composite control event subscription, debug mode display and broadcast/addressable button settings.
    */
    public partial class Form1 : Form
    {
        #region 680x Specialized Simple Commands, Core Method Based Levels 3,4,5
        /// <summary>
        /// method to send a read status or diagnose command, parse the returned bytes and update the cells, aux, status, flags and PEC displays
        /// </summary>
        protected void singleShot_ReadStatusDiagnose6804(int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool, TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, TALTENO_Lv0_Device.EReadStat6804 readStatEnum, int selfTestModeInt)
        {
            // Receives per-board cell index offsets from read6804Length_Determine and is handed
            // unchanged to rDSTAT6804_Parse, so both use the same board layout for the reply
            // bytes.
            int[] sumCellIndexIntArray;
            int readSPIsizeInt = 0;
            byte[] rByteArray, wByteArray;
            byte[] wrCFG04ByteArray = new byte[2]; byte[] pecSTAR04ByteArray = new byte[2];
            ushort[] stat04HexUshortArray;
            float[] stat04VoltFloatArray;
            string[] sTBR5ByteRevMuxTHSDStringArray;
            byte[] sTBR05FlagsByteArray;
            bool errorSPIBool;
            CyveLin.All_ControlColors.ECellStatus[] cellStatus;
            CyveLin.All_ControlColors.EDCCMaskStatus[] dCCMaskStatus;
            CyveLin.All_ControlColors.ETempStatus[] tempStatus, thsdStatus;
            bool pecSTAuxBool, pecAddressStatBool;
            bool startDCC__DoneStatBool;

            // The error flag starts false so that only the SPI call's return value decides whether
            // the parse-and-display block runs.
            errorSPIBool = false;
            // Stores the command in a form field so other methods of this form can see which read
            // command was sent last.
            _currentCmd6804Enum = cmd6804Enum;

            // Works out the size of the reply buffer from the board count, the selected board and
            // the addressing mode; rByteArray is then allocated at exactly that size before the
            // transfer.
            read6804Length_Determine(brdTotalInt, brdIndexInt, addressableBool, out readSPIsizeInt, out sumCellIndexIntArray);
            rByteArray = new byte[readSPIsizeInt];

            // The command bytes are always built by the selected board's device object, even when
            // the transfer reaches the whole stack.
            wByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(cmd6804Enum);
            // Keeps the sent command bytes so gbx_PEC6804.RDcmdDisplayUpdate can show them next to
            // the received PEC bytes at the end of this method.
            _currentWrByteArray = wByteArray;

            // A true return means the SPI transfer failed. In that case nothing below runs: the
            // displays keep their old values and _wDTimeoutCntInt is not reset. rByteArray goes in
            // as the buffer and comes back as the out result, so later code uses the array that
            // the transfer returned.
            errorSPIBool = ((SPI_Devices.SPI_Lv1_DC590_680xSpecific)DC590B).SPI_WriteRead6804(brdTotalInt, addressableBool, coreSLEEPBool, wByteArray, rByteArray, out rByteArray);

            if (errorSPIBool == false)
            {
                #region read 6805 status ADC voltage bytearray 
                // Stays false on this path. It fills the argument slot of
                // display_04StatusOverAll_Update that the stack reader fills with continuousBool.
                pecSTAuxBool = false;
                pecAddressStatBool = false;
                startDCC__DoneStatBool = false;
                // Resetting this counter after a successful transfer shows the SPI link is alive,
                // as on the stack read path.
                _wDTimeoutCntInt = 0;

                // Splits the raw reply into the config and PEC bytes, the status values as hex and
                // as volts, the text for the mux and thermal-shutdown part, and the raw flag
                // bytes. Every later display update uses these outputs.
                rDSTAT6804_Parse(brdTotalInt, brdIndexInt, addressableBool, sumCellIndexIntArray, cmd6804Enum, readStatEnum,
                              rByteArray, out wrCFG04ByteArray, out pecSTAR04ByteArray,
                              out stat04HexUshortArray, out stat04VoltFloatArray, out sTBR5ByteRevMuxTHSDStringArray, out sTBR05FlagsByteArray);

                // The address/PEC flag for the status display comes from the selected board's
                // record for the command that was sent. Any command other than RDSTATA or RDSTATB
                // leaves it false.
                switch (cmd6804Enum)
                {
                    case TALTENO_Lv0_Device.ECmd6804.RDSTATA:
                        pecAddressStatBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressRDSTATABool;
                        break;

                    case TALTENO_Lv0_Device.ECmd6804.RDSTATB:
                        pecAddressStatBool = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).AddressRDSTATBBool;
                        // Flags, mux-diagnose and plain RDSTATB reads all send the same RDSTATB
                        // command. Only the RDSTATB_FLAGS read enum turns on the flag panel update
                        // below.
                        if (readStatEnum == TALTENO_Lv0_Device.EReadStat6804.RDSTATB_FLAGS)
                        {
                            startDCC__DoneStatBool = true;
                        }
                        break;

                }

                // The third status output feeds the aux display and the fourth feeds the status
                // display, in the same order the stack reader uses when it passes its outputs on.
                display_04StatusOverAll_Update(
                    pecSTAuxBool, brdTotalInt, brdIndexInt, addressableBool, pecAddressStatBool,
                    cmd6804Enum, out cellStatus, out dCCMaskStatus, out thsdStatus, out tempStatus);
  
                // Only the colour status arrays are passed here, so the cell display changes its
                // status colours and shows no new cell voltages from this read.
                gbx_12Cells6804.Cells_Update(cellStatus, dCCMaskStatus);
                gbx_06Aux6804.Aux_Update(thsdStatus);
                gbx_07of08Stat6804.Stat_Update(readStatEnum, selfTestModeInt, stat04HexUshortArray, stat04VoltFloatArray, tempStatus, sTBR5ByteRevMuxTHSDStringArray);

             // Only the flags read gets here. It refreshes the flag panel, shows the board's
             // hardware-flag state in the legend and sets the reminder colours of the cell, flag,
             // aux and DCC buttons.
             if (startDCC__DoneStatBool)
                {
                    gbx_FLGR.Flags_Update(sTBR05FlagsByteArray);
                    gbx_StatusLegend.HWFlagsDisplayBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DoneRDSTATB_FLAGSBool;
                    readCellsFlagsAuxRemindYellowStartDCCBlue6804_Set(brdIndexInt);

                }

                // Shows the command that was sent next to the configuration bytes and PEC bytes
                // parsed from the reply.
                gbx_PEC6804.RDcmdDisplayUpdate(cmd6804Enum, _currentWrByteArray, wrCFG04ByteArray, pecSTAR04ByteArray);
                // Runs after every successful status or diagnose read, whatever the command.
                readStatusDiagnoseRemindYellow6804_Set(brdIndexInt);
                #endregion
            }
        }
        /// <summary>
        /// Button entry point. It takes the board count, the selected board, the addressing mode
        /// and the sleep setting from form fields and always uses self-test mode 0.
        /// </summary>
        protected void btn_SingleShot_ReadStatusDiagnose6804(TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, TALTENO_Lv0_Device.EReadStat6804 readStatEnum)
        {
            int selfTestModeInt;
            selfTestModeInt = 0;

            singleShot_ReadStatusDiagnose6804(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, cmd6804Enum, readStatEnum, selfTestModeInt);

        }
        protected void btn_SingleShot_RDSTATB6804()
        {
            TALTENO_Lv0_Device.ECmd6804 startRDSTATB_Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATB;
            TALTENO_Lv0_Device.EReadStat6804 readRDSTATB_Enum = TALTENO_Lv0_Device.EReadStat6804.RDSTATB;
            btn_SingleShot_ReadStatusDiagnose6804(startRDSTATB_Enum, readRDSTATB_Enum);
        }
        protected void btn_SingleShot_ReadFlags6804()
        {
            // Same RDSTATB command as the plain status-B button. Only the RDSTATB_FLAGS read enum
            // makes the single-shot method update the flag panel.
            TALTENO_Lv0_Device.ECmd6804 startFLAGS_Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATB;
            TALTENO_Lv0_Device.EReadStat6804 readRDSTATB_Enum = TALTENO_Lv0_Device.EReadStat6804.RDSTATB_FLAGS;
            btn_SingleShot_ReadStatusDiagnose6804(startFLAGS_Enum, readRDSTATB_Enum);
        }
        protected void btn_SingleShot_ReadDiagnoseMux6804()
        {
            // The mux diagnose result is also read with RDSTATB. The RDSTATB_MUX enum chooses how
            // the reply is parsed and shown.
            TALTENO_Lv0_Device.ECmd6804 startDiagnMux_Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATB; 
            TALTENO_Lv0_Device.EReadStat6804 readDiagnMux_Enum = TALTENO_Lv0_Device.EReadStat6804.RDSTATB_MUX; 
            btn_SingleShot_ReadStatusDiagnose6804(startDiagnMux_Enum, readDiagnMux_Enum);
        }
        protected void btn_SingleShot_RDSTATA6804()
        {
            TALTENO_Lv0_Device.ECmd6804 startRDSTATA_Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATA;
            TALTENO_Lv0_Device.EReadStat6804 readRDSTATA_Enum = TALTENO_Lv0_Device.EReadStat6804.RDSTATA;
            btn_SingleShot_ReadStatusDiagnose6804(startRDSTATA_Enum, readRDSTATA_Enum);
        }

        /// <summary>
            /// method to parse the status group bytearrays of one or all boards and then return the parsed values
            /// </summary>
            /// <param name="continuousBool"></param>
            /// <param name="brdTotalInt"></param>
            /// <param name="brdIndexInt"></param>
            /// <param name="addressableBool"></param>
            /// <param name="readStatEnum"></param>
            protected void readAll08Stat6804_Parse(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, TALTENO_Lv0_Device.EReadStat6804 readStatEnum,
            byte[] sTAR03inByteArray, byte[] sTBR05xxinByteArray, out byte[] pecSTAR036804ByteArray, out byte[] pecSTAR03CalcByteArray,
            out byte[] pecSTBR05xx6804ByteArray, out byte[] pecSTBR05xxCalcByteArray, out ushort[] stat04HexUshortArray, out float[] stat04VoltFloatArray,
            out string[] sTBR5ByteRevMuxTHSDStringArray, out byte[] sTBR0502FlagsRawByteArray, out bool[] tagClearStatBoolArray)
        {
            // Scratch arrays that get one board's 8-byte slice of the stacked reply buffers.
            byte[] sTAR03ByteArray, sTBR05xxByteArray;

            // An addressable single shot gets only the selected board's 8 bytes, so it stores the
            // whole input on that board. Broadcast reads and addressable continuous reads hold 8
            // bytes per board back to back, so the else branch cuts them up.
            if (addressableBool && (continuousBool == false))
            {
                ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DoneReadStatEnum = readStatEnum;
                ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).STAR03ByteArray = (byte[])sTAR03inByteArray.Clone();        // static array to save
                ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).STBR05xxByteArray = (byte[])sTBR05xxinByteArray.Clone();
            }
            else
            {
                // Every board from 0 to brdTotalInt-1 gets its slice and the read enum, so the
                // input arrays must hold at least 8 * brdTotalInt bytes.
                for (int bdInt = 0; bdInt < brdTotalInt; bdInt++)
                {
                    // New arrays on each pass keep one board's slice from sharing storage with
                    // another's.
                    sTAR03ByteArray = new byte[8];
                    sTBR05xxByteArray = new byte[8];
                    ((TALTENO_Lv1_Status)TALTENOArray[bdInt]).DoneReadStatEnum = readStatEnum;

                    for (int arrayStepInt = 0; arrayStepInt < 8; arrayStepInt++)
                    {
                        // Board bdInt's bytes start at 8 * bdInt. For example, board 2, byte 3 is
                        // read from offset 19.
                        int offsetSetInt = 8 * bdInt + arrayStepInt;
                        sTAR03ByteArray[arrayStepInt] = sTAR03inByteArray[offsetSetInt];
                        sTBR05xxByteArray[arrayStepInt] = sTBR05xxinByteArray[offsetSetInt];
                    }

                    ((TALTENO_Lv0_Device)TALTENOArray[bdInt]).STAR03ByteArray = (byte[])sTAR03ByteArray.Clone();        // static array to save
                    ((TALTENO_Lv0_Device)TALTENOArray[bdInt]).STBR05xxByteArray = (byte[])sTBR05xxByteArray.Clone();

                }
            }

            // All outputs come only from the selected board, even after a whole-stack read. They
            // are read back after that board's bytes were stored, and each is cloned so the caller
            // does not hold the board's own arrays.
            stat04HexUshortArray = (ushort[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).STXR04HexUshortArray.Clone();
            stat04VoltFloatArray = (float[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).STXR04VoltFloatArray.Clone();
            pecSTAR036804ByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECSTAR036804ByteArray.Clone();
            pecSTAR03CalcByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECSTAR03CalcByteArray.Clone();
            pecSTBR05xx6804ByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECSTBR05xx6804ByteArray.Clone();
            pecSTBR05xxCalcByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).PECSTBR05xxCalcByteArray.Clone();
            sTBR5ByteRevMuxTHSDStringArray = (string[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).STBR5ByteRevMuxTHSDStringArray.Clone();
            sTBR0502FlagsRawByteArray = (byte[])((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).STBR0502FlagsRawByteArray.Clone();
            tagClearStatBoolArray = (bool[])((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).TagClearStatBoolArray.Clone();
        }

        /// <summary>
        /// method to start and read all 12 cells, 6 aux and 8 status values of one board or of the stack and update the displays
        /// </summary>
        protected void singleShot_StartReadAll12Cells06Aux08StatStack6804(bool continuousBool, int brdTotalInt, int brdIndexInt, bool addressableBool, bool coreSLEEPBool,
                                TALTENO_Lv0_Device.EStartCells6804 startCellsEnum, TALTENO_Lv0_Device.EStartAux6804 startAuxEnum,
                                TALTENO_Lv0_Device.EStartStat6804 startDiagnEnum, TALTENO_Lv0_Device.EStartStat6804 startStatEnum, int selfTestModeInt)
        {
            // Offsets into the packed command buffers: hVIndexInt while packing each board's 4
            // command bytes, and hSIndexInt while copying out the selected board's command.
            int hVIndexInt, hSIndexInt;
            // arr2SizeInt is the command buffer length at 4 bytes per packed board, arrSizeInt is
            // the number of boards whose commands are packed, and arr3SizeInt is the reply buffer
            // length at 8 bytes per board.
            int arr2SizeInt = 0, arrSizeInt = 0, arr3SizeInt = 0;
            int arrayStartInt = 0;

            byte[] wrByteArray, auxGPIOByteArray, diagnByteArray, statABByteArray;
            byte[] address0Array, address1Array, address2Array, address3Array;
            byte[] auxAddress0Array, auxAddress1Array;
            byte[] statAddress0Array, statAddress1Array;
            // Holds the selected board's 4-byte RDSTATB read command. It is shown in the PEC
            // display after the read.
            byte[] wDCerrorByteArray = new byte[4];

            byte[] readByteArray, pecByteArray, pec07ByteArray, stat0ByteArray;
            byte[] auxAReadByteArray, auxBReadByteArray;
            byte[] statAReadByteArray, statBReadByteArray;

            byte[] pecCVA6804ByteArray, pecCVACalcByteArray, pecCVB6804ByteArray, pecCVBCalcByteArray;
            byte[] pecCVC6804ByteArray, pecCVCCalcByteArray, pecCVD6804ByteArray, pecCVDCalcByteArray;
            ushort[] stat06HexUshortArray;
            float[] stat06VoltFloatArray;
            byte[] pecAVAR6804ByteArray, pecAVARCalcByteArray, pecAVBR6804ByteArray, pecAVBRCalcByteArray;
            ushort[] stat04HexUshortArray;
            float[] stat04VoltFloatArray;
            bool[] auxVoltageGPIO4_5BoolArray;
            byte[] pecSTAR036804ByteArray, pecSTAR03CalcByteArray, pecSTBR05xx6804ByteArray, pecSTBR05xxCalcByteArray;
            ushort[] stat05xxHexUshortArray;
            float[] stat05xxVoltFloatArray;
            string[] sTBR5ByteRevMuxTHSDStringArray;
            byte[] sTBR0502FlagsByteArray;
            bool[] tagClearStatBoolArray;
            CyveLin.All_ControlColors.ECellStatus[] cellStatus;
            CyveLin.All_ControlColors.EDCCMaskStatus[] dCCMaskStatus;
            CyveLin.All_ControlColors.ETempStatus[] tempStatus, thsdStatus;

            bool errorSPIBool;

            errorSPIBool = false;

            #region Prepare the master read and address arrays
            // Addressable continuous mode packs a command for every board. With 4 boards that
            // gives 16 command bytes and 32 reply bytes. An addressable single shot needs only 4
            // and 8.
            if (addressableBool)
            {
                if (continuousBool)
                {
                    arr2SizeInt = 4 * brdTotalInt; // 16
                    arrSizeInt = brdTotalInt; // 4
                    arr3SizeInt = 8 * brdTotalInt; // 32
                }
                else if (continuousBool == false)
                {
                    arr2SizeInt = 4;
                    arrSizeInt = 1;
                    arr3SizeInt = 8;
                }
                // Start of the selected board's 4-byte command within an addressable buffer; a
                // single shot's buffer holds only that board's 4 bytes, so it starts at 0.
                arrayStartInt = continuousBool ? brdIndexInt * 4 : 0;

            }
            else if (addressableBool == false)
            {
                // Broadcast sends one 4-byte command that every board answers, so the reply still
                // needs 8 bytes per board.
                arr2SizeInt = 4;
                arrSizeInt = 1;
                arr3SizeInt = 8 * brdTotalInt; // 32
                arrayStartInt = 0;
            }

            // These starting buffers are sized for the mode. The address, aux and status command
            // arrays are replaced in the section loop below, and the reply arrays are replaced by
            // the SPI call's out parameters.
            address0Array = new byte[arr2SizeInt];
            address1Array = new byte[arr2SizeInt];
            address2Array = new byte[arr2SizeInt];
            address3Array = new byte[arr2SizeInt];
            readByteArray = new byte[arr3SizeInt];
            pecByteArray = new byte[arr3SizeInt];
            pec07ByteArray = new byte[arr3SizeInt];
            stat0ByteArray = new byte[arr3SizeInt];
            auxAddress0Array = new byte[arr2SizeInt];
            auxAddress1Array = new byte[arr2SizeInt];
            auxAReadByteArray = new byte[arr3SizeInt];
            auxBReadByteArray = new byte[arr3SizeInt];
            statAddress0Array = new byte[arr2SizeInt];
            statAddress1Array = new byte[arr2SizeInt];
            statAReadByteArray = new byte[arr3SizeInt];
            statBReadByteArray = new byte[arr3SizeInt];

            #endregion
            // All four start commands are built by the selected board's device object alone.
            wrByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(startCellsEnum);
            auxGPIOByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(startAuxEnum);
            diagnByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(startDiagnEnum);
            statABByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(startStatEnum);

            #region fill the start bytearrays per chip architecture
            // Four read sections: sections 0 and 1 build cell, aux and status read commands, and
            // sections 2 and 3 build only cell read commands.
            for (int hSect = 0; hSect < 4; hSect++) //0,1,2,3
            {
                byte[] cellsSectByteArray = new byte[arr2SizeInt];
                byte[] auxSectByteArray = new byte[arr2SizeInt];
                TALTENO_Lv0_Device.ECmd6804 cellsCmd6804Enum;
                // The aux and status commands start at RDAUXA and RDSTATA. Sections 2 and 3 keep
                // these values but never use them.
                TALTENO_Lv0_Device.ECmd6804 auxCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDAUXA;
                byte[] statSectByteArray = new byte[arr2SizeInt];
                TALTENO_Lv0_Device.ECmd6804 statCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATA;

                switch (hSect) //0,1,2,3
                {
                    case 0:
                        cellsCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDCVA;
                        auxCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDAUXA;
                        statCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATA;
                        break;

                    case 1:
                        cellsCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDCVB;
                        auxCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDAUXB;
                        statCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATB;
                        break;

                    case 2:
                        cellsCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDCVC;
                        break;

                    case 3:
                        cellsCmd6804Enum = (TALTENO_Lv0_Device.ECmd6804)_nUMBERDEVICESINT;
                        break;

                    default:
                        cellsCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDCVA;
                        auxCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDAUXA;
                        statCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDSTATA;
                        break;
                }
                // An addressable single shot uses only the selected board's own command for each
                // section. For sections 2 and 3 the aux and status arrays stay zero-filled, but
                // they are not stored.
                if (addressableBool && (continuousBool == false))
                {
                    cellsSectByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(cellsCmd6804Enum);

                    if (hSect < 2)
                    {
                        auxSectByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(auxCmd6804Enum);
                        statSectByteArray = ((TALTENO_Lv0_Device)TALTENOArray[brdIndexInt]).CreateWriteCommandByteArray(statCmd6804Enum);
                    }
                }
                else
                {
                    // Every other mode copies the commands of boards 0 to arrSizeInt-1 into the
                    // buffer. In broadcast arrSizeInt is 1, so only board 0's command is used.
                    for (int hBoard = 0; hBoard < arrSizeInt; hBoard++)
                    {
                        // These 4-byte defaults are overwritten by the created commands. The aux
                        // and status commands are created only for sections 0 and 1.
                        byte[] wrByteArraySingle = new byte[4];
                        byte[] wrByteArraySingle_Neg1 = new byte[4];
                        byte[] wrByteArraySingle_Neg2 = new byte[4];

                        wrByteArraySingle = ((TALTENO_Lv0_Device)TALTENOArray[hBoard]).CreateWriteCommandByteArray(cellsCmd6804Enum);
                        if (hSect < 2)
                        {
                            wrByteArraySingle_Neg1 = ((TALTENO_Lv0_Device)TALTENOArray[hBoard]).CreateWriteCommandByteArray(auxCmd6804Enum);
                            wrByteArraySingle_Neg2 = ((TALTENO_Lv0_Device)TALTENOArray[hBoard]).CreateWriteCommandByteArray(statCmd6804Enum);
                        }

                        for (int hCount = 0; hCount < 4; hCount++)
                        {
                            // Board hBoard's command takes bytes hBoard*4 to hBoard*4+3. For
                            // example, board 2, byte 1 goes to index 9.
                            hVIndexInt = hCount + hBoard * 4;
                            cellsSectByteArray[hVIndexInt] = wrByteArraySingle[hCount];
                            if (hSect < 2)
                            {
                                auxSectByteArray[hVIndexInt] = wrByteArraySingle_Neg1[hCount];
                                statSectByteArray[hVIndexInt] = wrByteArraySingle_Neg2[hCount];
                            }
                        }
                    }
                }

                // Saves each section's buffers into the matching named arrays that the SPI call
                // takes. Section 1's status array is the RDSTATB command used right after the
                // loop.
                switch (hSect)
                {
                    case 0:
                        address0Array = cellsSectByteArray;
                        auxAddress0Array = auxSectByteArray;
                        statAddress0Array = statSectByteArray;
                        break;

                    case 1:
                        address1Array = cellsSectByteArray;
                        auxAddress1Array = auxSectByteArray;
                        statAddress1Array = statSectByteArray;
                        break;

                    case 2:
                        address2Array = cellsSectByteArray;
                        break;

                    case 3:
                        address3Array = cellsSectByteArray;
                        break;

                    default:
                        address0Array = cellsSectByteArray;
                        auxAddress0Array = auxSectByteArray;
                        statAddress0Array = statSectByteArray;
                        break;
                }
            }

            // Copies the selected board's 4 RDSTATB command bytes, starting at arrayStartInt. For
            // example, board 2 in continuous addressable mode gives bytes 8 to 11. In the other
            // modes the copy starts at 0.
            for (int step4Int = 0; step4Int < 4; step4Int++)
            {
                hSIndexInt = arrayStartInt + step4Int;
                wDCerrorByteArray[step4Int] = statAddress1Array[hSIndexInt];

            }
            _currentWrByteArray = wDCerrorByteArray;

            #endregion

            // One call sends the cell, aux, diagnose and status start commands with their read
            // commands. A true return means a transfer error, and then nothing is parsed or shown.
            errorSPIBool = ((SPI_Devices.SPI_Lv1_DC590_680xSpecific)DC590B).StartReadAll_12Cells06Aux08Stat6804(
                brdTotalInt, addressableBool, coreSLEEPBool,
                wrByteArray, address0Array, address1Array, address2Array, address3Array,
                auxGPIOByteArray, auxAddress0Array, auxAddress1Array,
                diagnByteArray, statABByteArray, statAddress0Array, statAddress1Array,
                out readByteArray, out pecByteArray, out pec07ByteArray, out stat0ByteArray,
                out auxAReadByteArray, out auxBReadByteArray,
                out statAReadByteArray, out statBReadByteArray);

            if (errorSPIBool == false)
            {
                #region read 6805 flags ADC voltage bytearray 
                _wDTimeoutCntInt = 0;// reset the WDT if SPI R/W is alive!
                bool cellStack12Bool, auxStack06Bool, diagnStack08Bool, statusStack08Bool, diagnDoneFlagBool, readSTATBFlagsBool;

                TALTENO_Lv0_Device.EReadCells6804 readCellsEnum;
                TALTENO_Lv0_Device.EReadStat6804 readStatABEnum;

                // diagnDoneFlagBool and readSTATBFlagsBool stay false and are passed that way to
                // all four done setters below.
                diagnDoneFlagBool = false; readSTATBFlagsBool = false;
                cellStack12Bool = false;
                readCellsEnum = TALTENO_Lv0_Device.EReadCells6804.RDCVXall12;
                auxStack06Bool = false;
                diagnStack08Bool = false;
                statusStack08Bool = false;
                // The status group is parsed and shown as the 7 of 8 values without flags,
                // whatever start command was used.
                readStatABEnum = TALTENO_Lv0_Device.EReadStat6804.RDSTATX_07of08NOFLAGS;

                // Each setter gets its start command and returns a done flag. Diagnose and status
                // use the same setter with different start enums. Only the status result is used
                // later, by the overall display update.
                cellStack12Bool = doneStartCellsStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startCellsEnum, cellStack12Bool, diagnDoneFlagBool, readSTATBFlagsBool);
                auxStack06Bool = doneStartAuxStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startAuxEnum, auxStack06Bool, diagnDoneFlagBool, readSTATBFlagsBool);
                diagnStack08Bool = doneStartStatusDiagnoseStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startDiagnEnum, diagnStack08Bool, diagnDoneFlagBool, readSTATBFlagsBool);
                statusStack08Bool = doneStartStatusDiagnoseStack6804_Set(brdTotalInt, brdIndexInt, addressableBool, startStatEnum, statusStack08Bool, diagnDoneFlagBool, readSTATBFlagsBool);

                // Each parse stores every board's slice of its reply on the board objects, then
                // returns the selected board's values and its received and computed PEC bytes.
                readAll12Cells6804_Parse(continuousBool, brdTotalInt, brdIndexInt, addressableBool, 
                    readByteArray, pecByteArray, pec07ByteArray, stat0ByteArray, 
                    out pecCVA6804ByteArray, out pecCVACalcByteArray, out pecCVB6804ByteArray, out pecCVBCalcByteArray,
                    out pecCVC6804ByteArray, out pecCVCCalcByteArray, out pecCVD6804ByteArray, out pecCVDCalcByteArray,
                    out stat06HexUshortArray, out stat06VoltFloatArray);//12 cells and pecs

                readAll06Aux6804_Parse(continuousBool, brdTotalInt, brdIndexInt, addressableBool, auxAReadByteArray, auxBReadByteArray,
                    out pecAVAR6804ByteArray, out pecAVARCalcByteArray, out pecAVBR6804ByteArray, out pecAVBRCalcByteArray,
                    out stat04HexUshortArray, out stat04VoltFloatArray, out auxVoltageGPIO4_5BoolArray);

                // Parses with the no-flags read enum, so the status reply is not treated as a flag
                // read here.
                readAll08Stat6804_Parse(continuousBool, brdTotalInt, brdIndexInt, addressableBool, readStatABEnum, statAReadByteArray, statBReadByteArray,
                    out pecSTAR036804ByteArray, out pecSTAR03CalcByteArray, out pecSTBR05xx6804ByteArray,
                    out pecSTBR05xxCalcByteArray, out stat05xxHexUshortArray, out stat05xxVoltFloatArray,
                    out sTBR5ByteRevMuxTHSDStringArray, out sTBR0502FlagsByteArray, out tagClearStatBoolArray);

                // Passes continuousBool in the first slot and always names RDSTATB as the command.
                // The third status output goes to the aux display and the fourth to the status
                // display, below.
                display_04StatusOverAll_Update(
                       continuousBool, brdTotalInt, brdIndexInt, addressableBool, statusStack08Bool,
                       TALTENO_Lv0_Device.ECmd6804.RDSTATB, out cellStatus, out dCCMaskStatus, out tempStatus, out thsdStatus);

                // Unlike the status-only read, this path sends the cell values and the status
                // colours to the display.
                gbx_12Cells6804.Cells_Update(readCellsEnum, selfTestModeInt, stat06HexUshortArray, stat06VoltFloatArray, cellStatus, dCCMaskStatus);

                gbx_06Aux6804.AuxAll06_ClearUpdate(selfTestModeInt, stat04HexUshortArray, stat04VoltFloatArray, tempStatus, auxVoltageGPIO4_5BoolArray);

                gbx_07of08Stat6804.Stat07of08_ClearUpdate(readStatABEnum, selfTestModeInt, stat05xxHexUshortArray, stat05xxVoltFloatArray, thsdStatus, sTBR5ByteRevMuxTHSDStringArray, tagClearStatBoolArray);

                // Whether the flag panel is refreshed depends on the selected board's stored
                // flag-read state. Nothing set in this method changes that.
                if (((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DoneRDSTATB_FLAGSBool)
                {
                    gbx_FLGR.Flags_Update(sTBR0502FlagsByteArray);
                    gbx_StatusLegend.HWFlagsDisplayBool = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).DoneRDSTATB_FLAGSBool;
                }
                // Shows the RDSTATB command bytes saved above next to the status-B PEC that was
                // received and the one that was computed.
                gbx_PEC6804.RDcmdDisplayUpdate(TALTENO_Lv0_Device.ECmd6804.RDSTATB, _currentWrByteArray, pecSTBR05xx6804ByteArray, pecSTBR05xxCalcByteArray);
                #endregion
            }
        }
        /// <summary>
        /// Handler for the combined read. The cell start command comes from the continuous cells
        /// panel, the aux, diagnose and status starts are fixed, and the board settings come from
        /// form fields.
        /// </summary>
        protected void startReadAll12Cells06Aux08Stat6804_Fire()
        {
            TALTENO_Lv0_Device.EStartCells6804 startCellsEnum;
            TALTENO_Lv0_Device.EStartAux6804 startAuxEnum;
            TALTENO_Lv0_Device.EStartStat6804 startDiagnEnum, startStatEnum;
            int selfTestModeInt;

            startCellsEnum = gbx_CONTINUOUSCells6804.StartCellsEnum;
            startAuxEnum = TALTENO_Lv0_Device.EStartAux6804.ADAX;
            startDiagnEnum = TALTENO_Lv0_Device.EStartStat6804.DIAGN;
            startStatEnum = TALTENO_Lv0_Device.EStartStat6804.ADSTAT;
            selfTestModeInt = 0;

            singleShot_StartReadAll12Cells06Aux08StatStack6804(_continuousBool, _brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, startCellsEnum, startAuxEnum, startDiagnEnum, startStatEnum, selfTestModeInt);

        }
        #endregion

        #region General Adds
        /// <summary>
        /// Add method to handle the control design call back by event subscription before form actually loads.
        /// </summary>
        protected void add_ControlBubbleEvents_680x()
        {
            // Each call adds another handler for every event, so this must run only once or the
            // handlers will run more than once per click.
            pnl_BoardSelect.BtnBrdClick += new EventHandler(pnl_BoardSelect_BtnBrdClick);
            pnl_BoardSelect.NumAddrClick += new EventHandler(pnl_BoardSelect_NumAddrClick);
            pnl_BoardSelect.TrkBrdTotalScroll += new EventHandler(pnl_BoardSelect_TrkBrdTotalScroll);

        }

        /// <summary>
        /// Master Add method that calls the rest of the add methods for specific composite controls
        /// </summary>
        protected void add_Custom_CompositeControls_BubbleEvents()
        {
            // Runs the 680x, 6803 and 6804 subscription groups in that order, and is meant to run
            // before the form loads.
            add_ControlBubbleEvents_680x();
            add_ControlBubbleEvents_6803();
            add_ControlBubbleEvents_6804();
        }

        /// <summary>
        /// method to display the hidden controls only used for development
        /// </summary>
        /// <param name="debugBool"></param>
        protected void developmentModeBool(bool debugBool)
        {
            // The date string is used only in the debug window title.
            DateTime dTime = DateTime.Now;
            string today = "";
            today = dTime.ToString("yyyyMMdd");

            // The width is fixed at 1024. The height is 704 normally and grows to 844 in debug
            // mode to make room for the debug controls.
            int widthInt = 1024;
            int heightInt = 704;

            gbx_Debug.Visible = debugBool;

            #region lower level debug items
            lbl_VOVwriteCurrent1.Visible = debugBool; txt_VOVwriteCurrent.Visible = debugBool;
            lbl_VOVadjustCurrent1.Visible = debugBool; txt_VOVadjustCurrent.Visible = debugBool;
            lbl_VUVwriteCurrent1.Visible = debugBool; txt_VUVwriteCurrent.Visible = debugBool;
            lbl_VUVadjustCurrent1.Visible = debugBool; txt_VUVadjustCurrent.Visible = debugBool;

            lbl_PnlStatus.Visible = debugBool; txt_PnlStatus.Visible = debugBool;
            lbl_DCCMaskInt.Visible = debugBool; txt_DCCMaskInt.Visible = debugBool;

            lbl_Cell.Visible = debugBool; lbl_ReadOnlyCellInt.Visible = debugBool; txt_ReadOnlyCellInt.Visible = debugBool;
            lbl_Temp.Visible = debugBool; lbl_ReadOnlyTempInt.Visible = debugBool; txt_ReadOnlyTempInt.Visible = debugBool;

            lbl_RDWRCFGModeInt1.Visible = debugBool; txt_RDWRCFGModeInt.Visible = debugBool;

            btn_TrialPollingRDCV.Visible = debugBool;

            lbl_BatteryMonitorSelect.Visible = debugBool; cmb_BatteryMonitorSelect.Visible = debugBool;
            #endregion

            // Debug mode places the window manually and puts the date in the title. Normal mode
            // centres the window and uses the product title.
            if (debugBool == true)
            {
                heightInt = 844;
                StartPosition = FormStartPosition.Manual;
                this.Text = @"PELDAFEN - 1024 x 704. V_" + today;
            }
            else
            {
                StartPosition = FormStartPosition.CenterScreen;
                this.Text = @"TALTENO/OBDEREN6811 MULTICELL MONITOR V05.3 GUI";
            }
            // MaximumSize is set before Size so the taller debug size is not clamped by an
            // earlier, smaller maximum.
            this.MaximumSize = new Size(widthInt, heightInt);
            this.Size = new Size(widthInt, heightInt);
        }
        /// <summary>
        /// method to either mask (addressable false)or clear ( addressable true) all button control checkbox settings in mass for broadcast or addressing
        /// </summary>
        /// <param name="addressableBool"></param>
        protected void set_BroadcastCheckBoxes(bool addressableBool)
        {
            bool uncheckBool;

            // In broadcast mode the start checkboxes are set to checked, and in addressable mode
            // they are cleared.
            uncheckBool = !addressableBool;

            #region common 6805 commands isoSPI cap enabled header range
             ((Btn_Lv0_Cmd1TitleBase)btn_PLADC).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_PLINT).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_WRCFG).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_STTMPAD).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_DAGN).AddressableBool = addressableBool;

            ((Btn_Lv0_Cmd1TitleBase)btn_STCVAD).TitleTopVisibleBool = true;
            ((Btn_Lv0_Cmd1TitleBase)btn_STCVAD).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_STOWAD).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_STCVDC).TitleTopVisibleBool = true;
            ((Btn_Lv0_Cmd1TitleBase)btn_STCVDC).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_STOWDC).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_ADAX).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_ADSTAT).AddressableBool = addressableBool;
            // The diagnose-mux button belongs to the status group box, so its addressable setting
            // goes through that control's property.
            gbx_07of08Stat6804.Btn_DIAGNMUX_AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_ADCVAX).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_ADCVAXDC).AddressableBool = addressableBool;
            #endregion
            #region clear commands
            ((Btn_Lv0_Cmd1TitleBase)btn_PLADC).ChkValueBool = uncheckBool; 
            // Each checkbox handler is called right after its button's value is set, so it acts on
            // the new setting.
            chk_SingleShot_PLADC6804();
            ((Btn_Lv0_Cmd1TitleBase)btn_STCVAD).ChkValueBool = uncheckBool; chk_SingleShot_StartCells6804(btn_STCVAD); // not 2D but instead topview
            ((Btn_Lv0_Cmd1TitleBase)btn_ADAX).ChkValueBool = uncheckBool; chk_SingleShot_ADAX6804();
            ((Btn_Lv0_Cmd1TitleBase)btn_ADSTAT).ChkValueBool = uncheckBool; chk_SingleShot_ADSTATDIAGN6804(false); // not 2D monitor, like cell acquisition
            #endregion
        }
        /// <summary>
        /// method to set the addressable property of all the cap-enabled 6804 Read Volts Full button(s) based on addressing/broadcast decision
        /// </summary>
        /// <param name="addressableBool"></param>
        protected void set_ReadVoltsHexButtons(bool addressableBool)
        {
            #region common 6805 commands isoSPI 30 button range
            ((Btn_Lv0_Cmd1TitleBase)btn_RDCFG).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_RDTMP).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_RDFLG).AddressableBool = addressableBool;

            ((Btn_Lv0_Cmd1TitleBase)btn_RDDGNR).AddressableBool = addressableBool;


            ((Btn_Lv0_Cmd1TitleBase)btn_RDCV).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_RDCVDB).AddressableBool = addressableBool;
            ((Btn_Lv0_Cmd1TitleBase)btn_RDCVCA).AddressableBool = addressableBool;

            ((Btn_Lv0_Cmd1TitleBase)btn_RDAUXBA).AddressableBool = addressableBool;

            ((Btn_Lv0_Cmd1TitleBase)btn_RDSTATBA).AddressableBool = addressableBool;
            #endregion
        }
        #endregion
    }
}
