/*
 * Tracks the status of a twelve-cell device from the results of its commands. Property setters
 * take raw register bytes or "done" flags, pass the bytes to base-class value builders, compare
 * the two PEC bytes the base class holds, and write per-cell bit codes into a 12×6 grid with one
 * column per status group. The public *_Set methods OR each cell's row, decode the lowest set bit
 * into an ECellStatus, and derive the PEC and temperature status from the same shared flags.
 * Start-conversion and read-voltage flags clear each other, and the Remind* getters turn the
 * current flag set into reminder arrays. A configuration read whose PEC matches must turn measure
 * mode on, or every decode yields StandBy.
 */
namespace DaltaZa {
    using System;
    using static CyveLin.All_ControlColors;

    /// <summary>
    /// Both constructors call initializeArrays, which allocates the adjust, match, status and
    /// reminder arrays. Those arrays must exist before any property below is touched.
    /// </summary>
    public class OBDEREN6803_L1e_Status : OBDEREN6803_Lv0_Device {
        // constructor

        public OBDEREN6803_L1e_Status() {
            initializeArrays();
        }
        public OBDEREN6803_L1e_Status(bool addressableDevice) : base (addressableDevice) {
            initializeArrays();
        }

        // overridden public properties

        public override Byte [] CFGRwriteByteArray {
            get {
                return __cFGRwriteByteArray;
            }
            // The value is not stored as given. dCCMask_StatusValues_Create keeps whatever
            // wRCFG_Values_Create returns, marks the write as done and the read as not done, then
            // rebuilds the DCC mask column.
            set {
                dCCMask_StatusValues_Create(value);
            }
        }
        public override Byte [] CFGRreadByteArray {
            get {
                return __cFGRreadByteArray;
            }
            // Stores the array as given and runs the configuration-read path, which updates the
            // done flags, the PEC result and possibly measure mode.
            set {
                rDCFG_StatusValues_Create(value);
            }
        }
        // private fields

        private Byte[] __cFGRadjustByteArray;
        /// <summary>
        /// Cached copies of adjust bytes 0, 1–3, 4 and 5. The getters below refresh them from
        /// __cFGRadjustByteArray on every read, so that array is what actually holds the values.
        /// </summary>
        private Byte __cFGR0adjustByte;
        private Byte[] __cFGR123adjustByteArray;
        private Byte __cFGR4adjustByte;
        private Byte __cFGR5adjustByte;

        /// <summary>
        /// Configuration read and write are kept mutually exclusive: each path sets its own flag
        /// and clears the other.
        /// </summary>
        private bool __doneRDCFGBool;
        private bool __doneWRCFGBool;

        /// <summary>
        /// Per-byte results for the six configuration bytes. The adjust array compares the adjust
        /// bytes with the written bytes; the read array compares the read-back bytes with the
        /// written bytes.
        /// </summary>
        private bool[] __cFGRadjustMatchBoolArray;
        private bool __cDCadjustMatchBool;
        private bool[] __cFGRreadMatchBoolArray;

        /// <summary>
        /// Read-voltage done flags. Setting any of them true through its property marks the cells
        /// as read and clears every start flag.
        /// </summary>
        private bool __doneRDCVBool;
        private bool __doneRDCVABool;
        private bool __doneRDCVBBool;
        private bool __doneRDCVCBool;

        /// <summary>
        /// Start-conversion done flags. After a start path runs, at most one of the four is true,
        /// because each start clears the other three along with all read flags.
        /// </summary>
        private bool __doneSTCVADBool;
        private bool __doneSTOWADBool;
        private bool __doneSTCVDCBool;
        private bool __doneSTOWDCBool;

        private bool __doneStartCellsBool;
        private bool __doneReadCellsBool;

        /// <summary>
        /// Set by a flag-register read. It silences the cell reminders and is cleared again by any
        /// start.
        /// </summary>
        private bool __doneRDFLGBool;

        private bool __doneDAGNBool;
        private bool __doneRDDGNRBool;

        private bool __doneSTTMPADBool;
        private bool __doneRDTMPBool;

        /// <summary>
        /// PEC results, one per read path. _pECMatchBool holds whichever one was computed most
        /// recently, and that is the only value PEC status uses.
        /// </summary>
        private bool __pECRDCFGMatchBool;
        private bool __pECCVR12xxMatchBool;
        private bool __pECCVR10xxMatchBool;
        private bool __pECCVRxxA4MatchBool;
        private bool __pECCVRxxB4MatchBool;
        private bool __pECCVR12C4MatchBool;
        private bool __pECCVR10C2MatchBool;
        private bool __pECFLGRMatchBool;
        private bool __pECTMPRMatchBool;
        private bool __pECDGNRMatchBool;

        /// <summary>
        /// Taken from the last configuration read whose PEC matched. When false, cell decoding
        /// wipes the grid and temperature decoding zeroes its slots.
        /// </summary>
        private bool __measureModeRDCFGBool;

        /// <summary>
        /// One row per cell and one column per group (the group constants below). Each column uses
        /// its own bit values: thermal 1, charge 2, DCC 4/8/16, clear-new 32, hardware 64/128/256,
        /// software 512/1024/2048. Because decoding keeps the lowest set bit, that order is also
        /// the priority order.
        /// </summary>
        private int [,] _cellStatusInt2dArray;
        private int [] _cellStatusIntArray;
        private ECellStatus [] __cellStatusEnumArray;

        /// <summary>
        /// Copied from the base __tHSDstatusBool only on a temperature read with a matching PEC.
        /// When true, it overrides every other PEC status.
        /// </summary>
        private bool __tHSDconfirmedStatusBool;
        private bool[] __chargeStatusBoolArray;

        private EPECStatus __pECStatusEnum;

        /// <summary>
        /// True after the read paths (configuration, diagnostics, temperature, flags, voltages).
        /// False after write, start, poll, charge, diagnostics-start and temperature-start paths.
        /// PEC status uses it to choose between a match/mismatch report and StandBy/ClearNew.
        /// </summary>
        private bool _readCmdBool;
        private bool _pECMatchBool;
        private bool __donePLADCBool;
        private bool __donePLINTBool;
        private bool __donePollingBool;

        /// <summary>
        /// Three temperature slots indexed by _tEMPTHSDINT, _tEMPCLEARINT and _tEMPNORMINT, holding
        /// bit 1, 2 and 4 when active.
        /// </summary>
        private int [] _tempStatusIntArray;
        private ETempStatus [] __tempStatusEnumArray;

        private bool __selfTestTabBool;
        private bool __selfTestCellsBool;
        /// <summary>
        /// True when the tab flag equals the cells flag (XNOR). A false value makes the cell
        /// reminder array all false.
        /// </summary>
        private bool _remindYellowCellsFlags_ShowBool;
        /// <summary>
        /// [0] is set by an STCVDC start and [1] by an STOWDC start. Every start replaces the whole
        /// array, so the other starts leave both false.
        /// </summary>
        private bool [] _dCCBlueStartDCCBoolArray;
        private bool[] __remindSTXXDcRDFLgRDCVxBoolArray;
        private bool __selfTestTempsBool;
        /// <summary>
        /// True when the tab flag equals the temps flag. It gates RemindRDTMPBool.
        /// </summary>
        private bool _remindYellowTemps_ShowBool;
        private bool __remindRDTMPBool;

        private bool __diagnosticsTabBool;
        private bool __remindRDDGNRBool;
        private bool[] __remindWRRDCFGBoolArray;
        // public properties

        public Byte[] CFGRadjustByteArray {
            get {
                return __cFGRadjustByteArray;
            }
            // Replaces the whole adjust array and then refreshes the caches. The value needs at
            // least six elements, or index 5 throws. Bytes 1–3 are copied into the existing
            // three-byte cache, not into a new array.
            set {
                __cFGRadjustByteArray = value;

                __cFGR0adjustByte = __cFGRadjustByteArray [0];

                for (int _i = 0; _i < 3; _i++) {
                    int _adjustArrayIndexInt = _i + 1;

                    __cFGR123adjustByteArray [_i] = __cFGRadjustByteArray [_adjustArrayIndexInt];
                }
                __cFGR4adjustByte = __cFGRadjustByteArray [4];
                __cFGR5adjustByte = __cFGRadjustByteArray [5];
            }
        }
        public Byte CFGR0adjustByte {
            get {
                // Re-reads byte 0, so direct writes to the adjust array show up here.
                __cFGR0adjustByte = __cFGRadjustByteArray [0];
                return __cFGR0adjustByte;
            }
            set {
                __cFGR0adjustByte = value;
                __cFGRadjustByteArray [0] = __cFGR0adjustByte;
            }
        }
        public Byte [] CFGR123adjustByteArray {
            get {
                // Copies adjust bytes 1–3 into cache slots 0–2 on every read. For example, adjust
                // {0xE0, 0x11, 0x22, 0x33, …} returns {0x11, 0x22, 0x33}.
                for (int _i = 0; _i < 3; _i++) {
                    int _adjustArrayIndexInt = _i + 1;

                    __cFGR123adjustByteArray [_i] = __cFGRadjustByteArray [_adjustArrayIndexInt];
                }
                return __cFGR123adjustByteArray;
            }
            set {
                // The given array itself becomes the cache, and its first three bytes are written
                // to adjust positions 1–3. It needs at least three elements.
                __cFGR123adjustByteArray = value;
                for (int _i = 0; _i < 3; _i++) {
                    int _adjustArrayIndexInt = _i + 1;

                    __cFGRadjustByteArray [_adjustArrayIndexInt] = __cFGR123adjustByteArray [_i];
                }
            }
        }
        public Byte CFGR4adjustByte {
            get {
                __cFGR4adjustByte = __cFGRadjustByteArray [4];
                return __cFGR4adjustByte;
            }
            set {
                __cFGR4adjustByte = value;
                __cFGRadjustByteArray [4] = __cFGR4adjustByte;
            }
        }
        public Byte CFGR5adjustByte {
            get {
                __cFGR5adjustByte = __cFGRadjustByteArray [5];
                return __cFGR5adjustByte;
            }
            set {
                __cFGR5adjustByte = value;
                __cFGRadjustByteArray [5] = __cFGR5adjustByte;
            }
        }
        public bool DoneRDCFGBool {
            get {
                return __doneRDCFGBool;
            }
            set {
                __doneRDCFGBool = value;
            }
        }
        public bool DoneWRCFGBool {
            get {
                // Reading CFGRadjustMatchBoolArray first recomputes both fields, so this getter
                // returns whether all six adjust bytes equal the written bytes. It does not return
                // the flag set by the last write.
                __cFGRadjustMatchBoolArray = CFGRadjustMatchBoolArray;
                return __doneWRCFGBool;
            }
            set {
                __doneWRCFGBool = value;
            }
        }
        public bool [] CFGRadjustMatchBoolArray {
            get {
                // Each read allocates a new six-element array and replaces the field, so a
                // reference taken earlier no longer tracks later updates.
                adjustCFGMatch_Values_Get (out __cFGRadjustMatchBoolArray, out __doneWRCFGBool);
                return __cFGRadjustMatchBoolArray;
            }
        }
        public bool CFGR0adjustMatchBool {
            get {
                // Records the byte 0 comparison into slot 0 of the shared adjust match array
                // before returning it.
                if (__cFGRadjustByteArray [0] == __cFGRwriteByteArray [0]) {
                    __cFGRadjustMatchBoolArray [0] = true;
                } else {
                    __cFGRadjustMatchBoolArray [0] = false;
                }
                return __cFGRadjustMatchBoolArray [0];
            }
        }
        public bool CDCadjustMatchBool {
            get {
                // Only the low three bits of byte 0 take part. For example, adjust 0xE0 against
                // written 0xF0 gives 0 and 0, a match; against 0xE4 it gives 0 and 4, no match.
                int _DCCBitsaddedByteInt = __cFGRadjustByteArray [0] & 0x07;
                int _DCCBitsreadByteInt = __cFGRwriteByteArray [0] & 0x07;
                bool _DCCmatchBool = false;

                if (_DCCBitsaddedByteInt == _DCCBitsreadByteInt) {
                    _DCCmatchBool = true;
                }
                __cDCadjustMatchBool = _DCCmatchBool;
                return __cDCadjustMatchBool;
            }
        }
        public bool[] CFGR123adjustMatchBoolArray {
            get {
                bool[] _retMatchArrayBool = new bool[3];
                // Walks configuration bytes 1–3, updates shared slots 1–3, and returns a new
                // three-element copy at index i−1.
                for (int _i = 1; _i < 4; _i++) {
                    int _iMatchIndexInt = _i - 1;

                    if (__cFGRadjustByteArray [_i] == __cFGRwriteByteArray [_i]) {
                        __cFGRadjustMatchBoolArray [_i] = true;
                    } else {
                        __cFGRadjustMatchBoolArray [_i] = false;
                    }
                    _retMatchArrayBool [_iMatchIndexInt] = __cFGRadjustMatchBoolArray [_i];
                }
                return _retMatchArrayBool;
            }
        }
        public bool CFGR4adjustMatchBool {
            get {
                if (__cFGRadjustByteArray [4] == __cFGRwriteByteArray [4]) {
                    __cFGRadjustMatchBoolArray [4] = true;
                } else {
                    __cFGRadjustMatchBoolArray [4] = false;
                }
                return __cFGRadjustMatchBoolArray [4];
            }
        }
        public bool CFGR5adjustMatchBool {
            get {
                if (__cFGRadjustByteArray [5] == __cFGRwriteByteArray [5]) {
                    __cFGRadjustMatchBoolArray [5] = true;
                } else {
                    __cFGRadjustMatchBoolArray [5] = false;
                }
                return __cFGRadjustMatchBoolArray [5];
            }
        }
        public bool[] CFGRreadMatchBoolArray {
            get {
                // Returns the field itself, so callers share it and see later recomputations. The
                // read and write arrays both need six bytes.
                for (int _i = 0; _i < 6; _i++) {
                    if (__cFGRreadByteArray [_i] == __cFGRwriteByteArray [_i]) {
                        __cFGRreadMatchBoolArray [_i] = true;
                    } else {
                        __cFGRreadMatchBoolArray [_i] = false;
                    }
                }
                return __cFGRreadMatchBoolArray;
            }
        }
        public bool CFGRadjustMatchBool {
            get {
                bool _adjustMatchBool = true;
                // Stops at the first differing byte and changes no stored array, unlike the
                // per-byte getters above.
                for (int _i = 0; _i < 6; _i++) {
                    if (__cFGRadjustByteArray [_i] != __cFGRwriteByteArray [_i]) {
                        _adjustMatchBool = false;
                        break;
                    }
                }
                return _adjustMatchBool;
            }
        }
        public bool CFGRreadMatchBool {
            get {
                bool _readMatchBool = true;
                // Returns true only if all six read-back bytes equal the written bytes.
                for (int _i = 0; _i < 6; _i++) {
                    if (__cFGRreadByteArray [_i] != __cFGRwriteByteArray [_i]) {
                        _readMatchBool = false;
                        break;
                    }
                }
                return _readMatchBool;
            }
        }
        /// <summary>
        /// Each of the six voltage-register setters stores its bytes, marks its read-done flag,
        /// clears the start flags, and recomputes software flags only when its PEC matches.
        /// </summary>
        public override byte[] CVR12xxByteArray {
            get {
                return __cVR12xxByteArray;
            }
            set {
                cVR12xx_StatusValues_Create (value);
            }
        }
        public override byte[] CVR10xxByteArray {
            get {
                return __cVR10xxByteArray;
            }
            set {
                cVR10xx_StatusValues_Create (value);
            }
        }
        public override byte[] CVRxxA4ByteArray {
            get {
                return __cVRxxA4ByteArray;
            }
            set {
                cVRxxA4_StatusValues_Create (value);
            }
        }
        public override byte[] CVRxxB4ByteArray {
            get {
                return __cVRxxB4ByteArray;
            }
            set {
                cVRxxB4_StatusValues_Create (value);
            }
        }
        public override byte[] CVR12C4ByteArray {
            get {
                return __cVR12C4ByteArray;
            }
            set {
                cVR12C4_StatusValues_Create (value);
            }
        }
        public override byte[] CVR10C2ByteArray {
            get {
                return __cVR10C2ByteArray;
            }
            set {
                cVR10C2_StatusValues_Create (value);
            }
        }
        public bool DoneRDCVBool {
            get {
                return __doneRDCVBool;
            }
            set {
                // Setting true also marks the cells as read and clears every start flag. Setting
                // false clears only this flag.
                __doneRDCVBool = value;

                if (__doneRDCVBool) {
                    doneReadCells_ClearStartCells_Set ();
                }
            }
        }
        public bool DoneRDCVABool {
            get {
                return __doneRDCVABool;
            }
            set {
                __doneRDCVABool = value;

                if (__doneRDCVABool) {
                    doneReadCells_ClearStartCells_Set ();
                }
            }
        }
        public bool DoneRDCVBBool {
            get {
                return __doneRDCVBBool;
            }
            set {
                __doneRDCVBBool = value;

                if (__doneRDCVBBool) {
                    doneReadCells_ClearStartCells_Set ();
                }
            }
        }
        public bool DoneRDCVCBool {
            get {
                return __doneRDCVCBool;
            }
            set {
                __doneRDCVCBool = value;

                if (__doneRDCVCBool) {
                    doneReadCells_ClearStartCells_Set ();
                }
            }
        }
        public bool DoneSTCVADBool {
            get {
                return __doneSTCVADBool;
            }
            set {
                // Setting true runs the start path with this command: it clears all read flags,
                // the other start flags and the flag-read flag, and resets the clear-new, hardware
                // and software columns.
                __doneSTCVADBool = value;

                if (__doneSTCVADBool) {
                    startCells_StatusValues_Create (_eStartCells.STCVAD);
                }
            }
        }
        public bool DoneSTOWADBool {
            get {
                return __doneSTOWADBool;
            }
            set {
                __doneSTOWADBool = value;

                if (__doneSTOWADBool) {
                    startCells_StatusValues_Create (_eStartCells.STOWAD);
                }
            }
        }
        public bool DoneSTCVDCBool {
            get {
                return __doneSTCVDCBool;
            }
            set {
                __doneSTCVDCBool = value;

                if (__doneSTCVDCBool) {
                    startCells_StatusValues_Create (_eStartCells.STCVDC);
                }
            }
        }
        public bool DoneSTOWDCBool {
            get {
                return __doneSTOWDCBool;
            }
            set {
                __doneSTOWDCBool = value;

                if (__doneSTOWDCBool) {
                    startCells_StatusValues_Create (_eStartCells.STOWDC);
                }
            }
        }
        /// <summary>
        /// Set only by the start path and cleared by any voltage read.
        /// </summary>
        public bool DoneStartCellsBool {
            get {
                return __doneStartCellsBool;
            }
        }
        public bool DoneReadCellsBool {
            get {
                return __doneReadCellsBool;
            }
        }
        public bool DoneRDFLGBool {
            get {
                return __doneRDFLGBool;
            }
            set {
                // Setting true clears the four read flags and the cells-read flag but leaves the
                // start flags. This makes the cell reminder array report nothing. Setting false
                // changes nothing else.
                __doneRDFLGBool = value;

                if (__doneRDFLGBool) {
                    __doneRDCVBool = false;
                    __doneRDCVABool = false;
                    __doneRDCVBBool = false;
                    __doneRDCVCBool = false;

                    __doneReadCellsBool = false;
                }
            }
        }
        public bool DoneDAGNBool {
            get {
                return __doneDAGNBool;
            }
            set {
                __doneDAGNBool = value;

                // Setting true clears the diagnostics-read flag and blanks the revision code until
                // the next diagnostics read.
                if (__doneDAGNBool) {
                    dAGN_StatusValues_Create ();
                }
            }
        }
        public bool DoneRDDGNRBool {
            get {
                return __doneRDDGNRBool;
            }
            set {
                __doneRDDGNRBool = value;

                // Setting true only clears the diagnostics-start flag. The revision code is
                // decoded solely through the DGNRByteArray setter.
                if (__doneRDDGNRBool) {
                    __doneDAGNBool = false;
                }
            }
        }
        public bool DoneSTTMPADBool {
            get {
                return __doneSTTMPADBool;
            }
            set {
                __doneSTTMPADBool = value;

                // Setting true clears the temperature-read flag and sets the temperature slots to
                // clear = 2, norm = 0, so temperatures decode as ClearNew in measure mode.
                if (__doneSTTMPADBool) {
                    sTTMPAD_StatusValues_Create ();
                }
            }
        }
        public bool DoneRDTMPBool {
            get {
                return __doneRDTMPBool;
            }
            set {
                __doneRDTMPBool = value;

                // Setting true clears only the temperature-start flag. Slots and thermal status
                // stay as they were.
                if (__doneRDTMPBool) {
                    __doneSTTMPADBool = false;
                }
            }
        }
        public override byte[] FLGRreadByteArray {
            get {
                return __fLGRreadByteArray;
            }
            set {
                rDFLG_StatusValues_Create (value);
            }
        }

        /// <summary>
        /// Empty until a diagnostics read. It holds "?" when that read's PEC mismatched, a letter
        /// A–D for codes 0–3, and empty for any other code.
        /// </summary>
        public string RevCodeString {
            get {
                return __revCodeString;
            }
        }
        public override byte[] DGNRByteArray {
            get {
                return __dGNRByteArray;
            }
            set {
                rDDGNR_StatusValues_Create (value);
            }
        }
        public override Byte [] TMPRByteArray {
            get {
                return __tMPRByteArray;
            }
            set {
                rDTMP_StatusValues_Create (value);
            }
        }
        public bool THSDconfirmedStatusBool {
            get {
                return __tHSDconfirmedStatusBool;
            }
        }
        /// <summary>
        /// Returns the array from the last CellStatusEnumArray_Set call. It is not recomputed here.
        /// </summary>
        public ECellStatus [] CellStatusEnumArray {
            get {
                return __cellStatusEnumArray;
            }
        }
        /// <summary>
        /// Returns the value from the last PECStatusEnum_Set call.
        /// </summary>
        public EPECStatus PECStatusEnum {
            get {
                return __pECStatusEnum;
            }
        }
        /// <summary>
        /// Setting this rebuilds only the charge group. A cell that is charging gets bit value 2
        /// (Charge).
        /// </summary>
        public bool[] ChargeStatusBoolArray {
            get {
                return __chargeStatusBoolArray;
            }
            set {
                // The array is kept by reference and must hold at least twelve entries.
                charge_StatusValues_Create (value);
            }
        }
        /// <summary>
        /// Returns the array from the last TempStatusEnumArray_Set call.
        /// </summary>
        public ETempStatus [] TempStatusEnumArray {
            get {
                return __tempStatusEnumArray;
            }
        }
        public bool DonePLADCBool {
            get {
                return __donePLADCBool;
            }
            set {
                __donePLADCBool = value;

                // Setting true also sets the polling-done flag. Setting false leaves the
                // polling-done flag as it was.
                if (__donePLADCBool) {
                    polling_StatusValues_Create (_ePolling.PLADC);
                }
            }
        }
        public bool DonePLINTBool {
            get {
                return __donePLINTBool;
            }
            set {
                __donePLINTBool = value;

                if (__donePLINTBool) {
                    polling_StatusValues_Create (_ePolling.PLINT);
                }
            }
        }
        public bool DonePollingBool {
            get {
                return __donePollingBool;
            }
        }
        public bool SelfTestTabBool {
            get {
                return __selfTestTabBool;
            }
            set {
                __selfTestTabBool = value;

                // Both show flags are recomputed here. For example, tab true and cells false gives
                // XOR true, so the cell reminders are hidden.
                _remindYellowCellsFlags_ShowBool = !(__selfTestTabBool ^ __selfTestCellsBool);

                _remindYellowTemps_ShowBool = !(__selfTestTabBool ^ __selfTestTempsBool);
            }
        }
        public bool SelfTestCellsBool {
            get {
                return __selfTestCellsBool;
            }
            set {
                __selfTestCellsBool = value;

                _remindYellowCellsFlags_ShowBool = !(__selfTestTabBool ^ __selfTestCellsBool);
            }
        }
        public bool[] RemindSTXXDcRDFLgRDCVxBoolArray {
            get {
                // Recomputed on every read from the current flags, so the value reflects the
                // latest command results.
                __remindSTXXDcRDFLgRDCVxBoolArray = 
                    remindSTXXDcRDFLgRDCVxBoolArray_Get (_remindYellowCellsFlags_ShowBool);

                return __remindSTXXDcRDFLgRDCVxBoolArray;
            }
        }
        public bool SelfTestTempsBool {
            get {
                return __selfTestTempsBool;
            }
            set {
                __selfTestTempsBool = value;

                _remindYellowTemps_ShowBool = !(__selfTestTabBool ^ __selfTestTempsBool);
            }
        }
        public bool RemindRDTMPBool {
            get {
                // True only when the temperature reminders are shown, a temperature start is done,
                // and no temperature read has followed it.
                __remindRDTMPBool = remindRDTMPBool_Get (_remindYellowTemps_ShowBool);
                return __remindRDTMPBool;
            }
        }
        public bool DiagnosticsTabBool {
            get {
                return __diagnosticsTabBool;
            }
            set {
                // Only stored. Nothing else shown reads it.
                __diagnosticsTabBool = value;
            }
        }
        public bool RemindRDDGNRBool {
            get {
                // True while a diagnostics start is done and no diagnostics read has followed it.
                __remindRDDGNRBool = remindRDDGNRBool_Get ();
                return __remindRDDGNRBool;
            }
        }
        public bool[] RemindWRRDCFGBoolArray {
            get {
                // [0] and [1] come from the configuration match mask built in
                // remindWRRDCFGBoolArray_Get.
                __remindWRRDCFGBoolArray = remindWRRDCFGBoolArray_Get ();
                return __remindWRRDCFGBoolArray;
            }
        }
        // private enums

        private enum _ePolling { PLADC, PLINT, }
        /// <summary>
        /// Each value selects a cell range and voltage-array offset in
        /// sWFlagStatus_cellStartEndInt_Get.
        /// </summary>
        private enum _eReadCells { cVR12xx, cVR10xx, cVRxxA4, cVRxxB4, cVR12C4, cVR10C2, }
        private enum _eStartCells { STCVAD, STOWAD, STCVDC, STOWDC, }
        // private const

        private const int _tOTALCELLSINT = 12;
        /// <summary>
        /// Column indexes into the second dimension of the grid. _totalGroupsInt (6) must cover the
        /// highest one.
        /// </summary>
        private const int _tHSDGROUPINT = 0;
        private const int _cHARGEGROUPINT = 1;
        private const int _dCCMASKGROUPINT = 2;
        private const int _cLEARNEWGROUPINT = 3;
        private const int _hWFLAGGROUPINT = 4;
        private const int _sWFLAGGROUPINT = 5;

        /// <summary>
        /// Three temperature slots, each holding one group bit. The slot indexes follow below.
        /// </summary>
        private const int _tOTALTEMPSINT = 3;
        private const int _tOTALTEMPGROUPSINT = 3;
        private const int _tEMPTHSDINT = 0;
        private const int _tEMPCLEARINT = 1;
        private const int _tEMPNORMINT = 2;

        // private fields

        private int _totalGroupsInt = 6;

        private string __revCodeString = "";

        // private methods

        private void initializeArrays() {
            // Default adjust bytes: 0xE0 first and 0xFE last, with zeros between. The matching
            // code compares only the first six.
            __cFGRadjustByteArray = new byte [7] { (Byte)0xe0, 0, 0, 0, 0, 0, (Byte)0xfe, };
            __cFGR123adjustByteArray = new byte [3];

            __cFGRadjustMatchBoolArray = new bool[6];
            __cFGRreadMatchBoolArray = new bool[6];

            // The grid starts all zero, so every cell decodes to StandBy until some group is
            // written.
            _cellStatusInt2dArray = new int[_tOTALCELLSINT, _totalGroupsInt];
            _cellStatusIntArray = new int[_tOTALCELLSINT];
            __cellStatusEnumArray = new ECellStatus[_tOTALCELLSINT];

            __chargeStatusBoolArray = new bool[_tOTALCELLSINT];

            _tempStatusIntArray = new int[_tOTALTEMPSINT];
            __tempStatusEnumArray = new ETempStatus[_tOTALTEMPSINT];

            // Both false until an STCVDC or STOWDC start.
            _dCCBlueStartDCCBoolArray = new bool[2];

            __remindSTXXDcRDFLgRDCVxBoolArray = new bool[7];

            __remindWRRDCFGBoolArray = new bool[2];
        }
        private void initializeProperties() {
        }
        /// <summary>
        /// Maps codes 0–3 to "A"–"D". Any other code returns an empty string.
        /// </summary>
        private string dGNR_RevCodeByte2String_Decode(byte dGNRRevCodeByte) {
            string _revCodeString = "";
            byte _dGNRRevCodeByte = dGNRRevCodeByte;

            switch (_dGNRRevCodeByte) {
                case 0:
                    _revCodeString = "A";
                    break;
                case 1:
                    _revCodeString = "B";
                    break;
                case 2:
                    _revCodeString = "C";
                    break;
                case 3:
                    _revCodeString = "D";
                    break;
                default:
                    break;
            }
            return _revCodeString;
        }
        private void rDDGNR_StatusValues_Create(byte[] dGNRByteArray) {
            // Marks a read command so that PEC status reports match or mismatch for this read.
            _readCmdBool = true;

            __dGNRByteArray = dGNRByteArray;
            dGNR_Values_Create (__dGNRByteArray);

            // The done flags are updated before the PEC check, so a mismatched read still counts
            // as done for the reminders.
            __doneRDDGNRBool = true;
            __doneDAGNBool = false;

            __pECDGNRMatchBool = pec_MatchBool_Get (__pECDGNR6803Byte, __pECDGNRCalcByte);
            _pECMatchBool = __pECDGNRMatchBool;

            if (_pECMatchBool) {
                // Only a matching PEC decodes __dGNRRevCodeByte. Otherwise "?" replaces the
                // previous code.
                __revCodeString = dGNR_RevCodeByte2String_Decode (__dGNRRevCodeByte);
            } else {
                __revCodeString = "?";
            }
        }
        /// <summary>
        /// First pass fills the per-byte equality results; second pass folds them with an early
        /// exit. For example, a difference only at index 3 gives {T, T, T, F, T, T} and
        /// doneWRCFGBool false. It needs six-byte adjust and write arrays.
        /// </summary>
        private void adjustCFGMatch_Values_Get(out bool[] cFGRadjustMatchBoolArray, out bool doneWRCFGBool) {
            bool[] _adjustMatchArrayBool = new bool[6];
            bool _adjustMatchBool = true;

            for (int _i = 0; _i < 6; _i++) {
                if (__cFGRadjustByteArray [_i] == __cFGRwriteByteArray [_i]) {
                    _adjustMatchArrayBool [_i] = true;
                } else {
                    _adjustMatchArrayBool [_i] = false;
                }
            }
            for (int _i = 0; _i < 6; _i++) {
                if (_adjustMatchArrayBool [_i] != true) {
                    _adjustMatchBool = false;
                    break;
                }
            }
            cFGRadjustMatchBoolArray = _adjustMatchArrayBool;
            doneWRCFGBool = _adjustMatchBool;
        }
        private bool pec_MatchBool_Get(byte pec680xByte,byte pecCalcByte) {
            bool _pecMatchBool = false;

            // Plain byte equality of the device's PEC byte and the computed one.
            if (pec680xByte == pecCalcByte) {
                _pecMatchBool = true;
            }
            return _pecMatchBool;
        }
        private void doneReadCells_ClearStartCells_Set() {
            // Marks the cells as read and clears all four start flags plus the aggregate start
            // flag.
            __doneReadCellsBool = true;

            __doneSTCVADBool = false;
            __doneSTOWADBool = false;
            __doneSTCVDCBool = false;
            __doneSTOWDCBool = false;
            __doneStartCellsBool = false;
        }
        private bool[] doneStartCells_ClearReadCells_Set(_eStartCells eStartCells) {
            // A new two-element array each call, so the caller's DCC start flags are replaced
            // every time.
            bool[] _dccBlueStartDCCBoolArray = new bool[2];

            __doneStartCellsBool = true;

            __doneRDCVBool = false;
            __doneRDCVABool = false;
            __doneRDCVBBool = false;
            __doneRDCVCBool = false;

            // A start always invalidates earlier reads, so the voltage reminders count from this
            // start.
            __doneReadCellsBool = false;

            switch (eStartCells) {
                case _eStartCells.STCVAD:
                    __doneSTOWADBool = false;
                    __doneSTCVDCBool = false;
                    __doneSTOWDCBool = false;
                    break;
                case _eStartCells.STOWAD:
                    __doneSTCVADBool = false;
                    __doneSTCVDCBool = false;
                    __doneSTOWDCBool = false;
                    break;
                case _eStartCells.STCVDC:
                    __doneSTCVADBool = false;
                    __doneSTOWADBool = false;
                    __doneSTOWDCBool = false;

                    _dccBlueStartDCCBoolArray [0] = true;
                    break;
                case _eStartCells.STOWDC:
                    __doneSTCVADBool = false;
                    __doneSTOWADBool = false;
                    __doneSTCVDCBool = false;

                    _dccBlueStartDCCBoolArray [1] = true;
                    break;
            }
            // Clears the flag-read flag so the cell reminders become active again after a start.
            __doneRDFLGBool = false;

            return _dccBlueStartDCCBoolArray;
        }
        private int [] tHSDStatus_Bool2IntArray_Encode(bool tHSDBool) {
            int _iMAX = _tOTALCELLSINT;
            int[] _tHSDStatusIntArray = new int[_iMAX];
            int _tHSDstatusIntCalc = 0;

            // Every cell gets the same value: 1 (ThermalSD bit) when confirmed, otherwise 0.
            if (tHSDBool) {
                _tHSDstatusIntCalc = 1;
            }
            for (int _i = 0; _i < _iMAX; _i++) {
                _tHSDStatusIntArray [_i] = _tHSDstatusIntCalc;
            }
            return _tHSDStatusIntArray;
        }
        private int[] chargeStatus_BoolArray2IntArray_Encode(bool[] chargeStatusBoolArray) {
            int _iMAX = _tOTALCELLSINT;
            int[] _chargeStatusIntArray = new int[_iMAX];

            for (int _i = 0; _i < _iMAX; _i++) {
                // Needs at least twelve entries. Cell i gets 2 when entry i is true, otherwise 0.
                if (chargeStatusBoolArray [_i]) {
                    _chargeStatusIntArray [_i] = 2;
                } else {
                    _chargeStatusIntArray [_i] = 0;
                }
            }
            return _chargeStatusIntArray;
        }
        /// <summary>
        /// Builds a two-bit code per cell from written configuration bytes 1–3, then maps codes
        /// 0/1/2/3 to 0/8/16/4. For example, only bit 0 of byte 3 set gives cell 4 the code 1,
        /// which becomes 8 (Masked).
        /// </summary>
        private int[] dCCMaskStatus_ByteArray2IntArray_Encode(byte[] cFGRwriteByteArray) { 
            int _iMAX = _tOTALCELLSINT;
            int[] _dCCMaskStatusIntArray = new int[_iMAX];
            int[] _dCCMaskStatusIntArray_cFGRwriteByteArray2 = new int[_iMAX];

            // Byte 1, bit i gives code value 2 for cell i, covering cells 0–7.
            for (int _i = 0; _i < 8; _i++) {
                int _dCCMaskByteInt = cFGRwriteByteArray [1];
                int _iPow2Int = (int)Math.Pow (2, _i);
               int _dCCMaskBitInt = _dCCMaskByteInt & _iPow2Int;

                if (_dCCMaskBitInt == _iPow2Int) {
                    _dCCMaskStatusIntArray [_i] = 2;
                } else {
                    _dCCMaskStatusIntArray [_i] = 0;
                }
            }

            // Byte 2 low nibble, bit i gives code value 2 for cell i + 8, covering cells 8–11.
            for (int _i = 0; _i < 4; _i++) {
                int _dCCMaskByteInt = cFGRwriteByteArray [2];
                int _iPow2Int = (int)Math.Pow (2, _i);
                int _dCCMaskBitInt = _dCCMaskByteInt & _iPow2Int;

                if (_dCCMaskBitInt == _iPow2Int) {
                    _dCCMaskStatusIntArray [_i + 8] = 2;
                } else {
                    _dCCMaskStatusIntArray [_i + 8] = 0;
                }
            }

            // Byte 2 high nibble, bit i ORs 1 into cell i − 4, so bits 4–7 reach cells 0–3.
            for (int _i = 4; _i < 8; _i++) {
                int _dCCMaskByteInt = cFGRwriteByteArray [2];
                int _iPow2Int = (int)Math.Pow (2, _i);
                int _dCCMaskBitInt = _dCCMaskByteInt & _iPow2Int;

                if (_dCCMaskBitInt == _iPow2Int) {
                    _dCCMaskStatusIntArray [_i - 4] |= 1;
                }
            }

            // Byte 3, bit i ORs 1 into cell i + 4, covering cells 4–11.
            for (int _i = 0; _i < 8; _i++) {
                int _dCCMaskByteInt = cFGRwriteByteArray [3];
                int _iPow2Int = (int)Math.Pow (2, _i);
                int _dCCMaskBitInt = _dCCMaskByteInt & _iPow2Int;

                if (_dCCMaskBitInt == _iPow2Int) {
                    _dCCMaskStatusIntArray [_i + 4] |= 1;
                }
            }

            // Worked example: a cell that has both bits set gives 3, which maps to 4 (MaskDCC). A
            // cell with only the byte 1 or 2 low bit gives 2, which maps to 16 (DisCharge).
            for (int _i = 0; _i < _iMAX; _i++) {
                // Codes can only be 0–3 here, since each cell starts at 0 or 2 and only 1 is ORed
                // in. The default branch therefore leaves nothing unset.
                switch (_dCCMaskStatusIntArray [_i]) {
                    case 0:
                        _dCCMaskStatusIntArray_cFGRwriteByteArray2 [_i] = 0;
                        break;
                    case 1:
                        _dCCMaskStatusIntArray_cFGRwriteByteArray2 [_i] = 8;
                        break;
                    case 2:
                        _dCCMaskStatusIntArray_cFGRwriteByteArray2 [_i] = 16;
                        break;
                    case 3:
                        _dCCMaskStatusIntArray_cFGRwriteByteArray2 [_i] = 4;
                        break;
                    default:
                        break;
                }
            }
            return _dCCMaskStatusIntArray_cFGRwriteByteArray2;
        }
        /// <summary>
        /// After a start, every cell gets ClearNew (0x20) and its hardware and software flag
        /// columns are zeroed.
        /// </summary>
        private int[] clearNewStatus_IntArray_Encode(out int[] hWFlagStatusIntArray, out int[] sWFlagStatusIntArray) {
            int _iMAX = _tOTALCELLSINT;
            int[] _clearNewStatusIntArray = new int[_iMAX];
            int[] _hWFlagStatusIntArray = new int[_iMAX];
            int[] _sWFlagStatusIntArray = new int[_iMAX];
            int _clearNewStatusIntCalc = 0x20;

            for (int _i = 0; _i < _iMAX; _i++) {
                _clearNewStatusIntArray [_i] = _clearNewStatusIntCalc;
                _hWFlagStatusIntArray [_i] = 0;
                _sWFlagStatusIntArray [_i] = 0;
            }
            hWFlagStatusIntArray = _hWFlagStatusIntArray;
            sWFlagStatusIntArray = _sWFlagStatusIntArray;

            return _clearNewStatusIntArray;
        }
        /// <summary>
        /// Per-cell flag byte: 0 gives 0x100 (HWGood), 1 gives 0x80 (HWCautionVUV), 2 gives 0x40
        /// (HWDangerVOV). Any other value leaves 0. It needs at least twelve bytes and zeroes the
        /// clear-new and software columns.
        /// </summary>
        private int[] hWFlagStatus_ByteArray2IntArray_Encode(byte[] fLGRStatusByteArray, out int[] clearNewStatusIntArray, out int[] sWFlagStatusIntArray) {
            int _iMAX = _tOTALCELLSINT;
            int[] _hWFlagStatusIntArray = new int[_iMAX];
            int[] _clearNewStatusIntArray = new int[_iMAX];
            int[] _sWFlagStatusIntArray = new int[_iMAX];

            for (int _i = 0; _i < _iMAX; _i++) {
                switch (fLGRStatusByteArray [_i]) {
                    case 0:
                        _hWFlagStatusIntArray [_i] = 0x100;
                        break;
                    case 1:
                        _hWFlagStatusIntArray [_i] = 0x80;
                        break;
                    case 2:
                        _hWFlagStatusIntArray [_i] = 0x40;
                        break;
                    default:
                        break;
                }
                _clearNewStatusIntArray [_i] = 0;
                _sWFlagStatusIntArray [_i] = 0;
            }
            clearNewStatusIntArray = _clearNewStatusIntArray;
            sWFlagStatusIntArray = _sWFlagStatusIntArray;

            return _hWFlagStatusIntArray;
        }
        /// <summary>
        /// Returns the first cell, an exclusive end cell, and the offset into the voltage array.
        /// For example, cVRxxB4 gives start 4, end 8 and offset 4, so cells 4–7 read voltages
        /// [0]–[3]; cVR10C2 gives cells 8–9 from [0]–[1].
        /// </summary>
        private void sWFlagStatus_cellStartEndInt_Get(_eReadCells eReadCells, out int cellOffSetInt, out int cellStartInt, out int cellEndInt) {
            int _cellStartInt, _cellEndInt, _cellOffSetInt;

            switch (eReadCells) {
                case _eReadCells.cVR12xx:
                    _cellStartInt = 0;
                    _cellEndInt = 11;
                    _cellOffSetInt = 0;
                    break;
                case _eReadCells.cVR10xx:
                    _cellStartInt = 0;
                    _cellEndInt = 9;
                    _cellOffSetInt = 0;
                    break;
                case _eReadCells.cVRxxA4:
                    _cellStartInt = 0;
                    _cellEndInt = 3;
                    _cellOffSetInt = 0;
                    break;
                case _eReadCells.cVRxxB4:
                    _cellStartInt = 4;
                    _cellEndInt = 7;
                    _cellOffSetInt = 4;
                    break;
                case _eReadCells.cVR12C4:
                    _cellStartInt = 8;
                    _cellEndInt = 11;
                    _cellOffSetInt = 8;
                    break;
                case _eReadCells.cVR10C2:
                    _cellStartInt = 8;
                    _cellEndInt = 9;
                    _cellOffSetInt = 8;
                    break;
                default:
                    _cellStartInt = 0;
                    _cellEndInt = 11;
                    _cellOffSetInt = 0;
                    break;
            }
            // Turns the inclusive end into an exclusive bound for the caller's loop.
            _cellEndInt++;

            cellStartInt = _cellStartInt;
            cellEndInt = _cellEndInt;
            cellOffSetInt = _cellOffSetInt;
        }
        /// <summary>
        /// For cells in range, it zeroes clear-new and hardware and classifies the voltage.
        /// Strictly between the limits gives 0x800, at or below under-voltage gives 0x400, at or
        /// above over-voltage gives 0x200. For example, limits 3.0/4.2 and 3.7 give 0x800. Cells
        /// out of range keep all their previous columns.
        /// </summary>
        private int[] sWFlagStatus_FloatArray2IntArray_Encode(float vUVoltWRCFGFloat, float vOVoltWRCFGFloat, _eReadCells eReadCells, float[] cVRxxxxVoltFloatArray, int[] inClearNewIntArray, int[] inHWFlagIntArray, int[] inSWFlagIntArray, out int[] clearNewStatusIntArray, out int[] hWFlagStatusIntArray) {
            int _iMAX = _tOTALCELLSINT;
            float _cVUVoltFloat = vUVoltWRCFGFloat;
            float _cVOVoltFloat = vOVoltWRCFGFloat;
            int _cellStartInt, _cellEndInt, _cellOffSetInt;
            // Works on clones, so the caller's input columns are unchanged until it writes the
            // outputs back.
            int[] _clearNewStatusIntArray = (int[])inClearNewIntArray.Clone ();
            int[] _hWFlagStatusIntArray = (int[])inHWFlagIntArray.Clone ();
            int[] _sWFlagStatusIntArray = (int[])inSWFlagIntArray.Clone ();
            int[] _sWFlagStatusIntArray2 = new int[_tOTALCELLSINT];
            
            sWFlagStatus_cellStartEndInt_Get (eReadCells, out _cellOffSetInt, out _cellStartInt, out _cellEndInt);

            for (int _i = 0; _i < _iMAX; _i++) {
                int _sWFlagsStatusInt = 0;

                if ((_i >= _cellStartInt) && (_i < _cellEndInt)) {
                    float _cVXXVoltFloat = cVRxxxxVoltFloatArray [_i - _cellOffSetInt];

                    _clearNewStatusIntArray [_i] = 0;
                    _hWFlagStatusIntArray [_i] = 0;

                    // A NaN voltage fails all three comparisons and adds no software bit, so that
                    // cell keeps only its earlier software bits.
                    if ((_cVXXVoltFloat < _cVOVoltFloat) && (_cVXXVoltFloat > _cVUVoltFloat)) {
                        _sWFlagsStatusInt = 0x800;
                    } else if (_cVXXVoltFloat <= _cVUVoltFloat) {
                        _sWFlagsStatusInt = 0x400;
                    } else if (_cVXXVoltFloat >= _cVOVoltFloat) {
                        _sWFlagsStatusInt = 0x200;
                    }
                }
                _sWFlagStatusIntArray2 [_i] = _sWFlagsStatusInt;
                // New bits are ORed with the earlier software bits until a start or flag read
                // resets the column. For example, 0x400 followed by 0x800 leaves 0xC00, which
                // decodes to SWCautionVUV.
                _sWFlagStatusIntArray2 [_i] |= _sWFlagStatusIntArray [_i];
            }
            clearNewStatusIntArray = _clearNewStatusIntArray;
            hWFlagStatusIntArray = _hWFlagStatusIntArray;

            return _sWFlagStatusIntArray2;
        }
        /// <summary>
        /// Copies the three affected columns out of the grid and classifies them with the
        /// base-class under- and over-voltage limits. All three columns are written back, including
        /// those of cells outside the range.
        /// </summary>
        private void sWFlagStatus_Create(_eReadCells eReadCells, float[] cVRxxxxVoltFloatArray) {
            int _iMAX = _tOTALCELLSINT;
            int[] _sWFlagStatusIntArray = new int[_iMAX];
            float _cVUVoltFloat = __vUVoltWRCFGFloat;
            float _cVOVoltFloat = __vOVoltWRCFGFloat;
            int[] _clearNewStatusIntArray_INPUT = new int[_iMAX];
            int[] _hWFlagStatusIntArray_INPUT = new int[_iMAX];
            int[] _sWFlagStatusIntArray_INPUT = new int[_iMAX];
            int[] _clearNewStatusIntArray = new int[_iMAX];
            int[] _hWFlagStatusIntArray = new int[_iMAX];

            for (int _i = 0; _i < _iMAX; _i++) {
                _clearNewStatusIntArray_INPUT [_i] = _cellStatusInt2dArray [_i, _cLEARNEWGROUPINT];
                _hWFlagStatusIntArray_INPUT [_i] = _cellStatusInt2dArray [_i, _hWFLAGGROUPINT];
                _sWFlagStatusIntArray_INPUT [_i] = _cellStatusInt2dArray [_i, _sWFLAGGROUPINT];
            }
            _sWFlagStatusIntArray = sWFlagStatus_FloatArray2IntArray_Encode (_cVUVoltFloat, _cVOVoltFloat, eReadCells, cVRxxxxVoltFloatArray, _clearNewStatusIntArray_INPUT, _hWFlagStatusIntArray_INPUT, _sWFlagStatusIntArray_INPUT, out _clearNewStatusIntArray, out _hWFlagStatusIntArray);

            for (int _i = 0; _i < _iMAX; _i++) {
                _cellStatusInt2dArray [_i, _cLEARNEWGROUPINT] = _clearNewStatusIntArray [_i];
                _cellStatusInt2dArray [_i, _hWFLAGGROUPINT] = _hWFlagStatusIntArray [_i];
                _cellStatusInt2dArray [_i, _sWFLAGGROUPINT] = _sWFlagStatusIntArray [_i];
            }
        }
        /// <summary>
        /// Applies a configuration read. Read-done is set and write-done is cleared, and the
        /// measure mode is taken from the read bytes only when the checksum matches. When measure
        /// mode is off, all cell group codes are wiped, so every cell decodes to StandBy.
        /// </summary>
        private void rDCFG_StatusValues_Create(byte[] cFGRreadByteArray) {
            _readCmdBool = true;

            __cFGRreadByteArray = cFGRreadByteArray;
            rDCFG_Values_Create (__cFGRreadByteArray);

            __doneRDCFGBool = true;
            __doneWRCFGBool = false;

            __pECRDCFGMatchBool = pec_MatchBool_Get (__pECRDCFG6803Byte, __pECRDCFGCalcByte);
            _pECMatchBool = __pECRDCFGMatchBool;

            // On a mismatch, measure mode keeps its previous value, so a bad read neither enables
            // nor disables decoding.
            if (__pECRDCFGMatchBool) {
                __measureModeRDCFGBool = cFGR_MeasureModeXXCFGBool_Get (__cFGRreadByteArray);

                if (!__measureModeRDCFGBool) {
                    _cellStatusIntArray = cellStatus_IntArray_STBYClear (out _cellStatusInt2dArray);
                }
            }
        }
        private void rDTMP_StatusValues_Create(byte[] tMPRByteArray) {
            _readCmdBool = true;

            // Cell count, not temperature count, because this sizes the thermal column of the
            // grid.
            int _iMAX = _tOTALCELLSINT;

            __tMPRByteArray = tMPRByteArray;
            tMPR_Values_Create (__tMPRByteArray);

            __doneRDTMPBool = true;
            __doneSTTMPADBool = false;

            __pECTMPRMatchBool = pec_MatchBool_Get (__pECTMPR6803Byte, __pECTMPRCalcByte);
            _pECMatchBool = __pECTMPRMatchBool;

            if (__pECTMPRMatchBool) {
                int[] _tHSDstatusIntArray = new int[_iMAX];

                // A confirmed shutdown fills the thermal column for all twelve cells, so every
                // cell decodes to ThermalSD in measure mode.
                __tHSDconfirmedStatusBool = __tHSDstatusBool;
                _tHSDstatusIntArray = tHSDStatus_Bool2IntArray_Encode (__tHSDconfirmedStatusBool);

                for (int _i = 0; _i < _iMAX; _i++) {
                    _cellStatusInt2dArray [_i, _tHSDGROUPINT] = _tHSDstatusIntArray [_i];
                }

                // For example, after a temperature start the slots are {0, 2, 0}. A matching read
                // without shutdown makes them {0, 0, 4} (NormalMatch). A mismatch only clears
                // norm, leaving {0, 2, 0} (ClearNew).
                _tempStatusIntArray [_tEMPNORMINT] = 4;

                _tempStatusIntArray [_tEMPCLEARINT] = 0;
                if (__tHSDconfirmedStatusBool) {
                    _tempStatusIntArray [_tEMPTHSDINT] = 1;
                } else {
                    _tempStatusIntArray [_tEMPTHSDINT] = 0;
                }
            } else {
                if (!__pECTMPRMatchBool) {
                    _tempStatusIntArray [_tEMPNORMINT] = 0;
                }
            }
        }
        private void charge_StatusValues_Create(bool[] chargeStatusBoolArray) {
            // Not a read command, so PEC status afterwards shows StandBy or ClearNew unless
            // thermal shutdown is confirmed.
            _readCmdBool = false;

            __chargeStatusBoolArray = chargeStatusBoolArray;

            int _iMAX = _tOTALCELLSINT;
            int[] _chargeStatusIntArray = new int[_iMAX];
            _chargeStatusIntArray = chargeStatus_BoolArray2IntArray_Encode(chargeStatusBoolArray);

            for (int _i = 0; _i < _iMAX; _i++) {
                _cellStatusInt2dArray [_i, _cHARGEGROUPINT] = _chargeStatusIntArray [_i];
            }
        }
        private void dCCMask_StatusValues_Create(byte[] cFGRwriteByteArray) {
            _readCmdBool = false;

            int _iMAX = _tOTALCELLSINT;
            int[] _dCCMaskStatusIntArray = new int[_iMAX];

            // The returned array, not the argument, becomes the written configuration that all
            // match checks use.
            __cFGRwriteByteArray = wRCFG_Values_Create (cFGRwriteByteArray);

            __doneRDCFGBool = false;
            __doneWRCFGBool = true;

            // Uses the stored written bytes, so the mask reflects what wRCFG_Values_Create
            // produced.
            _dCCMaskStatusIntArray = dCCMaskStatus_ByteArray2IntArray_Encode (__cFGRwriteByteArray);

            for (int _i = 0; _i < _iMAX; _i++) {
                _cellStatusInt2dArray [_i, _dCCMASKGROUPINT] = _dCCMaskStatusIntArray [_i];
            }           
        }
        /// <summary>
        /// Not a read command. Flags are updated first, then the clear-new, hardware and software
        /// columns are reset for all twelve cells.
        /// </summary>
        private void startCells_StatusValues_Create(_eStartCells eStartCells) {
            _readCmdBool = false;

            int _iMAX = _tOTALCELLSINT;
            int[] _clearNewStatusIntArray = new int[_iMAX];
            int[] _hWFlagStatusIntArray = new int[_iMAX];
            int[] _sWFlagStatusIntArray = new int[_iMAX];

            _dCCBlueStartDCCBoolArray = doneStartCells_ClearReadCells_Set(eStartCells);
            _clearNewStatusIntArray = clearNewStatus_IntArray_Encode (out _hWFlagStatusIntArray, out _sWFlagStatusIntArray);

            for (int _i = 0; _i < _iMAX; _i++) {
                _cellStatusInt2dArray [_i, _cLEARNEWGROUPINT] = _clearNewStatusIntArray [_i];
                _cellStatusInt2dArray [_i, _hWFLAGGROUPINT] = _hWFlagStatusIntArray [_i];
                _cellStatusInt2dArray [_i, _sWFLAGGROUPINT] = _sWFlagStatusIntArray [_i];
            }
        }
        /// <summary>
        /// Sets the flag-read flag directly, so unlike the DoneRDFLGBool setter it leaves the
        /// read-cell flags as they are.
        /// </summary>
        private void rDFLG_StatusValues_Create(byte[] fLGRreadByteArray) {
            _readCmdBool = true;

            int _iMAX = _tOTALCELLSINT;

            __fLGRreadByteArray = fLGRreadByteArray;
            rDFLG_Values_Create (__fLGRreadByteArray);
            
            __doneRDFLGBool = true;

            __pECFLGRMatchBool = pec_MatchBool_Get (__pECFLGR6803Byte, __pECFLGRCalcByte);
            _pECMatchBool = __pECFLGRMatchBool;

            if (__pECFLGRMatchBool) {
                int[] _hWFlagStatusIntArray = new int[_iMAX];
                int[] _clearNewStatusIntArray = new int[_iMAX];
                int[] _sWFlagStatusIntArray = new int[_iMAX];

                // On a matching PEC, the hardware column comes from the base
                // __fLGRStatusByteArray, and the clear-new and software columns are zeroed.
                _hWFlagStatusIntArray = hWFlagStatus_ByteArray2IntArray_Encode (__fLGRStatusByteArray, out _clearNewStatusIntArray, out _sWFlagStatusIntArray);

                for (int _i = 0; _i < _iMAX; _i++) {
                    _cellStatusInt2dArray [_i, _hWFLAGGROUPINT] = _hWFlagStatusIntArray [_i];
                    _cellStatusInt2dArray [_i, _cLEARNEWGROUPINT] = _clearNewStatusIntArray [_i];
                    _cellStatusInt2dArray [_i, _sWFLAGGROUPINT] = _sWFlagStatusIntArray [_i];
                }
            }
        }
        /// <summary>
        /// The full twelve-cell read. A matching PEC reclassifies software flags for cells 0–11.
        /// </summary>
        private void cVR12xx_StatusValues_Create(byte[] cVR12xxByteArray) {
            _readCmdBool = true;

            __cVR12xxByteArray = cVR12xxByteArray;
            cVR12xx_Values_Create (__cVR12xxByteArray);

            __doneRDCVBool = true;
            doneReadCells_ClearStartCells_Set ();

            __pECCVR12xxMatchBool = pec_MatchBool_Get (__pECCVR12xx6803Byte, __pECCVR12xxCalcByte);
            _pECMatchBool = __pECCVR12xxMatchBool;

            if (__pECCVR12xxMatchBool) {
                sWFlagStatus_Create (_eReadCells.cVR12xx, __cVR12xxVoltFloatArray);
            }
        }
        /// <summary>
        /// Same sequence as the twelve-cell read, but a matching PEC reclassifies only cells 0–9.
        /// </summary>
        private void cVR10xx_StatusValues_Create(byte[] cVR10xxByteArray) {
            _readCmdBool = true;

            __cVR10xxByteArray = cVR10xxByteArray;
            cVR10xx_Values_Create (__cVR10xxByteArray);

            __doneRDCVBool = true;
            doneReadCells_ClearStartCells_Set ();

            __pECCVR10xxMatchBool = pec_MatchBool_Get (__pECCVR10xx6803Byte, __pECCVR10xxCalcByte);
            _pECMatchBool = __pECCVR10xxMatchBool;

            if (__pECCVR10xxMatchBool) {
                sWFlagStatus_Create (_eReadCells.cVR10xx, __cVR10xxVoltFloatArray);
            }
        }
        /// <summary>
        /// Marks group A read. A matching PEC reclassifies cells 0–3.
        /// </summary>
        private void cVRxxA4_StatusValues_Create(byte[] cVRxxA4ByteArray) {
            _readCmdBool = true;

            __cVRxxA4ByteArray = cVRxxA4ByteArray;
            cVRxxA4_Values_Create (__cVRxxA4ByteArray);

            __doneRDCVABool = true;
            doneReadCells_ClearStartCells_Set ();

            __pECCVRxxA4MatchBool = pec_MatchBool_Get (__pECCVRxxA46803Byte, __pECCVRxxA4CalcByte);
            _pECMatchBool = __pECCVRxxA4MatchBool;

            if (__pECCVRxxA4MatchBool) {
                sWFlagStatus_Create (_eReadCells.cVRxxA4, __cVRxxA4VoltFloatArray);
            }
        }
        /// <summary>
        /// Marks group B read. A matching PEC reclassifies cells 4–7 from voltage entries 0–3.
        /// </summary>
        private void cVRxxB4_StatusValues_Create(byte[] cVRxxB4ByteArray) {
            _readCmdBool = true;

            __cVRxxB4ByteArray = cVRxxB4ByteArray;
            cVRxxB4_Values_Create (__cVRxxB4ByteArray);

            __doneRDCVBBool = true;
            doneReadCells_ClearStartCells_Set ();

            __pECCVRxxB4MatchBool = pec_MatchBool_Get (__pECCVRxxB46803Byte, __pECCVRxxB4CalcByte);
            _pECMatchBool = __pECCVRxxB4MatchBool;

            if (__pECCVRxxB4MatchBool) {
                sWFlagStatus_Create (_eReadCells.cVRxxB4, __cVRxxB4VoltFloatArray);
            }
        }
        /// <summary>
        /// Marks group C read. A matching PEC reclassifies cells 8–11.
        /// </summary>
        private void cVR12C4_StatusValues_Create(byte[] cVR12C4ByteArray) {
            _readCmdBool = true;

            __cVR12C4ByteArray = cVR12C4ByteArray;
            cVR12C4_Values_Create (__cVR12C4ByteArray);

            __doneRDCVCBool = true;
            doneReadCells_ClearStartCells_Set ();

            __pECCVR12C4MatchBool = pec_MatchBool_Get (__pECCVR12C46803Byte, __pECCVR12C4CalcByte);
            _pECMatchBool = __pECCVR12C4MatchBool;

            if (__pECCVR12C4MatchBool) {
                sWFlagStatus_Create (_eReadCells.cVR12C4, __cVR12C4VoltFloatArray);
            }
        }
        private void cVR10C2_StatusValues_Create(byte[] cVR10C2ByteArray) {
            _readCmdBool = true;

            __cVR10C2ByteArray = cVR10C2ByteArray;
            cVR10C2_Values_Create (__cVR10C2ByteArray);

            // Marks the same group C flag as the 12C4 path. A matching PEC reclassifies only cells
            // 8–9.
            __doneRDCVCBool = true;
            doneReadCells_ClearStartCells_Set ();

            __pECCVR10C2MatchBool = pec_MatchBool_Get (__pECCVR10C26803Byte, __pECCVR10C2CalcByte);
            _pECMatchBool = __pECCVR10C2MatchBool;

            if (__pECCVR10C2MatchBool) {
                sWFlagStatus_Create (_eReadCells.cVR10C2, __cVR10C2VoltFloatArray);
            }
        }
        /// <summary>
        /// ORs a cell's six group codes into one word. For example, charge 2, DCC 16 and software
        /// 0x800 give 0x812, which decodes to Charge. The non-zero test does not change the result.
        /// </summary>
        private int[] cellStatus_Int2dArray2IntArray_Encode(int[,] cellStatusInt2dArray) {
            int _iMAX = _tOTALCELLSINT;
            int _jMAX = _totalGroupsInt;
            int[] _cellStatusIntArray = new int[_iMAX];

            for (int _i = 0; _i < _iMAX; _i++) {
                int _tempCumulativeInt = 0;

                for (int _j = 0; _j < _jMAX; _j++) {
                    if (cellStatusInt2dArray [_i,_j] != 0) {
                        _tempCumulativeInt |= cellStatusInt2dArray [_i, _j];
                    }
                }
                _cellStatusIntArray [_i] = _tempCumulativeInt;
            }
            return _cellStatusIntArray;
        }
        /// <summary>
        /// Allocates a new zeroed grid that replaces the caller's grid through the out parameter.
        /// Charge, DCC mask and thermal codes are discarded along with the rest.
        /// </summary>
        private int[] cellStatus_IntArray_STBYClear(out int[,] cellStatusInt2dArray) { 
            int _iMAX = _tOTALCELLSINT;
            int _jMAX = _totalGroupsInt;
            int[,] _cellStatusInt2dArray = new int[_iMAX, _jMAX];
            int[] _cellStatusIntArray = new int[_iMAX];

            for (int _i = 0; _i < _iMAX; _i++) {
                _cellStatusIntArray [_i] = 0;

                for (int _j = 0; _j < _jMAX; _j++) {
                    _cellStatusInt2dArray [_i, _j] = 0;
                }
            }
            cellStatusInt2dArray = _cellStatusInt2dArray;

            return _cellStatusIntArray;
        }
        /// <summary>
        /// A zero status word decodes to StandBy. Otherwise the lowest set bit wins, so for example
        /// 0x22 decodes to Charge and not ClearNew. The bit scan stops at bit 12, which makes 2048
        /// the highest bit that can be decoded.
        /// </summary>
        private ECellStatus[] cellStatus_IntArray2EnumArray_Decode(int[] cellStatusIntArray) {
            int _iMAX = _tOTALCELLSINT;
            ECellStatus[] _cellStatusEnumArray = new ECellStatus[_iMAX];

            for (int _i = 0; _i < _iMAX; _i++) {
                if (cellStatusIntArray [_i] == 0) {
                    _cellStatusEnumArray [_i] = ECellStatus.StandBy;
                } else {
                    int _tempInt = 0;
                    int _flagInt;

                    // If none of bits 0–12 is set (for example, only 0x2000), _tempInt ends at 0,
                    // no case matches, and the entry keeps the array's default value.
                    for (_flagInt = 0; _flagInt < 13; _flagInt++) {
                        int _cellStatus = cellStatusIntArray [_i];
                        int _iPow2Int = (int)Math.Pow (2, _flagInt);

                        _tempInt = _cellStatus & _iPow2Int;
                        if (_tempInt == _iPow2Int) {
                            break;
                        }
                    }
                    switch (_tempInt) {
                        case 1:
                            _cellStatusEnumArray [_i] = ECellStatus.ThermalSD;
                            break;
                        case 2:
                            _cellStatusEnumArray [_i] = ECellStatus.Charge;
                            break;

                        case 4:
                            _cellStatusEnumArray [_i] = ECellStatus.MaskDCC;
                            break;
                        case 8:
                            _cellStatusEnumArray [_i] = ECellStatus.Masked;
                            break;
                        case 16:
                            _cellStatusEnumArray [_i] = ECellStatus.DisCharge;
                            break;

                        case 32:
                            _cellStatusEnumArray [_i] = ECellStatus.ClearNew;
                            break;
                        case 64:
                            _cellStatusEnumArray [_i] = ECellStatus.HWDangerVOV;
                            break;
                        case 128:
                            _cellStatusEnumArray [_i] = ECellStatus.HWCautionVUV;
                            break;

                        case 256:
                            _cellStatusEnumArray [_i] = ECellStatus.HWGood;
                            break;
                        case 512:
                            _cellStatusEnumArray [_i] = ECellStatus.SWDangerVOV;
                            break;
                        case 1024:
                            _cellStatusEnumArray [_i] = ECellStatus.SWCautionVUV;
                            break;

                        case 2048:
                            _cellStatusEnumArray [_i] = ECellStatus.SWGood;
                            break;
                        default:
                            break;
                    }
                }
            }
            return _cellStatusEnumArray;
        }
        /// <summary>
        /// A confirmed thermal shutdown wins. Otherwise a read command reports PEC match or
        /// mismatch, and any other command gives ClearNew in measure mode and StandBy outside it.
        /// For example, a configuration read with a bad PEC gives PECMisMatch.
        /// </summary>
        private EPECStatus pECStatusEnum_Get(bool readCmdBool, bool measureModeBool, bool tHSDconfirmedBool, bool pECMatchBool) {
            EPECStatus _pecStatusEnum = EPECStatus.StandBy;

            if (tHSDconfirmedBool == false) {
                if (readCmdBool == false) {
                    if (measureModeBool == false) {
                        _pecStatusEnum = EPECStatus.StandBy;
                    } else {
                        _pecStatusEnum = EPECStatus.ClearNew;
                    }
                } else if (readCmdBool == true) {
                    if (pECMatchBool == false) {
                        _pecStatusEnum = EPECStatus.PECMisMatch;
                    } else {
                        _pecStatusEnum = EPECStatus.PECMatch;
                    }
                }
            } else if (tHSDconfirmedBool == true) {
                _pecStatusEnum = EPECStatus.ThermalSD;
            }
            return _pecStatusEnum;
        }
        private void polling_StatusValues_Create(_ePolling ePolling) {
            _readCmdBool = false;

            // Only the named poll's flag is set. The aggregate polling flag is set for both.
            switch (ePolling) {
                case _ePolling.PLADC:
                    __donePLADCBool = true;
                    break;
                case _ePolling.PLINT:
                    __donePLINTBool = true;
                    break;
                default:
                    break;
            }
            __donePollingBool = true;
        }
        private void dAGN_StatusValues_Create() {
            _readCmdBool = false;

            // Blanks the revision code, so RevCodeString stays empty until a diagnostics read.
            __doneRDDGNRBool = false;
            __revCodeString = "";
        }
        private void sTTMPAD_StatusValues_Create() {
            _readCmdBool = false;

            __doneRDTMPBool = false;

            // Sets the clear slot and drops the norm slot, so temperatures show ClearNew until a
            // temperature read.
            _tempStatusIntArray [_tEMPCLEARINT] = 2;
            _tempStatusIntArray [_tEMPNORMINT] = 0;
        }
        /// <summary>
        /// All three temperatures always get the same status. The slots are ORed and the lowest set
        /// bit among 1, 2 and 4 is kept. For example, {1, 0, 4} gives 5, which is ThermalSD. With
        /// no bit set, the loop ends at 0, which is StandBy.
        /// </summary>
        private ETempStatus[] tempStatusEnumArray_Get(bool measureModeBool, int[] inTempStatusIntArray, out int[] outTempStatusIntArray) {
            ETempStatus _tempStatusEnum = ETempStatus.StandBy;
            ETempStatus[] _tempStatusEnumArray = new ETempStatus[_tOTALTEMPSINT];
            int[] _inTempStatusIntArray = inTempStatusIntArray;
            int _tempCumulativeInt = 0;
            int _flagInt = 0;
            int _i;
    
            if (measureModeBool == false) {
                for (_i = 0; _i < _tOTALTEMPSINT; _i++) {
                    // This writes into the array passed in. TempStatusEnumArray_Set passes the
                    // stored slots, so outside measure mode the stored slots are zeroed too.
                    _inTempStatusIntArray [_i] = 0;
                }
            } else if (measureModeBool == true) {
                for (_i = 0; _i < _tOTALTEMPSINT; _i++) {
                    if (_inTempStatusIntArray [_i] != 0) {
                        _tempCumulativeInt |= _inTempStatusIntArray [_i];
                    }
                }
                for (_i = 0; _i < _tOTALTEMPSINT; _i++) {
                    int _cumulativeInt = _tempCumulativeInt;
                    int _iPow2Int = (int)Math.Pow (2, _i);

                    _flagInt = _cumulativeInt & _iPow2Int;

                    if (_flagInt == _iPow2Int) {
                        break;
                    }
                }
            }
            switch (_flagInt) {
                case 0:
                    _tempStatusEnum = ETempStatus.StandBy;
                    break;
                case 1:
                    _tempStatusEnum = ETempStatus.ThermalSD;
                    break;
                case 2:
                    _tempStatusEnum = ETempStatus.ClearNew;
                    break;
                case 4:
                    _tempStatusEnum = ETempStatus.NormalMatch;
                    break;
                default:
                    break;
            }

            for (_i = 0; _i < _tOTALTEMPSINT; _i++) {
                _tempStatusEnumArray [_i] = _tempStatusEnum;
            }
            outTempStatusIntArray = _inTempStatusIntArray;

            return _tempStatusEnumArray;
        }
        /// <summary>
        /// Slots 0–3 remind about the full, A, B and C voltage reads; slot 4 reminds about the flag
        /// read; slots 5–6 copy the DCC start flags. For example, after an AD start and only an A
        /// read, the mask is 0x02, which gives slots 0, 2 and 3 true and slot 4 false.
        /// </summary>
        private bool[] remindSTXXDcRDFLgRDCVxBoolArray_Get(bool remindYellowCellsFlags_ShowBool) {
            bool[] _remindSTXXDcRDFLgRDCVxBoolArray = new bool[7];

            if (remindYellowCellsFlags_ShowBool) {
                bool[] _doneBool = new bool[4];
                int[] _rDCVxMaskInt = new int[] { 1, 2, 4, 8 };
                int _readCVMaskCumulativeInt = 0;
                bool[] _doneOutRemindXXBoolArray = new bool[5];

                _doneBool [0] = __doneRDCVBool;
                _doneBool [1] = __doneRDCVABool;
                _doneBool [2] = __doneRDCVBBool;
                _doneBool [3] = __doneRDCVCBool;       

                for (int _i = 0; _i < 4; _i++) {
                    if (_doneBool [_i]) {
                        _readCVMaskCumulativeInt |= _rDCVxMaskInt [_i];
                    }
                }
                // Once flags are read, the read and flag reminders all turn off, but the DCC start
                // flags still pass through.
                if (__doneRDFLGBool) {
                    for (int _i = 0; _i < 5; _i++) {
                        _doneOutRemindXXBoolArray [_i] = false;
                    }
                } else if ((__doneStartCellsBool == false) && (__doneReadCellsBool == false)) {
                    for (int _i = 0; _i < 5; _i++) {
                        _doneOutRemindXXBoolArray [_i] = false;
                    }
                } else if ((_readCVMaskCumulativeInt & 0x01) == 0x01) {
                    for (int _i = 0; _i < 4; _i++) {
                        _doneOutRemindXXBoolArray [_i] = false;
                    }
                    _doneOutRemindXXBoolArray [4] = !__selfTestCellsBool;
                } else if (_readCVMaskCumulativeInt == 0x0e) {
                    for (int _i = 0; _i < 4; _i++) {
                        _doneOutRemindXXBoolArray [_i] = false;
                    }
                    _doneOutRemindXXBoolArray [4] = !__selfTestCellsBool;
                } else {
                    // A partial read reminds about every read not yet done, including the full
                    // read.
                    for (int _i = 0; _i < 4; _i++) {
                        _doneOutRemindXXBoolArray [_i] = !_doneBool [_i];
                    }
                    _doneOutRemindXXBoolArray [4] = false;
                }

                for (int _i = 0; _i < 7; _i++) {
                    if (_i == 5) {
                        _remindSTXXDcRDFLgRDCVxBoolArray [_i] = _dCCBlueStartDCCBoolArray [0];
                    } else if (_i == 6) {
                        _remindSTXXDcRDFLgRDCVxBoolArray [_i] = _dCCBlueStartDCCBoolArray [1];
                    } else {
                        _remindSTXXDcRDFLgRDCVxBoolArray [_i] = _doneOutRemindXXBoolArray [_i];
                    }
                }
            } else {
                for (int _i = 0; _i < 7; _i++) {
                    _remindSTXXDcRDFLgRDCVxBoolArray [_i] = false;
                }
            }
            return _remindSTXXDcRDFLgRDCVxBoolArray;
        }
        private bool remindRDTMPBool_Get(bool remindYellowTemps_ShowBool) {
            bool _remindRDTMPBool = false;

            if (remindYellowTemps_ShowBool && __doneSTTMPADBool && (__doneRDTMPBool == false)) {
                _remindRDTMPBool = true;
            }
            return _remindRDTMPBool;
        }
        private bool remindRDDGNRBool_Get() {
            bool _remindRDDGNRBool = false;

            if (__doneDAGNBool && (__doneRDDGNRBool == false)) {
                _remindRDDGNRBool = true;
            }
            return _remindRDDGNRBool;
        }
        /// <summary>
        /// Mask bits: 1 read done, 2 read bytes match, 4 write done, 8 adjust bytes match. The
        /// DoneWRCFGBool getter returns the all-bytes adjust match, so bits 4 and 8 are always
        /// equal and only masks 0–3 and 12–15 occur.
        /// </summary>
        private bool[] remindWRRDCFGBoolArray_Get() {
            bool[] _cFGRMatchBoolArray = new bool[4];
            int[] _rDCFGRMaskInt = new int[] { 1, 2, 4, 8 };
            int _readCVMaskCumulativeInt = 0;
            bool[] _concatenatedRemindBoolArray = new bool[2];

            _cFGRMatchBoolArray [0] = DoneRDCFGBool;
            _cFGRMatchBoolArray [1] = CFGRreadMatchBool;
            _cFGRMatchBoolArray [2] = DoneWRCFGBool;
            _cFGRMatchBoolArray [3] = CFGRadjustMatchBool;
    
            for (int _i = 0; _i < 4; _i++) {
                if (_cFGRMatchBoolArray [_i]) {
                    _readCVMaskCumulativeInt |= _rDCFGRMaskInt [_i];
                }
            }
            switch (_readCVMaskCumulativeInt) {
                case 0:
                case 13:
                case 15:
                    _concatenatedRemindBoolArray [0] = false;
                    _concatenatedRemindBoolArray [1] = false;
                    break;
                default:
                    // Masks 1–3 mean the adjust bytes differ from the written ones, which sets
                    // [1]. Masks 12 and 14 mean the adjust bytes match but there is no read-back,
                    // which sets [0]. For example, adjust matching after a read with mismatched
                    // bytes gives 13, so both are false.
                    if ((_readCVMaskCumulativeInt > 0) && (_readCVMaskCumulativeInt < 4)) {
                        _concatenatedRemindBoolArray [0] = false;
                        _concatenatedRemindBoolArray [1] = true;
                    } else if ((_readCVMaskCumulativeInt == 12) ||
                               (_readCVMaskCumulativeInt == 14)) {
                        _concatenatedRemindBoolArray [0] = true;
                        _concatenatedRemindBoolArray [1] = false;
                    } else {
                        _concatenatedRemindBoolArray [0] = false;
                        _concatenatedRemindBoolArray [1] = false;
                    }
                    break;
            }
            return _concatenatedRemindBoolArray;
        }
        // public methods

        public ECellStatus[] CellStatusEnumArray_Set() {
            ECellStatus[] _cellStatusEnumArray = new ECellStatus[_tOTALCELLSINT];

            // In measure mode, each grid row is ORed into a word. Outside measure mode, the grid
            // is wiped so every cell is StandBy and earlier group codes are lost.
            if (__measureModeRDCFGBool) {
                _cellStatusIntArray = cellStatus_Int2dArray2IntArray_Encode (_cellStatusInt2dArray);
            } else {
                _cellStatusIntArray = cellStatus_IntArray_STBYClear (out _cellStatusInt2dArray);
            }
            _cellStatusEnumArray = cellStatus_IntArray2EnumArray_Decode (_cellStatusIntArray);

            __cellStatusEnumArray = _cellStatusEnumArray;

            return _cellStatusEnumArray;
        }
        public EPECStatus PECStatusEnum_Set() {
            EPECStatus _pecStatusEnum = EPECStatus.StandBy;

            // Uses whichever read or write path ran last, through _readCmdBool and _pECMatchBool.
            _pecStatusEnum = pECStatusEnum_Get (_readCmdBool, __measureModeRDCFGBool,
                __tHSDconfirmedStatusBool, _pECMatchBool);

            __pECStatusEnum = _pecStatusEnum;
            return _pecStatusEnum;
        }
        public ETempStatus[] TempStatusEnumArray_Set() {
            ETempStatus[] _tempStatusEnumArray = new ETempStatus[_tOTALTEMPSINT];
            // The stored slots are passed in and replaced by the out value, which is the same
            // array.
            _tempStatusEnumArray = tempStatusEnumArray_Get (__measureModeRDCFGBool, _tempStatusIntArray,
                                                            out _tempStatusIntArray);
            __tempStatusEnumArray = _tempStatusEnumArray;

            return _tempStatusEnumArray;
        }
        public PECCellStatusStruct PECCellStatusStruct_Set() {
            EPECStatus _pecStatusEnum = EPECStatus.StandBy;
            ECellStatus[] _cellStatusEnumArray = new ECellStatus[_tOTALCELLSINT];
            PECCellStatusStruct _pECCellStatusStruct = new PECCellStatusStruct();

            // PEC status comes first. Cell decoding may wipe the grid, but PEC status does not
            // read the grid, so the order does not change the result.
            _pecStatusEnum = PECStatusEnum_Set();
            _cellStatusEnumArray = CellStatusEnumArray_Set();

            _pECCellStatusStruct.PECStatusEnum = _pecStatusEnum;
            _pECCellStatusStruct.CellStatusEnumArray = _cellStatusEnumArray;

            return _pECCellStatusStruct;
        }
        public PECCellTempStatusStruct PECCellTempStatusStruct_Set() {
            PECCellStatusStruct _pECCellStatusStruct = new PECCellStatusStruct ();
            ETempStatus[] _tempStatusEnumArray = new ETempStatus[_tOTALTEMPSINT];
            PECCellTempStatusStruct _pECCellTempStatusStruct = new PECCellTempStatusStruct ();

            // Rebuilds the PEC and cell status, then the temperatures, and copies all three into
            // one structure.
            _pECCellStatusStruct = PECCellStatusStruct_Set();
            _tempStatusEnumArray = TempStatusEnumArray_Set ();

            _pECCellTempStatusStruct.PECStatusEnum = _pECCellStatusStruct.PECStatusEnum;
            _pECCellTempStatusStruct.CellStatusEnumArray = _pECCellStatusStruct.CellStatusEnumArray;
            _pECCellTempStatusStruct.TempStatusEnumArray = _tempStatusEnumArray;
        
            return _pECCellTempStatusStruct;
        }
    }
}
