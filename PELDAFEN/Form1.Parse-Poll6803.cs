namespace PELDAFEN
{
    using System;
	using System.Windows.Forms;
    using CyveLin;
    using DaltaZa;
    using SPI_Devices;
    
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Stores the read-back cell-voltage bytes into the device objects and returns the PEC
        /// bytes, raw cell values and cell volts for device brdIndexInt. Addressable reads hold one
        /// device's bytes; non-addressable reads hold all devices' bytes back to back, split using
        /// byteArrayInt.
        /// </summary>
        protected void rDCV_Parse(int brdTotalInt, int brdIndexInt, bool addressableBool, int[] byteArrayInt, string cmdNameString,
                                       bool cell10ModeBool, byte[] readByteArrayToReturn,
                                       out byte pec680xByte, out byte pecCalcByte, 
                                       out ushort[] cellHexUshortArray, out float[] cellVoltFloatArray)
        {
            // i_Byte is the device index in the chain and zByte is that device's start offset in
            // the combined read buffer; both must start at zero before the split loops.
            int i_Byte = 0, numIndex = 0, zByte = 0;

            // An addressed read returns only one device's data, so the whole buffer belongs to
            // brdIndexInt and no split is done.
            if (addressableBool)
            {
                // The command name picks which register group on the device receives the bytes; in
                // 10-cell mode RDCV and RDCVC use separate 10-cell arrays.
                switch (cmdNameString)
                {
                    case "RDCV":
                        if (cell10ModeBool)
                        {
                            // The buffer is copied so later changes to readByteArrayToReturn
                            // cannot alter the stored register bytes; the PEC and cell outputs are
                            // read back only after this assignment.
                            OBDEREN6803Array[brdIndexInt].CVR10xxByteArray = (byte[])readByteArrayToReturn.Clone();
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR10xx6803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR10xxCalcByte;
                            // The outputs are copies, so callers can change them without touching
                            // the device object's arrays.
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR10xxHexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR10xxVoltFloatArray.Clone();
                        }
                        else
                        {
                            OBDEREN6803Array[brdIndexInt].CVR12xxByteArray = (byte[])readByteArrayToReturn.Clone();
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR12xx6803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR12xxCalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12xxHexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12xxVoltFloatArray.Clone();
                        }
                        break;

                    case "RDCVA":
                        OBDEREN6803Array[brdIndexInt].CVRxxA4ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVRxxA46803Byte;
                        pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVRxxA4CalcByte;
                        cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVRxxA4HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVRxxA4VoltFloatArray.Clone();
                        break;

                    case "RDCVB":
                        OBDEREN6803Array[brdIndexInt].CVRxxB4ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVRxxB46803Byte;
                        pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVRxxB4CalcByte;
                        cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVRxxB4HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVRxxB4VoltFloatArray.Clone();
                        break;

                    case "RDCVC":
                        if (cell10ModeBool)
                        {
                            OBDEREN6803Array[brdIndexInt].CVR10C2ByteArray = (byte[])readByteArrayToReturn.Clone();
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR10C26803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR10C2CalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR10C2HexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR10C2VoltFloatArray.Clone();
                        }
                        else
                        {
                            OBDEREN6803Array[brdIndexInt].CVR12C4ByteArray = (byte[])readByteArrayToReturn.Clone();
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR12C46803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR12C4CalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12C4HexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12C4VoltFloatArray.Clone();
                        }
                        break;

                    // Any command name not listed is handled like a 12-cell RDCV.
                    default:
                        OBDEREN6803Array[brdIndexInt].CVR12xxByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR12xx6803Byte;
                        pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR12xxCalcByte;
                        cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12xxHexUshortArray.Clone();
                        cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12xxVoltFloatArray.Clone();
                        break;
                }
            }
            else
            {
                //
                // Parse the "readByteArrayToReturn" with all BMS "Cell Voltages" inside 
                // of it into each device's own byte array:
                //
                byte[][] cvrArrayBytes = new byte[brdTotalInt][];//new SD module

                // Each device's slice gets its own length from byteArrayInt, so devices in the
                // chain may return different byte counts.
                for (int cc = 0; cc < brdTotalInt; cc++)
                {
                    cvrArrayBytes[cc] = new byte[byteArrayInt[cc]];
                }//End of "for "int cc = 0..." loop

                switch (cmdNameString)
                {
                    case "RDCV":
                        if (cell10ModeBool)
                        {
                            // The same offset walk is repeated in every case below; a change to
                            // the offset logic has to be made in all of them.
                            while (i_Byte < brdTotalInt)
                            {
                                //
                                // Offset of this device's data:
                                //
                                if (i_Byte > 0)
                                    zByte = zByte + byteArrayInt[i_Byte - 1];

                                //
                                // Grab/parse "CVR10xx" "Cell Voltage BMS Data"
                                // from the  entire/big "readByteArrayToReturn"
                                //
                                for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                                {
                                    // Each device's slice starts at zByte, the sum of the byte
                                    // counts of all earlier devices, so readByteArrayToReturn must
                                    // hold at least the sum of byteArrayInt[0..brdTotalInt-1]
                                    // bytes; with counts {7, 7, 7} the third device reads bytes 14
                                    // to 20.
                                    cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                                }//End of "for (numIndex"-loop

                                // Every device in the chain is stored, even though only
                                // brdIndexInt is returned through the out parameters.
                                OBDEREN6803Array[i_Byte].CVR10xxByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                                //
                                // Got it; move to the next device:
                                //
                                i_Byte++;
                            }//End of "while (i_Byte < brdTotalInt)

                            ////any smaller/lower device number will do to extract three useful "devices" variables:
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR10xx6803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR10xxCalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR10xxHexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR10xxVoltFloatArray.Clone();
                        }
                        else
                        {
                            while (i_Byte < brdTotalInt)
                            {
                                //
                                // Offset of this device's data:
                                //
                                if (i_Byte > 0)
                                    zByte = zByte + byteArrayInt[i_Byte - 1];

                                //
                                // Grab/parse "CVR12xx" "Cell Voltage BMS Data"
                                // from the  entire/big "readByteArrayToReturn"
                                //
                                for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                                {
                                    cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                                }//End of "for (numIndex"-loop

                                // The stored slice is a copy, so cvrArrayBytes can be dropped when
                                // the method returns.
                                OBDEREN6803Array[i_Byte].CVR12xxByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                                //
                                // Got it; move to the next device:
                                //
                                i_Byte++;
                            }//End of "while (i_Byte < brdTotalInt)

                            ////any smaller/lower device number will do to extract three useful "devices" variables:
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR12xx6803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR12xxCalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12xxHexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12xxVoltFloatArray.Clone();

                        }

                        break;

                    case "RDCVA":
                        while (i_Byte < brdTotalInt)
                        {
                            //
                            // Offset of this device's data:
                            //
                            if (i_Byte > 0)
                                zByte = zByte + byteArrayInt[i_Byte - 1];

                            //
                            // Grab/parse "CVRxxA4" "Cell Voltage BMS Data"
                            // from the  entire/big "readByteArrayToReturn"
                            //
                            for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                            {
                                cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                            }//End of "for (numIndex"-loop

                            OBDEREN6803Array[i_Byte].CVRxxA4ByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                            //
                            // Got it; move to the next device:
                            //
                            i_Byte++;
                        }//End of "while (i_Byte < brdTotalInt)

                        ////any smaller/lower device number will do to extract three useful "devices" variables:
                        pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVRxxA46803Byte;
                        pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVRxxA4CalcByte;
                        cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVRxxA4HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVRxxA4VoltFloatArray.Clone();
                        break;

                    case "RDCVB":
                        while (i_Byte < brdTotalInt)
                        {
                            //
                            // Offset of this device's data:
                            //
                            if (i_Byte > 0)
                                zByte = zByte + byteArrayInt[i_Byte - 1];

                            //
                            // Grab/parse "CVRxxB4" "Cell Voltage BMS Data"
                            // from the  entire/big "readByteArrayToReturn"
                            //
                            for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                            {
                                cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                            }//End of "for (numIndex"-loop

                            OBDEREN6803Array[i_Byte].CVRxxB4ByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                            //
                            // Got it; move to the next device:
                            //
                            i_Byte++;
                        }//End of "while (i_Byte < brdTotalInt)

                        ////any smaller/lower device number will do to extract three useful "devices" variables:
                        pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVRxxB46803Byte;
                        pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVRxxB4CalcByte;
                        cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVRxxB4HexUshortArray.Clone();
                        cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVRxxB4VoltFloatArray.Clone();
                        break;

                    case "RDCVC":
                        if (cell10ModeBool)
                        {
                            while (i_Byte < brdTotalInt)
                            {
                                //
                                // Offset of this device's data:
                                //
                                if (i_Byte > 0)
                                    zByte = zByte + byteArrayInt[i_Byte - 1];

                                //
                                // Grab/parse "CVR10C2" "Cell Voltage BMS Data"
                                // from the  entire/big "readByteArrayToReturn"
                                //
                                for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                                {
                                    cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                                }//End of "for (numIndex"-loop

                                OBDEREN6803Array[i_Byte].CVR10C2ByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                                //
                                // Got it; move to the next device:
                                //
                                i_Byte++;
                            }//End of "while (i_Byte < brdTotalInt)

                            ////any smaller/lower device number will do to extract three useful "devices" variables:
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR10C26803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR10C2CalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR10C2HexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR10C2VoltFloatArray.Clone();
                        }
                        else
                        {
                            while (i_Byte < brdTotalInt)
                            {
                                //
                                // Offset of this device's data:
                                //
                                if (i_Byte > 0)
                                    zByte = zByte + byteArrayInt[i_Byte - 1];

                                //
                                // Grab/parse "CVR12C4" "Cell Voltage BMS Data"
                                // from the  entire/big "readByteArrayToReturn"
                                //
                                for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                                {
                                    cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                                }//End of "for (numIndex"-loop

                                OBDEREN6803Array[i_Byte].CVR12C4ByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                                //
                                // Got it; move to the next device:
                                //
                                i_Byte++;
                            }//End of "while (i_Byte < brdTotalInt)

                            ////any smaller/lower device number will do to extract three useful "devices" variables:
                            pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR12C46803Byte;
                            pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR12C4CalcByte;
                            cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12C4HexUshortArray.Clone();
                            cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12C4VoltFloatArray.Clone();
                        }
                        break;

                    // Unknown command names take the 12-cell RDCV layout, the same as the
                    // addressable default.
                    default:
                        while (i_Byte < brdTotalInt)
                        {
                            //
                            // Offset of this device's data:
                            //
                            if (i_Byte > 0)
                                zByte = zByte + byteArrayInt[i_Byte - 1];

                            //
                            // Grab/parse "CVR12xx" "Cell Voltage BMS Data"
                            // from the  entire/big "readByteArrayToReturn"
                            //
                            for (numIndex = 0; numIndex < byteArrayInt[i_Byte]; numIndex++)
                            {
                                cvrArrayBytes[i_Byte][numIndex] = readByteArrayToReturn[zByte + numIndex];
                            }//End of "for (numIndex"-loop

                            OBDEREN6803Array[i_Byte].CVR12xxByteArray = (byte[])cvrArrayBytes[i_Byte].Clone();

                            //
                            // Got it; move to the next device:
                            //
                            i_Byte++;
                        }//End of "while (i_Byte < brdTotalInt)

                        ////any smaller/lower device number will do to extract three useful "devices" variables:
                        pec680xByte = OBDEREN6803Array[brdIndexInt].PECCVR12xx6803Byte;
                        pecCalcByte = OBDEREN6803Array[brdIndexInt].PECCVR12xxCalcByte;
                        cellHexUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12xxHexUshortArray.Clone();
                        cellVoltFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12xxVoltFloatArray.Clone();
                        break;


                }//End of "switch (cmdNameString)
            }//End of "else" for "if (addressableBool)"
        }// end of "rDCV_Parse(...)"
        
        /// <summary>
        /// Sends one poll command and then marks which devices have finished that poll. Nothing is
        /// flagged or displayed when SPI_Write returns true.
        /// </summary>
        protected void singleShot_Polling6803(int brdTotalInt, int brdIndexInt, bool addressableBool, string cmdNameString)
        {
            // The command and bytes are saved before sending so other handlers can see the last
            // command even if the write fails.
            _currentCmdString = cmdNameString;
            byte[]  wrByteArray;
            bool    onePolledTxOnlyBool = false,
                    onePolledRxTxBool = false;

            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(cmdNameString);
            _currentWrByteArray = wrByteArray;

            onePolledTxOnlyBool = DC590B.SPI_Write(wrByteArray);

            // The rest runs only when SPI_Write returns false; any true result skips the flag and
            // display updates.
            if (!onePolledTxOnlyBool)
            {
                if (addressableBool)
                {
                    //
                    // Send a Write; and do a "Start Poll; Read Back-Count" Command:
                    // an addressed device answers alone; otherwise all devices answer:
                    //
                    switch (cmdNameString)
                    {//Where "cmdNameString" = command without ADDRESS; at end: "RC" or "WC"
                        case "PLADC":
                            // The device's address flag decides the scope: if it is set only
                            // brdIndexInt is marked done, otherwise every device in the chain is.
                            onePolledRxTxBool = OBDEREN6803Array[brdIndexInt].AddressPLADCBool;
                            if (onePolledRxTxBool)
                            { OBDEREN6803Array[brdIndexInt].DonePLADCBool = true; }
                            else
                            {
                                for (int dd = 0; dd < brdTotalInt; dd++)
                                    OBDEREN6803Array[dd].DonePLADCBool = true;
                            }
                            break;

                        case "PLINT":
                            onePolledRxTxBool = OBDEREN6803Array[brdIndexInt].AddressPLINTBool;
                            if (onePolledRxTxBool)
                            { OBDEREN6803Array[brdIndexInt].DonePLINTBool = true; }
                            else
                            {
                                for (int dd = 0; dd < brdTotalInt; dd++)
                                    OBDEREN6803Array[dd].DonePLINTBool = true;
                            }
                            break;

                        // Commands other than PLINT are treated as PLADC for their done flags.
                        default:
                            onePolledRxTxBool = OBDEREN6803Array[brdIndexInt].AddressPLADCBool;
                            if (onePolledRxTxBool)
                            { OBDEREN6803Array[brdIndexInt].DonePLADCBool = true; }
                            else
                            {
                                for (int dd = 0; dd < brdTotalInt; dd++)
                                    OBDEREN6803Array[dd].DonePLADCBool = true;
                            }
                            break;
                    }//End of "switch (cmdNameString)
                }//End of "if (addressableBool)"
                else
                {
                    //
                    // Send a Write Poll-Inquiry; (and), Expect the corresponding,
                    // but "Non-Addressable" Read Back Count; do a "Start Poll; Read Back-Count" Command:
                    //
                    for (int dd = 0; dd < brdTotalInt; dd++)
                    {
                        switch (cmdNameString)
                        {//Where "cmdNameString" = command without ADDRESS; at end: "RC" or "WC"
                            case "PLADC": OBDEREN6803Array[dd].DonePLADCBool = true; break;
                            case "PLINT": OBDEREN6803Array[dd].DonePLINTBool = true; break;
                            default: OBDEREN6803Array[dd].DonePLADCBool = true; break;
                        }//End of "switch (cmdNameString)

                    }//Don't expect to use "default" in this loop
                }//End of "else" for "if (addressableBool)"/nonAddressableBool

                //
                // Determine the number of BMS "Slave Devices" to report on - 
                // the value of the variable "brdUsedInt":
                //
                int brdUsedInt;
                // Addressable mode with an addressed poll reports one device; otherwise every
                // device in the chain is reported.
                if (addressableBool)
                {//Addressable; can only do one at a time:
                    if (onePolledRxTxBool)
                        brdUsedInt = 1;//"Start Polling"/WR CFG cmd
                    else
                        brdUsedInt = brdTotalInt;//"Single-Shot" RD cmd
                }
                else//Non-Addressable; so MULTIPLE BMS "Slave Devices" at once:
                {
                    brdUsedInt = brdTotalInt;
                }//End of "else" for "if (addressableBool)"/nonAddressableBool

                All_ControlColors.PECCellStatusStruct[] pecCellStatusArray = new All_ControlColors.PECCellStatusStruct[brdUsedInt];
                for (int pec = 0; pec < brdUsedInt; pec++)
                {
                    // Status comes from index 0 upward, except that an addressed poll shows
                    // brdIndexInt.
                    pecCellStatusArray[pec] = OBDEREN6803Array[onePolledRxTxBool ? brdIndexInt : pec].PECCellStatusStruct_Set();
                }
                gbx_OverAll.AddressBool = onePolledRxTxBool;
                // The display gets a copy of the status array.
                gbx_OverAll.PECCellStatusStructArray = (All_ControlColors.PECCellStatusStruct[])pecCellStatusArray.Clone();
                
                gbx_PEC.WRcmdDisplayUpdate(cmdNameString, wrByteArray);
            }//End of "if (!onePolledTxOnlyBool)"
        }//End of "singleShot_Polling6803(...)" 

        /// <summary>
        /// Sets the PLADC and PLINT address flags together on every device so both poll commands
        /// share the same scope; brdIndexInt is not used.
        /// </summary>
        protected void addressPollBool6803_Set(int brdTotalInt, int brdIndexInt, bool addressBool)
        {
            for (int g = 0; g < brdTotalInt; g++)
            {
                OBDEREN6803Array[g].AddressPLADCBool = addressBool;
                OBDEREN6803Array[g].AddressPLINTBool = addressBool;
            }
        }//End of "addressPollBool6803_Set(...)" 

        protected void addressDAGNBool_Set(int brdTotalInt, int brdIndexInt, bool addressBool)
        {
            for (int g = 0; g < brdTotalInt; g++)
                OBDEREN6803Array[g].AddressDAGNBool = addressBool;
        }//End of "addressDAGNBool_Set(...)" 

        /// <summary>
        /// All four start-cell commands share one address flag value on every device.
        /// </summary>
        protected void addressStartCellsBool6803_Set(int brdTotalInt, int brdIndexInt, bool addressBool)
        {
            for (int g = 0; g < brdTotalInt; g++)
            {
                OBDEREN6803Array[g].AddressSTCVADBool = addressBool;
                OBDEREN6803Array[g].AddressSTOWADBool = addressBool;
                OBDEREN6803Array[g].AddressSTCVDCBool = addressBool;
                OBDEREN6803Array[g].AddressSTOWDCBool = addressBool;
            }
        }//End of "addressStartCellsBool6803_Set(...)" 

        protected void addressSTTMPADBool_Set(int brdTotalInt, int brdIndexInt, bool addressBool)
        {
            for (int g = 0; g < brdTotalInt; g++)
                OBDEREN6803Array[g].AddressSTTMPADBool = addressBool;
        }//End of "addressSTTMPADBool_Set(...)" 

        protected void addressWRCFGBool6803_Set(int brdTotalInt, int brdIndexInt, bool addressBool)
        {
            for (int g = 0; g < brdTotalInt; g++)
                OBDEREN6803Array[g].AddressWRCFGBool = addressBool;
        }//End of "addressWRCFGBool6803_Set(...)" 

        /// <summary>
        /// Copies the CDC group box's CFGR0 adjust byte into the current device or into every
        /// device, according to the addressing mode.
        /// </summary>
        protected void gbx_CDC_GlobalCFGR0_Set(bool globalBool)
        {
            int brdCurrentInt = _brdCurrentIndexInt;
            bool addressableBool = _addressableBool;
            bool addressWRCFGBool = OBDEREN6803Array[brdCurrentInt].AddressWRCFGBool;
            //
            //  CFGR0 adjust byte from the CDC group box:
            //
            byte flag_01Byte = gbx_CDC.CFGR0adjustByte;

            //
            //  Addressable; so not global; one device:   
            //
            if (addressableBool)
            {
                // In addressable mode the device's WRCFG address flag, not globalBool, decides
                // whether only one device is changed.
                if (addressWRCFGBool)
                {
                    OBDEREN6803Array[brdCurrentInt].CFGR0adjustByte = flag_01Byte;
                }
                else//Other=Non-addressable; but "Global" SET
                {
                    // _nUMBERDEVICESINT is used here, not _brdTotalInt, so devices outside the
                    // active chain are updated too.
                    for (int g = 0; g < _nUMBERDEVICESINT; g++)
                        OBDEREN6803Array[g].CFGR0adjustByte = flag_01Byte;
                }
            }
            //
            //  Non-Addressable; but can be  Global or NOT  Global:   
            //
            else
            {
                // globalBool is only used when addressing is off.
                if (globalBool)
                {
                    for (int g = 0; g < _nUMBERDEVICESINT; g++)
                        OBDEREN6803Array[g].CFGR0adjustByte = flag_01Byte;
                }
                else
                    OBDEREN6803Array[brdCurrentInt].CFGR0adjustByte = flag_01Byte;

            }//End of "else" addressableBool 

        }//End of "gbx_CDC_GlobalCFGR0_Set(..)"

        protected void btn_SingleShot_Polling6803(string cmdNameString)
        {
            singleShot_Polling6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, cmdNameString);
        }//End of "btn_SingleShot_Polling6803(...)"

        /// <summary>
        /// Keeps PLADC and PLINT check states the same and then spreads the clicked button's
        /// address setting to all devices.
        /// </summary>
        protected void chk_SingleShot_Polling6803(Btn_Lv0_Cmd1TitleBase btnCmd)
        {
            bool chkBool = false;
            bool addressBool = false;
            //string to focus on the individual button:
            switch (btnCmd.Name)
            {
                case "btn_PLADCnew":
                    {
                        chkBool = btn_PLADC.ChkValueBool;
                        btn_PLINT.ChkValueBool = chkBool;
                        addressBool = btn_PLADC.AddressBool;
                        break;
                    }
                case "btn_PLINTnew":
                    {
                        chkBool = btn_PLINT.ChkValueBool;
                        btn_PLADC.ChkValueBool = chkBool;
                        addressBool = btn_PLINT.AddressBool;
                        break;
                    }
            }
            // Runs even when the button name matches no case; addressBool is then false and
            // addressing is cleared on every device.
            addressPollBool6803_Set(_nUMBERDEVICESINT, _brdCurrentIndexInt, addressBool);
        }//End of "chk_SingleShot_Polling6803(..)"

        /// <summary>
        /// Sends a fixed two-byte PLADC poll frame directly, with no device bookkeeping or display
        /// update.
        /// </summary>
        private void keepAwake_PLADC()
        {
            byte[] wrByteArray;
            wrByteArray = new byte[2] { 0x40, 0x07 };

            DC590B.SPI_Write(wrByteArray);
        }//End of "keepAwake_PLADC()"

        /// <summary>
        /// The keep-awake timer runs only while at least one device in the chain has measure mode
        /// set in its configuration.
        /// </summary>
        protected void pLADC_KeepAwake_Arm()
        {
            bool chkBool = false;
            for (int jj = 0; jj < _brdTotalInt; jj++)
            {
                if (OBDEREN6803Array[jj].MeasureModeWRCFGBool)//CFGR0[0] = "1" = Measure_Mode
                {
                    chkBool = true;
                    break;
                }
            }//End of "for (int jj=0..."

            // The timer is turned off when no device is in measure mode.
            timer1.Enabled = chkBool;

            if (chkBool)
            {
                btn_PLADC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Remind;
            }
            else
            {
                btn_PLADC.BtnCmdStatusEnum = All_ControlColors.EBtnStatus.Normal;
            }
        }//End of "pLADC_KeepAwake_Arm()"

        protected void btn_SingleShot_ReadTemps_Fire()
        {
            //
            // Determine if the Device Table should be
            // ordered by Hex; or, alternatively by Volts
            //
            bool DisplayInHexTextBool = rdo_VoltsHex.ShowHexBool;
            int thisSelfTestModeInt = 0;

            // Tab 0 is normal mode with self-test mode 0; tab 1 takes the mode from the self-test
            // group box.
            switch (frm_tabOnly_NormSelfTest.SelectedIndex)
            {
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        thisSelfTestModeInt = gbx_SelfTestMode.SelfTestModeInt;
                        break;
                    }
            }//End of "switch (frm_tabOnly_NormSelfTest.SelectedIndex)"

             singleShot_ReadTemps(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, 
                 DisplayInHexTextBool, thisSelfTestModeInt);
        }//End of "btn_SingleShot_ReadTemps_Fire()"

        protected void btn_SingleShot_StartTemps_Fire()
        {
            // Stays 0 if neither tab index 0 nor 1 is selected.
            byte firstNibbleShiftedByte = 0x00;

            switch (frm_tabOnly_NormSelfTest.SelectedIndex)
            {
                case 0:
                    {
                        // The (byte) cast keeps only the low 8 bits of the int value.
                        firstNibbleShiftedByte = (byte)gbx_3Temps.ReadOnlyValueInt;
                        break;
                    }
                case 1:
                    {
                        firstNibbleShiftedByte = (byte)gbx_SelfTestMode.SelfTestLnibInt;
                        break;
                    }
            }//End of "switch (frm_tabOnly_NormSelfTest.SelectedIndex)"

            singleShot_StartTemps(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, firstNibbleShiftedByte);
        }//End of "btn_SingleShot_StartTemps_Fire()"

        protected void chk_SingleShot_StartTemps_Fire()
        {
            bool chkBool = false;
            bool addressBool = false;

            //string to focus on the individual button:
            chkBool = btn_STTMPAD.ChkValueBool;
            addressBool = btn_STTMPAD.AddressBool;

            addressSTTMPADBool_Set(_nUMBERDEVICESINT, _brdCurrentIndexInt, addressBool);
        }//End of "chk_SingleShot_StartTemps_Fire()"

        protected void btn_SingleShot_ReadFlags6803()
        {
              singleShot_ReadFlags(_brdTotalInt, _brdCurrentIndexInt, _addressableBool);
        }//End of "btn_SingleShot_ReadFlags6803()"

        protected void btn_SingleShot_ReadDiagnostics_Fire()
        {
            bool DisplayInHexTextBool = btn_RDDGNR.ShowHexBool;

            singleShot_ReadDiagnostics(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, DisplayInHexTextBool);
        }//End of "btn_SingleShot_ReadDiagnostics_Fire()"
        
        protected void btn_SingleShot_StartDiagnostics_Fire()
        {
             singleShot_StartDiagnotics(_brdTotalInt, _brdCurrentIndexInt, _addressableBool);
        }//End of "btn_SingleShot_StartDiagnostics_Fire()"

        protected void chk_SingleShot_StartDiagnostics_Fire()
        {
            bool chkBool = false;
            bool addressBool = false;

            //string to focus on the individual button:
            chkBool = btn_DAGN.ChkValueBool;
            addressBool = btn_DAGN.AddressBool;

            addressDAGNBool_Set(_nUMBERDEVICESINT, _brdCurrentIndexInt, addressBool);
        }//End of "chk_SingleShot_StartDiagnostics_Fire()"

        protected void btn_SingleShot_StartCells6803(string cmdNameString)
        {
            byte firstNibbleShiftedByte = 0x00;

            switch (frm_tabOnly_NormSelfTest.SelectedIndex)
            {
                case 0:
                    {
                        firstNibbleShiftedByte = (byte)gbx_3Temps.ReadOnlyValueInt;
                        break;
                    }
                case 1:
                    {
                        firstNibbleShiftedByte = (byte)gbx_SelfTestMode.SelfTestLnibInt;
                        break;
                    }
            }//End of "switch (frm_tabOnly_NormSelfTest.SelectedIndex)"

            singleShot_StartCells6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, cmdNameString, firstNibbleShiftedByte);
        }//End of "btn_SingleShot_StartCells6803(...)"

        protected void chk_SingleShot_StartCells6803(Btn_Lv0_Cmd1TitleBase btnCmd)
        {
            bool chkBool = false;
            bool addressBool = false;
            //string to focus on the individual button:
            switch (btnCmd.Name)
            {
                // The STOWDC button changes no check states and falls through with addressBool
                // false, which clears addressing for the start-cell commands.
                case "btn_STOWDC":
                    {
                        break;
                    }
                case "btn_STCVAD":
                    {
                        chkBool = btn_STCVAD.ChkValueBool;
                        // The four start-cell buttons share one check state, so ticking one ticks
                        // all of them.
                        btn_STOWAD.ChkValueBool = chkBool;
                        btn_STCVDC.ChkValueBool = chkBool;
                        btn_STOWDC.ChkValueBool = chkBool;
                        addressBool = btn_STCVAD.AddressBool;
                        break;
                    }
                case "btn_STCVDC":
                    {
                        chkBool = btn_STCVDC.ChkValueBool;
                        btn_STOWDC.ChkValueBool = chkBool;
                        btn_STCVAD.ChkValueBool = chkBool;
                        btn_STOWAD.ChkValueBool = chkBool;
                        addressBool = btn_STCVDC.AddressBool;
                        break;
                    }
            }//StartCells6803
            // Spread to all _nUMBERDEVICESINT devices, not only the active chain.
            addressStartCellsBool6803_Set(_nUMBERDEVICESINT, _brdCurrentIndexInt, addressBool);
        }//End of "chk_SingleShot_StartCells6803(..)"

        protected void btn_SingleShot_ReadCells6803(string cmdNameString)
        {
            //
            // Determine if the Device Table should be
            // ordered by Hex; or, alternatively by Volts
            //
            bool DisplayInHexTextBool = rdo_VoltsHex.ShowHexBool;
            int thisSelfTestModeInt = 0;

            switch (frm_tabOnly_NormSelfTest.SelectedIndex)
            {
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        thisSelfTestModeInt = gbx_SelfTestMode.SelfTestModeInt;
                        break;
                    }
            }//End of "switch (frm_tabOnly_NormSelfTest.SelectedIndex)"
            singleShot_ReadCells6803(_brdTotalInt, _brdCurrentIndexInt, _addressableBool, cmdNameString, DisplayInHexTextBool, thisSelfTestModeInt);
        }//End of "btn_SingleShot_ReadCells6803()"

        /// <summary>
        /// Switching tabs shows the flag-read button only in normal mode, then records the
        /// self-test mode for the current device alone and refreshes the reminder colours.
        /// </summary>
        protected void frm_tabOnly_NormSelfTest6803()
        {
            bool sTNl2Bool = false;
            int brdCurrentInt = _brdCurrentIndexInt;

            if (frm_tabOnly_NormSelfTest.SelectedIndex == 0)//Normal Mode
            {
                btn_RDFLG.Visible = true;
                gbx_SelfTestMode.Visible = false;
            }
            else
            {
                btn_RDFLG.Visible = false;
                gbx_SelfTestMode.Visible = true;
                sTNl2Bool = true;
            }//End of else for "if (frm_tabOnly_NormSelfTest.SelectedIndex == 0)"
            // Only the current device gets SelfTestTabBool; other devices keep their earlier
            // value.
            OBDEREN6803Array[brdCurrentInt].SelfTestTabBool = sTNl2Bool;
            readCellsFlagsRemindYellowStartDCCBlue_Set(brdCurrentInt);
            readTempsRemindYellow_Set(brdCurrentInt);
        }//End of "frm_tabOnly_NormSelfTest6803()"
    }//End of "partial class Form1 : System.Windows.Forms.Form"
}//End of namespace "PELDAFEN"
