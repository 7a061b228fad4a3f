/*
 * Keeps the per-board configuration bytes, cell readings and flag readings held in
 * OBDEREN6803Array in step with the form's group boxes, and sends single-shot start, read-cells
 * and read-flags commands through DC590B over SPI. The board index, the addressable mode, the
 * current command name, its write bytes and the self-test mode live in form fields that several
 * methods read and write. Each command method builds its bytes from one board object, sends them
 * and, only when the SPI call returns false, updates done flags and status structs and then
 * refreshes the cell, PEC and overall group boxes. The read methods set _currentCmdString and
 * _currentWrByteArray first, because the PEC display reads those fields at the end of the same
 * call.
 */
using System;
using System.Windows.Forms;
using CyveLin;
using DaltaZa;
using SPI_Devices;
using ECellStatus = CyveLin.All_ControlColors.ECellStatus;
using PECCellStatusStruct = CyveLin.All_ControlColors.PECCellStatusStruct;

namespace PELDAFEN
{
    public partial class Form1 : Form
    {
        #region Methods

        #region PROTECTED METHODS =================================
        
        /// <summary>
        /// Copies the VOV byte from gbx_VUVVOV into CFGR5adjustByte, then shows the current board's
        /// stored value and match flag in both group boxes. Which boards are written: in
        /// addressable mode, only the current board when its AddressWRCFGBool is set, otherwise
        /// every board. In non-addressable mode, every board when the GlobalCFGR45 box is set,
        /// otherwise only the current board.
        /// </summary>
        protected void local_VOVadjustDisplay_Update()
        {
            int tempBrdCurrentInt = 0;
            bool addressableBool = false;
            bool addressWRCFGBool = false;
            bool glbCFGR45Bool = false;
            byte vovByte = 0x00; // default

            // The fields are copied into locals once, so every step of the update uses the same
            // board index and the same mode.
            tempBrdCurrentInt = _brdCurrentIndexInt;
            addressableBool = _addressableBool;
            addressWRCFGBool = OBDEREN6803Array[tempBrdCurrentInt].AddressWRCFGBool;
            glbCFGR45Bool = gbx_VUVVOV.GlobalCFGR45Bool;
            vovByte = gbx_VUVVOV.VOVByte;

            if (addressableBool)
            {
                if (addressWRCFGBool)
                {
                    OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustByte = vovByte;
                }
                else
                {
                    // The loop runs to _nUMBERDEVICESINT rather than to the array length, so that
                    // count must not be larger than OBDEREN6803Array, or the loop throws
                    // IndexOutOfRangeException.
                    for (int i = 0; i < _nUMBERDEVICESINT; i++)
                    {
                        OBDEREN6803Array[i].CFGR5adjustByte = vovByte;
                    }//end of for-loop
                }//end of if WRCFG-else
            }
            else
            {
                if (glbCFGR45Bool)
                {
                    for (int i = 0; i < _nUMBERDEVICESINT; i++)
                    {
                        OBDEREN6803Array[i].CFGR5adjustByte = vovByte;
                    }//end of for-loop
                }
                else
                {
                    // For example, with three boards, current index 1 and the global box cleared,
                    // only board 1 gets the new byte, and boards 0 and 2 keep the values they had.
                    OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustByte = vovByte;
                }//end of if
            }//end of if-else


            // These values are read back from the board object after the assignment, so the boxes
            // show what the current board holds now, not simply the byte that was typed.
            gbx_CFGR.CFGR5adjustByte = OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustByte;
            gbx_CFGR.CFGR5adjustMatchBool = OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustMatchBool;
            // The same match flag feeds both group boxes, so the CFGR view and the VUV/VOV view
            // always agree for the current board.
            gbx_VUVVOV.VOVadjustMatchBool = OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustMatchBool;

            // REMIND USER TO EITHER RDCFG OR WRCFG.  THIS IS IMPORTANT
            readWriteConfigRemindYellow_Set(tempBrdCurrentInt);
        }//end of VOVadjustDisplay method

        /// <summary>
        /// Writes the VUV byte into CFGR4adjustByte and the VOV byte into CFGR5adjustByte. It uses
        /// the same board-scope rules as local_VOVadjustDisplay_Update, but in non-addressable mode
        /// the scope comes from the globalBool argument instead of the checkbox. It refreshes no
        /// group box and sets no reminder colour.
        /// </summary>
        protected void gbx_VUVVOV_GlobalCFGR45_Set(bool globalBool)
        {
            int tempBrdCurrentInt = 0;
            bool addressableBool = false;
            bool addressWRCFGBool = false;
            byte vUVByte = 0x00; // default
            byte vOVByte = 0x00; // default
        
            tempBrdCurrentInt = _brdCurrentIndexInt;
            addressableBool = _addressableBool;
            addressWRCFGBool = OBDEREN6803Array[tempBrdCurrentInt].AddressWRCFGBool;
            vUVByte = gbx_VUVVOV.VUVByte;
            vOVByte = gbx_VUVVOV.VOVByte;

            // In addressable mode globalBool is ignored, and the board's AddressWRCFGBool alone
            // decides between the current board and all boards.
            if (addressableBool)
            {
                if (addressWRCFGBool)
                {
                    OBDEREN6803Array[tempBrdCurrentInt].CFGR4adjustByte = vUVByte;
                    OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustByte = vOVByte;
                }
                else
                {
                    for (int i = 0; i < _nUMBERDEVICESINT; i++)
                    {
                        OBDEREN6803Array[i].CFGR4adjustByte = vUVByte;
                        OBDEREN6803Array[i].CFGR5adjustByte = vOVByte;
                    }//end of for-loop
                }//end of if WRCFG-else
            }
            else
            {
                // With globalBool true, every board up to _nUMBERDEVICESINT gets the same pair of
                // bytes. With it false, only the current board changes.
                if (globalBool)
                {
                    for (int i = 0; i < _nUMBERDEVICESINT; i++)
                    {
                        OBDEREN6803Array[i].CFGR4adjustByte = vUVByte;
                        OBDEREN6803Array[i].CFGR5adjustByte = vOVByte;
                    }//end of for-loop
                }
                else
                {
                    OBDEREN6803Array[tempBrdCurrentInt].CFGR4adjustByte = vUVByte;
                    OBDEREN6803Array[tempBrdCurrentInt].CFGR5adjustByte = vOVByte;
                }//end of if
            }//end of if-else
        }//end of gbx_VUVVOV_GlobalCFGR45_Set

        /// <summary>
        /// Shows the current board's CFGR4 adjust byte next to element 4 of its write array, each
        /// as two uppercase hex digits. For example, 0x5 shows as "05" and 0xA3 as "A3".
        /// CFGRwriteByteArray must have at least five elements.
        /// </summary>
        protected void vUVadjustVsWrite_Debug()
        {
            string vUVadjustValueString = OBDEREN6803Array[_brdCurrentIndexInt].CFGR4adjustByte.ToString("X2");
            string vUVwriteValueString = OBDEREN6803Array[_brdCurrentIndexInt].CFGRwriteByteArray[4].ToString("X2");

            txt_VUVadjustCurrent.Text = vUVadjustValueString;
            txt_VUVwriteCurrent.Text = vUVwriteValueString;
        }//end of vUVadjustVsWrite_Debug

        /// <summary>
        /// Same comparison for the VOV side, using CFGR5adjustByte and element 5 of
        /// CFGRwriteByteArray, so that array needs at least six elements.
        /// </summary>
        protected void vOVadjustVsWrite_Debug()
        {
            string vOVadjustValueString = OBDEREN6803Array[_brdCurrentIndexInt].CFGR5adjustByte.ToString("X2");
            string vOVwriteValueString = OBDEREN6803Array[_brdCurrentIndexInt].CFGRwriteByteArray[5].ToString("X2");

            txt_VOVadjustCurrent.Text = vOVadjustValueString;
            txt_VOVwriteCurrent.Text = vOVwriteValueString;
        }//end of vOVadjustVsWrite_Debug

        // EVENTS: ADD THEM
        protected void add_ControlBubbleEvents_6803()
        {
            // ADD BUBBLE-UP EVENTS HERE
            gbx_CDC.CFGR0Click += new EventHandler(gbx_CDC_CFGR0Click);
            // Each += adds another delegate, so calling this method twice would make every handler
            // run twice per event. It should run once per form.
            gbx_12Cells.DCCMaskClick += new EventHandler(gbx_12Cells_DCCMaskClick);
            gbx_12Cells.ReadOnlyClick += new EventHandler(gbx_12Cells_ReadOnlyClick);
            gbx_3Temps.ReadOnlyClick += new EventHandler(gbx_3Temps_ReadOnlyClick);
            gbx_VUVVOV.NumVUVClick += new EventHandler(gbx_VUVVOV_NumVUVClick);
            gbx_VUVVOV.NumVOVClick += new EventHandler(gbx_VUVVOV_NumVOVClick);
            gbx_VUVVOV.NumVUVLeave += new EventHandler(gbx_VUVVOV_NumVUVLeave);
            gbx_CDC.GlobalCFGR0Click += new EventHandler(gbx_CDC_GlobalCFGR0Click);
            gbx_VUVVOV.GlobalCFGR45Click += new EventHandler(gbx_VUVVOV_GlobalCFGR45Click);
            gbx_VUVVOV.NumVUVValidated += new EventHandler(gbx_VUVVOV_NumVUVValidated);
            gbx_VUVVOV.NumVOVValidated += new EventHandler(gbx_VUVVOV_NumVOVValidated);
            gbx_VUVVOV.NumVOVLeave += new EventHandler(gbx_VUVVOV_NumVOVLeave);
            gbx_VUVVOV.NumVUVKeyPressEnter += new EventHandler(gbx_VUVVOV_NumVUVKeyPressEnter);
            gbx_VUVVOV.NumVOVKeyPressEnter += new EventHandler(gbx_VUVVOV_NumVOVKeyPressEnter);
            btn_PLADC.BtnCmdClick += new EventHandler(btn_PLADC_BtnCmdClick);
            btn_PLINT.BtnCmdClick += new EventHandler(btn_PLINT_BtnCmdClick);
            btn_PLADC.ChkClick += new EventHandler(btn_PLADC_ChkClick);
            btn_PLINT.ChkClick += new EventHandler(btn_PLINT_ChkClick);
            btn_RDCFG.BtnCmdClick += new EventHandler(btn_RDCFG_BtnCmdClick);
            btn_WRCFG.BtnCmdClick += new EventHandler(btn_WRCFG_BtnCmdClick);
            btn_WRCFG.ChkClick += new EventHandler(btn_WRCFG_ChkClick);
            btn_RDTMP.BtnCmdClick += new EventHandler(btn_RDTMP_BtnCmdClick);
            btn_STTMPAD.BtnCmdClick += new EventHandler(btn_STTMPAD_BtnCmdClick);
            btn_STTMPAD.ChkClick += new EventHandler(btn_STTMPAD_ChkClick);
            btn_RDFLG.BtnCmdClick += new EventHandler(btn_RDFLG_BtnCmdClick);
            btn_DAGN.BtnCmdClick += new EventHandler(btn_DAGN_BtnCmdClick);
            btn_DAGN.ChkClick += new EventHandler(btn_DAGN_ChkClick);
            btn_RDDGNR.BtnCmdClick += new EventHandler(btn_RDDGNR_BtnCmdClick);
            btn_STCVAD.BtnCmdClick += new EventHandler(btn_STCVAD_BtnCmdClick);
            btn_STCVAD.ChkClick += new EventHandler(btn_STCVAD_ChkClick);
            btn_STOWAD.BtnCmdClick += new EventHandler(btn_STOWAD_BtnCmdClick);
            btn_STOWAD.ChkClick += new EventHandler(btn_STOWAD_ChkClick);
            btn_STCVDC.BtnCmdClick += new EventHandler(btn_STCVDC_BtnCmdClick);
            btn_STCVDC.ChkClick += new EventHandler(btn_STCVDC_ChkClick);
            btn_STOWDC.BtnCmdClick += new EventHandler(btn_STOWDC_BtnCmdClick);
            btn_STOWDC.ChkClick += new EventHandler(btn_STOWDC_ChkClick);
            btn_RDCV.BtnCmdClick += new EventHandler(btn_RDCV_BtnCmdClick);
            // The two-sided buttons split by click side: RDCVDB sends left clicks to the D handler
            // and right clicks to the B handler, and RDCVCA sends left clicks to the C handler and
            // right clicks to the A handler.
            btn_RDCVDB.BtnCmdLeftClick += new EventHandler(btn_RDCVDB_BtnDClick);
            btn_RDCVDB.BtnCmdRightClick += new EventHandler(btn_RDCVDB_BtnBClick);
            btn_RDCVCA.BtnCmdLeftClick += new EventHandler(btn_RDCVCA_BtnCClick);
            btn_RDCVCA.BtnCmdRightClick += new EventHandler(btn_RDCVCA_BtnAClick);
        }//end of add_ControlBubbleEvents_6803

        // GBX_12Cells starting BOOLEAN
        protected void local_12CellsDisplay_Update(int brdIndexInt)
        {
            // Refreshes gbx_12Cells for board brdIndexInt from its done flags. If no read is done,
            // it only sets the group box's DoneStartCellsBool. If a read is done, it calls
            // Cells_Update once for each RDCV variant whose done flag is set, in the order RDCV,
            // RDCVA, RDCVB, RDCVC. Last, it copies the CFGR123 adjust bytes.
            string cmdNameString;
            // Index 0 holds the hex choice for RDCV, 1 for RDCVA, 2 for RDCVB and 3 for RDCVC. The
            // calls below pick the matching index.
            bool[] showHexBoolArray = new bool[4];
            int selfTestModeInt;
            bool cell10check;
            bool doneStartCellsBool = false;
            bool doneReadCellsBool = false;

            cmdNameString = _currentCmdString;
            showHexBoolArray[0] = _rDCVShowHexBool;
            showHexBoolArray[1] = _rDCVAShowHexBool;
            showHexBoolArray[2] = _rDCVBShowHexBool;
            showHexBoolArray[3] = _rDCVCShowHexBool;
            selfTestModeInt = _cellSelfTestModeInt;
            cell10check = OBDEREN6803Array[brdIndexInt].Cell10ModeBool;

            doneStartCellsBool = OBDEREN6803Array[brdIndexInt].DoneStartCellsBool;
            doneReadCellsBool = OBDEREN6803Array[brdIndexInt].DoneReadCellsBool;

            // The start-done test comes before the read-done test, so when both flags are true the
            // cell values are not redrawn and only DoneStartCellsBool is set.
            if ((doneStartCellsBool == false) && (doneReadCellsBool == false))
            {
                gbx_12Cells.DoneStartCellsBool = true;
            }
            else if (doneStartCellsBool == true)
            {
                gbx_12Cells.DoneStartCellsBool = true;
            }
            else if (doneReadCellsBool == true)
            {
                ushort[] cellsUshortArray;
                float[] cellsFloatArray;
                bool doneRDCVBool;
                bool doneRDCVABool;
                bool doneRDCVBBool;
                bool doneRDCVCBool;
                int cells12Len = OBDEREN6803Array[brdIndexInt].CVR12xxHexUshortArray.Length;
                int cells12vLen = OBDEREN6803Array[brdIndexInt].CVR12xxVoltFloatArray.Length;
                cellsUshortArray = new ushort[cells12Len];
                cellsFloatArray = new float[cells12vLen];

                     doneRDCVBool = OBDEREN6803Array[brdIndexInt].DoneRDCVBool;
                    doneRDCVABool = OBDEREN6803Array[brdIndexInt].DoneRDCVABool;
                    doneRDCVBBool = OBDEREN6803Array[brdIndexInt].DoneRDCVBBool;
                    doneRDCVCBool = OBDEREN6803Array[brdIndexInt].DoneRDCVCBool;
                
                // Cell10ModeBool decides between the 10-cell and 12-cell arrays for RDCV and RDCVC
                // only. RDCVA and RDCVB use the same arrays in either mode.
                if (doneRDCVBool == true)
                {
                    cmdNameString = "RDCV";

                    if (cell10check == false)
                    {
                        cellsUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12xxHexUshortArray.Clone();
                        cellsFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12xxVoltFloatArray.Clone();
                    }
                    else
                    {
                        cellsUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR10xxHexUshortArray.Clone();
                        cellsFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR10xxVoltFloatArray.Clone();
                    }//end of if/else

                    // UPDATE GBX_12Cells
                    ECellStatus[] csArray = (ECellStatus[])OBDEREN6803Array[brdIndexInt].CellStatusEnumArray.Clone();
                    // Cells_Update gets clones of the value-type arrays, so changes made to them
                    // through the group box do not reach the board object's own arrays.
                    gbx_12Cells.Cells_Update(cmdNameString, showHexBoolArray[0], selfTestModeInt, cellsUshortArray, cellsFloatArray, csArray);
                }//end of if

                // These are separate ifs, not an else chain, so with several done flags set the
                // group box is updated several times in a row, and an RDCVC update, when present,
                // is the last call.
                if (doneRDCVABool == true)
                {
                    cmdNameString = "RDCVA";
                    cellsUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVRxxA4HexUshortArray.Clone();
                    cellsFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVRxxA4VoltFloatArray.Clone();
                    ECellStatus[] csArray = (ECellStatus[])OBDEREN6803Array[brdIndexInt].CellStatusEnumArray.Clone();

                    // UPDATE GBX_12Cells
                    gbx_12Cells.Cells_Update(cmdNameString, showHexBoolArray[1], selfTestModeInt, cellsUshortArray, cellsFloatArray, csArray);
                }//end of if

                if (doneRDCVBBool == true)
                {
                    cmdNameString = "RDCVB";
                    cellsUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVRxxB4HexUshortArray.Clone();
                    cellsFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVRxxB4VoltFloatArray.Clone();
                    ECellStatus[] csArray = (ECellStatus[])OBDEREN6803Array[brdIndexInt].CellStatusEnumArray.Clone();

                    // UPDATE GBX_12Cells
                    gbx_12Cells.Cells_Update(cmdNameString, showHexBoolArray[2], selfTestModeInt, cellsUshortArray, cellsFloatArray, csArray);
                }//end of if

                if (doneRDCVCBool == true)
                {
                    cmdNameString = "RDCVC";

                    if (cell10check == false)
                    {
                        cellsUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR12C4HexUshortArray.Clone();
                        cellsFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR12C4VoltFloatArray.Clone();
                    }
                    else
                    {
                        cellsUshortArray = (ushort[])OBDEREN6803Array[brdIndexInt].CVR10C2HexUshortArray.Clone();
                        cellsFloatArray = (float[])OBDEREN6803Array[brdIndexInt].CVR10C2VoltFloatArray.Clone();
                    }//end of if/else

                    // UPDATE GBX_12Cells
                    ECellStatus[] csArray = (ECellStatus[])OBDEREN6803Array[brdIndexInt].CellStatusEnumArray.Clone();
                    gbx_12Cells.Cells_Update(cmdNameString, showHexBoolArray[3], selfTestModeInt, cellsUshortArray, cellsFloatArray, csArray);
                }//end of if
            }//end of if/else

            // This runs on every path, including when nothing has been read, so the write bytes
            // for CFGR1 to CFGR3 on the group box always match the board's adjust bytes.
            gbx_12Cells.CFGR123writeByteArray = (byte[])OBDEREN6803Array[brdIndexInt].CFGR123adjustByteArray.Clone();
        }//end of local_12CellsDisplay_Update

        // GBX_CFGR
        protected void local_CFGRDisplay_Update(int brdIndexInt)
        {
            // Refreshes gbx_CFGR for one board. The read bytes and their match flags are copied
            // only after an RDCFG is done, so earlier read values stay on the box until then. The
            // adjust bytes and flags are copied every time.
            bool doneCFGRBool = OBDEREN6803Array[brdIndexInt].DoneRDCFGBool;
            gbx_CFGR.DoneRDCFGBool = doneCFGRBool;

            if (doneCFGRBool == true)
            {
                gbx_CFGR.CFGRreadByteArray = (byte[])OBDEREN6803Array[brdIndexInt].CFGRreadByteArray.Clone();
                gbx_CFGR.CFGRreadMatchBoolArray = (bool[])OBDEREN6803Array[brdIndexInt].CFGRreadMatchBoolArray.Clone();
            }

            gbx_CFGR.CFGRadjustByteArray = (byte[])OBDEREN6803Array[brdIndexInt].CFGRadjustByteArray.Clone();
            gbx_CFGR.CFGRadjustMatchBoolArray = (bool[])OBDEREN6803Array[brdIndexInt].CFGRadjustMatchBoolArray.Clone();

            // update cells according to config change (cdcVal change)
            ECellStatus[] csArray = (ECellStatus[])OBDEREN6803Array[brdIndexInt].CellStatusEnumArray.Clone();
            // The status-only overload of Cells_Update re-colours the cells from the board's
            // status array without passing new voltages.
            gbx_12Cells.Cells_Update(csArray);
        }//end of local_CFGRDisplay_Update

        /// <summary>
        /// Sends a start command for cells and, when DC590B.SPI_Write returns false, marks the
        /// matching done flag and the self-test flags on one board or on all boards. It then
        /// gathers status structs for gbx_OverAll, clears the cell display and shows the written
        /// bytes in the PEC box.
        /// </summary>
        protected void singleShot_StartCells6803(int brdTotalInt, int brdIndexInt, bool addressableBool, String cmdNameString, byte lnibByte)
        {
            // The field is set before the write, so it holds this command name even when the SPI
            // call returns true and nothing else is updated.
            _currentCmdString = cmdNameString; // this doubles as my currentCmdString

            int tabSelectInt = 0;
            byte[] wrByteArray;

            bool writeDoneBool = false;
            bool selfTestAddressBool = false;

            // create wrByteArray
            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(cmdNameString, lnibByte);
            // The bytes are kept in the shared field as well as passed to SPI_Write and later to
            // the PEC display.
            _currentWrByteArray = wrByteArray;

            writeDoneBool = DC590B.SPI_Write(wrByteArray);

            if (writeDoneBool == false)
            {
                int brdAddressableInt = 0;
                PECCellStatusStruct[] PECCellStatusStructArray;
                ECellStatus[] cellStatusEnumArray;
                bool selfTestBool = false;

                // Only low nibbles 0x0D, 0x0E and 0x0F give a non-zero tab value. Any other value
                // leaves tabSelectInt at 0, so selfTestBool stays false and the self-test flags
                // set below are cleared.
                int st = lnibByte;
                switch (st)
                {
                    case 0x0D:
                        tabSelectInt = 3;
                        break;
                    case 0x0E:
                        tabSelectInt = 1;
                        break;
                    case 0x0F:
                        tabSelectInt = 2;
                        break;
                }//end of switch
                if (tabSelectInt > 0)
                {
                    selfTestBool = true;
                }//end of if

                // In addressable mode, the current board's Address flag for this command decides
                // the scope. When it is true, only brdIndexInt is marked. When it is false, boards
                // 0 to brdTotalInt-1 are marked.
                if (addressableBool)
                {
                    switch (cmdNameString)
                    {
                        case "STCVAD":
                            selfTestAddressBool = OBDEREN6803Array[brdIndexInt].AddressSTCVADBool;
                            if (selfTestAddressBool == true)
                            {
                                OBDEREN6803Array[brdIndexInt].DoneSTCVADBool = true;
                            }
                            else
                            {
                                for (int i = 0; i < brdTotalInt; i++)
                                {
                                    OBDEREN6803Array[i].DoneSTCVADBool = true;
                                }
                            }
                            //end of if/else
                            break;
                        case "STOWAD":
                            selfTestAddressBool = OBDEREN6803Array[brdIndexInt].AddressSTOWADBool;
                            if (selfTestAddressBool == true)
                            {
                                OBDEREN6803Array[brdIndexInt].DoneSTOWADBool = true;
                            }
                            else
                            {
                                for (int i = 0; i < brdTotalInt; i++)
                                {
                                    OBDEREN6803Array[i].DoneSTOWADBool = true;
                                }
                            }
                            //end of if/else
                            break;
                        case "STCVDC":
                            selfTestAddressBool = OBDEREN6803Array[brdIndexInt].AddressSTCVDCBool;
                            if (selfTestAddressBool == true)
                            {
                                OBDEREN6803Array[brdIndexInt].DoneSTCVDCBool = true;
                            }
                            else
                            {
                                for (int i = 0; i < brdTotalInt; i++)
                                {
                                    OBDEREN6803Array[i].DoneSTCVDCBool = true;
                                }
                            }
                            //end of if/else
                            break;
                        case "STOWDC":
                            selfTestAddressBool = OBDEREN6803Array[brdIndexInt].AddressSTOWDCBool;
                            if (selfTestAddressBool == true)
                            {
                                OBDEREN6803Array[brdIndexInt].DoneSTOWDCBool = true;
                            }
                            else
                            {
                                for (int i = 0; i < brdTotalInt; i++)
                                {
                                    OBDEREN6803Array[i].DoneSTOWDCBool = true;
                                }
                            }
                            //end of if/else
                            break;
                        // Any command name other than the four listed is handled like STCVAD and
                        // uses the STCVAD address and done flags.
                        default:
                            selfTestAddressBool = OBDEREN6803Array[brdIndexInt].AddressSTCVADBool;
                            if (selfTestAddressBool == true)
                            {
                                OBDEREN6803Array[brdIndexInt].DoneSTCVADBool = true;
                            }
                            else
                            {
                                for (int i = 0; i < brdTotalInt; i++)
                                {
                                    OBDEREN6803Array[i].DoneSTCVADBool = true;
                                }
                            }
                            //end of if/else
                            break;
                    }//end of switch block for setting each OBDEREN6803 start-done flag

                    // The self-test flags follow the same scope as the done flag.
                    // selfTestAddressBool still holds the value read in the switch case that ran.
                    if (selfTestAddressBool == true)
                    {
                        OBDEREN6803Array[brdIndexInt].SelfTestTabBool = selfTestBool;
                        OBDEREN6803Array[brdIndexInt].SelfTestCellsBool = selfTestBool;
                    }
                    else
                    {
                        for (int i = 0; i < brdTotalInt; i++)
                        {
                            OBDEREN6803Array[i].SelfTestTabBool = selfTestBool;
                            OBDEREN6803Array[i].SelfTestCellsBool = selfTestBool;
                        }
                    }//end of if/else
                }
                else
                {
                    // Without addressing, every board is marked, whatever its Address fields say.
                    // selfTestAddressBool stays false on this path, and that drives the array
                    // sizing and index choice below.
                    for (int nonAddressableInt = 0; nonAddressableInt < brdTotalInt; nonAddressableInt++)
                    {
                        switch (cmdNameString)
                        {
                            case "STCVAD":
                                OBDEREN6803Array[nonAddressableInt].DoneSTCVADBool = true;
                                break;
                            case "STOWAD":
                                OBDEREN6803Array[nonAddressableInt].DoneSTOWADBool = true;
                                break;
                            case "STCVDC":
                                OBDEREN6803Array[nonAddressableInt].DoneSTCVDCBool = true;
                                break;
                            case "STOWDC":
                                OBDEREN6803Array[nonAddressableInt].DoneSTOWDCBool = true;
                                break;
                            default:
                                OBDEREN6803Array[nonAddressableInt].DoneSTCVADBool = true;
                                break;
                        }//end of switch block for setting each OBDEREN6803 STCVAD/STCVDC/STOWAD/STOWDC to true

                        OBDEREN6803Array[nonAddressableInt].SelfTestTabBool = selfTestBool;
                        OBDEREN6803Array[nonAddressableInt].SelfTestCellsBool = selfTestBool;
                    }
                }//end of if addressable/else

                // The number of status entries gathered is 1 for an addressed command and
                // brdTotalInt otherwise. The entries are taken from array indices starting at 0, or
                // from the selected board for an addressed command.
                if (addressableBool)
                {
                    if (selfTestAddressBool == true)
                    {
                        brdAddressableInt = 1;
                    }
                    else
                    {
                        brdAddressableInt = brdTotalInt;
                    }//end of if/else
                }
                else
                {
                    brdAddressableInt = brdTotalInt;
                }//end of if/else

                // For example, with four boards and a command addressed to board 2, the array
                // holds one entry built from board 2. Without addressing, it holds four entries
                // built from boards 0 to 3.
                PECCellStatusStructArray = new PECCellStatusStruct[brdAddressableInt];
                for (int i = 0; i < brdAddressableInt; i++)
                {
                    PECCellStatusStructArray[i] = OBDEREN6803Array[addressableBool && selfTestAddressBool ? brdIndexInt : i].PECCellStatusStruct_Set();
                }//end of for loop

                // In non-addressable mode this is always false, because selfTestAddressBool is
                // never set on that path.
                gbx_OverAll.AddressBool = selfTestAddressBool;
                gbx_OverAll.PECCellStatusStructArray = (PECCellStatusStruct[])PECCellStatusStructArray.Clone();

                // When the command was addressed to one board the status array holds one entry, so
                // entry 0 is used. Otherwise the array covers every board, and the current board's
                // entry is taken by its index.
                if (addressableBool && selfTestAddressBool)
                {
                    cellStatusEnumArray = (ECellStatus[])PECCellStatusStructArray[0].CellStatusEnumArray.Clone();
                }
                else
                {
                    // Here the array covers all boards, so brdIndexInt must be less than
                    // brdTotalInt or this throws.
                    cellStatusEnumArray = (ECellStatus[])PECCellStatusStructArray[brdIndexInt].CellStatusEnumArray.Clone();
                }//end of if/else

                // Cells_Clear gets only the status array, so after a start command the display is
                // cleared and coloured by status, not filled with readings.
                gbx_12Cells.Cells_Clear(cellStatusEnumArray);
                // The PEC box gets the exact bytes sent, taken from the local copy and not from
                // the shared field.
                gbx_PEC.WRcmdDisplayUpdate(cmdNameString, wrByteArray);
                readCellsFlagsRemindYellowStartDCCBlue_Set(brdIndexInt);


            }//end of if(StartCells Done)

        }//end of singleShot_StartCells6803

        /// <summary>
        /// Reads cell voltages with one of the RDCV commands. It records the command and self-test
        /// mode in shared fields, works out how long the reply is, then writes the command and
        /// reads the reply into a buffer of exactly that size. When SPI_WriteRead returns false,
        /// rDCV_Parse fills the board arrays and returns the PEC bytes and cell values, and the
        /// overall, cell and PEC group boxes are updated.
        /// </summary>
        protected void singleShot_ReadCells6803(int brdTotalInt, int brdIndexInt, bool addressableBool, String cmdNameString, bool showHexBool, int selfTestModeInt)
        {
            _currentCmdString = cmdNameString; // this doubles as my currentCmdString
            _cellSelfTestModeInt = selfTestModeInt;

            bool cell10check = OBDEREN6803Array[brdIndexInt].Cell10ModeBool;
            int[] rDCVLengthArray;
            int rDCVTotalInt = 0;
            byte[] rDCVByteArray;
            byte[] wrByteArray;
            ushort[] cellsUshortArray;
            float[] cellsFloatArray;

            bool readDoneBool = false;

            // This is called before the transfer, so the hex choice is stored even when the read
            // branch is skipped.
            form_RDCVShowHexBool_Set(cmdNameString, showHexBool);

            // Determine total-len of rDCV sequence for RDCV, RDCVA, RDCVB, RDCVC
            rDCVLength_Determine(brdTotalInt, brdIndexInt, addressableBool, cmdNameString, cell10check, out rDCVTotalInt, out rDCVLengthArray);

            // The buffer size and the length array both come from rDCVLength_Determine, and
            // rDCV_Parse splits the reply with that same length array. The two must agree, or
            // parsing reads past the buffer or leaves bytes unread.
            rDCVByteArray = new byte[rDCVTotalInt];

            // create wrByteArray
            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(cmdNameString);
            _currentWrByteArray = wrByteArray;

            // The buffer is passed in for the read and handed back through the out parameter, and
            // the parse step uses that returned reference.
            readDoneBool = DC590B.SPI_WriteRead(wrByteArray, rDCVByteArray, out rDCVByteArray);
            
            if(readDoneBool == false)
            {
                int totalBoardInt = 0;
                PECCellStatusStruct[] PECCellStatusStructArray;

                byte pec6803ReadByte;
                byte pecCalcByte;
                ECellStatus[] cellStatusEnumArray;
                bool addressAssignBool = false;

                // de-interleaves the byteArray into the different RDCV byte arrays
                rDCV_Parse(brdTotalInt, 
                    brdIndexInt, 
                    addressableBool, 
                    rDCVLengthArray, 
                    cmdNameString, 
                    cell10check, 
                    rDCVByteArray, 
                    out pec6803ReadByte, 
                    out pecCalcByte,
                    out cellsUshortArray, 
                    out cellsFloatArray);

                // Here addressableBool alone picks one entry or all boards. The per-command
                // Address flags are not consulted, unlike in singleShot_StartCells6803.
                if (addressableBool)
                {
                    totalBoardInt = 1;
                }
                else
                {
                    totalBoardInt = brdTotalInt;
                }//end of if/else
                PECCellStatusStructArray = new PECCellStatusStruct[totalBoardInt];

                for (int i = 0; i < totalBoardInt; i++)
                {
                    PECCellStatusStructArray[i] = OBDEREN6803Array[addressableBool ? brdIndexInt : i].PECCellStatusStruct_Set();
                }//end of for(PECCellStatusStruct_Set()
                // The overall box's address flag comes from the current board's flag for this
                // command name. A name outside the four cases leaves it false.
                switch (cmdNameString)
                {
                    case "RDCV": addressAssignBool = OBDEREN6803Array[brdIndexInt].AddressRDCVBool;
                    break;
                    case "RDCVA": addressAssignBool = OBDEREN6803Array[brdIndexInt].AddressRDCVABool;
                    break;
                    case "RDCVB": addressAssignBool = OBDEREN6803Array[brdIndexInt].AddressRDCVBBool;
                    break;
                    case "RDCVC": addressAssignBool = OBDEREN6803Array[brdIndexInt].AddressRDCVCBool;
                    break;
                }

                gbx_OverAll.AddressBool = addressAssignBool;
                gbx_OverAll.PECCellStatusStructArray = (PECCellStatusStruct[])PECCellStatusStructArray.Clone();

                if (addressableBool)
                {
                    // In addressable mode the array has one entry, built from brdIndexInt, so
                    // index 0 is that board.
                    cellStatusEnumArray = (ECellStatus[])PECCellStatusStructArray[0].CellStatusEnumArray.Clone();
                }
                else
                {
                    cellStatusEnumArray = (ECellStatus[])PECCellStatusStructArray[brdIndexInt].CellStatusEnumArray.Clone();
                }//end of if/else

                // The cell display gets the values returned by rDCV_Parse, not the board's stored
                // arrays, together with the current board's status colours.
                gbx_12Cells.Cells_Update(cmdNameString, showHexBool, selfTestModeInt, cellsUshortArray, cellsFloatArray, cellStatusEnumArray);
                // This uses the shared fields set at the top of this call, so they hold this
                // command's name and write bytes.
                gbx_PEC.RDcmdDisplayUpdate(_currentCmdString, _currentWrByteArray, pec6803ReadByte, pecCalcByte);
                readCellsFlagsRemindYellowStartDCCBlue_Set(brdIndexInt);
            }//end of if(ReadCells Done)
        }//end of singleShot_ReadCells6803

        /// <summary>
        /// Reads the flag registers with RDFLG. It sizes a receive buffer from the boards'
        /// FLGRreadByteArray lengths, writes the command and reads the reply. When SPI_WriteRead
        /// returns false, it stores the bytes on one board or splits them across all boards, then
        /// refreshes status, cell colours, PEC values and the flag group box.
        /// </summary>
        protected void singleShot_ReadFlags(int brdTotalInt, int brdIndexInt, bool addressableBool)
        {
            string cmdNameString = eOBDEREN6803Cmd.RDFLG.ToString();
            _currentCmdString = cmdNameString;

            int[] rDFLGLengthArray;
            int rDTotalInt = 0;
            byte[] rDFLGByteArray;
            byte[] wrByteArray;
            bool readDoneBool = false;

            // The buffer length is one board's flag length when addressed, and otherwise the sum
            // over all boards. For example, boards with lengths 4 and 5 give a 9-byte buffer.
            if (addressableBool)
            {
                rDFLGLengthArray = new int[1];
                rDTotalInt = OBDEREN6803Array[brdIndexInt].FLGRreadByteArray.Length;
            }
            else
            {
                rDFLGLengthArray = new int[brdTotalInt];
                for (int nonAddrInt = 0; nonAddrInt < brdTotalInt; nonAddrInt++) 
                {
                    rDFLGLengthArray[nonAddrInt] = OBDEREN6803Array[nonAddrInt].FLGRreadByteArray.Length;
                    rDTotalInt += rDFLGLengthArray[nonAddrInt];
                }//end of for-loop
            }//end of if/else

            rDFLGByteArray = new byte[rDTotalInt];

            // create wrByteArray
            wrByteArray = OBDEREN6803Array[brdIndexInt].CreateWriteCommandByteArray(cmdNameString);
            _currentWrByteArray = wrByteArray;

            // The received bytes come back through the out parameter into the same variable that
            // is split below.
            readDoneBool = DC590B.SPI_WriteRead(wrByteArray, rDFLGByteArray, out rDFLGByteArray);

            if (readDoneBool == false)
            {
                int totalBoardInt = 0;
                PECCellStatusStruct[] PECCellStatusStructArray;
                ECellStatus[] cellStatusEnumArray;
                byte pec6803ReadByte;
                byte pecCalcByte;

                //---------------------------
                // De-Interleaves the flgrByteArray into the different OBDEREN6803 FLGRreadByteArray
                if (addressableBool)
                {
                    // When addressed, the whole reply belongs to the current board and replaces
                    // its FLGRreadByteArray in one step.
                    OBDEREN6803Array[brdIndexInt].FLGRreadByteArray = (byte[])rDFLGByteArray.Clone();
                }
                else
                {
                    int totalByteInt = 0;
                    int byteInt = 0;
                    int tempLengthTotalInt = 0;
                    byte[][] temprDFLGArray = new byte[brdTotalInt][];

                    // length the 2D array for each OBDEREN6803 total in system
                    for (int brdInt = 0; brdInt < brdTotalInt; brdInt++)
                    {
                        temprDFLGArray[brdInt] = new byte[rDFLGLengthArray[brdInt]];

                    }//end of for-loop

                    // Splits the flag bytes read back as one block into a separate array for each
                    // board. Board n's bytes start at the sum of the lengths of boards 0 to n-1.
                    // For example, with three boards of 4 bytes each, the block is 12 bytes and
                    // board 2 gets bytes 8 to 11. The order of boards in the block must match the
                    // order in OBDEREN6803Array.
                    for (int obderenIndexInt = byteInt; obderenIndexInt < brdTotalInt; obderenIndexInt++)
                    {
                        // The running offset is increased by the previous board's length before
                        // each board after the first. For example, with lengths 4, 5 and 3, the
                        // boards start at offsets 0, 4 and 9, and the last byte read is index 11.
                        if (obderenIndexInt > 0)
                        {
                            tempLengthTotalInt = tempLengthTotalInt + rDFLGLengthArray[obderenIndexInt - 1];
                        }//end of if
                        for (int obderenArrayInt = 0; obderenArrayInt < rDFLGLengthArray[obderenIndexInt]; obderenArrayInt++)
                        {
                            totalByteInt = tempLengthTotalInt + obderenArrayInt;
                            temprDFLGArray[obderenIndexInt][obderenArrayInt] = rDFLGByteArray[totalByteInt];
                        }//end of for-loop

                        // Each board gets its own slice as a clone, so later changes to the
                        // temporary jagged array do not reach the board.
                        OBDEREN6803Array[obderenIndexInt].FLGRreadByteArray = (byte[])temprDFLGArray[obderenIndexInt].Clone();
                    }//end of for-loop
                }//end of if/else
                //-----------------------------

                if (addressableBool)
                {
                    totalBoardInt = 1;
                }
                else
                {
                    totalBoardInt = brdTotalInt;
                }//end of if/else

                PECCellStatusStructArray = new PECCellStatusStruct[totalBoardInt];
                for (int i = 0; i < totalBoardInt; i++)
                {
                    PECCellStatusStructArray[i] = OBDEREN6803Array[i].PECCellStatusStruct_Set();
                }//end of for(PECCellStatusStruct_Set()

                // The overall box's address flag comes from the current board's RDFLG address
                // setting.
                gbx_OverAll.AddressBool = OBDEREN6803Array[brdIndexInt].AddressRDFLGBool;
                gbx_OverAll.PECCellStatusStructArray = (PECCellStatusStruct[])PECCellStatusStructArray.Clone();

                if (addressableBool)
                {
                    cellStatusEnumArray = (ECellStatus[])PECCellStatusStructArray[0].CellStatusEnumArray.Clone();
                }
                else
                {
                    cellStatusEnumArray = (ECellStatus[])PECCellStatusStructArray[brdIndexInt].CellStatusEnumArray.Clone();
                }//end of if/else

                // Only the status colours are refreshed here. The cell voltages shown stay as they
                // were.
                gbx_12Cells.Cells_Update(cellStatusEnumArray);

                // The PEC values are read from the current board after its FLGRreadByteArray has
                // been replaced, so the display shows that board's values even when all boards
                // were read.
                pec6803ReadByte = OBDEREN6803Array[brdIndexInt].PECFLGR6803Byte;
                pecCalcByte = OBDEREN6803Array[brdIndexInt].PECFLGRCalcByte;
                gbx_PEC.RDcmdDisplayUpdate(_currentCmdString, _currentWrByteArray, pec6803ReadByte, pecCalcByte);

                // The flag group box shows only the current board's bytes, even when all boards
                // were read.
                gbx_FLGR.FLGRreadByteArray = (byte[])OBDEREN6803Array[brdIndexInt].FLGRreadByteArray.Clone();
                readCellsFlagsRemindYellowStartDCCBlue_Set(brdIndexInt);
            }//end of if(ReadFlags Done)

        }//end of singleShot_ReadFlags

        #endregion PROTECTED METHODS
        #endregion Methods
    }
}
