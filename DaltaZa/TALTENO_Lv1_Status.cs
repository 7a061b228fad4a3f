/*
 * Tracks the live status of a 12-cell device on top of TALTENO_Lv0_Device, for a GUI to show. Raw
 * register bytes come in through the overridden array properties and go to the inherited
 * *_Values_Create helpers. Each read is then checked by comparing two PEC bytes, and its result is
 * folded into 2-D status tables: 12 cells by 6 columns, 6 aux channels by 3, and 4 stat channels
 * by 3. Each column uses its own bit codes, so the *_Set methods can OR a row into one word and
 * decode the highest-ranked bit into the enums the GUI reads. Start-command enum setters mark
 * channels as clear-new and reset the done flags, and read setters mark a register group done and
 * clear its tags; the Remind* getters turn those flags into reminder arrays. A separate adjust
 * image of six configuration bytes is built from GUI values and compared with the written
 * configuration, or with a standby image when _wDTimeoutBool is true, which the public struct Set
 * and Clear methods switch.
 */
using System;
using System.IO.Ports;
using CyveLin;
using static CyveLin.All_ControlColors;

namespace DaltaZa
{
    /// <summary>
    /// Most getters return whatever a setter or *_Set method last stored. The adjust, match and
    /// Remind getters instead run their helpers on every read and may rewrite fields as they do, so
    /// reading them is not free of side effects.
    /// </summary>
    public class TALTENO_Lv1_Status : TALTENO_Lv0_Device
    {
        #region Private and Protected Constants

        protected const int _tOTALCELLSINT = 12;    //Defines the total number of cells read from the device.
        private const ushort _vOVSTANDBYUSHORT = 0; //Defines the standby OV register value.
        private const ushort _vUVSTANDBYUSHORT = 0; //Defines the standby UV register value.
        #endregion


        #region Private and Protected Variables
        protected const int _tOTALAUXINT = 6;   //Defines the number of auxiliary channels read from the AVA and AVB registers.
        protected const int _tOTALSTATCHINT = 4; //Defines the total number of status channels.
        protected const int _tOTALSTATTYPESINT = 8; //Defines the number of status channel types.
        //-----------------------------------------------------------------------------


        //Indices into the CFGR0 adjust array.
        enum _eCFGR0SetGroup : int
        { ADCOPT, SWTEN, REFON, GPIO, MaxLength };
        /// <summary>
        /// Slot indices into _cFGR0adjustIntArray. initializeArrays assigns them 4 and 0–3, in the
        /// same order as _eCFGR0SetGroup. cFGR0adjustByte_Get loops over _tOTALCFGR0SETINT slots,
        /// so that count and the array length must stay equal.
        /// </summary>
        private int _tOTALCFGR0SETINT;
        private int _aDCOPTCFGR0INT;
        private int _sWTENCFGR0INT;
        private int _rEFONCFGR0INT;
        private int _gPIOCFGR0INT;
        //-----------------------------------------------------------------------------
        private int[] _cFGR0adjustIntArray;
        //-----------------------------------------------------------------------------


        /* Building Cell Status */

        //Indices into the 2-d cell status array.
        enum _eCellStatusGroup : int
        { ThermalSD, Charge, DCCMask, ClearNew, HWflags, SWflags, MaxLength };

        //--INT---------------------------------------------------------------------
        private int _tOTALCELLSTATUSINT;  //Total channel status types: TSD, Charge, DCCMask, ClearNew, HW, SW.
        private int _tHSDCELLSINT;        //Index for ThermalSD.
        private int _cHARGECELLSINT;   //Index for "charge" state.
        private int _dCCMASKCELLSINT;  //Index for DCCMask circulation bits.
        private int _cLEARNEWCELLSINT;    //Index for clear (new) bit.
        private int _hWFLAGCELLSINT;      //Index for HW status.
        private int _sWFLAGCELLSINT;      //Index for SW status.
        //-----------------------------------------------------------------------------

        private int[,] _cellStatusInt2dArray;
        /// <summary>
        /// One OR-combined word per cell, built from a row of _cellStatusInt2dArray. Each column
        /// writes its own bit range, so OR never mixes two columns: thermal 0x01, charge 0x02, DCC
        /// 0x04–0x10, clear-new 0x20, hardware flag 0x40–0x100, software flag 0x200–0x800. An
        /// all-zero word decodes as enum 0.
        /// </summary>
        private int[] _cellStatusIntArray;

        //---ENUM----------------------------------------------------------------  
        private ECellStatus[] __cellStatusEnumArray;
        /// <summary>
        /// Filled only by the CellStatusEnumArray_Set and _Clear overloads that take an out
        /// parameter. The overloads without one decode the DCC states into a temporary array and
        /// leave this field as it was.
        /// </summary>
        private EDCCMaskStatus[] __dCCMaskStatusEnumArray;

        //---BOOL---------------------------------------------------------------- 
        private bool __tHSDconfirmedStatusBool; //True if thermal shutdown is confirmed with a matching PEC.

        //Individual Byte Status Variables
        private bool[] __chargeStatusAdjustBoolArray;     
        /// <summary>
        /// Holds the array given to ChargeStatusWriteBoolArray, not a copy. If the caller edits
        /// that array later, the getter shows the edits, but the charge column of the cell table
        /// changes only when the setter runs again.
        /// </summary>
        private bool[] __chargeStatusWriteBoolArray;



        //-----------------------------------------------------------------------------
        /* BUILDING ADJUST CFGR */

        //---BYTE----------------------------------------------------------------
        private byte[] _cFGRSTANDBYBYTEARRAY;
        /// <summary>
        /// Configuration image edited through the adjust properties. Indices 0–5 are the six bytes
        /// the match code compares. The sub-arrays and bytes below mirror indices 0, 1–3, 4–5 and
        /// 5. Assigning CFGRadjustByteArray replaces this field with the caller's array itself.
        /// </summary>
        private byte[] __cFGRadjustByteArray;
        /// <summary>
        /// Copy of index 0 of the image. The CFGR0adjustByte getter rebuilds it from
        /// _cFGR0adjustIntArray on every read.
        /// </summary>
        private byte __cFGR0adjustByte;
        private byte[] __cFGR123adjustByteArray;
        /// <summary>
        /// Element 1 of this array and __cFGR5adjustByte both stand for index 5 of the image.
        /// cFGR45adjustByteArray_Set keeps only the low four bits in element 1, and
        /// cFGR5adjustByte_Set takes its low half from that element.
        /// </summary>
        private byte[] __cFGR45adjustByteArray;
        /// <summary>
        /// Whole value of index 5. Its high four bits survive cFGR45adjustByteArray_Set, and its
        /// low four bits come from element 1 of __cFGR45adjustByteArray.
        /// </summary>
        private byte __cFGR5adjustByte;

        //CFGR adjust (GUI) vs. write (config) values/bools
        //Check match values
        //---BOOL----------------------------------------------------------------
        private bool[] __cFGRadjustMatchBoolArray;        //Arrange all cases into one array.
        /// <summary>
        /// Byte-by-byte comparison of the read-back configuration with the written one, refilled on
        /// each CFGRreadMatchBoolArray read. The adjust image and _wDTimeoutBool play no part in
        /// it.
        /// </summary>
        private bool[] __cFGRreadMatchBoolArray;

        //USHORT----------------------------------------------------------------
        private byte __dCTOadjustByte;
        private byte __gPIOadjustByte;
        private bool __refOnadjustBool;
        /// <summary>
        /// refOnadjustBool_Set writes this against the written REFON value. The
        /// RefOnadjustMatchBool getter overwrites it and also takes the standby case into account.
        /// </summary>
        private bool __refOnadjustMatchBool;
        /// <summary>
        /// The two thresholds are kept in step with bytes 1–3 of the adjust image. The ushort
        /// setters encode both of them into the bytes, and cFGR123adjustByteArray_Set decodes the
        /// bytes back into both.
        /// </summary>
        private ushort __vOVadjustUshort;
        private ushort __vUVadjustUshort;
        private bool __vOVadjustMatchBool;
        private bool __vOVreadMatchBool;
        private bool __vUVadjustMatchBool;
        private bool __vUVreadMatchBool;
        //-----------------------------------------------------------------------------

        //--BOOL-----------------------------------------------------------------
        private bool __doneRDCFGBool;
        /// <summary>
        /// After each event the RDCFG and WRCFG flags are opposite: a read-back sets RD and clears
        /// WR, and a written configuration does the reverse. remindWRRDCFGBoolArray_Get combines
        /// them with the read match to choose a reminder.
        /// </summary>
        private bool __doneWRCFGBool;
        //----------------------------------------------------------  
        //Tags for sent commands
        //--BOOL-----------------------------------------------------------------

        private bool __doneRDAUXABool = true;
        /// <summary>
        /// Both RDAUX flags start as true, so DoneRDAUXABool and DoneRDAUXBBool report done until
        /// an aux start, or an ADCVAX or ADCVAXDC cell start, clears them.
        /// </summary>
        private bool __doneRDAUXBBool = true;
        //----------------------------------------------------------


        /* Generation of Match Bool Values */
        private bool _readCmdBool;          //(1st:false),true==RDCFG,RDCVA,RDCVB,RDCVC,RDCVD,RDAUXA,RDAUXB,RDSTATA,RDSTATB. 

        /// <summary>
        /// Chooses what the adjust match getters compare against: true means the standby image and
        /// the zero standby thresholds, false means the written configuration. It starts true, and
        /// only the public struct Set and Clear methods change it.
        /// </summary>
        private bool  _wDTimeoutBool = true;
        /// <summary>
        /// PEC result of the most recent register read of any kind: configuration, cell, aux or
        /// stat. pECStatusEnum_Get reports a match or a mismatch from it. RDCOMM reads do not
        /// update it.
        /// </summary>
        private bool _pECMatchBool;

        /// <summary>
        /// PEC result of the last configuration read. It gates all cell, aux and stat decoding in
        /// the *_Set methods. It starts false, so every status stays in standby until an RDCFG read
        /// matches.
        /// </summary>
        private bool __pECRDCFGMatchBool;

        /// <summary>
        /// Read flags for cell groups A–D. A cell start clears all four, and each RDCVx read sets
        /// its own. remindADXXDcRDAUXaFLgCVxBoolArray_Get packs them into bits 1, 2, 4 and 8.
        /// </summary>
        private bool __doneRDCVABool;
        private bool __doneRDCVBBool;
        private bool __doneRDCVCBool;
        private bool __doneRDCVDBool;

        /// <summary>
        /// For each of the eight start commands that doneStartCells_ClearReadCells_Set handles,
        /// exactly one of these flags is left true. Any cell read clears all of them.
        /// </summary>
        private bool _doneADCVBool;
        private bool _doneADOWBool;
        private bool _doneCVSTBool;
        private bool _doneADCVAXBool;
        private bool _doneCLRCELLBool;

        /// <summary>
        /// The DC variants of the start commands. Each of them also raises one entry of the DCC
        /// array that doneStartCells_ClearReadCells_Set returns.
        /// </summary>
        private bool _doneADCVDCBool;
        private bool _doneADOWDCBool;
        private bool _doneADCVAXDCBool;

        /// <summary>
        /// Start and read flags for cells are opposite after each event. A start sets the start
        /// flag and clears the read flag, and a read does the reverse. The cell reminders are
        /// raised only while one of them is true.
        /// </summary>
        private bool __doneStartCellsBool;
        private bool __doneReadCellsBool;
        /// <summary>
        /// Set when ADCVAX or ADCVAXDC also starts GPIO conversions. An aux-only start clears it.
        /// </summary>
        private bool __doneStartCellsAuxBool;

        /// <summary>
        /// Written only through DonePLADCBool, whose setter also clears _readCmdBool.
        /// </summary>
        private bool __donePLADCBool;
        /// <summary>
        /// Mirrors the flags read flag of RDSTATB. While it is true,
        /// remindADXXDcRDAUXaFLgCVxBoolArray_Get raises none of the cell reminders 0–4. Every cell
        /// start clears it.
        /// </summary>
        private bool __doneRDFLGBool;

        //---ENUM----------------------------------------------------------------
        private EStartCells6804 __doneStartCellsEnum;

        //--BOOL-----------------------------------------------------------------
        private bool __addressStartCellsBool;
        /// <summary>
        /// One tag per cell. A cell start sets all twelve, and each group read clears its three
        /// cells, so a true tag marks a cell whose value has not been refreshed since the last
        /// start. All twelve start as true.
        /// </summary>
        private bool[] __tagClearCellsBoolArray;

        /* For read evaluation of PEC status for Cell Voltages */
        private bool _pECCVAR03MatchBool;
        /// <summary>
        /// Per-group PEC results. cVRX12ValueArrays_Set copies each one into its slot of
        /// __pECCVXR12MatchBoolArray.
        /// </summary>
        private bool _pECCVBR03MatchBool;
        private bool _pECCVCR03MatchBool;
        private bool _pECCVDR03MatchBool;

        //---ENUM----------------------------------------------------------------
        private EPECStatus __pECStatusEnum;

        //--BOOL-----------------------------------------------------------------
        //Tags for the Self Test tab:
        private bool __selfTestTabBool;
        /// <summary>
        /// Each section flag works with __selfTestTabBool: the matching _remindYellow*_ShowBool is
        /// true only when the tab flag equals the section flag. When it is false, that section's
        /// Remind getter returns all false.
        /// </summary>
        private bool __selfTestCellsBool;
        private bool _remindYellowCellsFlags_ShowBool;

        //--BOOL-----------------------------------------------------------------
        private bool __selfTestTempsBool;
        private bool _remindYellowTemps_ShowBool;
        private bool __remindRDTMPBool;

        //Remind Values
        //--BOOL-----------------------------------------------------------------

        private bool[] __remindWRRDCFGBoolArray;
        
        //--BOOL-----------------------------------------------------------------
        private bool[] _dCCBlueStartDCCBoolArray;
        /// <summary>
        /// Nine reminder flags. 0–3: cell groups A–D not yet read. 4: self-test cells, once all
        /// four are read. 5: aux group A not yet read. 6–8: copies of _dCCBlueStartDCCBoolArray.
        /// </summary>
        private bool[] __remindADXXDcRDAUXaFLgCVxBoolArray;




        /* Self-Test Value Readback */
        /* (1) Cell Voltages */
        //---HEX------------------------------------------------------------------
        private ushort[] __cVXR12HexUshortArray;
        //---FLOAT----------------------------------------------------------------
        private float[] __cVXR12VoltFloatArray;   //Set at the end of each RDCVX command.
        //---BYTE-----------------------------------------------------------------
        private byte[] __pECCVXR126804ByteArray;
        /// <summary>
        /// Two PEC bytes per cell group, so group g sits at indices 2g and 2g+1 of the eight-byte
        /// arrays. Group C, for example, uses bytes 4 and 5.
        /// </summary>
        private byte[] __pECCVXR12CalcByteArray;
        //---BOOL-----------------------------------------------------------------
        private bool[] __pECCVXR12MatchBoolArray;
        //---------------------------------------------------------------------------
        
        
        
        /* (2) Auxiliary Readback Values */
        //---BOOL-----------------------------------------------------------------
        private bool _pECAVAR03MatchBool;
        /// <summary>
        /// Per-group aux PEC results, copied into __pECAVXR06MatchBoolArray at index 0 or 1.
        /// </summary>
        private bool _pECAVBR03MatchBool;

        //---INT------------------------------------------------------------------
        private int _tOTALAUXSTATUSINT;    //Total status types: TSD, clearNew, Normal.
        private int _tHSDAUXINT;           //Index for thermal shutdowns.
        private int _cLEARNEWAUXINT;       //Index for clear new flags.
        private int _nORMALAUXINT;         //Index for normal channel states.
        //-----------------------------------------------------------------------------

        private int[] _auxStatusIntArray;
        /// <summary>
        /// 6 aux channels by 3 columns: thermal 0x01, clear-new 0x02, normal 0x04. The decoder
        /// tests the bits in that order, so a thermal shutdown outranks clear-new, and clear-new
        /// outranks normal.
        /// </summary>
        private int[,] _auxStatusInt2dArray;

        //---ENUM----------------------------------------------------------------
        private ETempStatus[] __auxStatusEnumArray;
        //---BOOL-----------------------------------------------------------------
        private bool __doneReadAuxBool;    //True if any read aux command is sent.
        private bool _doneADAXBool;               //True if ADAX command sent.
        private bool _doneAXSTBool;               //True if AXST command sent.
        private bool _doneCLRAUXBool;             //True if CLRAUX command sent.
        private bool __doneStartAuxBool;   //True if ADAX, AXST or CLRAUX sent.
        //-----------------------------------------------------------------------------
        //---ENUM----------------------------------------------------------------
        private EStartAux6804 __doneStartAuxEnum;

        //---BOOL----------------------------------------------------------------
        private bool __addressStartAuxBool;
        /// <summary>
        /// One tag per aux channel. An aux start sets all six, and ADCVAX or ADCVAXDC sets tags
        /// 0–1. RDAUXA or RDAUXB clears its group of three.
        /// </summary>
        private bool[] __tagClearAuxBoolArray;

        private bool _remindYellowAux_ShowBool;

        private bool __selfTestAuxBool;
        
        //--BOOL-----------------------------------------------------------------
        private bool[] __remindRDAUXXBoolArray;

        //Aux Voltages

        private ushort[] __aVXR06HexUshortArray;
        /// <summary>
        /// Group A fills channels 0–2 and PEC bytes 0–1. Group B fills channels 3–5 and PEC bytes
        /// 2–3.
        /// </summary>
        private float[] __aVXR06VoltFloatArray;
        private byte[] __pECAVXR066804ByteArray;
        private byte[] __pECAVXR06CalcByteArray;

        //--BOOL-----------------------------------------------------------------
        private bool[] __pECAVXR06MatchBoolArray;

        

        /* Generation of Readback Status Groups and Associated PEC */
        //--INT------------------------------------------------------------------
        private int _tOTALSTATSTATUSINT;  //Total status types: TSD, clearNew, Normal.
        private int _tHSDSTATINT;         //Index for thermal shutdowns.
        private int _cLEARNEWSTATINT;     //Index for clear new flags.
        private int _nORMALSTATINT;       //Index for normal channel states.
        //-----------------------------------------------------------------------------
        private int[] _statStatusIntArray;
        /// <summary>
        /// 4 stat channels by 3 columns, using the same 0x01, 0x02 and 0x04 codes as the aux table.
        /// A matching RDSTATA updates channels 0–2. A matching RDSTATB, once VREGD has been read,
        /// updates channel 3.
        /// </summary>
        private int[,] _statStatusInt2dArray;

        //---ENUM----------------------------------------------------------------
        private ETempStatus[] __statStatusEnumArray;

        //---BOOL-----------------------------------------------------------------
        private bool __doneRDSTATABool;           //True if RDSTATA has been read.
        private bool __doneRDSTATB_VREGDBool;     //True if RDSTATB has been read for VREGD.
        private bool __doneRDSTATB_FLAGSBool;     //True if RDSTATB has been read for FLAGS.
        private bool __doneRDSTATB_MUXBool;       //True if RDSTATB has been read for MUX.
        private bool __doneRDSTATB_CLEARBool;     //True if RDSTATB has been read for CLEAR.
        private bool __doneReadStatBool;   //True if read stat commands are executed.

        private bool _doneADSTATBool;             //True if ADSTAT command sent.
        private bool _doneSTATSTBool;             //True if STATST command sent.
        private bool _doneCLRSTATBool;            //True if CLRSTAT command sent.

        private bool _doneDIAGNMUXBool;           //True if DIAGN command sent.
        /// <summary>
        /// Set by every stat start except DIAGN. It is cleared by the RDSTAT variants that raise
        /// the local address flag in doneReadStat_ClearStartStat_Set; RDSTATB_FLAGS and RDSTATB_MUX
        /// reads leave it as it is.
        /// </summary>
        private bool __doneStartStatBool;

        //---ENUM----------------------------------------------------------------
        private EStartStat6804 __doneStartStatEnum;

        //---BOOL----------------------------------------------------------------
        private bool __addressStartStatBool;
        /// <summary>
        /// Chooses which RDSTATB variant sTBR05xx_StatusValues_Create books when STBR05xxByteArray
        /// is assigned. DoneReadStatEnum therefore has to be set before the bytes arrive.
        /// </summary>
        private EReadStat6804 __doneReadStatEnum;
        /// <summary>
        /// Eight stat tags. Indices 0–2 follow RDSTATA and 3–7 follow the RDSTATB variants. DIAGN
        /// sets only 5 and 7.
        /// </summary>
        private bool[] __tagClearStatBoolArray;

        private bool _pECSTAR03MatchBool;
        /// <summary>
        /// PEC results for the two stat register groups, copied to index 0 (A) and 1 (B) of
        /// __pECSTXR04MatchBoolArray.
        /// </summary>
        private bool _pECSTBR05xxMatchBool;

        private bool _remindYellowDiagnMux_ShowBool;
        private bool _remindYellowStat_ShowBool;
        //--BOOL-----------------------------------------------------------------
        private bool[] __remindRDDIAGNSTATXBoolArray;

        private bool __selfTestStatBool;

        //Stat Temps
        //---HEX------------------------------------------------------------------
        private ushort[] __sTXR04HexUshortArray;
        //---FLOAT----------------------------------------------------------------
        private float[] __sTXR04VoltFloatArray;
        //---BYTE-----------------------------------------------------------------
        private byte[] __pECSTXR046804ByteArray;
        /// <summary>
        /// Channels 0–2 come from the three STAR values and channel 3 from the first STBR value.
        /// PEC bytes 0–1 belong to group A and 2–3 to group B.
        /// </summary>
        private byte[] __pECSTXR04CalcByteArray;

        //---BOOL-----------------------------------------------------------------
        private bool[] __pECSTXR04MatchBoolArray;

        
        /* Parse STBR5 byte values into strings for displaying in GUI. */
        //---STRING-------------------------------------------------------------
        //thermal(SD), mux(test), rev(ision), reserved.
        protected string[] __sTBR5ByteRevMuxTHSDStringArray;

        /// <summary>
        /// Empty until the first STBR read. After that it holds the decoded revision letter, or "?"
        /// when the PEC did not match or the code is outside 0x00–0x0F.
        /// </summary>
        private string __revCodeString = "";

        //COM read
        //---BOOL-----------------------------------------------------------------
        private bool __pECRDCOMMMatchBool;

        /// <summary>
        /// After rDCOMM_StatusValues_Create at most one of these is true. __cOMMI2CmodeBool chooses
        /// which interface is checked, and the other one is set to false.
        /// </summary>
        private bool __iFCOMreadSPIvalidBool;
        private bool __iFCOMreadI2CvalidBool;
        #endregion


        #region Public Properties
        //----Adjust------------------------------------------------
        public byte[] CFGRadjustByteArray
        {
            // Returns the live image, not a copy, so writes through the returned array change the
            // adjust state directly.
            get { return __cFGRadjustByteArray; }
            set
            {
                // Stores the caller's array itself and splits it: index 0 goes to the CFGR0 byte,
                // 1–3 to the three-byte array, 4–5 to the two-byte array, and 5 again to the CFGR5
                // byte. The value needs at least six elements. The sub-arrays are filled element
                // by element, so they stay separate objects.
                __cFGRadjustByteArray = value;
                __cFGR0adjustByte = __cFGRadjustByteArray[0];
                
                for (int aa = 0; aa < 3; aa++)
                {
                    int bb = aa + 1;
                    __cFGR123adjustByteArray[aa] = __cFGRadjustByteArray[bb];
                    if (aa < 2)
                    { 
                        int cc = aa + 4;
                        __cFGR45adjustByteArray[aa] = __cFGRadjustByteArray[cc]; 
                    }
                }
                __cFGR5adjustByte = __cFGRadjustByteArray[5];
            }

        }

        public byte CFGR0adjustByte
        {
            // Rebuilds index 0 from the four slots of _cFGR0adjustIntArray on every read, so a
            // value given to the setter lasts only until the next get. With the ADCOPT and SWTEN
            // slots at 0, GPIO 0xF8 and REFON on, the result is 0xF8 | 0x04 = 0xFC.
            get { 
                __cFGRadjustByteArray[0] = cFGR0adjustByte_Get(); 
                __cFGR0adjustByte = __cFGRadjustByteArray[0];
                return __cFGR0adjustByte;
            }
            set { __cFGR0adjustByte = value;
                  __cFGRadjustByteArray[0] = __cFGR0adjustByte;
            }
        }

        public byte[] CFGR123adjustByteArray
        {

            // Copies bytes 1–3 of the image into the sub-array again before returning it, so the
            // result reflects direct writes to the whole image.
            get { for (int aa = 0; aa < 3; aa++)
                                         {
                                             int bb = aa + 1;
                                             __cFGR123adjustByteArray[aa] = __cFGRadjustByteArray[bb];
                                         }
                  return __cFGR123adjustByteArray; 
            }
            // Goes through cFGR123adjustByteArray_Set, which also decodes new VUV and VOV adjust
            // thresholds from the bytes.
            set { cFGR123adjustByteArray_Set(value); }
        }

        public byte[] CFGR45adjustByteArray
        {
            // Unlike CFGR123adjustByteArray, this getter returns the stored array without copying
            // it again from the image.
            get { return __cFGR45adjustByteArray; }
            set { cFGR45adjustByteArray_Set(value); }
        }
        
        public byte CFGR5adjustByte
        {
            get { return __cFGR5adjustByte; }
            set { cFGR5adjustByte_Set(value); }

        }

        /// <summary>
        /// Each per-byte match getter also writes its result into the matching slots of
        /// __cFGRadjustMatchBoolArray, so it refreshes part of CFGRadjustMatchBoolArray as it runs.
        /// </summary>
        public bool CFGR0adjustMatchBool
        {
            get
            {
                bool cFGR0adjustMatchBool = false;

                cFGR0adjustMatchBool = cFGR0adjustMatchBool_Get();
                return cFGR0adjustMatchBool;


            }
        }

        public bool[] CFGR123adjustMatchBoolArray
        {
            get
            {
                bool[] cFGR123adjustMatchBoolArray;
                cFGR123adjustMatchBoolArray = new bool[3];

                cFGR123adjustMatchBoolArray = cFGR123adjustMatchBoolArray_Get();

                return cFGR123adjustMatchBoolArray;
            }
        }
        public bool[] CFGR45adjustMatchBoolArray
        {
            get
            {
                bool[] cFGR45adjustMatchBoolArray;
                cFGR45adjustMatchBoolArray = new bool[2];

                cFGR45adjustMatchBoolArray = cFGR45adjustMatchBoolArray_Get();

                return cFGR45adjustMatchBoolArray;
            }
        }

        public bool CFGR5adjustMatchBool
        {
            get
            {
                bool cFGR5adjustMatchBool = false;

                cFGR5adjustMatchBool = cFGR5adjustMatchBool_Get();

                return cFGR5adjustMatchBool;
            }

        }
        public bool[] CFGRadjustMatchBoolArray
        {
            get { 
                    // Recomputes all six matches and the done-WRCFG flag together. The out
                    // arguments replace the field array and __doneWRCFGBool on every read.
                    adjustCFGMatch_Values_Get(out __cFGRadjustMatchBoolArray, out __doneWRCFGBool);
                    return __cFGRadjustMatchBoolArray; 
                }
        }

        public bool[] CFGRreadMatchBoolArray
        {
            get
            {
                // Compares the device read-back with the written configuration one byte at a time.
                // _wDTimeoutBool and the adjust image are not used.
                for (int aa = 0; aa < 6; aa++)
                {
                    if (__cFGRreadByteArray[aa] == __cFGRwriteByteArray[aa])
                        __cFGRreadMatchBoolArray[aa] = true;
                    else
                        __cFGRreadMatchBoolArray[aa] = false;
                }
                return __cFGRreadMatchBoolArray;
            }
        }

        public bool CFGRreadMatchBool
        {
            get
            {
                // True only when all six bytes agree. The scan stops at the first difference.
                bool cFGRreadMatchBool = true;
                for (int aa = 0; aa < 6; aa++)
                {
                    if (__cFGRreadByteArray[aa] != __cFGRwriteByteArray[aa])
                    {
                        cFGRreadMatchBool = false;
                        break;
                    }
                }
                return cFGRreadMatchBool;
            }
        }

        public byte DCTOadjustByte
        {
            get { return __dCTOadjustByte; }
        }

        public byte GPIOadjustByte
        {
            get { return __gPIOadjustByte; }
            // Goes through gPIOadjustByte_Set, which rebuilds byte 0 of the image at once.
            set { gPIOadjustByte_Set(value); }
        }

        public Boolean RefOnadjustBool
        {
            // Reads REFON back from the current byte 0 of the adjust image through
            // cFGR_RefOnXXCFGBool_Get, so the getter can differ from the last value given to the
            // setter.
            get { __refOnadjustBool = refOnadjustBool_Get(); return __refOnadjustBool; }
            set { refOnadjustBool_Set(value); }
        }

        public Boolean RefOnadjustMatchBool
        {
            // Recomputed on each read, honouring _wDTimeoutBool; the value refOnadjustBool_Set
            // stored is overwritten.
            get { __refOnadjustMatchBool = refOnadjustMatchBool_Get(); return __refOnadjustMatchBool; }
        }

        public bool VOVadjustMatchBool
        {
            // Recomputed on each read against the written VOV, or against the zero standby value
            // while _wDTimeoutBool is true.
            get { __vOVadjustMatchBool = vOVadjustMatchBool_Get(); return __vOVadjustMatchBool; }
        }

        public bool VUVadjustMatchBool
        {
            get{ __vUVadjustMatchBool = vUVadjustMatchBool_Get(); return __vUVadjustMatchBool; }
        }
        
        
        public ushort VOVadjustUshort
        {
            get { return __vOVadjustUshort; }
            // Setting either threshold encodes both thresholds into bytes 1–3 of the adjust image
            // again.
            set { vOVadjustUshort_Set(value); }
        }

        public ushort VUVadjustUshort
        {
            get { return __vUVadjustUshort; }
            set { vUVadjustUshort_Set(value); }
        }


        public bool DoneRDCFGBool
        {
            // A plain flag: RDCFG reads set it, a written configuration clears it, and this setter
            // can force either value.
            get { return __doneRDCFGBool; }
            set { __doneRDCFGBool = value; }
        }

        public bool DoneWRCFGBool
        {
            // The getter recomputes the flag from the adjust image, so a value written through the
            // setter lasts only until the next read.
            get { adjustCFGMatch_Values_Get(out __cFGRadjustMatchBoolArray, out __doneWRCFGBool);  return __doneWRCFGBool; }
            set { __doneWRCFGBool = value; }
        }
        //-------------------------------------------------------------




        public ECellStatus[] CellStatusEnumArray
        {
            get { return __cellStatusEnumArray; }
        }



        public EDCCMaskStatus[] DCCMaskStatusEnumArray
        {
            get { return __dCCMaskStatusEnumArray; }
        }

        public EPECStatus PECStatusEnum
        {
            get { return __pECStatusEnum; }
        }
        //-------------------------------------

        

        public Boolean DonePLADCBool
        {
            get { return __donePLADCBool; }
            // The setter also clears _readCmdBool, so PECStatusEnum_Set reports standby or
            // clear-new until another register read arrives.
            set { donePLADCBool_Set(value); } 
        }

        //-------------------------------------
      


        //Enables charge through DCC or Blue.
        public Boolean[] ChargeStatusWriteBoolArray
        {
            //Cell Bal Charge Method Btns
            get { return __chargeStatusWriteBoolArray; }
            // Rebuilds the charge column of the cell table. Each true entry becomes 0x02, which
            // the DCC decode reports as Charge.
            set { charge_StatusWriteValues_Create(value); }
        }

        public bool[] ChargeStatusAdjustBoolArray
        {
             // Stored and returned as given; nothing else in the class reads it.
             get { return __chargeStatusAdjustBoolArray; }
             set { __chargeStatusAdjustBoolArray = value; }
        }

        //-------------------------------------


        public Boolean SelfTestTabBool
        {
            get { return __selfTestTabBool; }
            set 
            {   __selfTestTabBool = value;
                // Each show flag is the negated XOR, true when the tab flag equals the section
                // flag. Tab on with cells on gives true, tab on with cells off gives false, and
                // both off gives true. This setter refreshes cells, temps and aux; the stat flag
                // changes only in SelfTestStatBool.
                _remindYellowCellsFlags_ShowBool = !(__selfTestTabBool ^ __selfTestCellsBool);
                _remindYellowTemps_ShowBool = !(__selfTestTabBool ^ __selfTestTempsBool);
                _remindYellowAux_ShowBool = !(__selfTestTabBool ^ __selfTestAuxBool);
            }
        }

        public Boolean SelfTestCellsBool
        {
            get { return __selfTestCellsBool; }
            set 
            { 
                __selfTestCellsBool = value;
                _remindYellowCellsFlags_ShowBool = !(__selfTestTabBool ^ __selfTestCellsBool);
            }
        }


        public Boolean DoneRDCVABool
        {
            get { return __doneRDCVABool; }
            set 
            {
                // Only true has an effect, and assigning false leaves every read flag unchanged.
                // True books an RDCVA read in the same way an incoming CVAR03 array does, without
                // the PEC check or the value copy.
                if (value)
                { doneReadCells_ClearStartCells_Set(EReadCells6804.RDCVA); }
            }
        }

        public Boolean DoneRDCVBBool
        {
            get { return __doneRDCVBBool; }
            set
            {
                if (value)
                { doneReadCells_ClearStartCells_Set(EReadCells6804.RDCVB); }
            }
        }

        public Boolean DoneRDCVCBool
        {
            get { return __doneRDCVCBool; }
            set
            {
                if (value)
                { doneReadCells_ClearStartCells_Set(EReadCells6804.RDCVC); }
            }
        }

        public Boolean DoneRDCVDBool
        {
            get { return __doneRDCVDBool; }
            set
            {
                if (value)
                { doneReadCells_ClearStartCells_Set(EReadCells6804.RDCVD); }
            }
        }

      
        public Boolean DoneStartCellsBool
        {
            // True from a cell start until the next cell read.
            get { return __doneStartCellsBool; }
        }

        public Boolean DoneReadCellsBool
        {
            get { return __doneReadCellsBool; }
        }


        public EStartCells6804 DoneStartCellsEnum
        {
            get { return __doneStartCellsEnum; }
            // Assigning this property is how a cell start is registered. It sets the start flags,
            // sets all cell tags, resets the software and hardware columns to clear-new, zeroes
            // the readback arrays, and records whether the command was addressed.
            set { doneStartCellsEnum_Set(value); }
        }

        public Boolean AddressStartCellsBool
        {
            // Refreshed only when DoneStartCellsEnum is set, from the inherited per-command
            // address flag.
            get { return __addressStartCellsBool; }
        }

        public Boolean[] TagClearCellsBoolArray
        {
            // Returns the live tag array; entries change in place as starts and reads arrive.
            get { return __tagClearCellsBoolArray; }
        }

        //----------------------------------------
        
        //Message strings for remindLabel's access by filter functions inside form.

        public Boolean[] RemindWRRDCFGBoolArray
        {
            // Recomputed on each read from the RD and WR flags, the read match and _wDTimeoutBool.
            get { __remindWRRDCFGBoolArray = remindWRRDCFGBoolArray_Get(); return __remindWRRDCFGBoolArray; }
        }

        public Boolean[] RemindADXXDcRDAUXaFLgCVxBoolArray
        {
            // Passes the current cells show flag, so the result is all false whenever the tab and
            // cells self-test flags differ.
            get { __remindADXXDcRDAUXaFLgCVxBoolArray = 
                remindADXXDcRDAUXaFLgCVxBoolArray_Get(_remindYellowCellsFlags_ShowBool); return __remindADXXDcRDAUXaFLgCVxBoolArray; }
        }

        //Self-Test Value Readback
        /* (1) Cell Voltages from RDCVX command reads */
        public UInt16[] CVXR12HexUshortArray
        {
            get {return __cVXR12HexUshortArray; }
        }
        public float[] CVXR12VoltFloatArray
        {
            get { return __cVXR12VoltFloatArray; }
        }
        public byte[] PECCVXR126804ByteArray
        {
            // Two PEC bytes per cell group, taken from the device side of each read.
            get { return __pECCVXR126804ByteArray; }
        }
        public byte[] PECCVXR12CalcByteArray
        {
            get { return __pECCVXR12CalcByteArray; }
        }

        public Boolean[] PECCVXR12MatchBoolArray
        {
            // Four entries, one per cell group A–D, each set by that group's last read.
            get { return __pECCVXR12MatchBoolArray; }
        }

        //--BOOL------------
        /* Output Auxiliary Temp Enums */
        public ETempStatus[] AuxStatusEnumArray
        {
            // Refreshed only by AuxStatusEnumArray_Set or AuxStatusEnumArray_Clear.
            get { return __auxStatusEnumArray; }
        }

        public Boolean DoneRDAUXABool
        {
            get { return __doneRDAUXABool; }
            set
            {
                // Only true has an effect: it books an RDAUXA read, setting its flag and clearing
                // aux tags 0–2.
                if (value)
                { doneReadAux_ClearStartAux_Set(EReadAux6804.RDAUXA); }
            }
        }

        public Boolean DoneRDAUXBBool
        {
            get { return __doneRDAUXBBool; }
            set
            {
                // Only true has an effect: it books an RDAUXB read, setting its flag and clearing
                // aux tags 3–5.
                if (value)
                { doneReadAux_ClearStartAux_Set(EReadAux6804.RDAUXB); }
            }
        }

        public Boolean DoneReadAuxBool
        {
            // True after any aux read and cleared by the next aux start.
            get { return __doneReadAuxBool; }
        }

        public Boolean DoneStartAuxBool
        {
            get { return __doneStartAuxBool; }
        }

        public Boolean DoneStartCellsAuxBool
        {
            // Raised by ADCVAX and ADCVAXDC starts and cleared by an aux-only start.
            get { return __doneStartCellsAuxBool; }
        }

        public EStartAux6804 DoneStartAuxEnum
        {
            get { return __doneStartAuxEnum; }
            // Assigning this property registers an aux start: it sets all six aux tags, clears
            // both read flags, zeroes the aux readback arrays and marks every aux channel
            // clear-new.
            set { doneStartAuxEnum_Set(value); }
        }

        public Boolean AddressStartAuxBool
        {
            // Refreshed only when DoneStartAuxEnum is set.
            get { return __addressStartAuxBool; }
        }

        public Boolean[] TagClearAuxBoolArray
        {
            get { return __tagClearAuxBoolArray; }
        }


        public Boolean[] RemindRDAUXXBoolArray
        {
            // Uses the aux show flag, which only SelfTestTabBool and SelfTestAuxBool update.
            get { __remindRDAUXXBoolArray = remindRDAUXXBoolArray_Get(_remindYellowAux_ShowBool); return __remindRDAUXXBoolArray; }
        }

        public Boolean SelfTestAuxBool
        { 
            get {return __selfTestAuxBool;}
            set
            {
                __selfTestAuxBool = value;
                // Refreshes only the aux show flag.
                _remindYellowAux_ShowBool = !(__selfTestTabBool ^ __selfTestAuxBool);
            }
        }
 
        public UInt16[] AVXR06HexUshortArray
        {
            // Six channels: group A fills 0–2 and group B fills 3–5.
            get { return __aVXR06HexUshortArray; }
        }
        public float[] AVXR06VoltFloatArray
        {
            get { return __aVXR06VoltFloatArray; }
        }

        public byte[] PECAVXR066804ByteArray
        {
            get { return __pECAVXR066804ByteArray; }
        }
        public byte[] PECAVXR06CalcByteArray
        {
            get { return __pECAVXR06CalcByteArray; }
        }

        public Boolean[] PECAVXR06MatchBoolArray
        {
            // Entry 0 belongs to RDAUXA and entry 1 to RDAUXB.
            get { return __pECAVXR06MatchBoolArray; }
        }


        /* Output Stat Enums */
        public ETempStatus[] StatStatusEnumArray
        {
            // Refreshed only by StatStatusEnumArray_Set or StatStatusEnumArray_Clear.
            get { return __statStatusEnumArray; }
        }
        public Boolean DoneRDSTATABool
        {
            get { return __doneRDSTATABool; }
            set
            {
                // Only true has an effect: it books RDSTATA as in doneReadStat_ClearStartStat_Set,
                // clearing stat tags 0–2.
                if (value)
                { doneReadStat_ClearStartStat_Set(EReadStat6804.RDSTATA); }
            }
        }

        public Boolean DoneRDSTATB_VREGDBool
        {
            get { return __doneRDSTATB_VREGDBool; }
            set
            {
                // Only true has an effect: it books the VREGD part of RDSTATB, clearing tags 3, 4,
                // 6 and 7 and leaving tag 5.
                if (value)
                { doneReadStat_ClearStartStat_Set(EReadStat6804.RDSTATB_VREGD); }
            }
        }

        public Boolean DoneRDSTATB_FLAGSBool
        {
            get { return __doneRDSTATB_FLAGSBool; }
            set
            {
                // Only true has an effect: it books the flags part of RDSTATB, which also sets
                // __doneRDFLGBool and clears tags 4, 6 and 7.
                if (value)
                { doneReadStat_ClearStartStat_Set(EReadStat6804.RDSTATB_FLAGS); }
            }
        }

        public Boolean DoneRDSTATB_MUXBool
        {
            get { return __doneRDSTATB_MUXBool; }
            set
            {
                // Only true has an effect: it books the MUX part of RDSTATB, which clears the
                // DIAGN flag and tags 4–7.
                if (value)
                { doneReadStat_ClearStartStat_Set(EReadStat6804.RDSTATB_MUX); }
            }
        }

        public Boolean DoneRDSTATB_CLEARBool
        {
            get { return __doneRDSTATB_CLEARBool; }
            set
            {
                // Only true has an effect: it books every RDSTATB part at once and clears tags
                // 3–7.
                if (value)
                { doneReadStat_ClearStartStat_Set(EReadStat6804.RDSTATB_CLEAR); }
            }
        }
        public Boolean DoneReadStatBool
        {
            // Set by the RDSTAT variants that raise the local address flag in
            // doneReadStat_ClearStartStat_Set.
            get { return __doneReadStatBool; }
        }

        public Boolean DoneStartStatBool
        {
            get { return __doneStartStatBool; }
        }

        public EStartStat6804 DoneStartStatEnum
        {
            get { return __doneStartStatEnum; }
            // Assigning this property registers a stat start. Every value except DIAGN also marks
            // all four stat channels clear-new.
            set { doneStartStatEnum_Set(value); }
        }

        public EReadStat6804 DoneReadStatEnum
        {
            get { return __doneReadStatEnum; }
            // Only stores the choice; it takes effect when the next STBR05xxByteArray value
            // arrives.
            set { __doneReadStatEnum = value; }
        }

        public Boolean AddressStartStatBool
        {
            get { return __addressStartStatBool; }
        }

        public Boolean[] TagClearStatBoolArray
        {
            get { return __tagClearStatBoolArray; }
        }

        public Boolean[] RemindRDDIAGNSTATXBoolArray
        {
            // Uses the stat show flag, which only SelfTestStatBool updates.
            get { __remindRDDIAGNSTATXBoolArray = remindRDDIAGNSTATXBoolArray_Get(_remindYellowStat_ShowBool); return __remindRDDIAGNSTATXBoolArray; }
        }

        public Boolean SelfTestStatBool
        {
            get { return __selfTestStatBool; }
            set
            {
                __selfTestStatBool = value;
                // Refreshes only the stat show flag, which SelfTestTabBool does not touch.
                _remindYellowStat_ShowBool = !(__selfTestTabBool ^ __selfTestStatBool);
            }
        }

        /* Stat values */
        public UInt16[] STXR04HexUshortArray
        {
            // Four channels: 0–2 from RDSTATA and 3 from RDSTATB.
            get { return __sTXR04HexUshortArray; }
        }
        public float[] STXR04VoltFloatArray
        {
            get { return __sTXR04VoltFloatArray; }
        }

        public byte[] PECSTXR046804ByteArray
        {
            get { return __pECSTXR046804ByteArray; }
        }
        public byte[] PECSTXR04CalcByteArray
        {
            get { return __pECSTXR04CalcByteArray; }
        }
        public bool[] PECSTXR04MatchBoolArray
        {
            get { return __pECSTXR04MatchBoolArray; }
        }


        /* STBR5 byte values into strings for displaying in GUI. */
        public string[] STBR5ByteRevMuxTHSDStringArray
        {
            // Four strings: thermal shutdown, MUX test, revision letter, and the raw sixth byte of
            // the STBR group in hex. They are rebuilt on every STBR read.
            get { return __sTBR5ByteRevMuxTHSDStringArray; }
        }

        public string RevCodeString
        {
            // Same text as element 2 of STBR5ByteRevMuxTHSDStringArray, kept separately.
            get { return __revCodeString; }
        }

        public Boolean PECRDCOMMMatchBool
        {
            // Compares only the first two PEC bytes of the last COMM read.
            get { return __pECRDCOMMMatchBool; }
        }

        /* Reads and evaluates the COMM I2C/SPI read validity for the GUI. */
        public bool IFCOMreadSPIvalidBool
        {
            // Refreshed only when COMMreadByteArray is assigned.
            get { return __iFCOMreadSPIvalidBool; }
        }

        public bool IFCOMreadI2CvalidBool
        {
            get { return __iFCOMreadI2CvalidBool; }
        }
        #endregion


        #region Overidden Properties

        /// <summary>
        /// The getter returns the inherited read-back field. Assigning new bytes runs the whole
        /// RDCFG handling.
        /// </summary>
        public override Byte[] CFGRreadByteArray
        {
            get { return __cFGRreadByteArray; }
            // Runs the RDCFG handling: the bytes are decoded, the RD flag is set, the PEC is
            // checked, and the cell table is wiped when the PEC does not match.
            set { rDCFG_StatusValues_Create(value); }
        }


        public override Byte[] CFGRwriteByteArray
        {
            get { return __cFGRwriteByteArray; }
            // Assigning write bytes is how a WRCFG is registered. The bytes are stored in the
            // base, the written REFON is copied into the adjust side, and the DCC column is
            // rebuilt.
            set { dCCOnly_StatusValues_Create(value); }
        }

        //----------------------------------------------

        public override Byte[] CVAR03ByteArray
        {
            get { return __cVAR03ByteArray; }
            // Each of the four cell register setters handles one group: it marks the read done,
            // checks the PEC, sets software flags when the PEC matches, and copies the values into
            // the 12-cell arrays.
            set { cVAR03_StatusValues_Create(value); }
        }
        public override Byte[] CVBR03ByteArray
        {
            get { return __cVBR03ByteArray; }
            set { cVBR03_StatusValues_Create(value); }
        }
        public override Byte[] CVCR03ByteArray
        {
            get { return __cVCR03ByteArray; }
            set { cVCR03_StatusValues_Create(value); }
        }
        public override Byte[] CVDR03ByteArray
        {
            get { return __cVDR03ByteArray; }
            set { cVDR03_StatusValues_Create(value); }
        }

        public override EStartCells6804 StartCells6804Enum
        {
            // The getter reads __startCells6804Enum, which doneStartCells_ClearReadCells_Set also
            // writes when a start is registered, so it can differ from the last value assigned
            // here.
            get { return __startCells6804Enum; }
            // Assigning here reaches only the base. The done flags, tags and status columns change
            // only when DoneStartCellsEnum is assigned.
            set { base.StartCells6804Enum = value; }
        }
        public override EADCMode ADCModeEnum
        {
            // The next four properties pass straight through to the base with no status handling.
            get { return base.ADCModeEnum; }
            set { base.ADCModeEnum = value; }
        }
        public override ESelfTest6804 SelfTest6804Enum
        {
            get { return base.SelfTest6804Enum; }
            set { base.SelfTest6804Enum = value; }
        }

        public override EISource ISourceEnum
        {
            get { return base.ISourceEnum; }
            set { base.ISourceEnum = value; }
        }
        public override EDualCellCh DualCellChEnum
        {
            get { return base.DualCellChEnum; }
            set { base.DualCellChEnum = value; }
        }
        //----------------------------------------------------------
        //Address properties placed in TALTENO_Lv0

        public override int AddressInt
        {
            // The address settings pass through to the base. The per-command address flags used by
            // the addressStart*Bool_Get helpers are read from there.
            set { base.AddressInt = value; }
            get { return base.AddressInt; }
        }
        public override Boolean AddressableBool
        {
            set { base.AddressableBool = value; }
            get { return base.AddressableBool; }
        }


        //----------------------------------------------
        //      Aux Cmd/Read
        //Aux Registers
        public override byte[] AVAR03ByteArray
        {
            get { return __aVAR03ByteArray; }
            // Each aux register setter books its read, checks its PEC, marks its three channels
            // normal when the PEC matches, and copies the values into the six-channel arrays.
            set { aVAR03_StatusValues_Create(value); }
            
        }
        public override byte[] AVBR03ByteArray
        {
            get { return __aVBR03ByteArray; }
            set { aVBR03_StatusValues_Create(value); }
        }

        public override EStartAux6804 StartAux6804Enum
        {
            get { return __startAux6804Enum; }
            // As with cells, the getter returns the field that doneStartAux_ClearReadAux_Set also
            // writes, and the setter reaches only the base.
            set { base.StartAux6804Enum = value; }
        }

        //-------------------------
        //      Stat Cmd/Read
        //Stat Registers
        public override byte[] STAR03ByteArray
        {
            get { return __sTAR03ByteArray; }
            // Books RDSTATA: channels 0–2 are marked normal when the PEC matches, and the values
            // are copied into channels 0–2.
            set { sTAR03_StatusValues_Create(value);}
        }

        public override byte[] STBR05xxByteArray
        {
            get { return __sTBR05xxByteArray; }
            // Books the RDSTATB variant chosen by DoneReadStatEnum, then decodes flags, VREGD and
            // thermal state only if the PEC matches.
            set { sTBR05xx_StatusValues_Create(value); }
        }

        //-------------------

        public override EStartStat6804 StartStat6804Enum
        {
            get { return __startStat6804Enum; }
            set { base.StartStat6804Enum = value; }
        }


        //--COM Read
        //---BYTE-----------------------------------------------------------------
        
        public override byte[] COMMreadByteArray
        {
            get { return __cOMMreadByteArray; }
            // Assigning COMM read bytes checks their PEC and sets the SPI and I2C validity flags.
            // The shared PEC-status flags are left alone.
            set { rDCOMM_StatusValues_Create(value); }
        }
        #endregion


        #region Private and Protected Initializers

        /// <summary>
        /// Must run before any property is used: every array the setters index into is created
        /// here. The index fields are set first because the 2-D tables are sized from them.
        /// </summary>
        private void initializeArrays()
        {
            //Indices into the CFGR0 adjust array.
            _tOTALCFGR0SETINT = 4;
            // These slot values have to match _eCFGR0SetGroup, and cFGR0adjustByte_Get ORs slots 0
            // to _tOTALCFGR0SETINT - 1.
            _aDCOPTCFGR0INT = 0;
            _sWTENCFGR0INT = 1;
            _rEFONCFGR0INT = 2;
            _gPIOCFGR0INT = 3;
            
            // These column indices have to match _eCellStatusGroup: the cell decoder uses the enum
            // values Charge (1) and SWflags (5) to skip columns.
            _tOTALCELLSTATUSINT = 6; //Total channel status types: TSD, Charge, DCCMask, ClearNew, HW, SW.
            _tHSDCELLSINT = 0;      //Index for ThermalSD.
            _cHARGECELLSINT = 1; //Index for "charge" state.
            _dCCMASKCELLSINT = 2; //Index for DCCMask circulation bits.
            _cLEARNEWCELLSINT = 3;  //Index for clear (new) bit.
            _hWFLAGCELLSINT = 4;    //Index for HW status.
            _sWFLAGCELLSINT = 5;    //Index for SW status.

            // Column order matches _eAuxStatStatusGroup, so bit 2^k of an aux word comes from
            // column k.
            _tOTALAUXSTATUSINT = 3; //Total aux status types: TSD, clearNew, normal.
            _tHSDAUXINT = 0;        //Index for thermal shutdowns.
            _cLEARNEWAUXINT = 1;  //Index for clear new flags.
            _nORMALAUXINT = 2;      //Index for normal channel states.


            // The stat table uses the same three-column order as the aux table.
            _tOTALSTATSTATUSINT = 3; //Total stat status types: TSD, clearNew, normal.
            _tHSDSTATINT = 0;        //Index for thermal shutdowns.
            _cLEARNEWSTATINT = 1;  //Index for clear new flags.
            _nORMALSTATINT = 2;     //Index for normal channel states.
            //-----------
           __cFGRadjustByteArray = new byte[] { 0xF9, 0x00, 0x00, 0x00, 0x00, 0x00, 0x82, 0xBA };
            // The sub-arrays start at zero and are filled by the adjust setters. Only the getters
            // of CFGR123adjustByteArray and the whole-array setter copy them from the image.
            __cFGR123adjustByteArray = new byte[3];
            __cFGR45adjustByteArray = new byte[2];
            __cFGRadjustMatchBoolArray = new bool[6];
            __cFGRreadMatchBoolArray = new bool[6];

            // All four slots start at 0. Until GPIO and REFON are set, byte 0 would rebuild as 0.
            _cFGR0adjustIntArray = new int[_tOTALCFGR0SETINT];

            // Sized 12 by 6 and all zero, so every cell decodes as enum 0 until events fill the
            // columns.
            _cellStatusInt2dArray = new int[_tOTALCELLSINT, _tOTALCELLSTATUSINT];
            _cellStatusIntArray = new int[_tOTALCELLSINT];

            __cellStatusEnumArray = new ECellStatus[_tOTALCELLSINT];
            __chargeStatusWriteBoolArray = new bool[_tOTALCELLSINT];
            __chargeStatusAdjustBoolArray = new bool[_tOTALCELLSINT];
            __dCCMaskStatusEnumArray = new EDCCMaskStatus[_tOTALCELLSINT];
            // One flag per DC start variant: [0] ADCVDC, [1] ADOWDC, [2] ADCVAXDC. These become
            // reminders 6–8.
            _dCCBlueStartDCCBoolArray = new bool[3];

            // Nine reminder slots. The Remind getter replaces this array on each read.
            __remindADXXDcRDAUXaFLgCVxBoolArray = new bool[9];

            // Two configuration reminders, chosen in remindWRRDCFGBoolArray_Get.
            __remindWRRDCFGBoolArray = new bool[2];

            __cVXR12HexUshortArray = new ushort[_tOTALCELLSINT];
            __cVXR12VoltFloatArray = new float[_tOTALCELLSINT];
            // Eight PEC bytes, two for each of the four cell groups.
            __pECCVXR126804ByteArray = new byte[8];
            __pECCVXR12CalcByteArray = new byte[8];
            // One match flag for each cell group.
            __pECCVXR12MatchBoolArray = new bool[4];

            // Reference image for the adjust match getters while _wDTimeoutBool is true. Only its
            // first six bytes are compared.
            _cFGRSTANDBYBYTEARRAY = new byte[] { 0xF8, 0x00, 0x00, 0x00, 0x00, 0x00, 0xBE, 0xE2 };

            // The aux tables are sized from the constant _tOTALAUXINT; the public aux Set and
            // Clear methods pass the literal 6, so the two must stay equal.
            _auxStatusInt2dArray = new int[_tOTALAUXINT, _tOTALAUXSTATUSINT];
            _auxStatusIntArray = new int[_tOTALAUXINT];

            __auxStatusEnumArray = new ETempStatus[_tOTALAUXINT];
            // Two aux reminders, one per register group.
            __remindRDAUXXBoolArray = new bool[2];

            __aVXR06HexUshortArray = new ushort[_tOTALAUXINT];
            __aVXR06VoltFloatArray = new float[_tOTALAUXINT];

            // Four PEC bytes, two for each aux group.
            __pECAVXR066804ByteArray = new byte[4];
            __pECAVXR06CalcByteArray = new byte[4];

            __pECAVXR06MatchBoolArray = new bool[2];

            // All six aux tags start as true.
            __tagClearAuxBoolArray = new bool[] { true, true, true, true, true, true };

            // All twelve cell tags start as true, as if a start had just been sent.
            __tagClearCellsBoolArray = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true };
                      
         
            //Status
            _statStatusInt2dArray = new int[_tOTALSTATCHINT, _tOTALSTATSTATUSINT];
            // The stat tables use _tOTALSTATCHINT, and the public stat methods pass the literal 4,
            // so the two must stay equal.
            _statStatusIntArray = new int[_tOTALSTATCHINT];

            __statStatusEnumArray = new ETempStatus[_tOTALSTATCHINT];
            // Three stat reminders: RDSTATA, VREGD and MUX.
            __remindRDDIAGNSTATXBoolArray = new bool[3];

            __sTXR04HexUshortArray = new ushort[_tOTALSTATCHINT];
            __sTXR04VoltFloatArray = new float[_tOTALSTATCHINT];

            __pECSTXR046804ByteArray = new byte[4];
            __pECSTXR04CalcByteArray = new byte[4];

            __pECSTXR04MatchBoolArray = new bool[2];

            // All eight stat tags start as true.
            __tagClearStatBoolArray = new bool[] { true, true, true, true, true, true, true, true };

            //Revision Codes
            __sTBR5ByteRevMuxTHSDStringArray = new string[] { "??", "?", "????", "?" };

        }

        private void initializeProperties()
        {
            // Runs through the setter, so byte 0 of the image is rebuilt at once. The 0xF9 it
            // started with becomes 0xF8, because the other three slots are still 0.
            GPIOadjustByte = 0xF8;
        }
        #endregion

        #region Initilization
        /// <summary>
        /// Arrays must be created before properties are set, because gPIOadjustByte_Set writes into
        /// _cFGR0adjustIntArray.
        /// </summary>
        private void initializeComponent()
        {
            initializeArrays();
            initializeProperties();
        }


        /// <summary>
        /// Both constructors run the same initialisation. This one leaves the base constructor
        /// choice to the language default.
        /// </summary>
        public TALTENO_Lv1_Status()
        {
            initializeComponent();
        }

        /// <summary>
        /// Passes the addressable choice to the base before the arrays are created.
        /// </summary>
        public TALTENO_Lv1_Status(Boolean addressableDevice)
            : base(addressableDevice)
        {
            initializeComponent();
        }
        #endregion 



        #region CFGR Adjusts, Readbacks, and Match Value Methods
       //____________________________________________________________

        private byte cFGR0adjustByte_Get()
        {
            // ORs the four slot values into one int and keeps its low 8 bits as byte 0. Slots
            // written with disjoint bits, such as GPIO 0xF8 and REFON 0x04, combine without loss.
            byte cFGR0adjustByte = 0x00;
            int cFGR0adjustInt = 0x00;

            for (int aa = 0; aa < _tOTALCFGR0SETINT; aa++)
            {
                cFGR0adjustInt |= (int)_cFGR0adjustIntArray[aa];

            }
            cFGR0adjustByte = (byte)cFGR0adjustInt;
            
            return cFGR0adjustByte;
        }

        /// <summary>
        /// Example: with __cFGR5adjustByte = 0xA3 and input {0x12, 0x57}, the input's element 1
        /// becomes 0x07 in the caller's array itself, byte 5 becomes 0xA0 | 0x07 = 0xA7, and the
        /// image gets 0x12 at index 4 and 0xA7 at index 5.
        /// </summary>
        private void cFGR45adjustByteArray_Set(byte[] cFGR45adjustByteArray)
        {
            //Mask off dcc just to be sure for t_Discharge_Max setting
            cFGR45adjustByteArray[1] = (byte)(cFGR45adjustByteArray[1] & 0x0F);

            //Add DCTO bits back in.
            __cFGR5adjustByte = (byte)((__cFGR5adjustByte & 0xF0) | cFGR45adjustByteArray[1]);
           
            // Keeps the caller's array itself, now masked, as the CFGR4/5 sub-array.
            __cFGR45adjustByteArray = cFGR45adjustByteArray;

            // Copies the two bytes to indices 4 and 5 of the image. Index 5 briefly holds only the
            // low half.
            for (int aa = 0; aa < 2; aa++)
            {
                int bb = aa + 4;
                __cFGRadjustByteArray[bb] = __cFGR45adjustByteArray[aa];
            }
            // Must come after the loop, which wrote only the masked low half to index 5; this line
            // puts back the combined byte that keeps the high half.
            __cFGRadjustByteArray[5] = __cFGR5adjustByte;
        }



        /// <summary>
        /// Example: a value of 0x3C with element 1 of __cFGR45adjustByteArray at 0x07 gives 0x30 |
        /// 0x07 = 0x37 for byte 5, in both the field and the image.
        /// </summary>
        private void cFGR5adjustByte_Set(byte cFGR5adjustByte)
        {
            // Only the high four bits of the new value are kept. The low four always come from the
            // CFGR4/5 sub-array.
            cFGR5adjustByte = (byte)(cFGR5adjustByte & 0xF0);
            cFGR5adjustByte |= __cFGR45adjustByteArray[1];

            __cFGR5adjustByte = cFGR5adjustByte;
            __cFGRadjustByteArray[5] = __cFGR5adjustByte; 
        }


        /// <summary>
        /// Compares byte 0 of the adjust image with the standby image or the written configuration,
        /// as _wDTimeoutBool chooses.
        /// </summary>
        private bool cFGR0adjustMatchBool_Get()
        {
            byte cFGR0writeByte = 0x00;
            bool cFGR0matchBool = false;

            // In standby the reference is byte 0 of the fixed standby image rather than anything
            // written to the device.
            if (_wDTimeoutBool)
            {
                cFGR0writeByte = _cFGRSTANDBYBYTEARRAY[0];
    
            }
            else
            {
                cFGR0writeByte = __cFGRwriteByteArray[0];
            }

            if (cFGR0writeByte == __cFGRadjustByteArray[0])
            {
                __cFGRadjustMatchBoolArray[0] = true;
                
                
            }
            else
            {
                __cFGRadjustMatchBoolArray[0] = false;
                
                
            }
            cFGR0matchBool = __cFGRadjustMatchBoolArray[0];
            return cFGR0matchBool;

        }

        /// <summary>
        /// Writes indices 1–3 of the shared match array and returns them moved down to indices 0–2
        /// of a new array.
        /// </summary>
        private bool[] cFGR123adjustMatchBoolArray_Get()
        {
            bool[] cFGR123adjustMatchBoolArray = new bool[3];

            byte[] cFGRwriteByteArray = new byte [6];

            // The new array on the line above is replaced here by one of the two references, so
            // nothing is ever written into it.
            if (_wDTimeoutBool)
            {
                cFGRwriteByteArray = _cFGRSTANDBYBYTEARRAY;

            }
            else
            {
                cFGRwriteByteArray = __cFGRwriteByteArray;
            }

            // aa runs over image indices 1–3, and bb = aa - 1 is the index in the result.
            for (int aa = 1; aa < 4; aa++)
            {
                int bb = aa - 1;
                if (cFGRwriteByteArray[aa] == __cFGRadjustByteArray[aa])
                {
                    __cFGRadjustMatchBoolArray[aa] = true;
                }
                else
                {
                    __cFGRadjustMatchBoolArray[aa] = false;
                }
                cFGR123adjustMatchBoolArray[bb] = __cFGRadjustMatchBoolArray[aa];

             }
            return cFGR123adjustMatchBoolArray;
        }

        /// <summary>
        /// As above for image indices 4–5, returned at 0–1.
        /// </summary>
        private bool[] cFGR45adjustMatchBoolArray_Get()
        {
            bool[] cFGR45adjustMatchBoolArray = new bool[2];

            byte[] cFGRwriteByteArray = new byte[6];

            if (_wDTimeoutBool)
            {
                cFGRwriteByteArray = _cFGRSTANDBYBYTEARRAY;

            }
            else
            {
                cFGRwriteByteArray = __cFGRwriteByteArray;
            }

            for (int aa = 4; aa < 6; aa++)
            {
                int bb = aa - 4;
                if (cFGRwriteByteArray[aa] == __cFGRadjustByteArray[aa])
                {
                    __cFGRadjustMatchBoolArray[aa] = true;
                }
                else
                {
                    __cFGRadjustMatchBoolArray[aa] = false;
                }
                cFGR45adjustMatchBoolArray[bb] = __cFGRadjustMatchBoolArray[aa];

            }
          
            return cFGR45adjustMatchBoolArray;
        }


        /// <summary>
        /// Compares only index 5, through the same standby-or-written choice.
        /// </summary>
        private bool cFGR5adjustMatchBool_Get()
        {
            byte cFGR5writeByte = 0x00;
            bool cFGR5matchBool = false;

            if (_wDTimeoutBool)
            {
                cFGR5writeByte = _cFGRSTANDBYBYTEARRAY[5];

            }
            else
            {
                cFGR5writeByte = __cFGRwriteByteArray[5];
            }

            if (cFGR5writeByte == __cFGRadjustByteArray[5])
            {
                __cFGRadjustMatchBoolArray[5] = true;
            }
            else
            {
                __cFGRadjustMatchBoolArray[5] = false;
            }
            cFGR5matchBool = __cFGRadjustMatchBoolArray[5];
            return cFGR5matchBool;

        }

        /// <summary>
        /// Stores the byte into the GPIO slot without masking, then reads CFGR0adjustByte only for
        /// its side effect of rebuilding byte 0 of the image.
        /// </summary>
        private void gPIOadjustByte_Set(byte gPIOadjustByte)
        {
            //No mask off for UI input; the 0's set the pull-downs.
            __gPIOadjustByte = gPIOadjustByte;
            // Any bits set in the GPIO value are ORed into byte 0, so GPIO values that reach into
            // REFON's bit 0x04 merge with it.
            _cFGR0adjustIntArray[_gPIOCFGR0INT] = __gPIOadjustByte;
            byte nn = this.CFGR0adjustByte;
        }

        /// <summary>
        /// The result depends only on the current adjust image, not on the stored
        /// __refOnadjustBool.
        /// </summary>
        private bool refOnadjustBool_Get()
        {
            bool refOnadjustBool = false;

            refOnadjustBool = cFGR_RefOnXXCFGBool_Get(__cFGRadjustByteArray);
            return refOnadjustBool;
        }

        /// <summary>
        /// Sets or clears 0x04 in the REFON slot and rebuilds byte 0. The match is computed against
        /// the written REFON without regard to _wDTimeoutBool.
        /// </summary>
        private void refOnadjustBool_Set(bool refOnadjustBool)
        {
            __refOnadjustBool = refOnadjustBool;
            
            if (refOnadjustBool == true)
            {
                _cFGR0adjustIntArray[_rEFONCFGR0INT] = 0x04;
            }
            else
            {
                _cFGR0adjustIntArray[_rEFONCFGR0INT] = 0x00;
            }

            if (refOnadjustBool == __refOnWRCFGBool)
            {
                __refOnadjustMatchBool = true;
            }
            else
            {
                __refOnadjustMatchBool = false;
            }

            // The read runs only to rebuild byte 0 of the image from the slots.
            byte nn = this.CFGR0adjustByte;      //Clear leaves Adjust bytes the same.
        }

        /// <summary>
        /// In standby the written REFON is taken to be false, so the match holds only while the
        /// adjust REFON is off.
        /// </summary>
        private bool refOnadjustMatchBool_Get()
        {
            bool refOnadjustMatchBool = false;
            bool refOnWRCFGBool = false;

            // In standby only; the written value is used otherwise.
            if (_wDTimeoutBool)
            {
                refOnWRCFGBool = false;
            }
            else
            {
                refOnWRCFGBool = __refOnWRCFGBool;
            }

            if (refOnWRCFGBool == __refOnadjustBool)
            {
                refOnadjustMatchBool = true;
            }
            return refOnadjustMatchBool;
        }

        /// <summary>
        /// Encodes both thresholds into bytes 1–3 using the current VOV, so VOV must already hold
        /// its intended value, then copies the three bytes into the image.
        /// </summary>
        private void vUVadjustUshort_Set(ushort vUVadjustUshort)
        {
            __vUVadjustUshort = vUVadjustUshort;

            // Replaces the sub-array with the array the parser returns rather than filling the old
            // one.
            __cFGR123adjustByteArray = cFGR123_VUVVOVUshortToByteArray_Parse(__vUVadjustUshort, __vOVadjustUshort);

            for (int aa = 0; aa < 3; aa++)
            {
                int bb = aa + 1;
                __cFGRadjustByteArray[bb] = __cFGR123adjustByteArray[aa];
                }

        }

        /// <summary>
        /// Mirror of vUVadjustUshort_Set: it re-encodes with the current VUV.
        /// </summary>
        private void vOVadjustUshort_Set(ushort vOVadjustUshort)
        {
            __vOVadjustUshort = vOVadjustUshort;

            __cFGR123adjustByteArray = cFGR123_VUVVOVUshortToByteArray_Parse(__vUVadjustUshort, __vOVadjustUshort);
            
            for (int aa = 0; aa < 3; aa++)
            {
                int bb = aa + 1;
                __cFGRadjustByteArray[bb] = __cFGR123adjustByteArray[aa];
            }
        }

        /// <summary>
        /// In standby the reference is _vUVSTANDBYUSHORT, otherwise the threshold last decoded from
        /// a written configuration.
        /// </summary>
        private bool vUVadjustMatchBool_Get()
        {

            bool vUVadjustMatchBool = false;
            UInt16 vUVWRCFG = 0;

            if (_wDTimeoutBool)
            {
                vUVWRCFG = _vUVSTANDBYUSHORT;
            }
            else
            {
                vUVWRCFG = __vUVWRCFGUshort;
            }

            if (vUVWRCFG == __vUVadjustUshort)
            {
                vUVadjustMatchBool = true;
            }
            else
            {
                vUVadjustMatchBool = false;
            }
            return vUVadjustMatchBool;
        }


        /// <summary>
        /// Same rule as vUVadjustMatchBool_Get, applied to the VOV threshold.
        /// </summary>
        private bool vOVadjustMatchBool_Get()
        {

            bool vOVadjustMatchBool = false;
            UInt16 vOVWRCFG = 0;

            if (_wDTimeoutBool)
            {
                vOVWRCFG = _vOVSTANDBYUSHORT;
            }
            else
            {
                vOVWRCFG = __vOVWRCFGUshort;

            }

            if (vOVWRCFG == __vOVadjustUshort)
            {
                vOVadjustMatchBool = true;
            }
            else
            {
                vOVadjustMatchBool = false;
            }
            return vOVadjustMatchBool;
        }


        /// <summary>
        /// The opposite direction to the ushort setters: it takes three bytes, puts them into image
        /// indices 1–3, and decodes both thresholds from them. The caller's array itself is kept as
        /// the sub-array.
        /// </summary>
        private void cFGR123adjustByteArray_Set(byte[] cFGR123adjustByteArray)
        {
            __cFGR123adjustByteArray = cFGR123adjustByteArray;

            for (int aa = 0; aa < 3; aa++)
            {
                int bb = aa + 1;
                __cFGRadjustByteArray[bb] = __cFGR123adjustByteArray[aa];
            }

            // Writes both adjust thresholds straight through the out arguments, without going
            // through their setters.
            vUVVOV_cFGR123ByteArrayToUshort_Parse(cFGR123adjustByteArray, out __vUVadjustUshort, out __vOVadjustUshort);
        }

        //____________________________________________________________
        private void adjustCFGMatch_Values_Get(out bool[] cFGRadjustMatchBoolArray, out bool doneWRCFGBool)
        {
            // Fills a new six-element match array and a done flag. The local array on the next
            // line has the same name as the field and hides it, so the field changes only through
            // the out argument.
            byte[] cFGRwriteByteArray = new byte[6];

            bool[] __cFGRadjustMatchBoolArray = new bool[6];
            bool _doneWRCFGBool = true;

            // The same standby-or-written choice that the per-byte match getters make.
            if (_wDTimeoutBool)
            { cFGRwriteByteArray = _cFGRSTANDBYBYTEARRAY; }
            else
            { cFGRwriteByteArray = __cFGRwriteByteArray; }

            for (int aa = 0; aa < 6; aa++)
            {

                if (cFGRwriteByteArray[aa] == __cFGRadjustByteArray[aa])
                {
                    __cFGRadjustMatchBoolArray[aa] = true;
                }
                else
                {
                    __cFGRadjustMatchBoolArray[aa] = false;
                }
            }

            // The done-WRCFG flag is true only when every one of the six bytes matched. The first
            // mismatch ends the scan.
            for (int bb = 0; bb < 6; bb++)
            {
                if (!__cFGRadjustMatchBoolArray[bb])
                    {
                        _doneWRCFGBool = false;
                        break;
                    }
            }

            cFGRadjustMatchBoolArray = __cFGRadjustMatchBoolArray;
            doneWRCFGBool = _doneWRCFGBool;
        }
        #endregion


        #region PEC, Event Readback, and Flag Methods

        /// <summary>
        /// Only the first two bytes of each array are compared, so both need at least two elements.
        /// It returns true when both bytes agree.
        /// </summary>
        private bool pec_MatchBoolArrayToBool_Get(byte[] pec6804ByteArray, byte[] pecCalcByteArray)
        {
            bool pecMatchBool = true;

            for (int aa = 0; aa < 2; aa++)
            {
                if (pec6804ByteArray[aa] != pecCalcByteArray[aa])
                {
                    pecMatchBool = false;
                    break;
                }
            }

            return pecMatchBool;
        }


        private void donePLADCBool_Set(bool donePLADCBool)
        {
            // Clears _readCmdBool so that PECStatusEnum_Set treats the current state as non-read.
            _readCmdBool = false;

            __donePLADCBool = donePLADCBool;
        }


        /* Reset start bools after the read responses have been decoded. */

        private void doneReadCells_ClearStartCells_Set(EReadCells6804 eReadCells)
        {
            // Books one cell read. It sets the group's done flag, ends the start phase, and clears
            // the tags for that group's cells. RDCVC, for example, clears tags 6–8.
            int vstartint = 0;
            int ven = 0;

            // Set for every value, including ones the switch does not list; for those the tag
            // range stays empty.
            __doneReadCellsBool = true;

            switch (eReadCells)
            {
                case EReadCells6804.RDCVA:
                    __doneRDCVABool = true;
                    vstartint = 0;
                    ven = 3;
                    break;
                case EReadCells6804.RDCVB:
                    __doneRDCVBBool = true;
                    vstartint = 3;
                    ven = 6;
                    break;
                case EReadCells6804.RDCVC:
                    __doneRDCVCBool = true;
                    vstartint = 6;
                    ven = 9;
                    break;
                case EReadCells6804.RDCVD:
                    __doneRDCVDBool = true;
                    vstartint = 9;
                    ven = _tOTALCELLSINT;
                    break;
                // Books all four groups at once and clears all twelve tags.
                case EReadCells6804.RDCVXall12:
                    __doneRDCVABool = true;
                    __doneRDCVBBool = true;
                    __doneRDCVCBool = true;
                    __doneRDCVDBool = true;
                    vstartint = 0;
                    ven = _tOTALCELLSINT;
                    break;
            }
           
            // Any cell read clears all eight start flags and the start bool.
            // remindADXXDcRDAUXaFLgCVxBoolArray_Get uses the start and read bools to tell apart
            // waiting for reads from idle.
            _doneADCVBool = false;
            _doneADOWBool = false;
	        _doneCVSTBool = false;
	        _doneADCVAXBool = false;
            _doneCLRCELLBool = false;

            _doneADCVDCBool = false;
            _doneADOWDCBool = false;

            _doneADCVAXDCBool = false;

            __doneStartCellsBool = false;

            // Clears only the tags of the group read. The other groups keep the tags set by the
            // last start.
            for (int hh = vstartint; hh < ven; hh++)
            {
                __tagClearCellsBoolArray[hh] = false;
            }
        }

        /// <summary>
        /// Registers a cell start. It sets all cell tags, clears every cell read flag, raises the
        /// one matching start flag, and returns which DC variant (if any) was used: [0] ADCVDC, [1]
        /// ADOWDC, [2] ADCVAXDC.
        /// </summary>
        private bool[] doneStartCells_ClearReadCells_Set(EStartCells6804 eStartCells)
        {
            bool[] dCCBlueStartDCCBoolArray = new bool[3];

            // Also writes the inherited field behind the StartCells6804Enum getter.
            __startCells6804Enum = eStartCells;

            __doneStartCellsBool = true;  //Cell Measurement
            for (int aa = 0; aa < _tOTALCELLSINT; aa++)
            {
                __tagClearCellsBoolArray[aa] = true;
            }

            // A start makes every group's earlier read out of date, so all four read flags drop.
            __doneRDCVABool = false;
            __doneRDCVBBool = false;
            __doneRDCVCBool = false;
            __doneRDCVDBool = false;
            __doneReadCellsBool = false;

            switch (eStartCells)
            {
                case EStartCells6804.ADCV:
                    _doneADCVBool = true;
                    _doneADOWBool = false;
                    _doneCVSTBool = false;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = false;
                    break;
                case EStartCells6804.ADOW:
                    _doneADCVBool = false;
                    _doneADOWBool = true;
                    _doneCVSTBool = false;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = false;
                    break;
                case EStartCells6804.CVST:
                    _doneADCVBool = false;
                    _doneADOWBool = false;
                    _doneCVSTBool = true;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = false;
                    break;
                case EStartCells6804.ADCVAX:
                    _doneADCVBool = false;
                    _doneADOWBool = false;
	                _doneCVSTBool = false;
	                _doneADCVAXBool = true;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = false;

                    // ADCVAX also converts GPIO1 and GPIO2. It opens an aux start, tags aux
                    // channels 0–1, and clears RDAUXA so that reminder 5 is raised. RDAUXB is not
                    // touched.
                    __doneStartCellsAuxBool = true;
                    __doneStartAuxBool = true;
                    __tagClearAuxBoolArray[0] = true;
                    __tagClearAuxBoolArray[1] = true;
	                
                    __doneRDAUXABool = false;
                    break;
                case EStartCells6804.CLRCELL:
                    _doneADCVBool = false;
                    _doneADOWBool = false;
                    _doneCVSTBool = false;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = true;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = false;
                    break;
                case EStartCells6804.ADCVDC:
                    _doneADCVBool = false;
                    _doneADOWBool = false;
                    _doneCVSTBool = false;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = true;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = false;

                    // Only the three DC variants set an entry; every other start returns all
                    // false, which clears reminders 6–8.
                    dCCBlueStartDCCBoolArray[0] = true;
                    break;
                case EStartCells6804.ADOWDC:
                    _doneADCVBool = false;
                    _doneADOWBool = false;
                    _doneCVSTBool = false;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = true;

                    _doneADCVAXDCBool = false;
                    dCCBlueStartDCCBoolArray[1] = true;
                    break;
                case EStartCells6804.ADCVAXDC:
                    _doneADCVBool = false;
                    _doneADOWBool = false;
                    _doneCVSTBool = false;
                    _doneADCVAXBool = false;
                    _doneCLRCELLBool = false;

                    _doneADCVDCBool = false;
                    _doneADOWDCBool = false;

                    _doneADCVAXDCBool = true;

                    __doneStartCellsAuxBool = true;
                    __doneStartAuxBool = true;
                    __tagClearAuxBoolArray[0] = true;
                    __tagClearAuxBoolArray[1] = true;

                    __doneRDAUXABool = false;

                    dCCBlueStartDCCBoolArray[2] = true;
                    break;
            }
            // Every cell start also drops the flags read flag and its RDSTATB mirror, so the cell
            // reminders become active again.
            __doneRDFLGBool = false;
            __doneRDSTATB_FLAGSBool = __doneRDFLGBool;
            return dCCBlueStartDCCBoolArray;
        }
        

        /* Extract the values for each register into a cell count length. */
        private void cVRX12ValueArrays_Set(EReadCells6804 eReadCells)
        {
            /* General case for source arrays */
            ushort[] cVxHexSourceUshortArray = (ushort[])CVAR03HexUshortArray.Clone();
            // The source arrays are clones, so the values kept in the 12-cell arrays do not change
            // if the inherited group arrays are later updated.
            float[] cVxrVoltSourceFloatArray = (float[])CVAR03VoltFloatArray.Clone();
            
            int cVxEndInt = 0;
            int cVxStartInt = 0;
            int cVxOffsetInt = 0;
            byte[] pECCVxMatchSourceByteArray = (byte[])PECCVAR036804ByteArray.Clone();
            byte[] pECCVxCalcSourceByteArray = (byte[])PECCVAR03CalcByteArray.Clone();
            int pECCVxEndInt = 0;
            int pECCVxStartInt = 0;
            bool pECCVxMatchSourceBool = false;

            int pECCVxDestIndexInt = 0;
            
            //The destination is sized for 12 cells; the source is the register group of the read command.

            int aa;
            int bb;
            int cc;

            int dd;

            // Each case selects the register group's sources and its index g: A = 0, B = 1, C = 2,
            // D = 3.
            switch (eReadCells)
            {
                case EReadCells6804.RDCVA:
                    cVxHexSourceUshortArray = (ushort[])CVAR03HexUshortArray.Clone();
                    cVxrVoltSourceFloatArray = (float[])CVAR03VoltFloatArray.Clone();
                    pECCVxMatchSourceByteArray = (byte[])PECCVAR036804ByteArray.Clone();
                    pECCVxCalcSourceByteArray = (byte[])PECCVAR03CalcByteArray.Clone();
                    pECCVxMatchSourceBool = _pECCVAR03MatchBool;
                    pECCVxDestIndexInt = 0;
                    break;
                
                case EReadCells6804.RDCVB:
                    cVxHexSourceUshortArray = (ushort[])CVBR03HexUshortArray.Clone();
                    cVxrVoltSourceFloatArray = (float[])CVBR03VoltFloatArray.Clone();
                    pECCVxMatchSourceByteArray = (byte[])PECCVBR036804ByteArray.Clone();
                    pECCVxCalcSourceByteArray = (byte[])PECCVBR03CalcByteArray.Clone();
                    pECCVxMatchSourceBool = _pECCVBR03MatchBool;
                    pECCVxDestIndexInt = 1;
                    break;
                
                case EReadCells6804.RDCVC:
                    cVxHexSourceUshortArray = (ushort[])CVCR03HexUshortArray.Clone();
                    cVxrVoltSourceFloatArray = (float[])CVCR03VoltFloatArray.Clone();
                    pECCVxMatchSourceByteArray = (byte[])PECCVCR036804ByteArray.Clone();
                    pECCVxCalcSourceByteArray = (byte[])PECCVCR03CalcByteArray.Clone();
                    pECCVxMatchSourceBool = _pECCVCR03MatchBool;
                    pECCVxDestIndexInt = 2;
                    break;
                
                case EReadCells6804.RDCVD:
                    cVxHexSourceUshortArray = (ushort[])CVDR03HexUshortArray.Clone();
                    cVxrVoltSourceFloatArray = (float[])CVDR03VoltFloatArray.Clone();
                    pECCVxMatchSourceByteArray = (byte[])PECCVDR036804ByteArray.Clone();
                    pECCVxCalcSourceByteArray = (byte[])PECCVDR03CalcByteArray.Clone();
                    pECCVxMatchSourceBool = _pECCVDR03MatchBool;
                    pECCVxDestIndexInt = 3;
                    break;
            }
            
            // Group g maps to cells 3g to 3g+2 and PEC bytes 2g to 2g+1. For RDCVC, g = 2 gives
            // cells 6–8 and PEC bytes 4–5.
            cVxStartInt = 3 * pECCVxDestIndexInt;
            cVxEndInt = cVxStartInt + 3;
            cVxOffsetInt = cVxStartInt; //x = (i + a) - b

            pECCVxStartInt = 2 * pECCVxDestIndexInt;
            pECCVxEndInt = pECCVxStartInt + 2;
            

            // bb = aa - 3g gives the position within the three-value source. For RDCVC, aa = 7
            // reads source element 1.
            for (aa = cVxStartInt; aa < cVxEndInt; aa++)
            {
                bb = aa - cVxOffsetInt; //(i + a) - b
                __cVXR12HexUshortArray[aa] = cVxHexSourceUshortArray[bb];
                __cVXR12VoltFloatArray[aa] = cVxrVoltSourceFloatArray[bb];
            }

            for (cc = pECCVxStartInt; cc < pECCVxEndInt; cc++)
            {
                dd = cc - pECCVxStartInt;
                __pECCVXR126804ByteArray[cc] = pECCVxMatchSourceByteArray[dd];
                __pECCVXR12CalcByteArray[cc] = pECCVxCalcSourceByteArray[dd];
            }

            // Records this group's PEC result. Only the group read is changed; the other three
            // keep their last values.
            __pECCVXR12MatchBoolArray[pECCVxDestIndexInt] = pECCVxMatchSourceBool;

        }

        /* Clear the stored cell values before a new read command is sent. */
        private void cVRX12ValueArrays_Clear()
        {
            //set to 0/false
            for (int aa = 0; aa < _tOTALCELLSINT; aa ++)
            {
                // One loop over 12 cells also clears the four-entry match array and the eight-byte
                // PEC arrays, each guarded by its own length.
                if (aa < 4)
                {__pECCVXR12MatchBoolArray[aa] = false;}
                
                if (aa < 8)
                {__pECCVXR126804ByteArray[aa] = 0x00;
                __pECCVXR12CalcByteArray[aa] = 0x00;}

                __cVXR12HexUshortArray[aa] = (ushort)0;
                __cVXR12VoltFloatArray[aa] = 0.0f;

            }
        }
        #endregion


        #region Building Cell Status

        /// <summary>
        /// Writes the same thermal code, 0x01 or 0, into the thermal column of all 12 cells, 6 aux
        /// channels and 4 stat channels, so a single shutdown marks every channel.
        /// </summary>
        private void tHSDStatus6804_Bool1ToIntArray1_Encode(bool tHSDBool)
        {
            int tHSDInt = 0;

            if (tHSDBool)
                { tHSDInt = 0x01; }
               
            for (int aa = 0; aa < _tOTALCELLSINT; aa++)
            {
                _cellStatusInt2dArray[aa, _tHSDCELLSINT] = tHSDInt;
            }

            // The loop bounds are the literals 6 and 4, which equal _tOTALAUXINT and
            // _tOTALSTATCHINT.
            for (int bb = 0; bb < 6; bb++)
            {
                _auxStatusInt2dArray[bb, _tHSDAUXINT] = tHSDInt;
            }

            for (int cc = 0; cc < 4; cc++)
            {
                _statStatusInt2dArray[cc, _tHSDSTATINT] = tHSDInt;
            }

        }

        /* Parsing Methods: Individual bytes to consolidated status bytes. */
        private int[] chargeStatus_BoolArray2IntArray_Encode(bool[] chargeStatusBoolArray)
        {
            // Maps each of the 12 flags to 0x02 (charge) or 0. The input needs at least 12
            // elements.
            int totalInt = _tOTALCELLSINT;
            
            int[] chargeStatusIntArray = new int[totalInt];

            for (int aa = 0; aa < totalInt; aa++)
            {
                if (chargeStatusBoolArray[aa] == true)
                {
                    chargeStatusIntArray[aa] = 0x02;
                }
                else
                {
                    chargeStatusIntArray[aa] = 0x00;
                }
            }

            return chargeStatusIntArray;
        }

        /// <summary>
        /// Builds the DCC column from the written configuration. Cells 1–8 are bits 0–7 of byte 4
        /// and cells 9–12 are bits 0–3 of byte 5. Example: byte 4 = 0x05 and byte 5 = 0x02 give
        /// 0x10 for cells 1, 3 and 10, and 0 for the rest.
        /// </summary>
        private int[] dCCOnlyStatus_ByteArray2IntArray_Encode(byte[] cFGRwriteByteArray)
        {
            int totalInt = _tOTALCELLSINT;
            
            int[] dccOnlyStatusIntArray = new int[totalInt];
            int[] dccMaskStatusIntArray = new int[totalInt];

            //Cells 1-8 from CFGR4.
            for (int aa = 0; aa < 8; aa++)
            {
                int dccCircByteInt = cFGRwriteByteArray[4];
                // The mask is 2^aa: 1, 2, 4 and so on up to 0x80. Casting the double power to int
                // is exact for these values.
                int dccCircmask = (int)System.Math.Pow(2.0, aa); //2^^aa.

                int dccCircValInt = dccCircByteInt & dccCircmask;

                if (dccCircValInt == dccCircmask)
                {
                    dccOnlyStatusIntArray[aa] = 0x02;
                }

                else
                {
                    dccOnlyStatusIntArray[aa] = 0x00;
                }
            }

            //Cells 9-12 from CFGR5.
            for (int bb = 0; bb < 4; bb++)
            {
                // Only the low four bits of byte 5 are DCC bits; the high half is not read here.
                int dccCircByteInt = cFGRwriteByteArray[5];
                int dccCircmask = (int)System.Math.Pow(2.0, bb); //2^^bb.

                int dccCircValInt = dccCircByteInt & dccCircmask;

                if (dccCircValInt == dccCircmask)
                {
                    dccOnlyStatusIntArray[bb + 8] = 0x02;
                }

                else
                {
                    dccOnlyStatusIntArray[bb + 8] = 0x00;
                }
            }

            //Convert to status bit level per rule
            for (int cc = 0; cc < totalInt; cc++)
            {
                // A set DCC bit, held as 0x02, becomes 0x10, which the cell decoder reports as
                // DisCharge. A clear bit stays 0.
                switch (dccOnlyStatusIntArray[cc]) 
                { 
                    case 0x00:
                        dccMaskStatusIntArray[cc] = 0x00;
                        break;
                    case 0x01:
                        dccMaskStatusIntArray[cc] = 0x08;            
                        break;
                    case 0x02:
                        dccMaskStatusIntArray[cc] = 0x10;   
                        break;
                    case 0x03:
                        dccMaskStatusIntArray[cc] = 0x04;      
                        break;
                }
            }
            return dccMaskStatusIntArray;
        }

        /// <summary>
        /// Used at a cell start: every cell gets clear-new 0x20, and the hardware and software flag
        /// columns are returned as zeros.
        /// </summary>
        private int[] clearNewStatus_IntArray_Encode(out int[] hWFlagStatusIntArray, out int[] sWFlagStatusIntArray)
        {
            int totalInt = _tOTALCELLSINT;
            
            int[] clearNewStatusIntArray = new int[totalInt];
            int[] temp_hWFlagStatusIntArray = new int[totalInt];
            int[] temp_sWFlagStatusIntArray = new int[totalInt];

            // 0x20 is bit 5, the clear-new bit that the cell decoder tests right after thermal.
            int temp_clearNewMask = 0x20;
            for (int aa = 0; aa < totalInt; aa++)
            {   clearNewStatusIntArray[aa] = temp_clearNewMask;
                temp_hWFlagStatusIntArray[aa] = 0x00;
                temp_sWFlagStatusIntArray[aa] = 0x00;}
            
            hWFlagStatusIntArray = temp_hWFlagStatusIntArray;
            sWFlagStatusIntArray = temp_sWFlagStatusIntArray;

            return clearNewStatusIntArray;
        }

        /// <summary>
        /// Maps each of the 12 flag bytes to a hardware code: 0 gives 0x100 (HWGood), 1 gives 0x80
        /// (HWCautionVUV), 2 gives 0x40 (HWDangerVOV). Any other byte leaves 0. The clear-new and
        /// software columns are returned as zeros.
        /// </summary>
        private int[] hWFlagStatus_ByteArray2IntArray_Encode(byte[] fLGRStatusByteArray,
                                                out int[] clearNewStatusIntArray, out int[] sWFlagStatusIntArray)
        {
            int totalInt = _tOTALCELLSINT;
            
            int[] hWFlagStatusIntArray = new int[totalInt];
            int[] temp_clearNewStatusIntArray = new int[totalInt];
            int[] temp_sWFlagStatusIntArray = new int[totalInt];

            for (int aa = 0; aa < totalInt; aa++)
            {
                // The input needs at least 12 bytes, one per cell.
                switch (fLGRStatusByteArray[aa])
                {
                    case 0x00:
                        hWFlagStatusIntArray[aa] = 0x0100;
                        break;
                    case 0x01:
                        hWFlagStatusIntArray[aa] = 0x0080;
                        break;
                    case 0x02:
                        hWFlagStatusIntArray[aa] = 0x0040;
                        break;
                }
                temp_clearNewStatusIntArray[aa] = 0x00;
                temp_sWFlagStatusIntArray[aa] = 0x00;
            }
             
            clearNewStatusIntArray = temp_clearNewStatusIntArray;
            sWFlagStatusIntArray = temp_sWFlagStatusIntArray;

            return hWFlagStatusIntArray;
        }


        /// <summary>
        /// Gives the cell range of one register group as an offset and an exclusive end. RDCVB, for
        /// example, gives offset 3, start 3 and end 5 + 1 = 6. Values the switch does not list give
        /// start 0 and end 5.
        /// </summary>
        private void sWFlagStatus_cellStartEndInt_Get(EReadCells6804 eReadCells, out int cellOffSetInt, out int cellStartInt, out int cellEndInt)
        {
            int cellOffsetInt;
            int cellStart;
            int cellEnd;

            switch (eReadCells)
            {
                case EReadCells6804.RDCVA:
                    cellOffsetInt = 0;
                    cellStart = 0;
                    cellEnd = 2;
                    break;
                case EReadCells6804.RDCVB:
                    cellOffsetInt = 3;
                    cellStart = 3;
                    cellEnd = 5;
                    break;
                case EReadCells6804.RDCVC:
                    cellOffsetInt = 6;
                    cellStart = 6;
                    cellEnd = 8;
                    break;
                case EReadCells6804.RDCVD:
                    cellOffsetInt = 9;
                    cellStart = 9;
                    cellEnd = 11;
                    break;
                default:
                    cellOffsetInt = 0;
                    cellStart = 0;
                    cellEnd = 4;
                    break;
            }
            // The ends above are inclusive; adding one makes the loop bound exclusive.
            cellEnd += 1;

            cellStartInt = cellStart;
            cellEndInt = cellEnd;
            cellOffSetInt = cellOffsetInt;
        }
        //---INT---------------------------------------------------------------------
        private int[] sWFlagStatus_FloatArray2IntArray_Encode(float vUVoltWRCFGFloat, float vOVoltWRCFGFloat, EReadCells6804 eReadCells, float[] cVRxxxxVoltFloatArray,
                                                            int[] inClearNewIntArray, int[] inHWFlagIntArray, int[] inSWFlagIntArray,
                                                            out int[] clearNewStatusIntArray, out int[] hWFlagStatusIntArray)
        {
            // Computes software flags for the cells of one group. Cells outside the group keep
            // only their earlier software bits, and inside the group the clear-new and hardware
            // entries are zeroed.
            int totalInt = _tOTALCELLSINT;
            
            float UV_VoltFloat = vUVoltWRCFGFloat;
            float OV_VoltFloat = vOVoltWRCFGFloat;

            int[] cellStatusIntArray = new int[totalInt];
            // Clones are used so the caller's arrays are not changed; the results come back
            // through the return value and the out arguments.
            int[] temp_clearNewStatusIntArray = (int[])inClearNewIntArray.Clone();
            int[] temp_hWFlagStatusIntArray = (int[])inHWFlagIntArray.Clone();
            int[] temp_sWFlagStatusIntArray = (int[])inSWFlagIntArray.Clone();

            int start;
            int stop;
            int cellOffSetInt; 

            //eReadCells determines which cell group is to be read.
            sWFlagStatus_cellStartEndInt_Get(eReadCells, out cellOffSetInt, out start, out stop);

            // Loops over all 12 cells so that every cell's earlier software bits are carried into
            // the result, not only the group's cells.
            for (int kk = 0; kk < totalInt; kk++)
            {
                int temp_sWFlagStatus = 0;

                //Determine sWFlag valid only for channel group with start and stop indices.
                if (kk >= start && kk < stop)
                {
                    // The voltage array holds only the group's three values, so kk - offset maps
                    // cell 7 of RDCVC (offset 6) to source element 1.
                    float temp_cVRxxxxVoltFloat = cVRxxxxVoltFloatArray[kk - cellOffSetInt];
                    temp_clearNewStatusIntArray[kk] = 0x00;
                    temp_hWFlagStatusIntArray[kk] = 0x00;

                    // Example with UV 3.0 and OV 4.2: 3.7 V gives 0x800 (in range), 3.0 V gives
                    // 0x400, and 4.2 V gives 0x200. A NaN voltage fails every comparison and gives
                    // 0.
                    if (temp_cVRxxxxVoltFloat < OV_VoltFloat && temp_cVRxxxxVoltFloat > UV_VoltFloat)
                    {
                        temp_sWFlagStatus = 0x800;
                    }
                    else if (temp_cVRxxxxVoltFloat <= UV_VoltFloat)
                    {
                        temp_sWFlagStatus = 0x400;
                    }
                    else if (temp_cVRxxxxVoltFloat >= OV_VoltFloat)
                    {
                        temp_sWFlagStatus = 0x200;
                    }
                }
                // The new bit is ORed with this cell's earlier software bits, which stay until a
                // start or a flags read resets the column. The decoder picks the lowest software
                // bit, so 0x200 outranks 0x400, and 0x400 outranks 0x800.
                cellStatusIntArray[kk] = temp_sWFlagStatus;
                //Add the previous sw values.
                cellStatusIntArray[kk] |= temp_sWFlagStatusIntArray[kk];
            }

            clearNewStatusIntArray = temp_clearNewStatusIntArray;
            hWFlagStatusIntArray = temp_hWFlagStatusIntArray;

            return cellStatusIntArray;
        }

        /// <summary>
        /// Reads the clear-new, hardware and software columns of the whole cell table, recomputes
        /// them for one group from the written thresholds, and writes all three back.
        /// </summary>
        private void sWFlagStatus_Create(EReadCells6804 eReadCells, float[] cVRxxxxVoltFloatArray)
        {
            int totalInt = _tOTALCELLSINT;
            
            int[] densityIntArray = new int[totalInt]; //12 flags.

            //Setting Upper and Lower voltage limits for flag calculation.
            float UV_VoltFloat = __vUVoltWRCFGFloat;
            float OV_VoltFloat = __vOVoltWRCFGFloat;
            
            int[] clearNewIntArray = new int[totalInt];
            int[] hWFlagIntArray = new int[totalInt];
            int[] sWFlagIntArray = new int[totalInt];

            int[] temp_clearNewIntArray = new int[totalInt];
            int[] temp_hWFlagIntArray = new int[totalInt];

            // Copies the three columns out because the encoder works on one-dimensional arrays.
            for (int ll = 0; ll < totalInt; ll++)
            {
                clearNewIntArray[ll] = _cellStatusInt2dArray[ll, _cLEARNEWCELLSINT];
                hWFlagIntArray[ll] = _cellStatusInt2dArray[ll, _hWFLAGCELLSINT];
                sWFlagIntArray[ll] = _cellStatusInt2dArray[ll, _sWFLAGCELLSINT];
            }

            // The thresholds are the ones decoded from the written configuration
            // (__vUVoltWRCFGFloat, __vOVoltWRCFGFloat), not the adjust values.
            densityIntArray = sWFlagStatus_FloatArray2IntArray_Encode(UV_VoltFloat, OV_VoltFloat, eReadCells, cVRxxxxVoltFloatArray, clearNewIntArray, hWFlagIntArray, sWFlagIntArray,
                                                                        out temp_clearNewIntArray, out temp_hWFlagIntArray);
            
            //put back after tally
            for (int ll = 0; ll < totalInt; ll++)
            {
                // Writes back all 12 rows. Rows outside the group get the same values they had.
                _cellStatusInt2dArray[ll, _cLEARNEWCELLSINT] = temp_clearNewIntArray[ll];
                _cellStatusInt2dArray[ll, _hWFLAGCELLSINT] = temp_hWFlagIntArray[ll];
                _cellStatusInt2dArray[ll, _sWFLAGCELLSINT] = densityIntArray[ll];
            }
        }
        #endregion


        #region STATUS DEVICES
        //---BOOL---------------------------------
        //______________________________________________________

        private void rDCFG_StatusValues_Create(byte[] cFGRreadByteArray)
        {
            // Marks the current state as a register read for pECStatusEnum_Get.
            _readCmdBool = true;

            // Runs before the PEC comparison, which reads __pECRDCFG6804ByteArray and
            // __pECRDCFGCalcByteArray.
            rDCFG_Values6804_Create(cFGRreadByteArray);

            // A read-back sets RD and clears WR. The DoneWRCFGBool getter will still recompute WR
            // from the adjust image.
            __doneRDCFGBool = true;
            __doneWRCFGBool = false;

            // This is the flag every cell, aux and stat *_Set method checks before it decodes
            // anything.
            __pECRDCFGMatchBool = pec_MatchBoolArrayToBool_Get(__pECRDCFG6804ByteArray, __pECRDCFGCalcByteArray);
            _pECMatchBool = __pECRDCFGMatchBool;

            // A mismatch wipes the whole cell table, charge and DCC columns included. Those
            // columns return only when the charge or write setters run again.
            if (!__pECRDCFGMatchBool)
            {
                _cellStatusIntArray = channelStatus_IntArray_STBYClear(_tOTALCELLSINT, _tOTALCELLSTATUSINT, out _cellStatusInt2dArray);
            }

        }

        private void charge_StatusWriteValues_Create(Boolean[] chargeStatusWriteBoolArray)
        {
            _readCmdBool = false;

           // Keeps the caller's array itself; see the field comment.
           __chargeStatusWriteBoolArray = chargeStatusWriteBoolArray;
           int totalInt = _tOTALCELLSINT;
            int[] chargeStatusIntArray = new int[totalInt];

           chargeStatusIntArray = chargeStatus_BoolArray2IntArray_Encode(chargeStatusWriteBoolArray);

           // Only the charge column changes; the other five columns keep their values.
           for (int aa = 0; aa < totalInt; aa++)
           {
               _cellStatusInt2dArray[aa, _cHARGECELLSINT] = (int)chargeStatusIntArray[aa];
           }
        }

        private void dCCOnly_StatusValues_Create(byte[] cFGRwriteByteArray)
        {
            _readCmdBool = false;

            int totalInt = _tOTALCELLSINT;
            int[] dccOnlyStatusIntArray = new int[totalInt];

            // The REFON and DCC steps below read the inherited fields this call fills.
            wRCFG_Values_Create(cFGRwriteByteArray);

            // Runs the adjust REFON through its setter, so the adjust byte 0 and the REFON match
            // follow the written value right after each write.
            RefOnadjustBool = RefOnWRCFGBool;

            // A write sets WR and clears RD, the reverse of rDCFG_StatusValues_Create.
            __doneRDCFGBool = false;
            __doneWRCFGBool = true;


            // Reads the DCC bits from __cFGRwriteByteArray, the inherited write field, not from
            // the parameter.
            dccOnlyStatusIntArray = dCCOnlyStatus_ByteArray2IntArray_Encode(__cFGRwriteByteArray);

            for (int cc = 0; cc < totalInt; cc++)
            {
                _cellStatusInt2dArray[cc, _dCCMASKCELLSINT] = (int)dccOnlyStatusIntArray[cc];
            }
        }

        /// <summary>
        /// Sequence for a cell start. It raises the start flags and returns the DC flags, resets
        /// the clear-new, hardware and software columns to clear-new, zeroes the 12-cell readback
        /// arrays, and for ADCVAX or ADCVAXDC also clears aux channels 0–1.
        /// </summary>
        private void startCells_StatusValues_Create(EStartCells6804 eStartCells)
        {
            _readCmdBool = false;

            int totalInt = _tOTALCELLSINT;

            int[] clearNewEnumIntBool = new int[totalInt];
            int[] hWFlagStatusIntArray = new int[totalInt];
            int[] sWFlagStatusIntArray = new int[totalInt];

            // The name comes from the aux table: it chooses whether the GPIO1 and GPIO2 aux
            // entries are reset too.
            bool _addressAuxStatCellChBool = false;
            
            //If the start cell command also converts GPIO1 and GPIO2, clear those too.
            if (eStartCells == EStartCells6804.ADCVAX || eStartCells == EStartCells6804.ADCVAXDC)
            {
                _addressAuxStatCellChBool = true;
            }

            // The returned DC flags become reminders 6–8. A non-DC start clears them.
            _dCCBlueStartDCCBoolArray = doneStartCells_ClearReadCells_Set(eStartCells);

            // Charge, DCC and thermal columns are not touched, so those states outlive a start.
            clearNewEnumIntBool = clearNewStatus_IntArray_Encode(out hWFlagStatusIntArray, out sWFlagStatusIntArray);


            for (int dd = 0; dd < totalInt; dd++)
            {
                _cellStatusInt2dArray[dd, _cLEARNEWCELLSINT] = (int)clearNewEnumIntBool[dd];
                _cellStatusInt2dArray[dd, _hWFLAGCELLSINT] = (int)hWFlagStatusIntArray[dd];
                _cellStatusInt2dArray[dd, _sWFLAGCELLSINT] = (int)sWFlagStatusIntArray[dd];
            }


            // Zeroes the values, PEC bytes and match flags of all four groups, so no group shows
            // data from before this start.
            cVRX12ValueArrays_Clear();  
            if (_addressAuxStatCellChBool == true)
            { gPIO1_2_ColorStatusValueArrays_Clear(); }
        }

        /// <summary>
        /// Picks the inherited address flag for the given start command. Commands not listed give
        /// false.
        /// </summary>
        private bool addressStartCellsBool_Get(EStartCells6804 eStartCells)
        {
            bool addressStartCellsBool = false;
            switch (eStartCells)
            {
                case EStartCells6804.ADCV:
                    addressStartCellsBool = AddressADCVBool;
                    break;
                case EStartCells6804.ADOW:
                    addressStartCellsBool = AddressADOWBool;
                    break;
                case EStartCells6804.CVST:
                    addressStartCellsBool = AddressCVSTBool;
                    break;
                case EStartCells6804.ADCVAX:
                    addressStartCellsBool = AddressADCVAXBool;
                    break;
                case EStartCells6804.CLRCELL:
                    addressStartCellsBool = AddressCLRCELLBool;
                    break;
                case EStartCells6804.ADCVDC:
                    addressStartCellsBool = AddressADCVDCBool;
                    break;
                case EStartCells6804.ADOWDC:
                    addressStartCellsBool = AddressADOWDCBool;
                    break;
                case EStartCells6804.ADCVAXDC:
                    addressStartCellsBool = AddressADCVAXDCBool;
                    break;
            }
            return addressStartCellsBool;
        }

        private void doneStartCellsEnum_Set(EStartCells6804 eStartCells)
        {
            __doneStartCellsEnum = eStartCells;

            // The status reset runs before the address lookup. Both are driven by the same enum
            // value.
            startCells_StatusValues_Create(__doneStartCellsEnum);

            //Better to keep address var directly dependent on eStartCells
            __addressStartCellsBool = addressStartCellsBool_Get(eStartCells);
        }


        //---BOOL-----------------------------------
        private void cVAR03_StatusValues_Create(byte[] cVAR03ByteArray)
        {
            // The four cell register handlers differ only in their group. The order matters:
            // decode, book the read, check the PEC, flag, copy.
            EReadCells6804 temp_c6804 = EReadCells6804.RDCVA;
            _readCmdBool = true;

            // Runs before the PEC check because the PEC and voltage fields used next are filled
            // from these bytes.
            cVAR03_Values_Create(cVAR03ByteArray);

            // Books the read, clearing tags 0–2, before the PEC is checked, so a read with a
            // mismatched PEC still counts as done.
            doneReadCells_ClearStartCells_Set(temp_c6804);
            // Stores the group result and also the shared latest-read result used by
            // PECStatusEnum_Set.
            _pECCVAR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECCVAR036804ByteArray, __pECCVAR03CalcByteArray);
            _pECMatchBool = _pECCVAR03MatchBool;

            // Software flags are updated only on a PEC match. On a mismatch the group keeps its
            // earlier flags, but the raw values and the PEC result below are still copied for
            // display.
            if (_pECCVAR03MatchBool)
            {
                sWFlagStatus_Create(temp_c6804, __cVAR03VoltFloatArray);
            }
            
            //Copy results into evaluation arrays
            cVRX12ValueArrays_Set(temp_c6804);
        }
        private void cVBR03_StatusValues_Create(byte[] cVBR03ByteArray)
        {
            EReadCells6804 temp_c6804 = EReadCells6804.RDCVB;
            _readCmdBool = true;

            cVBR03_Values_Create(cVBR03ByteArray);

            doneReadCells_ClearStartCells_Set(temp_c6804);
            _pECCVBR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECCVBR036804ByteArray, __pECCVBR03CalcByteArray);
            _pECMatchBool = _pECCVBR03MatchBool;

            if (_pECCVBR03MatchBool)
            {
                sWFlagStatus_Create(temp_c6804, __cVBR03VoltFloatArray);
            }
            
            //Copy results into evaluation arrays
            cVRX12ValueArrays_Set(temp_c6804);
        }
        private void cVCR03_StatusValues_Create(byte[] cVCR03ByteArray)
        {
            EReadCells6804 temp_c6804 = EReadCells6804.RDCVC;
            _readCmdBool = true;

            cVCR03_Values_Create(cVCR03ByteArray);

            doneReadCells_ClearStartCells_Set(temp_c6804);
            _pECCVCR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECCVCR036804ByteArray, __pECCVCR03CalcByteArray);
            _pECMatchBool = _pECCVCR03MatchBool;

            if (_pECCVCR03MatchBool)
            {
                sWFlagStatus_Create(temp_c6804, __cVCR03VoltFloatArray);
            }
            
            //Copy results into evaluation arrays
            cVRX12ValueArrays_Set(temp_c6804);
        }
        private void cVDR03_StatusValues_Create(byte[] cVDR03ByteArray)
        {
            EReadCells6804 temp_c6804 = EReadCells6804.RDCVD;
            _readCmdBool = true;

            cVDR03_Values_Create(cVDR03ByteArray);

            doneReadCells_ClearStartCells_Set(temp_c6804);
            _pECCVDR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECCVDR036804ByteArray, __pECCVDR03CalcByteArray);
            _pECMatchBool = _pECCVDR03MatchBool;

            if (_pECCVDR03MatchBool)
            {
                sWFlagStatus_Create(temp_c6804, __cVDR03VoltFloatArray);
            }
            
            //Copy results into evaluation arrays
            cVRX12ValueArrays_Set(temp_c6804);
        }
        #endregion

        #region CELLP&DStatusEnums
        /* Cell Enums Section */

        private ECellStatus[] cellStatus_IntArray2EnumArray_Decode(int[] cellStatusIntArray, out EDCCMaskStatus[] dCCMaskStatusEnumArray)
        {
            // Decodes each cell word into two enums. The status enum comes from the first set bit
            // among thermal, clear-new, hardware and software. The DCC enum comes from the lowest
            // set bit among 0x02–0x10. An all-zero word gives enum 0 for both.
            int totalInt = _tOTALCELLSINT;
            
            ECellStatus[] cellStatusEnumArray = new  ECellStatus[totalInt];
            EDCCMaskStatus[] temp_dCCMaskStatusEnumArray = new EDCCMaskStatus[totalInt];

            // Example: a word of 0x0A10 (0x800 | 0x200 | 0x10) finds 0x200 first, giving
            // SWDangerVOV, and the DCC loop finds 0x10, giving DisCharge.
            for (int aa = 0; aa < totalInt; aa++)
            {
                // A zero word means nothing was ever written for the cell, or the table was
                // cleared.
                if (cellStatusIntArray[aa] == 0x00) //Enum 0 = off/standby
                { cellStatusEnumArray[aa] = (ECellStatus)0; }
                else
                {
                 int temp_pwr2Int = 0;   
                 // Tests bit 0, then jumps from bit 1 to bit 5 and goes on up to bit 11. So the
                 // order is thermal, clear-new, then the hardware and software bits from low to
                 // high.
                 for (int bb = 0; bb < _tOTALCELLSINT; bb++)
                { 
                    //Skip the charge and DCC mask bits, which are decoded below.
                    if (bb == (int)_eCellStatusGroup.Charge)
                        { bb = (int)_eCellStatusGroup.SWflags; }

                // The loop bound is _tOTALCELLSINT (12), which also covers bits 6–11 of the
                // hardware and software codes.
                temp_pwr2Int = cellStatusIntArray[aa] & (int)System.Math.Pow(2.0, bb);
                    if (temp_pwr2Int == (int)System.Math.Pow(2.0, bb))
                    { break; }
                }
                    // If none of the tested bits is set, the last mask is 0, no case matches, and
                    // the status stays enum 0.
                    switch (temp_pwr2Int)
                    {
                        case 0x01:   //ThermalSD.
                            cellStatusEnumArray[aa] = ECellStatus.ThermalSD;
                            break;
                        case 0x20:   //ClearNew.
                            cellStatusEnumArray[aa] = ECellStatus.ClearNew;
                            break;
                        case 0x40:  //HW flag 0x02.
                            cellStatusEnumArray[aa] = ECellStatus.HWDangerVOV;
                            break;
                        case 0x80:  //HW flag 0x01.
                            cellStatusEnumArray[aa] = ECellStatus.HWCautionVUV;
                            break;
                        case 0x100: //HW flag 0x00.
                            cellStatusEnumArray[aa] = ECellStatus.HWGood;
                            break;
                        case 0x200: //SW: at or above the upper limit.
                            cellStatusEnumArray[aa] = ECellStatus.SWDangerVOV;
                            break;
                        case 0x400: //SW: at or below the lower limit.
                            cellStatusEnumArray[aa] = ECellStatus.SWCautionVUV;
                            break;
                        case 0x800: //SW: in range.
                            cellStatusEnumArray[aa] = ECellStatus.SWGood;
                            break;
                    }

                    // The lowest set bit among 1–4 picks the DCC enum. For example, a cell with
                    // charge on (0x02) and its DCC bit written (0x10) holds 0x12 and decodes as
                    // Charge.
                    int temp_maskInt = 0;
                    // Tests 0x02, 0x04, 0x08 and 0x10 in that order. If none is set, the last mask
                    // leaves 0, which maps to enum 0 below.
                    for (int cc = 1; cc < 5; cc++)
                    {
                        temp_maskInt = cellStatusIntArray[aa] & (int)System.Math.Pow(2.0, cc);
                        if (temp_maskInt == (int)System.Math.Pow(2.0, cc))
                        { break; }
                    }

                    switch (temp_maskInt)
                    {
                        case 0x00:
                            temp_dCCMaskStatusEnumArray[aa] = (EDCCMaskStatus)0;
                            break;
                        case 0x02:  //Charge state.
                            temp_dCCMaskStatusEnumArray[aa] = EDCCMaskStatus.Charge;
                            break;
                        case 0x04:
                            temp_dCCMaskStatusEnumArray[aa] = EDCCMaskStatus.MaskDCC;
                            break;
                        case 0x08:
                            temp_dCCMaskStatusEnumArray[aa] = EDCCMaskStatus.Masked;
                            break;
                        case 0x10:  //DCC bit set.
                            temp_dCCMaskStatusEnumArray[aa] = EDCCMaskStatus.DisCharge;
                            break;
                    }
                }
            }
            dCCMaskStatusEnumArray = temp_dCCMaskStatusEnumArray;
            return cellStatusEnumArray;
        }

        /* PEC */
        private EPECStatus pECStatusEnum_Get(bool readCmdBool, bool measureModeBool, bool tHSDconfirmedBool, bool pECMatchBool)
        {
            // Thermal shutdown overrides everything. Otherwise a read gives PECMatch or
            // PECMisMatch from the latest read's PEC, and a non-read gives ClearNew or StandBy
            // from the second argument, which PECStatusEnum_Set fills with the RDCFG PEC result.
            EPECStatus pECStatusEnum = (EPECStatus)0;

            if (tHSDconfirmedBool == false)
            {
                // Example: right after a cell start with a matching RDCFG earlier, readCmdBool is
                // false and the result is ClearNew.
                if (readCmdBool == false)
                {
                    if (measureModeBool == false)
                        pECStatusEnum = EPECStatus.StandBy;
                    else
                        pECStatusEnum = EPECStatus.ClearNew;
                }
                else if (readCmdBool == true)
                {
                    if (pECMatchBool == false)
                        pECStatusEnum = EPECStatus.PECMisMatch;
                    else
                        pECStatusEnum = EPECStatus.PECMatch;
                }
            }
            else if (tHSDconfirmedBool == true)
                pECStatusEnum = EPECStatus.ThermalSD;                   //if pec match or not.
                
            return pECStatusEnum;
        }
        #endregion


        #region STATUS GROUPS
        //-----------------------BOOL

        private Boolean[] remindWRRDCFGBoolArray_Get()
        {
            // Index 0 and index 1 are raised by different combinations of the flags; at most one
            // of them is true.
            Boolean[] remindWRRDCFGBoolArray = new Boolean[2] { false, false };

            // In standby only index 1 can be raised, and it is raised when the adjust image
            // differs from the standby image.
            if (_wDTimeoutBool)
            {
                bool doneWRCFGBool = false;
                // The getter compares the adjust image with the standby image here, because
                // _wDTimeoutBool is true.
                doneWRCFGBool = DoneWRCFGBool;
                if (doneWRCFGBool == false)
                {
                    remindWRRDCFGBoolArray[1] = true;
                }
            }
            else
            {
                bool[] tempCFGErrorBoolArray = new bool[3];
                // Packs three flags into a number: RD done = 1, read matches written = 2, adjust
                // matches written (DoneWRCFGBool) = 4.
                int[] pwr2Int = new int[3] { 1, 2, 4 };
                int pwr2SumrrInt = 0;

                tempCFGErrorBoolArray[0] = DoneRDCFGBool;
                tempCFGErrorBoolArray[1] = CFGRreadMatchBool;
                tempCFGErrorBoolArray[2] = DoneWRCFGBool;

                for (int aa = 0; aa < 3; aa++)
                {
                    if (tempCFGErrorBoolArray[aa] == true)
                        pwr2SumrrInt |= pwr2Int[aa];
                }
                // 0, 5 and 7 raise nothing. 1–3 raise index 1, and 4 or 6 raise index 0. Example:
                // RD done with a read matching the written bytes, but the adjust image differing,
                // gives 1 + 2 = 3, so index 1 is raised.
                switch (pwr2SumrrInt)
                {
                    case 0:
                    case 5:
                    case 7:
                        remindWRRDCFGBoolArray[0] = false;
                        remindWRRDCFGBoolArray[1] = false;
                        break;
                    default:
                        if (pwr2SumrrInt > 0 && pwr2SumrrInt < 4)
                        {
                            remindWRRDCFGBoolArray[0] = false;
                            remindWRRDCFGBoolArray[1] = true;
                        }
                        else if (pwr2SumrrInt == 4 || pwr2SumrrInt == 6)
                        {
                            remindWRRDCFGBoolArray[0] = true;
                            remindWRRDCFGBoolArray[1] = false;
                        }
                        else
                        {
                            remindWRRDCFGBoolArray[0] = false;
                            remindWRRDCFGBoolArray[1] = false;      
                        }
                        break;
                }
            }
            return remindWRRDCFGBoolArray;
        }


        private Boolean[] remindADXXDcRDAUXaFLgCVxBoolArray_Get(bool remindYellowCellsFlags_ShowBool)
        {
            // All nine entries are false when the cells show flag is off.
            Boolean[] remindADXXDcRDAUXaLFLgCVxBoolArray = new Boolean[9];

            if (remindYellowCellsFlags_ShowBool)
            {
                Boolean[] temp_bool4 = new Boolean[4];
                int[] temp_4Int = new int[4] { 1, 2, 4, 8 };
                // Packs the four cell read flags into bits: A = 1, B = 2, C = 4, D = 8. All four
                // read gives 15.
                int temp_cVRDINt = 0;
                Boolean[] temp_remindADXXDcRDAUXaFLgCVxBoolArray = new Boolean[6];

                //Convert the CVRD bools to formatted datatype.
                temp_bool4[0] = __doneRDCVABool;
                temp_bool4[1] = __doneRDCVBBool;
                temp_bool4[2] = __doneRDCVCBool;
                temp_bool4[3] = __doneRDCVDBool;

                for (int aa = 0; aa < 4; aa++)
                {
                    if (temp_bool4[aa] == true)
                        temp_cVRDINt |= temp_4Int[aa];
                }

                // A flags read clears reminders 0–4. Reminders 0–4 are also cleared when no cell
                // start or read is pending.
                if (__doneRDFLGBool)
                { for (int bb = 0; bb < 5; bb++){ temp_remindADXXDcRDAUXaFLgCVxBoolArray[bb] = false; } }

                else if (!__doneStartCellsBool && !__doneReadCellsBool)
                { for (int cc = 0; cc < 5; cc++){ temp_remindADXXDcRDAUXaFLgCVxBoolArray[cc] = false; } }
                else
                {
                    // With all four groups read (15) only the self-test reminder 4 can be raised.
                    // Example: with only A and B read (3), reminders 2 and 3 are raised and 4
                    // stays false.
                    switch (temp_cVRDINt)
                    {
                        case 15:
                            {
                                for (int ss = 0; ss < 4; ss++)
                                { temp_remindADXXDcRDAUXaFLgCVxBoolArray[ss] = false; }
                                temp_remindADXXDcRDAUXaFLgCVxBoolArray[4] = !__selfTestCellsBool;
                            }
                            break;
                        default:
                            {
                                for (int dd = 0; dd < 4; dd++)
                                { temp_remindADXXDcRDAUXaFLgCVxBoolArray[dd] = !temp_bool4[dd]; }
                                temp_remindADXXDcRDAUXaFLgCVxBoolArray[4] = false;
                            }
                            break;
                    }
                }
                // The aux reminder is raised only while an aux start or read is pending and RDAUXA
                // has not been read since. An ADCVAX start counts because it sets the aux start
                // flag.
                if (!__doneStartAuxBool && !__doneReadAuxBool)
                    { temp_remindADXXDcRDAUXaFLgCVxBoolArray[5] = false; }
                else
                { temp_remindADXXDcRDAUXaFLgCVxBoolArray[5] = !__doneRDAUXABool; }

                // Entries 0–5 come from the six-entry temporary array and 6–8 from the DC start
                // flags.
                for (int ee = 0; ee < 9; ee++)
                {
                    if (ee == 6)
                    {
                        remindADXXDcRDAUXaLFLgCVxBoolArray[ee] = _dCCBlueStartDCCBoolArray[0];
                    }
                    else if (ee == 7)
                    {
                        remindADXXDcRDAUXaLFLgCVxBoolArray[ee] = _dCCBlueStartDCCBoolArray[1];
                    }
                    else if (ee == 8)
                    {
                        remindADXXDcRDAUXaLFLgCVxBoolArray[ee] = _dCCBlueStartDCCBoolArray[2];
                    }
                    else
                    {remindADXXDcRDAUXaLFLgCVxBoolArray[ee] = temp_remindADXXDcRDAUXaFLgCVxBoolArray[ee];}
                }
            }
            else
            {
                for (int ff = 0; ff < 9; ff++)
                { remindADXXDcRDAUXaLFLgCVxBoolArray[ff] = false; }
            }
            return remindADXXDcRDAUXaLFLgCVxBoolArray;
        }
         



//-----------------------AUX STATUS
#region "Aux Read Cmds"

        private void doneReadAux_ClearStartAux_Set(EReadAux6804 eReadAux)
        {
            // Books one aux read. It sets the read flags, ends the aux start phase, and clears the
            // group's tags. RDAUXA clears tags 0–2, RDAUXB 3–5, and the combined value clears all
            // six.
            int vstartint = 0;
            int ven = 0;

            __doneReadAuxBool = true;

            switch (eReadAux)
            {
                case EReadAux6804.RDAUXA:
                    __doneRDAUXABool = true;
                    vstartint = 0;
                    ven = 3;
                    break;
                case EReadAux6804.RDAUXB:
                    __doneRDAUXBBool = true;
                    vstartint = 3;
                    ven = 6;
                    break;
                case EReadAux6804.RDAUXXall06:
                    __doneRDAUXABool = true;
                    __doneRDAUXBBool = true;
                    vstartint = 0;
                    ven = 6;
                    break;
            }

            // Any aux read clears the three aux start flags, whichever group was read.
            _doneADAXBool = false;
            _doneAXSTBool = false;
            _doneCLRAUXBool = false;


            __doneStartAuxBool = false;

            for (int hh = vstartint; hh < ven; hh++)
            {
                __tagClearAuxBoolArray[hh] = false;
            }
        }

        private void doneStartAux_ClearReadAux_Set(EStartAux6804 eStartAux)
        {
            __startAux6804Enum = eStartAux;

            // Registers an aux start. It sets all six tags, clears both group read flags and the
            // read bool, and raises the one matching start flag. It also clears the
            // cell-started-aux flag, because this start is not part of a cell conversion.
            __doneStartAuxBool = true;
            __doneStartCellsAuxBool = false;
            for (int aa = 0; aa < _tOTALAUXINT; aa++)
            {
                __tagClearAuxBoolArray[aa] = true;
            }

            // Both groups are out of date after a new aux start, so a later read must come from
            // each group to clear its reminder.
            __doneRDAUXABool = false;
            __doneRDAUXBBool = false;
            

            __doneReadAuxBool = false;

            switch (eStartAux)
            {
                case EStartAux6804.ADAX:
                    _doneADAXBool = true;
                    _doneAXSTBool = false;
                    _doneCLRAUXBool = false;
                    break;
                case EStartAux6804.AXST:
                    _doneADAXBool = false;
                    _doneAXSTBool = true;
                    _doneCLRAUXBool = false;
                    break;
                case EStartAux6804.CLRAUX:
                    _doneADAXBool = false;
                    _doneAXSTBool = false;
                    _doneCLRAUXBool = true;
                    break;
            }
        }

        /// <summary>
        /// Picks the inherited address flag for the aux command. Commands not listed give false.
        /// </summary>
        private Boolean addressStartAuxBool_Get(EStartAux6804 eStartAux)
        {
            Boolean addressStartAuxBool = false;
            switch (eStartAux)
            {
                case EStartAux6804.ADAX:
                    addressStartAuxBool = AddressADAXBool;
                    break;
                case EStartAux6804.AXST:
                    addressStartAuxBool = AddressAXSTBool;
                    break;
                case EStartAux6804.CLRAUX:
                    addressStartAuxBool = AddressCLRAUXBool;
                    break;
            }
            return addressStartAuxBool;
        }

        /* Reset aux value and match arrays when a start cmd is issued. */
        private void aVRX06ValueArrays_Clear()
        {
            // One loop over the six aux channels also clears the two match flags and the four PEC
            // bytes, each guarded by its own length.
            for (int aa = 0; aa < _tOTALAUXINT; aa++)
            {
                if (aa < 2)
                { __pECAVXR06MatchBoolArray[aa]        = false; }
                
                if (aa < 4)
                {__pECAVXR066804ByteArray[aa]          = 0x00;
                __pECAVXR06CalcByteArray[aa]           = 0x00;}
                        
                __aVXR06HexUshortArray[aa] = (ushort)0x00;
                __aVXR06VoltFloatArray[aa] = 0.000f;

                }
        }

        private void startAux_StatusValues_Create(EStartAux6804 eStartAux)
        {
            _readCmdBool = false;

            // Flags first, then the readback arrays, matching the cell start order.
            doneStartAux_ClearReadAux_Set(eStartAux);

            aVRX06ValueArrays_Clear();
        }

        /* Sets up reads for aux status after a start aux cmd. */
        private void doneStartAuxEnum_Set(EStartAux6804 eStartAux)
        {
            // 2 is the clear-new code 0x02 for the aux clear-new column, and 0 clears the normal
            // column, so every channel decodes as ClearNew until a matching read.
            int auxStatClearNewStatusTypeInt = 2;
            int auxStatNormalStatusTypeInt = 0;

            __doneStartAuxEnum = eStartAux;

            startAux_StatusValues_Create(eStartAux);

            // Refreshed after the flags, from the inherited per-command address flags.
            __addressStartAuxBool = addressStartAuxBool_Get(eStartAux);
     

            // The thermal column is left alone, so a confirmed shutdown still outranks clear-new.
            for (int bb = 0; bb < _tOTALAUXINT; bb++)
            {
                _auxStatusInt2dArray[bb, _cLEARNEWAUXINT] = auxStatClearNewStatusTypeInt;
                _auxStatusInt2dArray[bb, _nORMALAUXINT] = auxStatNormalStatusTypeInt;      
            }
        }

        /// <summary>
        /// Copies one aux group's three values, two PEC bytes and match flag into the six-channel
        /// arrays. The sources are clones of the inherited group arrays.
        /// </summary>
        private void aVRX06ValueArrays_Set(EReadAux6804 eReadAux)
        {
            /* General case for source arrays */
            ushort[] aVxHexSourceUshortArray = (ushort[])AVAR03HexUshortArray.Clone();
            float[] aVxrVoltSourceFloatArray = (float[])AVAR03VoltFloatArray.Clone();

            int aVxEndInt = 0;
            int aVxStartInt = 0;
            int aVxOffsetInt = 0;
            byte[] pECAVxMatchSourceByteArray = (byte[])PECAVAR036804ByteArray.Clone();
            byte[] pECAVxCalcSourceByteArray = (byte[])PECAVAR03CalcByteArray.Clone();
            int pECAVxEndInt = 0;
            int pECAVxStartInt = 0;
            bool pECAVxMatchSourceBool = false;

            int pECAVxDestIndexInt = 0;

            //The destination is sized for 6 aux channels; the source is the register group of the read command.
            int aa;
            int bb;
            int cc;

            int dd;
            switch (eReadAux)
            {
                case EReadAux6804.RDAUXA:
                    aVxHexSourceUshortArray = (ushort[])AVAR03HexUshortArray.Clone();
                    aVxrVoltSourceFloatArray = (float[])AVAR03VoltFloatArray.Clone();
                    pECAVxMatchSourceByteArray = (byte[])PECAVAR036804ByteArray.Clone();
                    pECAVxCalcSourceByteArray = (byte[])PECAVAR03CalcByteArray.Clone();
                    pECAVxMatchSourceBool = _pECAVAR03MatchBool;
                    pECAVxDestIndexInt = 0;
                    break;

                case EReadAux6804.RDAUXB:
                    aVxHexSourceUshortArray = (ushort[])AVBR03HexUshortArray.Clone();
                    aVxrVoltSourceFloatArray = (float[])AVBR03VoltFloatArray.Clone();
                    pECAVxMatchSourceByteArray = (byte[])PECAVBR036804ByteArray.Clone();
                    pECAVxCalcSourceByteArray = (byte[])PECAVBR03CalcByteArray.Clone();
                    pECAVxMatchSourceBool = _pECAVBR03MatchBool;
                    pECAVxDestIndexInt = 1;
                    break;
            }

            // Group g (A = 0, B = 1) maps to channels 3g to 3g+2 and PEC bytes 2g to 2g+1. RDAUXB,
            // for example, fills channels 3–5 and PEC bytes 2–3.
            aVxStartInt = 3 * pECAVxDestIndexInt;
            aVxEndInt = aVxStartInt + 3;
            aVxOffsetInt = aVxStartInt; //x = (i + a) - b

            pECAVxStartInt = 2 * pECAVxDestIndexInt;
            pECAVxEndInt = pECAVxStartInt + 2;


            for (aa = aVxStartInt; aa < aVxEndInt; aa++)
            {
                bb = aa - aVxOffsetInt; //(i + a) - b
                __aVXR06HexUshortArray[aa] = aVxHexSourceUshortArray[bb];
                __aVXR06VoltFloatArray[aa] = aVxrVoltSourceFloatArray[bb];
            }

            for (cc = pECAVxStartInt; cc < pECAVxEndInt; cc++)
            {
                dd = cc - pECAVxStartInt;
                __pECAVXR066804ByteArray[cc] = pECAVxMatchSourceByteArray[dd];
                __pECAVXR06CalcByteArray[cc] = pECAVxCalcSourceByteArray[dd];
            }
            // Only this group's match flag changes.
            __pECAVXR06MatchBoolArray[pECAVxDestIndexInt] = pECAVxMatchSourceBool;
        }

        /// <summary>
        /// Column order for the aux and stat tables, the same as _tHSDAUXINT, _cLEARNEWAUXINT and
        /// _nORMALAUXINT.
        /// </summary>
        enum _eAuxStatStatusGroup : int
        { ThermalSD, ClearNew, Normal, MaxLength };

        /* Aux Status PEC */
        private void aVAR03_StatusValues_Create(byte[] aVAR03ByteArray)
        {
            // Order: decode, book the read (tags 0–2 are cleared even on a PEC mismatch), check
            // the PEC, mark channels normal on a match, then copy the values.
            EReadAux6804 temp_cmdRDAUXA = TALTENO_Lv0_Device.EReadAux6804.RDAUXA;
            _readCmdBool = true;

            aVAR03_Values_Create(aVAR03ByteArray);

            doneReadAux_ClearStartAux_Set(temp_cmdRDAUXA);

            _pECAVAR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECAVAR036804ByteArray, __pECAVAR03CalcByteArray);
            _pECMatchBool = _pECAVAR03MatchBool;

            // On a match, channels 0–2 move from clear-new to normal (0x04). On a mismatch they
            // keep whatever state they had.
            if (_pECAVAR03MatchBool)
            {
                for (int aa = 0; aa < 3; aa++)
                {
                    _auxStatusInt2dArray[aa, _nORMALAUXINT] = 0x04;
                    _auxStatusInt2dArray[aa, _cLEARNEWAUXINT] = 0x00;

                }
            }

            // Values and the PEC result are copied whether or not the PEC matched.
            aVRX06ValueArrays_Set(temp_cmdRDAUXA);

        }

        private void aVBR03_StatusValues_Create(byte[] aVBR03ByteArray)
        {
            EReadAux6804 temp_cmdRDAUXB = TALTENO_Lv0_Device.EReadAux6804.RDAUXB;
            _readCmdBool = true;

            aVBR03_Values_Create(aVBR03ByteArray);

            doneReadAux_ClearStartAux_Set(temp_cmdRDAUXB);

            _pECAVBR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECAVBR036804ByteArray, __pECAVBR03CalcByteArray);
            _pECMatchBool = _pECAVBR03MatchBool;

            // Same rule as RDAUXA, for channels 3–5.
            if (_pECAVBR03MatchBool)
            {
                for (int aa = 3; aa < 6; aa++)
                {
                    _auxStatusInt2dArray[aa, _nORMALAUXINT] = 0x04;
                    _auxStatusInt2dArray[aa, _cLEARNEWAUXINT] = 0x00;
                }
            }
            aVRX06ValueArrays_Set(temp_cmdRDAUXB);
        }

        private Boolean[] remindRDAUXXBoolArray_Get(bool remindYellowAux_ShowBool)
        {
            Boolean[] remindRDAUXAlLFlagsXXBoolArray = new Boolean[2];
            Boolean[] temp_remindRDAUXAlLFlagsXXBoolArray = new Boolean[2];

            // Both reminders stay false when the aux show flag is off.
            if (remindYellowAux_ShowBool)
            {
                Boolean[] temp_bool_auxRD = new Boolean[2];

                temp_bool_auxRD[0] = __doneRDAUXABool;
                temp_bool_auxRD[1] = __doneRDAUXBBool;

                // While an aux start or read is pending, each reminder is the negation of its
                // group's read flag. Example: after ADAX and then an RDAUXA read, reminder 0 is
                // false and reminder 1 is true.
                if (__doneStartAuxBool || __doneReadAuxBool)
                {
                    for (int aa = 0; aa < 2; aa++)
                    {
                        temp_remindRDAUXAlLFlagsXXBoolArray[aa] = !temp_bool_auxRD[aa];
                    }
                }
            }
            remindRDAUXAlLFlagsXXBoolArray = temp_remindRDAUXAlLFlagsXXBoolArray;
            return remindRDAUXAlLFlagsXXBoolArray;
        }

#endregion


        #region Channel Status(AUX, STAX)
        
        /// <summary>
        /// ORs the columns of each row into one word. Columns use disjoint bits, so nothing is
        /// lost; the non-zero test does not change the result.
        /// </summary>
        private  int[] channelStatus_Int2dArrayToIntArray_Encode(int[,] chStatusInt2dArray, int chTotalInt, int totalChGroupsInt)
        {
            
            int[] chStatusIntArray = new int[chTotalInt];

            for (int aa = 0; aa < chTotalInt; aa++)
            {
                int tempArrayVal = 0x00;

                for (int bb = 0; bb < totalChGroupsInt; bb++)
                {
                    if (chStatusInt2dArray[aa, bb] != 0x00)
                        tempArrayVal |= chStatusInt2dArray[aa, bb];               
                }
                chStatusIntArray[aa] = tempArrayVal;
            }

            return chStatusIntArray;
        }

        /* Clears the status arrays to standby. */
        private int[] channelStatus_IntArray_STBYClear(int chTotalInt, int totalChGroupsInt, out int[,] chStatusInt2dArray)
        {
            // Returns a new zeroed table and a new zeroed word array. The caller's tables are
            // replaced, not cleared in place.
            int[,] statusInt2dArray = new int[chTotalInt, totalChGroupsInt];
            int[] chStatusIntArray = new int[chTotalInt];

            for (int aa = 0; aa < chTotalInt; aa++)
            {
                chStatusIntArray[aa] = 0x00;

                for (int bb = 0; bb < totalChGroupsInt; bb++)
                {
                    statusInt2dArray[aa, bb] = 0x00;
                }
            }

            chStatusInt2dArray = statusInt2dArray;

            return chStatusIntArray;
        }
        #endregion
       

        #region AuxStatus Enums
        //____________________________________
        private ETempStatus[] auxStatStatus_IntArrayToEnumArray_Decode(int[] chStatusIntArray, int chTotalInt, int totalChGroupsInt)
        {
            // Decodes aux or stat words by testing bits 0 up to totalChGroupsInt - 1 in order.
            // With three columns that is 0x01 ThermalSD, 0x02 ClearNew, 0x04 NormalMatch. Zero
            // gives enum 0.
            ETempStatus[] chStatusEnumArray = new ETempStatus[chTotalInt];

            for (int aa = 0; aa < chTotalInt; aa++)
            {

                if (chStatusIntArray[aa] == 0x00) //Enum 0 = off/standby
                { chStatusEnumArray[aa] = (ETempStatus)0; }
                else
                {
                    int temp_pwr2Int = 0;
                    // The lowest set bit wins. A word of 0x06 (clear-new and normal both set), for
                    // example, decodes as ClearNew.
                    for (int bb = 0; bb < totalChGroupsInt; bb++)
                    {
                        temp_pwr2Int = chStatusIntArray[aa] & (int)System.Math.Pow(2.0, bb);
                        if (temp_pwr2Int == (int)System.Math.Pow(2.0, bb))
                            break;
                    }

                    // If no tested bit is set, no case matches and the channel keeps enum 0.
                    switch (temp_pwr2Int)
                    {
                        case 0x01:      //ThermalSD.
                            chStatusEnumArray[aa] = ETempStatus.ThermalSD;
                            break;
                        case 0x02:      //ClearNew.
                            chStatusEnumArray[aa] = ETempStatus.ClearNew;
                            break;
                        case 0x04:      //Normal.
                            chStatusEnumArray[aa] = ETempStatus.NormalMatch;
                            break;
                    }
                }
            }
            return chStatusEnumArray;
        }
        #endregion



        #region GPIO1/2 Arrays
        /* Zero the GPIO1 and GPIO2 values when a cell start command also converts them. */

        private void gPIO1_2_ColorStatusValueArrays_Clear()
        {
            // Resets aux channels 0 and 1 (GPIO1 and GPIO2) to clear-new and zeroes their values
            // and the first two PEC bytes.
            for (int aa = 0; aa < 2; aa++)
            {
                int auxStatClearNewStatusTypeInt = 2;
                int auxStatNormalStatusTypeInt = 0;

                _auxStatusInt2dArray[aa, _cLEARNEWAUXINT] = auxStatClearNewStatusTypeInt;
                _auxStatusInt2dArray[aa, _nORMALAUXINT] = auxStatNormalStatusTypeInt;                //set to 0/false

                // Only match entry 0, the RDAUXA entry, is cleared. Both GPIO channels belong to
                // group A.
                if (aa < 1)
                {
                    __pECAVXR06MatchBoolArray[aa] = false;
                }

                // PEC bytes 0 and 1 are group A's two bytes.
                __pECAVXR066804ByteArray[aa] = 0x00;
                __pECAVXR06CalcByteArray[aa] = 0x00;

                __aVXR06HexUshortArray[aa] = 0x00;
                __aVXR06VoltFloatArray[aa] = 0.000f;
            }
        }
        #endregion






        //------------STATUS--------------
        #region Readback Status GROUPS

        //-----BOOL----------

        private void doneReadStat_ClearStartStat_Set(EReadStat6804 eReadStat)
        {
            // Books a stat read. It sets the read flags for the chosen variant, then clears tags
            // vstartint to ven - 1, except the indices marked in the queue array. The default
            // range is all eight tags.
            int vstartint = 0;
            int ven = 8;

            // A true entry keeps that tag as it was instead of clearing it, for tags that belong
            // to a part of RDSTATB this variant does not cover.
            bool[] tagClearStatQueueBoolArray = new bool[8];
            // Becomes true for every variant except RDSTATB_FLAGS and RDSTATB_MUX. Only when it is
            // true does the read end the stat start phase.
            bool addressStartStatBool = false;

            switch (eReadStat)
            {
                // RDSTATA clears tags 0–2 and the three stat start flags.
                case EReadStat6804.RDSTATA:
                    addressStartStatBool = true;


                    __doneRDSTATABool = true;
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;

                    ven = 3;
                    break;
                // Full RDSTATB: sets all four part flags, mirrors the flags flag into
                // __doneRDFLGBool, and clears tags 3–7.
                case EReadStat6804.RDSTATB:
                    addressStartStatBool = true;


                    __doneRDSTATB_VREGDBool = true;
                    __doneRDSTATB_FLAGSBool = true;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;
                    __doneRDSTATB_MUXBool = true;
                    __doneRDSTATB_CLEARBool = true;

                    _doneDIAGNMUXBool = false;
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;

                    vstartint = 3;
                    break;
                // VREGD only: clears tags 3, 4, 6 and 7 and leaves tag 5.
                case EReadStat6804.RDSTATB_VREGD:
                    addressStartStatBool = true;


                    __doneRDSTATB_VREGDBool = true;

                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;

                    vstartint = 3;
                    tagClearStatQueueBoolArray[5] = true;
                    break;
                // Flags only: clears tags 4, 6 and 7 and leaves 3 and 5. It does not end the start
                // phase.
                case EReadStat6804.RDSTATB_FLAGS:
                    __doneRDSTATB_FLAGSBool = true;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;

                    vstartint = 3;
                    tagClearStatQueueBoolArray[3] = true;
                    tagClearStatQueueBoolArray[5] = true;
                    break;
                // MUX only: clears the DIAGN flag and tags 4–7, leaving 3. It does not end the
                // start phase.
                case EReadStat6804.RDSTATB_MUX:
                    __doneRDSTATB_MUXBool = true;
                    _doneDIAGNMUXBool = false;

                    vstartint = 3;
                    tagClearStatQueueBoolArray[3] = true;
                    break;
                case EReadStat6804.RDSTATB_CLEAR:
                    addressStartStatBool = true;


                    __doneRDSTATB_VREGDBool = true;
                    __doneRDSTATB_FLAGSBool = true;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;
                    __doneRDSTATB_MUXBool = true;
                    __doneRDSTATB_CLEARBool = true;

                    _doneDIAGNMUXBool = false;
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;

                    vstartint = 3;
                    break;
                // All parts except MUX: clears tags 0–4, 6 and 7, and leaves tag 5 and the MUX
                // flag.
                case EReadStat6804.RDSTATX_07of08NOMUX:
                    addressStartStatBool = true;


                    __doneRDSTATABool = true;
                    __doneRDSTATB_VREGDBool = true;
                    __doneRDSTATB_FLAGSBool = true;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;
                    __doneRDSTATB_CLEARBool = true;
                    
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;

                    tagClearStatQueueBoolArray[5] = true;
                    break;
                // All parts except flags: clears all eight tags but does not set the flags read
                // flag.
                case EReadStat6804.RDSTATX_07of08NOFLAGS:
                    addressStartStatBool = true;


                    __doneRDSTATABool = true;
                    __doneRDSTATB_VREGDBool = true;
                    __doneRDSTATB_MUXBool = true;
                    __doneRDSTATB_CLEARBool = true;
                    
                    _doneDIAGNMUXBool = false;
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;
                    break;
                case EReadStat6804.RDSTATX_All08:
                    addressStartStatBool = true;


                    __doneRDSTATABool = true;
                    __doneRDSTATB_VREGDBool = true;
                    __doneRDSTATB_FLAGSBool = true;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;
                    __doneRDSTATB_MUXBool = true;
                    __doneRDSTATB_CLEARBool = true;
                    
                    _doneDIAGNMUXBool = false;
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;
                    break;
                case EReadStat6804.RDSTATX_All08CLEAR:
                    addressStartStatBool = true;


                    __doneRDSTATABool = true;
                    __doneRDSTATB_VREGDBool = true;
                    __doneRDSTATB_FLAGSBool = true;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;
                    __doneRDSTATB_MUXBool = true;
                    __doneRDSTATB_CLEARBool = true;

                    _doneDIAGNMUXBool = false;
                    _doneADSTATBool = false;
                    _doneSTATSTBool = false;
                    _doneCLRSTATBool = false;
                    break;
            }

            // Read and start flags for stat are opposite, as for cells and aux.
            if (addressStartStatBool)
            {
                __doneReadStatBool = true;
                __doneStartStatBool = false;
            }

            // The queue array is all false unless a case marked an index, so most variants clear
            // their whole range.
            for (int aa = vstartint; aa < ven; aa++)
            {
                if (tagClearStatQueueBoolArray[aa] == false)
                {__tagClearStatBoolArray[aa] = false;}
            }
        }

        private void doneStartStat_ClearReadStat_Set(EStartStat6804 eStartStat)
        {
            // Registers a stat start by setting tags vstartint to ven - 1 and the flags for the
            // chosen command. Commands not listed set all eight tags.
            int vstartint = 0;
            int ven = 8;

            // Writes the inherited field behind the StartStat6804Enum getter.
            __startStat6804Enum = eStartStat;


            switch (eStartStat)
            {
                // DIAGN sets tags 5 and 7, raises the DIAGN flag and clears the MUX read flag. It
                // does not touch the start or read bools.
                case EStartStat6804.DIAGN:

                    _doneDIAGNMUXBool = true;
                    __doneRDSTATB_MUXBool = false;

                    vstartint = 5;
                    ven = 6;
                    __tagClearStatBoolArray[7] = true;
                    break;
                // ADSTAT and STATST set tags 0–3 and clear the RDSTATA and VREGD read flags, so
                // their reminders return.
                case EStartStat6804.ADSTAT:

                    __doneRDSTATABool = false;
                    __doneRDSTATB_VREGDBool = false;
                    
                    _doneADSTATBool = true;
                    _doneSTATSTBool = false;
                
                    ven = 4;
                    break;
                case EStartStat6804.STATST:

                    __doneRDSTATABool = false;
                    __doneRDSTATB_VREGDBool = false;

                    _doneADSTATBool = false;
                    _doneSTATSTBool = true;
           
                    ven = 4;
                    break;
                // CLRSTAT clears every RDSTATB part flag, raises the DIAGN and STATST flags, and
                // sets tags 0–5 and 7.
                case EStartStat6804.CLRSTAT:

                    __doneRDSTATABool = false;
                    __doneRDSTATB_VREGDBool = false;
                    __doneRDSTATB_FLAGSBool = false;
                    __doneRDFLGBool = __doneRDSTATB_FLAGSBool;
                    __doneRDSTATB_MUXBool = false;
                    __doneRDSTATB_CLEARBool = false;

                    _doneDIAGNMUXBool = true;

                    _doneADSTATBool = false;
                    _doneSTATSTBool = true;

                    _doneCLRSTATBool = true;

                    ven = 6;
                    __tagClearStatBoolArray[7] = true;
                    break;
                default:
                    break;
            }

            // DIAGN is the one start that leaves the start and read bools as they were.
            if (eStartStat != EStartStat6804.DIAGN)
            { 
                __doneStartStatBool = true;
                __doneReadStatBool = false;
            }

            for (int aa = vstartint; aa < ven; aa++)
            {
                __tagClearStatBoolArray[aa] = true;
            }
        }

        /// <summary>
        /// Picks the inherited address flag for the stat command. Commands not listed give false.
        /// </summary>
        private bool addressStartStatBool_Get(EStartStat6804 eStartStat)
        {
            bool addressStartStatBool = false;
            switch (eStartStat)
            {
                case EStartStat6804.DIAGN:
                    addressStartStatBool = AddressDIAGNBool;
                    break;
                case EStartStat6804.ADSTAT:
                    addressStartStatBool = AddressADSTATBool;
                    break;
                case EStartStat6804.STATST:
                    addressStartStatBool = AddressSTATSTBool;
                    break;
                case EStartStat6804.CLRSTAT:
                    addressStartStatBool = AddressCLRSTATBool;
                    break;
                default:
                    break;
            }
            return addressStartStatBool;
        }


        /* Reset stat value and match arrays when a start cmd is issued. */
        private void sTXR04ValueArrays_Clear()
        {
            // One loop over the four stat channels also clears the two match flags and the four
            // PEC bytes.
            for (int aa = 0; aa < _tOTALSTATCHINT; aa++)
            {
                if (aa < 2)
                { __pECSTXR04MatchBoolArray[aa] = false; }
                if (aa < 4)
                {__pECSTXR046804ByteArray[aa] = 0x00;
                __pECSTXR04CalcByteArray[aa] = 0x00;}
                
                __sTXR04HexUshortArray[aa] = (ushort)0x00;
                __sTXR04VoltFloatArray[aa] = 0.000f;

            }
        }

        private void startStat_StatusValues_Create(EStartStat6804 eStartStat)
        {
            _readCmdBool = false;

            doneStartStat_ClearReadStat_Set(eStartStat);
            sTXR04ValueArrays_Clear();
        }

        /// <summary>
        /// 2 is the clear-new code 0x02 and 0 clears the normal column.
        /// </summary>
        private void doneStartStatEnum_Set(EStartStat6804 eStartStat)
        {
            int statStatClearNewStatusTypeInt = 2;
            int statStatNormalStatusTypeInt = 0;

            __doneStartStatEnum = eStartStat;

            startStat_StatusValues_Create(eStartStat);

            __addressStartStatBool = addressStartStatBool_Get(eStartStat);

            // DIAGN does not touch the stat channel states; every other start marks all four
            // channels clear-new.
            if (eStartStat != EStartStat6804.DIAGN)
            {
                for (int aa = 0; aa < _tOTALSTATCHINT; aa++)
                {
                    _statStatusInt2dArray[aa, _cLEARNEWSTATINT] = statStatClearNewStatusTypeInt;
                    _statStatusInt2dArray[aa, _nORMALSTATINT] = statStatNormalStatusTypeInt;
                }
            }
        }

        /* Extract the values for each stat register into the stat channel length. */
        private void sTXR04ValueArrays_Set(EReadStat6804 eReadStat)
        {
            /* General case for source arrays */
            ushort[] sTxHexSourceUshortArray = (ushort[])STAR03HexUshortArray.Clone();
            // Copies one stat group into the four-channel arrays. RDSTATA fills channels 0–2;
            // RDSTATB fills only channel 3, from the first STBR value.
            float[] sTxrVoltSourceFloatArray = (float[])STAR03VoltFloatArray.Clone();
            int sTxEndInt = 0;
            int sTxStartInt = 0;
            int chCountOffsetInt = 0; //X=(i+a)-b
            // The number of values copied: 3 for RDSTATA and 1 for RDSTATB.
            int redundcyInt = 1; //consider case RDSTATX
            byte[] pECSTxMatchSourceByteArray = (byte[])PECSTAR036804ByteArray.Clone(); ;
            byte[] pECSTxCalcSourceByteArray = (byte[])PECSTAR03CalcByteArray.Clone();
            int pECSTxEndInt = 0;
            int pECSTxStartInt = 0;
            bool pECSTxMatchSourceBool = false;

            int pECSTxDestIndexInt = 0;

            int aa;
            int bb;
            int cc;

            int dd;
            switch (eReadStat)
            {
                case EReadStat6804.RDSTATA:
                    sTxHexSourceUshortArray = (ushort[])STAR03HexUshortArray.Clone();
                    sTxrVoltSourceFloatArray = (float[])STAR03VoltFloatArray.Clone();
                    pECSTxMatchSourceByteArray = (byte[])PECSTAR036804ByteArray.Clone();
                    pECSTxCalcSourceByteArray = (byte[])PECSTAR03CalcByteArray.Clone();
                    pECSTxMatchSourceBool = _pECSTAR03MatchBool;


                    pECSTxDestIndexInt = 0;
                    redundcyInt = 3;
                    break;

                case EReadStat6804.RDSTATB:
                    sTxHexSourceUshortArray = (ushort[])STBR0501HexUshortArray.Clone();
                    sTxrVoltSourceFloatArray = (float[])STBR0501VoltFloatArray.Clone();
                    pECSTxMatchSourceByteArray = (byte[])PECSTBR05xx6804ByteArray.Clone();
                    pECSTxCalcSourceByteArray = (byte[])PECSTBR05xxCalcByteArray.Clone();
                    pECSTxMatchSourceBool = _pECSTBR05xxMatchBool;


                    pECSTxDestIndexInt = 1;
                    break;
            }

            // Example: RDSTATB has g = 1, so the start is 3 and the end is 3 + 1 = 4, giving
            // channel 3 alone from source element 0. The PEC bytes go to 2–3.
            chCountOffsetInt = 3 * pECSTxDestIndexInt;
            sTxStartInt = 3 * pECSTxDestIndexInt;
            sTxEndInt = sTxStartInt + redundcyInt;
            

            pECSTxStartInt = 2 * pECSTxDestIndexInt;
            pECSTxEndInt = pECSTxStartInt + 2;


            for (aa = sTxStartInt; aa < sTxEndInt; aa++)
            {
                bb = aa - chCountOffsetInt; //x = (i + a) - b
                __sTXR04HexUshortArray[aa] = sTxHexSourceUshortArray[bb];
                __sTXR04VoltFloatArray[aa] = sTxrVoltSourceFloatArray[bb];
            }

            for (cc = pECSTxStartInt; cc < pECSTxEndInt; cc++)
            {
                dd = cc - pECSTxStartInt;
                __pECSTXR046804ByteArray[cc] = pECSTxMatchSourceByteArray[dd];
                __pECSTXR04CalcByteArray[cc] = pECSTxCalcSourceByteArray[dd];
            }
            // Only this group's match flag changes.
            __pECSTXR04MatchBoolArray[pECSTxDestIndexInt] = pECSTxMatchSourceBool;

        }

        private void sTAR03_StatusValues_Create(byte[] sTAR03ByteArray)
        {
            EReadStat6804 temp_cmdRDSTATA = TALTENO_Lv0_Device.EReadStat6804.RDSTATA;
            _readCmdBool = true;

            sTAR03_Values_Create(sTAR03ByteArray);

            // Books RDSTATA, clearing tags 0–2, before the PEC is checked.
            doneReadStat_ClearStartStat_Set(temp_cmdRDSTATA);

            _pECSTAR03MatchBool = pec_MatchBoolArrayToBool_Get(__pECSTAR036804ByteArray, __pECSTAR03CalcByteArray);
            _pECMatchBool = _pECSTAR03MatchBool;
            // On a match, stat channels 0–2 move to normal (0x04). On a mismatch they keep their
            // earlier state.
            if (_pECSTAR03MatchBool)
            {
                for (int aa = 0; aa < 3; aa++)
                {
                    _statStatusInt2dArray[aa, _nORMALSTATINT] = 0x04;
                    _statStatusInt2dArray[aa, _cLEARNEWSTATINT] = 0x00;
                }
            }
            sTXR04ValueArrays_Set(temp_cmdRDSTATA);
        }

        /// <summary>
        /// Gives "1" or "0" only when the PEC matched, and "?" otherwise.
        /// </summary>
        private string sTBR0503ThermalSDBoolToString_Decode(bool tHSDconfirmedStatusBool, bool pECMatchBool)
        { 
            string bitThISD = "?";
            if (pECMatchBool)
            {
                if (tHSDconfirmedStatusBool)
                    bitThISD = "1";
                else
                    bitThISD = "0";
            }
            return bitThISD;
        }
        /// <summary>
        /// Gives "PASS" when the MUX fail flag is clear and "FAIL" when it is set, but only on a
        /// PEC match; otherwise "????".
        /// </summary>
        private string sTBR0504MuxFailBoolToString_Decode(bool sTBR0504MuxFailBool, bool pECMatchBool)
        {
            string bitMUXTest = "????";
            if (pECMatchBool)
            {
                if (sTBR0504MuxFailBool == false)
                    bitMUXTest = "PASS"; 
                else
                        bitMUXTest = "FAIL";
            }
                        return bitMUXTest;
        }

        
        /// <summary>
        /// Maps codes 0x00–0x0F to the letters in the switch. Any higher code, or a PEC mismatch,
        /// leaves "?".
        /// </summary>
        private string sTBR0505RevCodeByteToString_Decode(byte sTBR0505RevCodeByte, bool pECMatchBool)
        {
            string bitRev = "?";
            if (pECMatchBool)
            {
                switch (sTBR0505RevCodeByte)
                {                    
                    case 0x00:
                        bitRev = "A";
                        break;
                    case 0x01:
                        bitRev = "B";
                        break;
                    case 0x02:
                        bitRev = "D";
                        break;
                    case 0x03:
                        bitRev = "E";
                        break;
                    case 0x04:
                        bitRev = "F";
                        break;
                    case 0x05:
                        bitRev = "G";
                        break;
                    case 0x06:
                        bitRev = "H";
                        break;
                    case 0x07:
                        bitRev = "I";
                        break;
                    case 0x08:
                        bitRev = "J";
                        break;
                    case 0x09:
                        bitRev = "K";
                        break;
                    case 0x0A:
                        bitRev = "L";
                        break;
                    case 0x0B:
                        bitRev = "M";
                        break;
                    case 0x0C:
                        bitRev = "N";
                        break;
                    case 0x0D:
                        bitRev = "O";
                        break;
                    case 0x0E:
                        bitRev = "P";
                        break;
                    case 0x0F:
                        bitRev = "Q";
                        break;
                }
            }
            return bitRev;
        }

        private string[] sTBR5ByteRevMuxTHSDStringArray_Get(bool pECMatchBool)
        {
            // Fills the four strings shown by the GUI, in a fixed order: thermal, MUX, revision,
            // raw byte.
            string[] sTBR5ByteRevMuxTHSDStringArray = new string[4] { "", "", "", "" };

            sTBR5ByteRevMuxTHSDStringArray[0] = sTBR0503ThermalSDBoolToString_Decode(__tHSDconfirmedStatusBool, pECMatchBool);
            sTBR5ByteRevMuxTHSDStringArray[1] = sTBR0504MuxFailBoolToString_Decode(__sTBR0504MuxFailBool, pECMatchBool);
            sTBR5ByteRevMuxTHSDStringArray[2] = sTBR0505RevCodeByteToString_Decode(__sTBR0505RevCodeByte, pECMatchBool);
            // The revision text is also kept on its own for RevCodeString.
            __revCodeString = sTBR5ByteRevMuxTHSDStringArray[2];
            // The raw sixth byte is formatted as two hex digits even when the PEC did not match.
            // The group array needs at least six bytes.
            sTBR5ByteRevMuxTHSDStringArray[3] = __sTBR05xxByteArray[5].ToString("X2");

            return sTBR5ByteRevMuxTHSDStringArray;
        }

        
        private void statColorStatus_Set(bool pECMatchBool)
        {
            // Cleared first, so a read with a mismatched PEC leaves no thermal shutdown confirmed.
            __tHSDconfirmedStatusBool = false;

            if (pECMatchBool)
            {
                // Uses the flags part only if it has been read. That encoder returns zeros for the
                // clear-new and software columns, so all three cell columns are replaced.
                if (__doneRDSTATB_FLAGSBool)
                {
                    int totalInt = _tOTALCELLSINT;
                    int[] hWFlagStatusIntArray = new int[totalInt];
                    int[] temp_clearNewStatusIntArray = new int[totalInt];
                    int[] temp_sWFlagStatusIntArray = new int[totalInt];

                    //Only the hardware flag states need to be encoded; clearNew gets overwritten.
                    hWFlagStatusIntArray = hWFlagStatus_ByteArray2IntArray_Encode(__sTBR0502FlagsStatusByteArray,
                                                                        out temp_clearNewStatusIntArray, out temp_sWFlagStatusIntArray);


                    for (int hh = 0; hh < totalInt; hh++)
                    {
                        _cellStatusInt2dArray[hh, _hWFLAGCELLSINT] = (int)hWFlagStatusIntArray[hh];
                        _cellStatusInt2dArray[hh, _cLEARNEWCELLSINT] = (int)temp_clearNewStatusIntArray[hh];
                        _cellStatusInt2dArray[hh, _sWFLAGCELLSINT] = (int)temp_sWFlagStatusIntArray[hh];
                    }
                }

                // VREGD maps to stat channel 4 (index 3); the loop runs once, for bb = 3.
                if (__doneRDSTATB_VREGDBool)
                {
                    for (int bb = 3; bb < 4; bb++)
                    {
                        _statStatusInt2dArray[bb, _nORMALSTATINT]      = 0x04;   
                        _statStatusInt2dArray[bb, _cLEARNEWSTATINT]    = 0x00;   
                    }
                }
                // The confirmed thermal state comes from the inherited field decoded from the STBR
                // bytes, and only on a PEC match.
                __tHSDconfirmedStatusBool = __sTBR0503ThermalSDBool;

                //Encode the SD indication into the all status channels for the GUI.
                tHSDStatus6804_Bool1ToIntArray1_Encode(__tHSDconfirmedStatusBool);
            }

            //Strings for thermal SD, mux test, revision code and the raw byte.
            __sTBR5ByteRevMuxTHSDStringArray = sTBR5ByteRevMuxTHSDStringArray_Get(pECMatchBool);
        }

        private void sTBR05xx_StatusValues_Create(byte[] sTBR05xxByteArray)
        {
            // Used only to copy values into the stat arrays. The tag and flag booking uses
            // __doneReadStatEnum.
            EReadStat6804 temp_cmdRDSTATB = TALTENO_Lv0_Device.EReadStat6804.RDSTATB;

            _readCmdBool = true;

            sTBR05xx_Values_Create(sTBR05xxByteArray);

            // Books whichever RDSTATB variant DoneReadStatEnum holds, so that property must be set
            // before the bytes arrive.
            doneReadStat_ClearStartStat_Set(__doneReadStatEnum);

            _pECSTBR05xxMatchBool = pec_MatchBoolArrayToBool_Get(__pECSTBR05xx6804ByteArray, __pECSTBR05xxCalcByteArray);
            _pECMatchBool = _pECSTBR05xxMatchBool;
            // The status decode, which runs only on a PEC match, comes before the value copy.
            statColorStatus_Set(_pECSTBR05xxMatchBool);

            //Copy results into evaluation arrays.
            sTXR04ValueArrays_Set(temp_cmdRDSTATB);
        }

        /* Remind generation method to flag stale values to the GUI. */
        private bool[] remindRDDIAGNSTATXBoolArray_Get(bool remindYellowStat_ShowBool)
        {
            // Three stat reminders: 0 RDSTATA, 1 VREGD, 2 MUX.
            Boolean[] remindRDDIAGNSTATXBoolArray = new Boolean[3];
            Boolean[] temp_remindRDDIAGNSTATXBoolArray = new Boolean[3];

            // All three stay false when the stat show flag is off.
            if (remindYellowStat_ShowBool)
            {
                Boolean[] temp_bool_statRD = new Boolean[3];

                temp_bool_statRD[0] = __doneRDSTATABool;
                temp_bool_statRD[1] = __doneRDSTATB_VREGDBool;
                temp_bool_statRD[2] = __doneRDSTATB_MUXBool;

                // While a stat start or read is pending, reminders 0 and 1 are the negations of
                // their read flags.
                if (__doneStartStatBool || __doneReadStatBool)
                {
                    for (int bb = 0; bb < 2; bb++)
                    {
                        temp_remindRDDIAGNSTATXBoolArray[bb] = !temp_bool_statRD[bb];
                }
                }

                // When the MUX read flag is true the reminder is false, so reminder 2 is raised
                // only while the DIAGN flag is set and MUX has not been read.
                if (_doneDIAGNMUXBool || __doneRDSTATB_MUXBool)
                { temp_remindRDDIAGNSTATXBoolArray[2] = !temp_bool_statRD[2]; }
            }
            
            remindRDDIAGNSTATXBoolArray =  temp_remindRDDIAGNSTATXBoolArray;
            return remindRDDIAGNSTATXBoolArray;
        }
        #endregion


        #region Generic Status Instantiaions
        /* Cell */
        private ECellStatus[] cellStatusEnumArray_SetClear(bool pECRDCFGMatchBool, out EDCCMaskStatus[] eDCCMaskStatusArray)
        {
            // On a matching RDCFG the table is ORed into words; otherwise the whole cell table is
            // replaced by zeros. Either way the words are decoded into both enums.
            ECellStatus[] cellStatusEnumArray = new ECellStatus[_tOTALCELLSINT];

            if (pECRDCFGMatchBool)
            {
                _cellStatusIntArray = channelStatus_Int2dArrayToIntArray_Encode(_cellStatusInt2dArray, _tOTALCELLSINT, _tOTALCELLSTATUSINT);
            }
            else
            {
               // Passing false, as the _Clear methods do, wipes every column, including charge and
               // DCC, until events write them again.
               _cellStatusIntArray = channelStatus_IntArray_STBYClear(_tOTALCELLSINT, _tOTALCELLSTATUSINT, out _cellStatusInt2dArray);
            }

            cellStatusEnumArray = cellStatus_IntArray2EnumArray_Decode(_cellStatusIntArray, out eDCCMaskStatusArray);
            return cellStatusEnumArray;

        }

        /* Aux and Stat */
        private ETempStatus[] auxStatStatusEnumArray_SetClear(bool pECRDCFGMatchBool, int totalAuxStatChInt, int totalAuxStatStatusTypesInt,
                                                            int[,] auxStatStatusInt2dArray, int[] auxStatStatusIntArray, out int[,] auxStatStatusOutInt2dArray)
        {
            // Same gate as the cell version, for the aux or stat table. Only the returned enums
            // and the out table reach the caller. The word array parameter is only replaced
            // locally.
            ETempStatus[] auxStatStatusEnumArray = new ETempStatus[totalAuxStatChInt];

            if (pECRDCFGMatchBool)
            {
                auxStatStatusIntArray = channelStatus_Int2dArrayToIntArray_Encode(auxStatStatusInt2dArray, totalAuxStatChInt, totalAuxStatStatusTypesInt);
                // On a match the same table is handed back unchanged.
                auxStatStatusOutInt2dArray = auxStatStatusInt2dArray;
            }
            else
            {
                // On a mismatch or a clear the table comes back as a new zeroed one, so every
                // channel returns to enum 0.
                auxStatStatusIntArray = channelStatus_IntArray_STBYClear(totalAuxStatChInt, totalAuxStatStatusTypesInt, out auxStatStatusOutInt2dArray);
            }

            auxStatStatusEnumArray = auxStatStatus_IntArrayToEnumArray_Decode(auxStatStatusIntArray, totalAuxStatChInt, totalAuxStatStatusTypesInt);
            return auxStatStatusEnumArray;
        }

        public ECellStatus[] CellStatusEnumArray_Set()
        {
            EDCCMaskStatus[] temp_dCCMaskStatusEnumArray = new EDCCMaskStatus[_tOTALCELLSINT];

            // The DCC enums decoded here go into a temporary array; __dCCMaskStatusEnumArray keeps
            // its earlier value.
            __cellStatusEnumArray =
                cellStatusEnumArray_SetClear(__pECRDCFGMatchBool, out temp_dCCMaskStatusEnumArray);

            return __cellStatusEnumArray;
        }

        public EPECStatus PECStatusEnum_Set()
        { 
            EPECStatus pECStatusEnum = (EPECStatus)0;

            // The second argument is the RDCFG PEC result, which chooses between StandBy and
            // ClearNew when no read is current.
            pECStatusEnum = pECStatusEnum_Get(_readCmdBool, __pECRDCFGMatchBool, __tHSDconfirmedStatusBool, _pECMatchBool);

            __pECStatusEnum = pECStatusEnum;
            return pECStatusEnum;
        }

        public PECCellStatusStruct PECCellStatusStruct_Set()
        {
            EPECStatus temp_pECStatusEnum = (EPECStatus)0;
            ECellStatus[] temp_cellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[_tOTALCELLSINT];

            PECCellStatusStruct pECCellStatusStruct = new PECCellStatusStruct();
            // Leaves standby, so the adjust match getters compare against the written
            // configuration from now on.
            _wDTimeoutBool = false;

            // The PEC status is computed before the cell enums; it does not depend on them.
            temp_pECStatusEnum = PECStatusEnum_Set();
            temp_cellStatusEnumArray = CellStatusEnumArray_Set();

            pECCellStatusStruct.PECStatusEnum = temp_pECStatusEnum;
            pECCellStatusStruct.CellStatusEnumArray = temp_cellStatusEnumArray;
            return pECCellStatusStruct;
        }

        public ECellStatus[] CellStatusEnumArray_Clear()
        {
            EDCCMaskStatus[] temp_dCCMaskStatusEnumArray = new EDCCMaskStatus[_tOTALCELLSINT];

            // Always clears: the cell table is wiped even if the RDCFG PEC matched.
            __cellStatusEnumArray =
                cellStatusEnumArray_SetClear(false, out temp_dCCMaskStatusEnumArray);

            return __cellStatusEnumArray;
        }

        /// <summary>
        /// Only resets the stored PEC enum to 0 and leaves every flag alone. The struct _Clear
        /// methods call PECStatusEnum_Set instead.
        /// </summary>
        public EPECStatus PECStatusEnum_Clear()
        {
            EPECStatus pECStatusEnum = (EPECStatus)0;

            __pECStatusEnum = pECStatusEnum;
            return pECStatusEnum;
        }

        public PECCellStatusStruct PECCellStatusStruct_Clear()
        {
            EPECStatus temp_pECStatusEnum = (EPECStatus)0;
            ECellStatus[] temp_cellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[_tOTALCELLSINT];

            PECCellStatusStruct pECCellStatusStruct = new PECCellStatusStruct();
            // Enters standby, so the adjust match getters compare against the standby image.
            _wDTimeoutBool = true;

            // The PEC status is still computed from the current flags, so it can show a read
            // result even while the cell enums are cleared.
            temp_pECStatusEnum = PECStatusEnum_Set();
            temp_cellStatusEnumArray = CellStatusEnumArray_Clear();

            pECCellStatusStruct.PECStatusEnum = temp_pECStatusEnum;
            pECCellStatusStruct.CellStatusEnumArray = temp_cellStatusEnumArray;
            return pECCellStatusStruct;
        }

        public ECellStatus[] CellStatusEnumArray_Set(
                                    out EDCCMaskStatus[] eDCCMaskStatusArray)
        {
            // Also stores the DCC enums in __dCCMaskStatusEnumArray, unlike the overload without
            // an out parameter.
            __cellStatusEnumArray = 
                cellStatusEnumArray_SetClear(__pECRDCFGMatchBool, out __dCCMaskStatusEnumArray);

            eDCCMaskStatusArray = __dCCMaskStatusEnumArray;

            return __cellStatusEnumArray;
        }

        public PECCellDCCMaskStatusStruct PECCellDCCMaskStatusStruct_Set()
        {
            EPECStatus temp_pECStatusEnum = (EPECStatus)0;
            ECellStatus[] temp_cellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[_tOTALCELLSINT];
            EDCCMaskStatus[] temp_dCCMaskStatusEnumArray = new CyveLin.All_ControlColors.EDCCMaskStatus[_tOTALCELLSINT];

            PECCellDCCMaskStatusStruct pECCellDCCMaskStatusStruct = new PECCellDCCMaskStatusStruct();
         
            // Leaves standby, like PECCellStatusStruct_Set, and adds the DCC enums to the result.
            _wDTimeoutBool = false;

            temp_pECStatusEnum = PECStatusEnum_Set();
            temp_cellStatusEnumArray = CellStatusEnumArray_Set(out temp_dCCMaskStatusEnumArray);

            pECCellDCCMaskStatusStruct.PECStatusEnum = temp_pECStatusEnum;
            pECCellDCCMaskStatusStruct.CellStatusEnumArray = temp_cellStatusEnumArray; ;
            pECCellDCCMaskStatusStruct.DCCMaskStatusEnumArray = temp_dCCMaskStatusEnumArray;

            return pECCellDCCMaskStatusStruct;
        }

        /// <summary>
        /// Wipes the cell table and stores the all-zero DCC enums.
        /// </summary>
        public ECellStatus[] CellStatusEnumArray_Clear(
                            out EDCCMaskStatus[] eDCCMaskStatusArray)
        {
            __cellStatusEnumArray =
                cellStatusEnumArray_SetClear(false, out __dCCMaskStatusEnumArray);

            eDCCMaskStatusArray = __dCCMaskStatusEnumArray;

            return __cellStatusEnumArray;
        }

        public PECCellDCCMaskStatusStruct PECCellDCCMaskStatusStruct_Clear()
        {
            EPECStatus temp_pECStatusEnum = (EPECStatus)0;
            ECellStatus[] temp_cellStatusEnumArray = new CyveLin.All_ControlColors.ECellStatus[_tOTALCELLSINT];
            EDCCMaskStatus[] temp_dCCMaskStatusEnumArray = new CyveLin.All_ControlColors.EDCCMaskStatus[_tOTALCELLSINT];

            PECCellDCCMaskStatusStruct pECCellDCCMaskStatusStruct = new PECCellDCCMaskStatusStruct();
         
            // Enters standby, computes the PEC status from the current flags, and returns cleared
            // cell and DCC enums.
            _wDTimeoutBool = true;

            temp_pECStatusEnum = PECStatusEnum_Set();
            temp_cellStatusEnumArray = CellStatusEnumArray_Clear(out temp_dCCMaskStatusEnumArray);

            pECCellDCCMaskStatusStruct.PECStatusEnum = temp_pECStatusEnum;
            pECCellDCCMaskStatusStruct.CellStatusEnumArray = temp_cellStatusEnumArray; ;
            pECCellDCCMaskStatusStruct.DCCMaskStatusEnumArray = temp_dCCMaskStatusEnumArray;

            return pECCellDCCMaskStatusStruct;
        }

        /* Aux Temps */
        public ETempStatus[] AuxStatusEnumArray_Set()
        {
            // Decodes the aux table gated by the RDCFG PEC. The literal 6 must match the table's
            // row count.
            __auxStatusEnumArray =
                auxStatStatusEnumArray_SetClear(__pECRDCFGMatchBool, 6, _tOTALAUXSTATUSINT,
                                                _auxStatusInt2dArray, _auxStatusIntArray, out _auxStatusInt2dArray);
                                                            
            return __auxStatusEnumArray;
        }

        /// <summary>
        /// Always replaces the aux table with zeros.
        /// </summary>
        public ETempStatus[] AuxStatusEnumArray_Clear()
        {
            __auxStatusEnumArray =
                auxStatStatusEnumArray_SetClear(false, 6, _tOTALAUXSTATUSINT,
                                                _auxStatusInt2dArray, _auxStatusIntArray, out _auxStatusInt2dArray);

            return __auxStatusEnumArray;
        }
        //________________________________________________________________________
        /* Stat Temps */
        public ETempStatus[] StatStatusEnumArray_Set()
        {
            // Decodes the stat table gated by the RDCFG PEC. The literal 4 must match the table's
            // row count.
            __statStatusEnumArray =
                auxStatStatusEnumArray_SetClear(__pECRDCFGMatchBool, 4, _tOTALSTATSTATUSINT,
                                                _statStatusInt2dArray, _statStatusIntArray, out _statStatusInt2dArray);

            return __statStatusEnumArray;
        }

        /// <summary>
        /// Always replaces the stat table with zeros.
        /// </summary>
        public ETempStatus[] StatStatusEnumArray_Clear()
        {
            __statStatusEnumArray =
                auxStatStatusEnumArray_SetClear(false, 4, _tOTALSTATSTATUSINT,
                                                _statStatusInt2dArray, _statStatusIntArray, out _statStatusInt2dArray);
            return __statStatusEnumArray;
        }
        //________________________________________________________________________


        public PECCellDCCAuxStatStatusStruct PECCellDCCAuxStatStatusStruct_Set()
        {

            PECCellDCCMaskStatusStruct temp_pECCellDCCMaskStatusStruct;

            ETempStatus[] temp_auxStatusEnumArray = new ETempStatus[6];
            ETempStatus[] temp_statStatusEnumArray = new ETempStatus[4];

            PECCellDCCAuxStatStatusStruct pECCellDCCAuxStatStatusStruct = new PECCellDCCAuxStatStatusStruct();

            // PECCellDCCMaskStatusStruct_Set sets the same flag again; both leave standby.
            _wDTimeoutBool = false;
 
            // Cells and DCC first, then aux, then stat. All three are gated by the same RDCFG PEC
            // result.
            temp_pECCellDCCMaskStatusStruct = PECCellDCCMaskStatusStruct_Set();
            
            temp_auxStatusEnumArray = AuxStatusEnumArray_Set();
            temp_statStatusEnumArray = StatStatusEnumArray_Set();

            pECCellDCCAuxStatStatusStruct.PECCellDCCMaskStatusStruct = temp_pECCellDCCMaskStatusStruct;
            pECCellDCCAuxStatStatusStruct.AuxStatusEnumArray = temp_auxStatusEnumArray;
            pECCellDCCAuxStatStatusStruct.StatStatusEnumArray = temp_statStatusEnumArray;
            
            return pECCellDCCAuxStatStatusStruct;
        }

        public PECCellDCCAuxStatStatusStruct PECCellDCCAuxStatStatusStruct_Clear()
        {
            PECCellDCCMaskStatusStruct temp_pECCellDCCMaskStatusStruct;

            ETempStatus[] temp_auxStatusEnumArray = new ETempStatus[6];
            ETempStatus[] temp_statStatusEnumArray = new ETempStatus[4];

            PECCellDCCAuxStatStatusStruct pECCellDCCAuxStatStatusStruct = new PECCellDCCAuxStatStatusStruct();

            // Enters standby and clears the cell, aux and stat tables. The PEC status is still
            // computed from the current flags.
            _wDTimeoutBool = true;

            temp_pECCellDCCMaskStatusStruct = PECCellDCCMaskStatusStruct_Clear();

            temp_auxStatusEnumArray = AuxStatusEnumArray_Clear();
            temp_statStatusEnumArray = StatStatusEnumArray_Clear();

            pECCellDCCAuxStatStatusStruct.PECCellDCCMaskStatusStruct = temp_pECCellDCCMaskStatusStruct;
            pECCellDCCAuxStatStatusStruct.AuxStatusEnumArray = temp_auxStatusEnumArray;
            pECCellDCCAuxStatStatusStruct.StatStatusEnumArray = temp_statStatusEnumArray;

            return pECCellDCCAuxStatStatusStruct;
        }
        #endregion


        #region COMM/COMMVall

        private void iFCOMreadXXXvalidBool_Set()
        {

            // Both start true. The mode flag then forces the other interface false, and the checks
            // below can clear the chosen one.
            bool iFCOMreadSPIvalidBool = true;
            bool iFCOMreadI2CvalidBool = true;

            // In I2C mode each of the first three entries of both read arrays must be one of the
            // listed I2C codes. The first entry outside the list ends the check with false.
            if (__cOMMI2CmodeBool)
            {
                iFCOMreadSPIvalidBool = false;
                for (int aa = 0; aa < 3; aa++)
                {
                    // For the ICOM entries, the four listed I2C codes pass and I2C_RxERROR or any
                    // other code fails.
                    switch (__iCOMreadEnumArray[aa])
                    {
                        case EICOMRead6804.I2C_RxERROR:
                            iFCOMreadI2CvalidBool = false;
                            break;
                        case EICOMRead6804.I2C_RxBLANKSDAheldHIGH:     //Expected
                        case EICOMRead6804.I2C_RxMasterSTOP:           //Expected
                        case EICOMRead6804.I2C_RxMasterSTART:
                        case EICOMRead6804.I2C_RxBLANKSDAheldLOW:
                            break;
                        default:
                            iFCOMreadI2CvalidBool = false;
                            break;
                    }
                    if (!iFCOMreadI2CvalidBool) { break; }
                    // For the FCOM entries, the five listed ACK and NACK codes pass and anything
                    // else fails.
                    switch (__fCOMreadEnumArray[aa])
                    {
                        case EFCOMRead6804.I2C_RxERROR:
                            iFCOMreadI2CvalidBool = false;
                            break;
                        case EFCOMRead6804.I2C_RxSlaveNACK:              //Expected.
                        case EFCOMRead6804.I2C_RxMasterACK:      
                        case EFCOMRead6804.I2C_RxSlaveACK:
                        case EFCOMRead6804.I2C_RxSlaveACKMasterSTOP:
                        case EFCOMRead6804.I2C_RxSlaveNACKMasterSTOP:
                            break;
                        default:
                            iFCOMreadI2CvalidBool = false;
                            break;
                    }
                    if (!iFCOMreadI2CvalidBool) { break; }
                }
            }
            else
            {
                // In SPI mode every ICOM entry must be I2C_RxBLANKSDAheldHIGH and every FCOM entry
                // I2C_RxSlaveNACK. Any other code ends the check with false.
                iFCOMreadI2CvalidBool = false;
                for (int aa = 0; aa < 3; aa++)
                {
                    switch (__iCOMreadEnumArray[aa])
                    {
                        case EICOMRead6804.I2C_RxERROR:
                            iFCOMreadSPIvalidBool = false;
                            break;
                        case EICOMRead6804.I2C_RxBLANKSDAheldHIGH:     //Expected
                            break;
                        default:
                            iFCOMreadSPIvalidBool = false;
                            break;
                            
                    }
                    if (!iFCOMreadSPIvalidBool) { break; }
                    switch (__fCOMreadEnumArray[aa])
                    {
                        case EFCOMRead6804.SPI_RxERROR:
                            iFCOMreadSPIvalidBool = false;
                            break;
                        case EFCOMRead6804.I2C_RxSlaveNACK:              //Expected.
                            break;
                        default:
                            iFCOMreadSPIvalidBool = false;
                            break;
                    }
                    if (!iFCOMreadSPIvalidBool) { break; }
                }
            }
            // Both arrays are indexed 0–2 above, so each needs at least three entries.
            __iFCOMreadSPIvalidBool = iFCOMreadSPIvalidBool;
            __iFCOMreadI2CvalidBool = iFCOMreadI2CvalidBool;
        }

        private void rDCOMM_StatusValues_Create(byte[] cOMMreadByteArray)
        {
            // Runs before the PEC check and the validity step, which read the inherited fields
            // filled from these bytes.
            rDCOMM_Values_Create(cOMMreadByteArray);

            // Kept separately from _pECMatchBool, so a COMM read does not change
            // PECStatusEnum_Set.
            __pECRDCOMMMatchBool = pec_MatchBoolArrayToBool_Get(__pECRDCOMM6804ByteArray, __pECRDCOMMCalcByteArray);

            iFCOMreadXXXvalidBool_Set();
        }


        #endregion
        #endregion
    }
}
