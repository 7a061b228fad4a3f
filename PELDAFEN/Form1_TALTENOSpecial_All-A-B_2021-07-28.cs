/*
 * Starts aux conversions and reads aux register groups A and B back from a chain of boards held in
 * TALTENOArray. It splits the raw reply bytes among the boards and refreshes the overall status
 * box, the aux group box, the PEC box and the remind colors of the read button. A start or read
 * first stores its command and write bytes in _currentCmd6804Enum and _currentWrByteArray, then
 * sends them through DC590B. Only when that call returns false does it reset _wDTimeoutCntInt,
 * parse and update the display. Parsing writes each board's raw bytes into its TALTENOArray entry,
 * and the shown values and PEC bytes are then read back from the entry at brdIndexInt. The
 * addressable, continuous and address flags decide whether one board or the whole chain is
 * handled.
 */
using System;
using CyveLin;
using DaltaZa;

namespace PELDAFEN
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Forwards to the full overload with PLADC as the command. PLADC is not RDSTATB, so this
        /// path never pushes revision code strings to gbx_OverAll.
        /// </summary>
        protected void display_OverAll_Set(
                bool continuousBool,
                int brdTotalInt,
                int brdIndexInt,
                bool addressableBool,
                bool addressBool,
                out CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[] pECCellDCCAuxStatStatusStructArray,
                out CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructArray
            )
        {
            display_OverAll_Set( continuousBool, brdTotalInt, brdIndexInt, addressableBool,
                addressBool,
                TALTENO_Lv0_Device.ECmd6804.PLADC,
                out pECCellDCCAuxStatStatusStructArray,
                out pECCellDCCMaskStatusStructArray
            );
        }

        /// <summary>
        /// Gathers per-board aux status structs and their mask structs, hands the masks and the
        /// address flag to gbx_OverAll, and returns both arrays to the caller. Only an addressable,
        /// non-continuous, addressed request yields a one-element array for board brdIndexInt.
        /// Every other combination yields brdTotalInt entries for boards 0 to brdTotalInt-1, so
        /// with brdTotalInt = 3 and brdIndexInt = 1 the result holds boards 0, 1 and 2 in that
        /// order.
        /// </summary>
        protected void display_OverAll_Set(
            bool continuousBool,
            int brdTotalInt,
            int brdIndexInt,
            bool addressableBool,
            bool addressBool,
            DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum,
            out CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[] pECCellDCCAuxStatStatusStructArray,
            out CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructArray
            )
        {
            int nBrdInt = 0;
            bool addressBool_ = false;
            CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[] pECCellDCCAuxStatStatusStructArray_ = default(CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[]);
            CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructArray_ = default(CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[]);
            bool overTempBool_ = false;
            // Only the RDSTATB command sets this flag, and it is the one case where the revision
            // codes gathered below are shown.
            if (cmd6804Enum == TALTENO_Lv0_Device.ECmd6804.RDSTATB)
            {
                overTempBool_ = true;
            }
            // Starts empty; both branches replace it with one slot per gathered board.
            string[] revCodeStringArray_ = new string[0];
            if (addressableBool && !continuousBool && addressBool != false)
            {
                nBrdInt = 1;
                // The address flag sent to gbx_OverAll can be true only on this single-board path,
                // because the chain path below forces it to false.
                addressBool_ = addressBool;
                pECCellDCCAuxStatStatusStructArray_ = new CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[nBrdInt];
                pECCellDCCMaskStatusStructArray_ = new CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[nBrdInt];
                revCodeStringArray_ = new string[nBrdInt];
                // The single entry comes from board brdIndexInt, so this path needs brdIndexInt
                // inside TALTENOArray but places no limit on brdTotalInt.
                pECCellDCCAuxStatStatusStructArray_[0] = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).PECCellDCCAuxStatStatusStruct_Set();
                // Each mask entry is taken from the aux struct just built, so the two output
                // arrays line up index for index.
                pECCellDCCMaskStatusStructArray_[0] = pECCellDCCAuxStatStatusStructArray_[0].PECCellDCCMaskStatusStruct;
                revCodeStringArray_[0] = ((TALTENO_Lv1_Status)TALTENOArray[brdIndexInt]).RevCodeString;
            }
            else
            {
                // brdTotalInt must not exceed TALTENOArray.Length or the loop below runs off the
                // end.
                nBrdInt = brdTotalInt;
                addressBool_ = false;
                pECCellDCCAuxStatStatusStructArray_ = new CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[nBrdInt];
                pECCellDCCMaskStatusStructArray_ = new CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[nBrdInt];
                revCodeStringArray_ = new string[nBrdInt];
                for( int deviceIndexInt = 0; deviceIndexInt < nBrdInt; deviceIndexInt++ )
                {
                    // Entries are gathered from index 0 upward whatever brdIndexInt is, and
                    // callers pick the board they want from the returned array.
                    pECCellDCCAuxStatStatusStructArray_[deviceIndexInt] = ((TALTENO_Lv1_Status)TALTENOArray[deviceIndexInt]).PECCellDCCAuxStatStatusStruct_Set();
                    pECCellDCCMaskStatusStructArray_[deviceIndexInt] = pECCellDCCAuxStatStatusStructArray_[deviceIndexInt].PECCellDCCMaskStatusStruct;
                    revCodeStringArray_[deviceIndexInt] = ((TALTENO_Lv1_Status)TALTENOArray[deviceIndexInt]).RevCodeString;
                }
            }
            gbx_OverAll.AddressBool = addressBool_;
            // The group box gets its own array object made by Clone, separate from the array
            // object handed back through the out parameters.
            gbx_OverAll.PECCellDCCMaskStatusStructArray = (CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[])pECCellDCCMaskStatusStructArray_.Clone();
            if (overTempBool_)
            {
                gbx_OverAll.RevCodeStringArray = (string[])revCodeStringArray_.Clone();
            }
            pECCellDCCAuxStatStatusStructArray = pECCellDCCAuxStatStatusStructArray_;
            pECCellDCCMaskStatusStructArray = pECCellDCCMaskStatusStructArray_;
        }

        /// <summary>
        /// Refreshes gbx_OverAll through the PLADC overload and returns the aux temperature status
        /// list for one board. The index used must match the shape of the array that
        /// display_OverAll_Set built, which is what the test below decides.
        /// </summary>
        protected void display_06AuxOverAll_Update(
                bool continuousBool,
                int brdTotalInt,
                int brdIndexInt,
                bool addressableBool,
                bool addressBool,
                out CyveLin.All_ControlColors.ETempStatus[] eAuxStatusArray
            )
        {
            // Stays 0 only in the case where display_OverAll_Set returns a single entry. For
            // example, addressable, not continuous and addressed with brdIndexInt = 2 reads entry
            // 0, because index 2 would be past the end of the one-element array.
            int whichIndex = 0;
            CyveLin.All_ControlColors.PECCellDCCAuxStatStatusStruct[] pECCellDCCAuxStatStatusStructArray;
            CyveLin.All_ControlColors.PECCellDCCMaskStatusStruct[] pECCellDCCMaskStatusStructArray;
            display_OverAll_Set( continuousBool, brdTotalInt, brdIndexInt, addressableBool,
                addressBool, out pECCellDCCAuxStatStatusStructArray, out pECCellDCCMaskStatusStructArray );
            // With an addressable chain the result array has one entry when addressed, so index 0
            // is used; otherwise the board index selects its entry from the full chain array. An
            // addressable chain with the request not addressed still fills the full array, so it
            // is read at the board index too.
            if( !addressableBool || continuousBool || !addressBool ) whichIndex = brdIndexInt; // Can Address or Continuous Mode (Same)
            // The status list is cloned, so the caller gets a new array object rather than the one
            // held in the struct.
            eAuxStatusArray = (CyveLin.All_ControlColors.ETempStatus[])pECCellDCCAuxStatStatusStructArray[whichIndex].AuxStatusEnumArray.Clone();
        }

        // Controls
        protected void readAuxButtonColor6804_Set( // Ed911:2+1
                bool[] remindRDAUXXBoolArray )
        {
            // Element 0 drives the right-hand command status of btn_RDAUXBA and element 1 the
            // left-hand one, so the array needs at least two entries. Each side only switches
            // between Normal and Remind, and any other status is left as it is. A remind therefore
            // never replaces a different state, and a false flag only undoes a remind.
            if( remindRDAUXXBoolArray[0] )
            {
                if( btn_RDAUXBA.BtnCmdRightStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Normal )
                {
                    btn_RDAUXBA.BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Remind;
                }
            }
            else // !remindRDAUXXBoolArray[0]
            {
                if( btn_RDAUXBA.BtnCmdRightStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Remind )
                {
                    btn_RDAUXBA.BtnCmdRightStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
                }
            }
            if( remindRDAUXXBoolArray[1] )
            {
                if( btn_RDAUXBA.BtnCmdLeftStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Normal )
                {
                    btn_RDAUXBA.BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Remind;
                }
            }
            else // !remindRDAUXXBoolArray[1]
            {
                if( btn_RDAUXBA.BtnCmdLeftStatusEnum == CyveLin.All_ControlColors.EBtnStatus.Remind )
                {
                    btn_RDAUXBA.BtnCmdLeftStatusEnum = CyveLin.All_ControlColors.EBtnStatus.Normal;
                }
            }
        }

        /// <summary>
        /// Passing two false flags turns a Remind on either side of btn_RDAUXBA back to Normal and
        /// leaves other states alone.
        /// </summary>
        protected void readAuxRemindYellow6804_Clear() // Ed911:2+1
        {
            bool[] clearBoolArray = new bool[2] { false, false };
            readAuxButtonColor6804_Set( clearBoolArray );
        }

        /// <summary>
        /// Applies the stored remind flags of board brdIndexInt to the button. The flag array is
        /// cloned first, so the button logic works on its own array object.
        /// </summary>
        protected void readAuxRemindYellow6804_Set(int brdIndexInt) // Ed911:2+1
        {
            bool[] remindColorBoolArray = new bool[2] { false, false };
            remindColorBoolArray = (bool[])TALTENOArray[brdIndexInt].RemindRDAUXXBoolArray.Clone();
            readAuxButtonColor6804_Set( remindColorBoolArray );
        }

        // Controls
        protected void singleShot_StartAux6804(
                int brdTotalInt,
                int brdIndexInt,
                bool addressableBool,
                bool coreSLEEPBool,
                DaltaZa.TALTENO_Lv0_Device.EStartAux6804 startAuxEnum
            )
        {
            // The ADAX default is replaced at once by the board's conversion of startAuxEnum, so
            // the command recorded and shown follows the requested start type.
            DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = TALTENO_Lv0_Device.ECmd6804.ADAX;
            byte[] inByteArray;
            bool wrBool = false;
            bool doneStartAux6804_Bool = false;
            bool[] local_06AuxDisplay6804_DoneStartBoolArray = new bool[6] { true, true, true, true, true, true };

            cmd6804Enum = TALTENOArray[brdIndexInt].Convert_StartAux6804EnumToCmd6804Enum( startAuxEnum );
            // The command and write bytes are stored before sending, so the form keeps the last
            // attempted command even when the send returns true and the display is skipped.
            _currentCmd6804Enum = cmd6804Enum;
            inByteArray = TALTENOArray[brdIndexInt].CreateWriteCommandByteArray( startAuxEnum );

            _currentWrByteArray = inByteArray;

            // DC590B receives the whole chain size, the addressable flag, the sleep flag and the
            // command bytes; a true result skips everything inside the block below.
            wrBool = DC590B.StartADC_PollingWait6804( brdTotalInt, addressableBool, coreSLEEPBool, inByteArray );
            if( !wrBool )
            {
                bool contBool_ = false;
                CyveLin.All_ControlColors.ETempStatus[] aux06ETempStatusArray;

                bool onCoreSLEEP = false;
                bool coreWokeUp = true;
                _wDTimeoutCntInt = 0;
                // Its result becomes the address flag for the overall display on the next line, so
                // this call must come first. With contBool_ false, an addressable chain plus a
                // true result gives the one-board view, and anything else gives the whole chain.
                doneStartAux6804_Bool = doneStartAuxStack6804_Set( brdTotalInt, brdIndexInt, addressableBool,
                    startAuxEnum, doneStartAux6804_Bool, coreWokeUp, onCoreSLEEP );
                display_06AuxOverAll_Update( contBool_, brdTotalInt, brdIndexInt, addressableBool, doneStartAux6804_Bool, out aux06ETempStatusArray ); // VIEW
                // The done-start flags for board brdIndexInt replace the all-true defaults before
                // Aux_Clear uses them together with the statuses just returned.
                local_06AuxDisplay6804_DoneStart_Set( brdIndexInt, out local_06AuxDisplay6804_DoneStartBoolArray );
                gbx_06Aux6804.Aux_Clear( aux06ETempStatusArray, local_06AuxDisplay6804_DoneStartBoolArray );
                // The write command is shown in the PEC box, and then the remind colors are
                // refreshed from the board's flags as they stand after this start.
                gbx_PEC6804.WRcmdDisplayUpdate( cmd6804Enum, inByteArray );
                readAuxRemindYellow6804_Set( brdIndexInt );
            }
        }

        protected void btn_SingleShot_StartAux6804(
                DaltaZa.TALTENO_Lv0_Device.EStartAux6804 startAuxEnum
            )
        {
            // Uses the form's current chain size, selected board, addressable setting and sleep
            // setting.
            singleShot_StartAux6804( _brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, startAuxEnum );
        }

        protected void btn_SingleShot_ADAX6804()
        {
            DaltaZa.TALTENO_Lv0_Device.EStartAux6804 startAuxEnum = TALTENO_Lv0_Device.EStartAux6804.ADAX;
            btn_SingleShot_StartAux6804( startAuxEnum );
        }

        protected void chk_SingleShot_ADAX6804()
        {
            bool chkValue_ = false;

            chkValue_ = btn_ADAX.ChkValueBool;
            chkValue_ = btn_ADAX.AddressBool;
            // Each of the first _nUMBERDEVICESINT boards gets the same value, taken from
            // btn_ADAX.AddressBool, in its ADAX, AXST and CLRAUX address flags, so the three flags
            // stay in step across the chain. _nUMBERDEVICESINT must not exceed
            // TALTENOArray.Length.
            for( int ii = 0; ii < _nUMBERDEVICESINT; ii++ )
            {
                TALTENOArray[ii].AddressADAXBool = chkValue_;
                TALTENOArray[ii].AddressAXSTBool = chkValue_;
                TALTENOArray[ii].AddressCLRAUXBool = chkValue_;
            }
        }

        protected void rDAUX6804_Parse(
                int brdTotalInt, int brdIndexInt, bool addressableBool,
                int[] byteArrayInt, DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum, byte[] readByteArrayToReturn,
                out byte[] pec6804ByteArray, out byte[] pecCalcByteArray, out ushort[] auxHexUshortArray, out float[] auxVoltFloatArray
            )
        {
            // Stores a read reply as raw aux group bytes on the boards and returns the PEC bytes
            // and converted values of board brdIndexInt. RDAUXA fills the A group and RDAUXB fills
            // the B group, and any other command is handled as RDAUXA.
            int deviceIndexInt;
            int jjj;
            int nIndexReadInt;
            // Running start offset of the current board's slice in the reply. It must start at 0
            // because it only ever grows.
            int nPrevDevicesReadInt = 0;
            byte[][] inByteArray;

            // An addressable read holds one board's reply, so the whole buffer goes to board
            // brdIndexInt, and brdTotalInt and byteArrayInt are not used.
            if( addressableBool )
            {
                switch( cmd6804Enum )
                {
                    case TALTENO_Lv0_Device.ECmd6804.RDAUXA:
                        TALTENOArray[brdIndexInt].AVAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECAVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECAVAR03CalcByteArray;
                        auxHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVAR03HexUshortArray.Clone();
                        auxVoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVAR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDAUXB:
                        TALTENOArray[brdIndexInt].AVBR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECAVBR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECAVBR03CalcByteArray;
                        auxHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVBR03HexUshortArray.Clone();
                        auxVoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVBR03VoltFloatArray.Clone();
                        break;
                    default:
                        TALTENOArray[brdIndexInt].AVAR03ByteArray = (byte[])readByteArrayToReturn.Clone();
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECAVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECAVAR03CalcByteArray;
                        auxHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVAR03HexUshortArray.Clone();
                        auxVoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVAR03VoltFloatArray.Clone();
                        break;
                }
            } // (addressableBool)
            else // !addressableBool
            {
                // One buffer per board, sized from byteArrayInt; brdTotalInt must not exceed
                // byteArrayInt.Length or TALTENOArray.Length.
                inByteArray = new byte[brdTotalInt][];
                for( deviceIndexInt = 0; deviceIndexInt < brdTotalInt; deviceIndexInt++ )
                {
                    inByteArray[deviceIndexInt] = new byte[byteArrayInt[deviceIndexInt]];
                }

                switch( cmd6804Enum )
                {
                    case TALTENO_Lv0_Device.ECmd6804.RDAUXA:
                        for( deviceIndexInt = 0; deviceIndexInt < brdTotalInt; deviceIndexInt++ )
                        {
                            // Example: with byteArrayInt = {8, 8, 8}, board 0 takes reply bytes
                            // 0-7, board 1 starts at 0 + 8 = 8 and takes 8-15, and board 2 starts
                            // at 16 and takes 16-23. Slices may differ in length, because each
                            // start is the sum of all earlier lengths. The reply must hold at
                            // least the total of the first brdTotalInt lengths.
                            if( deviceIndexInt > 0)
                            { // Jump ahead to beginning of Byte Array for Boards 2^
                                nPrevDevicesReadInt = nPrevDevicesReadInt + byteArrayInt[deviceIndexInt - 1];
                            }
                            for( jjj = 0; jjj < byteArrayInt[deviceIndexInt]; jjj++ )
                            {
                                nIndexReadInt = nPrevDevicesReadInt + jjj;
                                inByteArray[deviceIndexInt][jjj] = readByteArrayToReturn[nIndexReadInt];
                            }
                            // Each board is given its own clone of the slice buffer.
                            TALTENOArray[deviceIndexInt].AVAR03ByteArray = (byte[])inByteArray[deviceIndexInt].Clone();
                        } // for (nBrdInt)
                        // The outputs are read only after every board in the chain is stored, and
                        // they come from brdIndexInt. brdIndexInt must therefore be below
                        // brdTotalInt for the outputs to come from a board filled by this reply.
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECAVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECAVAR03CalcByteArray;
                        auxHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVAR03HexUshortArray.Clone();
                        auxVoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVAR03VoltFloatArray.Clone();
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDAUXB:
                        for( deviceIndexInt = 0; deviceIndexInt < brdTotalInt; deviceIndexInt++ )
                        {
                            if( deviceIndexInt > 0)
                            { // Jump ahead to beginning of Byte Array for Boards 2^
                                // Same offset step as the RDAUXA case, but the slices go to the B
                                // group.
                                nPrevDevicesReadInt = nPrevDevicesReadInt + byteArrayInt[deviceIndexInt - 1];
                            }
                            for( jjj = 0; jjj < byteArrayInt[deviceIndexInt]; jjj++ )
                            {
                                nIndexReadInt = nPrevDevicesReadInt + jjj;
                                inByteArray[deviceIndexInt][jjj] = readByteArrayToReturn[nIndexReadInt];
                            }
                            TALTENOArray[deviceIndexInt].AVBR03ByteArray = (byte[])inByteArray[deviceIndexInt].Clone();
                        } // for (nBrdInt)
                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECAVBR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECAVBR03CalcByteArray;
                        auxHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVBR03HexUshortArray.Clone();
                        auxVoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVBR03VoltFloatArray.Clone();
                        break;
                    default:
                        for( deviceIndexInt = 0; deviceIndexInt < brdTotalInt; deviceIndexInt++ )
                        {
                            if( deviceIndexInt > 0)
                            { // Jump ahead to beginning of Byte Array for Boards 2^
                                // Same split as RDAUXA, so unknown commands fill the A group.
                                nPrevDevicesReadInt = nPrevDevicesReadInt + byteArrayInt[deviceIndexInt - 1];
                            }
                            for( jjj = 0; jjj < byteArrayInt[deviceIndexInt]; jjj++ )
                            {
                                nIndexReadInt = nPrevDevicesReadInt + jjj;
                                inByteArray[deviceIndexInt][jjj] = readByteArrayToReturn[nIndexReadInt];
                            }
                            TALTENOArray[deviceIndexInt].AVAR03ByteArray = (byte[])inByteArray[deviceIndexInt].Clone();
                        } // for (nBrdInt)

                        pec6804ByteArray = TALTENOArray[brdIndexInt].PECAVAR036804ByteArray;
                        pecCalcByteArray = TALTENOArray[brdIndexInt].PECAVAR03CalcByteArray;
                        auxHexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVAR03HexUshortArray.Clone();
                        auxVoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVAR03VoltFloatArray.Clone();
                        break;
                }
            } // (!addressableBool)
        }

        // Controls
        protected void singleShot_ReadAux6804(
                int brdTotalInt,
                int brdIndexInt,
                bool addressableBool,
                bool coreSLEEPBool,
                DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum,
                int selfTestModeInt
            )
        {
            int strLength;
            int[] byteArrayInt;
            byte[] tempByteArray = new byte[0];
            byte[] inByteArray;
            ushort[] auxLSBHexUshortArray;            
            float[] auxVoltFloatArray;
            byte[] read06Aux6804_PECByteArray;
            byte[] read06Aux6804_PECCalcByteArray;
            // RDAUXA is the display group unless the command is RDAUXB, and clrAuxBool stays false
            // for any command other than the two read groups.
            DaltaZa.TALTENO_Lv0_Device.EReadAux6804 read6804Enum = TALTENO_Lv0_Device.EReadAux6804.RDAUXA;
            bool wrBool = false;
            bool clrAuxBool = false;
            bool contBool = false;
            CyveLin.All_ControlColors.ETempStatus[] aux06ETempStatusArray;

            _currentCmd6804Enum = cmd6804Enum;

            // Returns the total reply length and each board's share of it; rDAUX6804_Parse later
            // uses the per-board shares to split the reply.
            read6804Length_Determine( brdTotalInt, brdIndexInt, addressableBool, out strLength, out byteArrayInt );

            // Sized to the expected reply; the DC590B call hands the filled buffer back through
            // its out parameter.
            inByteArray = new byte[strLength];

            tempByteArray = (byte[])TALTENOArray[brdIndexInt].CreateWriteCommandByteArray( cmd6804Enum );
            // Kept so the PEC box below can show the write bytes next to the read PEC bytes.
            _currentWrByteArray = tempByteArray;

            // Only a false result leads on to parsing and display. On true, the stored command and
            // write bytes are kept but nothing is shown.
            wrBool = DC590B.SPI_WriteRead6804( brdTotalInt, addressableBool, coreSLEEPBool, tempByteArray, inByteArray, out inByteArray );
            if( !wrBool )
            {
                _wDTimeoutCntInt = 0;

                rDAUX6804_Parse( brdTotalInt, brdIndexInt, addressableBool, byteArrayInt, cmd6804Enum,
                    inByteArray, out read06Aux6804_PECByteArray, out read06Aux6804_PECCalcByteArray, out auxLSBHexUshortArray, out auxVoltFloatArray );

                // The chosen board's address flag for this read group becomes the address flag of
                // the overall display, which picks between the one-board view and the whole-chain
                // view.
                switch( cmd6804Enum )
                {
                    case TALTENO_Lv0_Device.ECmd6804.RDAUXA:
                        clrAuxBool = TALTENOArray[brdIndexInt].AddressRDAUXABool;
                        read6804Enum = TALTENO_Lv0_Device.EReadAux6804.RDAUXA;
                        break;
                    case TALTENO_Lv0_Device.ECmd6804.RDAUXB:
                        clrAuxBool = TALTENOArray[brdIndexInt].AddressRDAUXBBool;
                        read6804Enum = TALTENO_Lv0_Device.EReadAux6804.RDAUXB;
                        break;
                }
                
                display_06AuxOverAll_Update( contBool, brdTotalInt, brdIndexInt, addressableBool, clrAuxBool, out aux06ETempStatusArray ); // VIEW

                // Aux_Update gets the register group, the self-test mode, the raw values, the
                // volts and the temperature statuses. The PEC box then shows the stored write
                // bytes beside the received and calculated PEC bytes.
                gbx_06Aux6804.Aux_Update( read6804Enum, selfTestModeInt, auxLSBHexUshortArray, auxVoltFloatArray, aux06ETempStatusArray );
                gbx_PEC6804.RDcmdDisplayUpdate( cmd6804Enum, _currentWrByteArray, read06Aux6804_PECByteArray, read06Aux6804_PECCalcByteArray );
                // The remind colors are refreshed last, after the read has been parsed.
                readAuxRemindYellow6804_Set( brdIndexInt );
            }
        }

        protected void btn_SingleShot_ReadAux6804(
                DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum
            )
        {
            // Reads started from a button always pass self-test mode 0.
            int selfTestModeInt = 0;
            singleShot_ReadAux6804( _brdTotalInt, _brdCurrentIndexInt, _addressableBool, _coreSLEEPBool, cmd6804Enum, selfTestModeInt );
        }

        protected void btn_SingleShot_RDAUXB6804()
        {
            DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDAUXB;
            btn_SingleShot_ReadAux6804( cmd6804Enum );
        }

        protected void btn_SingleShot_RDAUXA6804()
        {
            DaltaZa.TALTENO_Lv0_Device.ECmd6804 cmd6804Enum = TALTENO_Lv0_Device.ECmd6804.RDAUXA;
            btn_SingleShot_ReadAux6804( cmd6804Enum );
        }

        protected void btn_SingleShot_ADCVAX6804()
        {
            // Starts a cell conversion through btn_SingleShot_StartCells6804 with the ADCVAX start
            // type; the button below differs only by using ADCVAXDC.
            DaltaZa.TALTENO_Lv0_Device.EStartCells6804 startCells = TALTENO_Lv0_Device.EStartCells6804.ADCVAX;
            btn_SingleShot_StartCells6804( startCells );
        }

        protected void btn_SingleShot_ADCVAXDC6804()
        {
            DaltaZa.TALTENO_Lv0_Device.EStartCells6804 startCells = TALTENO_Lv0_Device.EStartCells6804.ADCVAXDC;
            btn_SingleShot_StartCells6804( startCells );
        }

        protected void readAll06Aux6804_Parse(
                bool continuousBool,
                int brdTotalInt,
                int brdIndexInt,
                bool addressableBool,
                byte[] aVAR03inByteArray,
                byte[] aVBR03inByteArray,
                out byte[] pecAVAR036804ByteArray,
                out byte[] pecAVAR03CalcByteArray,
                out byte[] pecAVBR036804ByteArray,
                out byte[] pecAVBR03CalcByteArray,
                out ushort[] aux06HexUshortArray,
                out float[] aux06VoltFloatArray,
                out bool[] tagClearAuxBoolArray
            )
        {
            // Splits readings of aux groups A and B among the board entries and returns board
            // brdIndexInt's combined AVXR06 arrays, its PEC bytes and its clear flags. Unlike
            // rDAUX6804_Parse, each board's slice here is a fixed eight bytes. Continuous mode
            // forces the chain split here even for an addressable chain.
            int deviceIndexInt;
            int sS;
            int tag06ElementInt;
            // A single addressable, non-continuous read holds only the selected board, so both
            // buffers are stored whole on brdIndexInt.
            if( addressableBool && !continuousBool )
            {
                TALTENOArray[brdIndexInt].AVAR03ByteArray = (byte[])aVAR03inByteArray.Clone();
                TALTENOArray[brdIndexInt].AVBR03ByteArray = (byte[])aVBR03inByteArray.Clone();
            }
            else
            {
                for( deviceIndexInt = 0; deviceIndexInt < brdTotalInt; deviceIndexInt++ )
                {
                    byte[] aux06InAVAR03ByteArray = new byte[8];
                    byte[] aux06InAVBR03ByteArray = new byte[8];
                    for( sS = 0; sS < 8; sS++ )
                    {
                        // Example: board 2 takes elements 16 to 23 of each buffer (8 * 2 + 0
                        // through 8 * 2 + 7). Both buffers therefore need at least 8 * brdTotalInt
                        // bytes.
                        tag06ElementInt = ( 8 * deviceIndexInt ) + sS;
                        aux06InAVAR03ByteArray[sS] = aVAR03inByteArray[tag06ElementInt];
                        aux06InAVBR03ByteArray[sS] = aVBR03inByteArray[tag06ElementInt];
                    }
                    TALTENOArray[deviceIndexInt].AVAR03ByteArray = (byte[])aux06InAVAR03ByteArray.Clone();
                    TALTENOArray[deviceIndexInt].AVBR03ByteArray = (byte[])aux06InAVBR03ByteArray.Clone();
                } // for (deviceIndexInt)
            } // (addressableBool && !continuousBool)
            
            // Every output is cloned from board brdIndexInt after the stores above, so the caller
            // gets new array objects.
            aux06HexUshortArray = (ushort[])TALTENOArray[brdIndexInt].AVXR06HexUshortArray.Clone();
            aux06VoltFloatArray = (float[])TALTENOArray[brdIndexInt].AVXR06VoltFloatArray.Clone();
            pecAVAR036804ByteArray = (byte[])TALTENOArray[brdIndexInt].PECAVAR036804ByteArray.Clone();
            pecAVAR03CalcByteArray = (byte[])TALTENOArray[brdIndexInt].PECAVAR03CalcByteArray.Clone();
            pecAVBR036804ByteArray = (byte[])TALTENOArray[brdIndexInt].PECAVBR036804ByteArray.Clone();
            pecAVBR03CalcByteArray = (byte[])TALTENOArray[brdIndexInt].PECAVBR03CalcByteArray.Clone();
            // The clear flags are the board's done-start flags, the same set that
            // singleShot_StartAux6804 passes to Aux_Clear.
            local_06AuxDisplay6804_DoneStart_Set( brdIndexInt, out tagClearAuxBoolArray );
        }


    } // END public partial class Form1
} // END namespace PELDAFEN
