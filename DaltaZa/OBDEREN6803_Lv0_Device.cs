/*
 * Models one battery monitor's SPI traffic in both directions. For output,
 * CreateWriteCommandByteArray turns a command name into a command byte and its PEC8. It can put
 * the address byte and its PEC8 in front, and on an addressable stack it appends the stored
 * configuration after WRCFG. For input, each byte-array property setter stores the raw register
 * group and decodes it at once into 12-bit codes, volts, flags and a PEC pair: the PEC byte
 * received and a recomputed one. All decoders share pEC8_Calc, and the constructors seed every
 * group with zero-filled arrays, so every decoded array exists from the start.
 */
namespace DaltaZa {
    using System;

    /// <summary>
    /// The 6803 monitor as the SPI bus sees it: one command byte and its PEC8, an address byte in
    /// front of addressed commands, and the register groups split into 12-bit codes, volts and PEC.
    /// </summary>
    public class OBDEREN6803_Lv0_Device {
        // constructor

        public OBDEREN6803_Lv0_Device() {
            initializeValues();
        }
        public OBDEREN6803_Lv0_Device(bool addressableDevice) {
            initializeValues();
            // Same setup as the parameterless constructor, then the addressable flag; the
            // parameterless constructor leaves that flag false.
            __addressableBool = addressableDevice;
        }

        // constants

        private const float _vOLTSPERBITFLOAT = 0.0015f;   // 1.5 mV per cell code bit
        private const int _zEROCODEINT = 512;               // code of 0 V
        private const float _vUVVOVSTEPFLOAT = 0.024f;     // 16 code bits per VUV/VOV step
        /// <summary>
        /// Offsets added to configuration bytes 4 and 5 before they are scaled by the step; see
        /// wRCFG_Values_Create.
        /// </summary>
        private const int _vUVOFFSETINT = -31;
        private const int _vOVOFFSETINT = -32;

        // protected fields

        protected Byte[] __cFGRwriteByteArray;
        /// <summary>
        /// The read-side raw arrays keep the reference the setter received, so later edits to the
        /// caller's array change what the getter returns but not the values already decoded.
        /// </summary>
        protected Byte[] __cFGRreadByteArray;
        protected Byte[] __cVR12xxByteArray;
        protected Byte[] __cVR10xxByteArray;
        protected Byte[] __cVRxxA4ByteArray;
        protected Byte[] __cVRxxB4ByteArray;
        protected Byte[] __cVR12C4ByteArray;
        protected Byte[] __cVR10C2ByteArray;
        protected Byte[] __fLGRreadByteArray;
        protected Byte[] __dGNRByteArray;
        protected Byte[] __tMPRByteArray;

        /// <summary>
        /// Decoded codes and volts, indexed by channel within the group. Every decode replaces
        /// these arrays with new ones.
        /// </summary>
        protected ushort[] __cVR12xxHexUshortArray;
        protected ushort[] __cVR10xxHexUshortArray;
        protected ushort[] __cVRxxA4HexUshortArray;
        protected ushort[] __cVRxxB4HexUshortArray;
        protected ushort[] __cVR12C4HexUshortArray;
        protected ushort[] __cVR10C2HexUshortArray;
        protected ushort[] __dGNRHexUshortArray;
        protected ushort[] __tMPRHexUshortArray;
        protected float[] __cVR12xxVoltFloatArray;
        protected float[] __cVR10xxVoltFloatArray;
        protected float[] __cVRxxA4VoltFloatArray;
        protected float[] __cVRxxB4VoltFloatArray;
        protected float[] __cVR12C4VoltFloatArray;
        protected float[] __cVR10C2VoltFloatArray;
        protected float[] __dGNRVoltFloatArray;
        protected float[] __tMPRVoltFloatArray;

        /// <summary>
        /// Each pair holds the PEC byte found after the data in the received group (6803) and one
        /// recomputed over that data (Calc); a mismatch means the data and its PEC disagree.
        /// </summary>
        protected Byte __pECWRCFGCalcByte;
        protected Byte __pECRDCFG6803Byte;
        protected Byte __pECRDCFGCalcByte;
        protected Byte __pECCVR12xx6803Byte;
        protected Byte __pECCVR12xxCalcByte;
        protected Byte __pECCVR10xx6803Byte;
        protected Byte __pECCVR10xxCalcByte;
        protected Byte __pECCVRxxA46803Byte;
        protected Byte __pECCVRxxA4CalcByte;
        protected Byte __pECCVRxxB46803Byte;
        protected Byte __pECCVRxxB4CalcByte;
        protected Byte __pECCVR12C46803Byte;
        protected Byte __pECCVR12C4CalcByte;
        protected Byte __pECCVR10C26803Byte;
        protected Byte __pECCVR10C2CalcByte;
        protected Byte __pECFLGR6803Byte;
        protected Byte __pECFLGRCalcByte;
        protected Byte __pECDGNR6803Byte;
        protected Byte __pECDGNRCalcByte;
        protected Byte __pECTMPR6803Byte;
        protected Byte __pECTMPRCalcByte;

        /// <summary>
        /// Thresholds recomputed on each configuration write. These, the flag statuses, THSD and
        /// the revision are protected fields with no public property here.
        /// </summary>
        protected float __vUVoltWRCFGFloat;
        protected float __vOVoltWRCFGFloat;
        protected Byte[] __fLGRStatusByteArray;     // per cell: 0 none, 1 under, 2 over
        protected bool __tHSDstatusBool;
        protected Byte __dGNRRevCodeByte;
        protected bool __dGNRMuxFailBool;

        /// <summary>
        /// Changed only by the bool constructor and AddressableBool.
        /// </summary>
        private bool __addressableBool;
        /// <summary>
        /// Starts at 0x80. The setter stores the byte exactly as given and does not merge in 0x80.
        /// </summary>
        private Byte __addressByte = 0x80;

        // public properties

        public bool AddressableBool {
            get {
                return __addressableBool;
            }
            set {
                __addressableBool = value;
            }
        }
        /// <summary>
        /// The byte sent ahead of an addressed command: 0x80 | address.
        /// </summary>
        public Byte AddressByte {
            get {
                return __addressByte;
            }
            set {
                __addressByte = value;
            }
        }
        public bool Cell10ModeBool {
            get {
                // Bit 3 of byte 0 of the written configuration, not of the read-back one.
                return (__cFGRwriteByteArray [0] & 0x08) != 0;
            }
        }
        public bool MeasureModeWRCFGBool {
            get {
                // Judged from the written configuration, not the read-back one.
                return cFGR_MeasureModeXXCFGBool_Get (__cFGRwriteByteArray);
            }
        }

        /// <summary>
        /// Per-command switches, all false by default. A command gets the address prefix only when
        /// both its switch and AddressableBool are true.
        /// </summary>
        public bool AddressWRCFGBool { get; set; }
        public bool AddressRDCFGBool { get; set; }
        public bool AddressRDCVBool { get; set; }
        public bool AddressRDCVABool { get; set; }
        public bool AddressRDCVBBool { get; set; }
        public bool AddressRDCVCBool { get; set; }
        public bool AddressRDFLGBool { get; set; }
        public bool AddressRDTMPBool { get; set; }
        public bool AddressSTCVADBool { get; set; }
        public bool AddressSTOWADBool { get; set; }
        public bool AddressSTCVDCBool { get; set; }
        public bool AddressSTOWDCBool { get; set; }
        public bool AddressSTTMPADBool { get; set; }
        public bool AddressPLADCBool { get; set; }
        public bool AddressPLINTBool { get; set; }
        public bool AddressDAGNBool { get; set; }
        public bool AddressRDDGNRBool { get; set; }

        public virtual Byte[] CFGRwriteByteArray {
            get {
                return __cFGRwriteByteArray;
            }
            set {
                // The given array is not stored. A new 7-byte array holding its first six bytes
                // plus their PEC8 replaces the field, so the getter returns 7 bytes even for a
                // 6-byte input, and an input shorter than 6 bytes throws.
                __cFGRwriteByteArray = wRCFG_Values_Create (value);
            }
        }
        public virtual Byte[] CFGRreadByteArray {
            get {
                return __cFGRreadByteArray;
            }
            set {
                __cFGRreadByteArray = value;
                // Nothing is decoded from the read-back configuration except its PEC pair: byte 6
                // is compared against the PEC8 of bytes 0-5.
                rDCFG_Values_Create (value);
            }
        }
        public virtual Byte[] CVR12xxByteArray {
            get {
                return __cVR12xxByteArray;
            }
            set {
                __cVR12xxByteArray = value;
                // Every cell setter decodes at once. The array needs at least (3n+1)/2 + 1 bytes
                // for n codes, here 19 bytes for 12 codes, or the decoder throws
                // IndexOutOfRangeException.
                cVR12xx_Values_Create (value);
            }
        }
        public virtual Byte[] CVR10xxByteArray {
            get {
                return __cVR10xxByteArray;
            }
            set {
                __cVR10xxByteArray = value;
                // 10 codes with the PEC at byte 15, so 16 bytes are needed.
                cVR10xx_Values_Create (value);
            }
        }
        public virtual Byte[] CVRxxA4ByteArray {
            get {
                return __cVRxxA4ByteArray;
            }
            set {
                __cVRxxA4ByteArray = value;
                // 4 codes in 6 data bytes with the PEC at byte 6, so 7 bytes are needed; the next
                // two setters follow the same layout.
                cVRxxA4_Values_Create (value);
            }
        }
        public virtual Byte[] CVRxxB4ByteArray {
            get {
                return __cVRxxB4ByteArray;
            }
            set {
                __cVRxxB4ByteArray = value;
                cVRxxB4_Values_Create (value);
            }
        }
        public virtual Byte[] CVR12C4ByteArray {
            get {
                return __cVR12C4ByteArray;
            }
            set {
                __cVR12C4ByteArray = value;
                cVR12C4_Values_Create (value);
            }
        }
        public virtual Byte[] CVR10C2ByteArray {
            get {
                return __cVR10C2ByteArray;
            }
            set {
                __cVR10C2ByteArray = value;
                // 2 codes in 3 data bytes with the PEC at byte 3, so 4 bytes are needed.
                cVR10C2_Values_Create (value);
            }
        }
        public virtual Byte[] FLGRreadByteArray {
            get {
                return __fLGRreadByteArray;
            }
            set {
                __fLGRreadByteArray = value;
                // Needs at least 4 bytes: three flag bytes and the PEC.
                rDFLG_Values_Create (value);
            }
        }
        public virtual Byte[] DGNRByteArray {
            get {
                return __dGNRByteArray;
            }
            set {
                __dGNRByteArray = value;
                // Needs 3 bytes. The code's upper bits share byte 1 with MUXFAIL and the revision.
                dGNR_Values_Create (value);
            }
        }
        public virtual Byte[] TMPRByteArray {
            get {
                return __tMPRByteArray;
            }
            set {
                __tMPRByteArray = value;
                // Needs 6 bytes: three codes in bytes 0-4 and the PEC at byte 5.
                tMPR_Values_Create (value);
            }
        }

        /// <summary>
        /// These getters return the live arrays, so a caller that writes into them changes this
        /// object's decoded values until the next decode.
        /// </summary>
        public ushort[] CVR12xxHexUshortArray { get { return __cVR12xxHexUshortArray; } }
        public ushort[] CVR10xxHexUshortArray { get { return __cVR10xxHexUshortArray; } }
        public ushort[] CVRxxA4HexUshortArray { get { return __cVRxxA4HexUshortArray; } }
        public ushort[] CVRxxB4HexUshortArray { get { return __cVRxxB4HexUshortArray; } }
        public ushort[] CVR12C4HexUshortArray { get { return __cVR12C4HexUshortArray; } }
        public ushort[] CVR10C2HexUshortArray { get { return __cVR10C2HexUshortArray; } }
        public ushort[] DGNRHexUshortArray { get { return __dGNRHexUshortArray; } }
        public ushort[] TMPRHexUshortArray { get { return __tMPRHexUshortArray; } }
        public float[] CVR12xxVoltFloatArray { get { return __cVR12xxVoltFloatArray; } }
        public float[] CVR10xxVoltFloatArray { get { return __cVR10xxVoltFloatArray; } }
        public float[] CVRxxA4VoltFloatArray { get { return __cVRxxA4VoltFloatArray; } }
        public float[] CVRxxB4VoltFloatArray { get { return __cVRxxB4VoltFloatArray; } }
        public float[] CVR12C4VoltFloatArray { get { return __cVR12C4VoltFloatArray; } }
        public float[] CVR10C2VoltFloatArray { get { return __cVR10C2VoltFloatArray; } }
        public float[] DGNRVoltFloatArray { get { return __dGNRVoltFloatArray; } }
        public float[] TMPRVoltFloatArray { get { return __tMPRVoltFloatArray; } }
        public bool DGNRMuxFailBool { get { return __dGNRMuxFailBool; } }

        public Byte PECWRCFGCalcByte { get { return __pECWRCFGCalcByte; } }
        public Byte PECRDCFG6803Byte { get { return __pECRDCFG6803Byte; } }
        public Byte PECRDCFGCalcByte { get { return __pECRDCFGCalcByte; } }
        public Byte PECCVR12xx6803Byte { get { return __pECCVR12xx6803Byte; } }
        public Byte PECCVR12xxCalcByte { get { return __pECCVR12xxCalcByte; } }
        public Byte PECCVR10xx6803Byte { get { return __pECCVR10xx6803Byte; } }
        public Byte PECCVR10xxCalcByte { get { return __pECCVR10xxCalcByte; } }
        public Byte PECCVRxxA46803Byte { get { return __pECCVRxxA46803Byte; } }
        public Byte PECCVRxxA4CalcByte { get { return __pECCVRxxA4CalcByte; } }
        public Byte PECCVRxxB46803Byte { get { return __pECCVRxxB46803Byte; } }
        public Byte PECCVRxxB4CalcByte { get { return __pECCVRxxB4CalcByte; } }
        public Byte PECCVR12C46803Byte { get { return __pECCVR12C46803Byte; } }
        public Byte PECCVR12C4CalcByte { get { return __pECCVR12C4CalcByte; } }
        public Byte PECCVR10C26803Byte { get { return __pECCVR10C26803Byte; } }
        public Byte PECCVR10C2CalcByte { get { return __pECCVR10C2CalcByte; } }
        public Byte PECFLGR6803Byte { get { return __pECFLGR6803Byte; } }
        public Byte PECFLGRCalcByte { get { return __pECFLGRCalcByte; } }
        public Byte PECDGNR6803Byte { get { return __pECDGNR6803Byte; } }
        public Byte PECDGNRCalcByte { get { return __pECDGNRCalcByte; } }
        public Byte PECTMPR6803Byte { get { return __pECTMPR6803Byte; } }
        public Byte PECTMPRCalcByte { get { return __pECTMPRCalcByte; } }

        // public methods

        public byte[] CreateWriteCommandByteArray(string cmdNameString) {
            // Sends the command byte with its low nibble left at the table value.
            return CreateWriteCommandByteArray (cmdNameString, 0);
        }
        /// <summary>
        /// The command byte carries lnibByte in its low nibble (cell, temperature or self-test
        /// select). An addressed command is preceded by AddressByte and its PEC8; for an addressable
        /// stack WRCFG is followed by this board's configuration and its PEC8.
        /// </summary>
        public byte[] CreateWriteCommandByteArray(string cmdNameString, byte lnibByte) {
            // An unrecognised name leaves _cmdByte at 0 and _addressBool false, so the result is
            // just the low nibble followed by its PEC8.
            byte _cmdByte = 0;
            bool _addressBool = false;

            switch (cmdNameString) {
                case "WRCFG": _cmdByte = 0x01; _addressBool = AddressWRCFGBool; break;
                case "RDCFG": _cmdByte = 0x02; _addressBool = AddressRDCFGBool; break;
                case "RDCV": _cmdByte = 0x04; _addressBool = AddressRDCVBool; break;
                case "RDCVA": _cmdByte = 0x06; _addressBool = AddressRDCVABool; break;
                case "RDCVB": _cmdByte = 0x08; _addressBool = AddressRDCVBBool; break;
                case "RDCVC": _cmdByte = 0x0A; _addressBool = AddressRDCVCBool; break;
                case "RDFLG": _cmdByte = 0x0C; _addressBool = AddressRDFLGBool; break;
                case "RDTMP": _cmdByte = 0x0E; _addressBool = AddressRDTMPBool; break;
                case "STCVAD": _cmdByte = 0x10; _addressBool = AddressSTCVADBool; break;
                case "STOWAD": _cmdByte = 0x20; _addressBool = AddressSTOWADBool; break;
                case "STTMPAD": _cmdByte = 0x30; _addressBool = AddressSTTMPADBool; break;
                case "PLADC": _cmdByte = 0x40; _addressBool = AddressPLADCBool; break;
                case "PLINT": _cmdByte = 0x50; _addressBool = AddressPLINTBool; break;
                case "DAGN": _cmdByte = 0x52; _addressBool = AddressDAGNBool; break;
                case "RDDGNR": _cmdByte = 0x54; _addressBool = AddressRDDGNRBool; break;
                case "STCVDC": _cmdByte = 0x60; _addressBool = AddressSTCVDCBool; break;
                case "STOWDC": _cmdByte = 0x70; _addressBool = AddressSTOWDCBool; break;
            }
            // OR merges rather than replaces: STCVAD 0x10 with lnibByte 0x1E gives 0x1E, because
            // the upper nibble of the argument is dropped, but RDCV 0x04 with lnibByte 0x02 gives
            // 0x06.
            _cmdByte |= (byte)(lnibByte & 0x0F);

            byte[] _commandByteArray;
            // Both must hold: an addressable device and this command's own address switch.
            if (__addressableBool && _addressBool) {
                // The address byte and the command byte each get their own one-byte PEC8.
                _commandByteArray = new byte[] { __addressByte, pEC8_Calc (new byte[] { __addressByte }, 1), _cmdByte, pEC8_Calc (new byte[] { _cmdByte }, 1) };
            } else {
                // Example: WRCFG gives {0x01, 0xC7}, because pEC8_Calc on 0x01 starts its shifts
                // from 0x41 ^ 0x01 = 0x40 and reaches 0x41C7, which is masked to 0xC7.
                _commandByteArray = new byte[] { _cmdByte, pEC8_Calc (new byte[] { _cmdByte }, 1) };
            }

            // The test runs on the merged byte, so WRCFG sent with a nonzero low nibble gets no
            // configuration appended. Without an addressable device WRCFG is only the command and
            // its PEC8.
            if (_cmdByte == 0x01 && __addressableBool) {
                // Appends all 7 stored bytes, the six configuration bytes and their PEC8, for 9
                // bytes in total, or 11 with the address prefix.
                byte[] _writeByteArray = new byte[_commandByteArray.Length + __cFGRwriteByteArray.Length];
                _commandByteArray.CopyTo (_writeByteArray, 0);
                __cFGRwriteByteArray.CopyTo (_writeByteArray, _commandByteArray.Length);
                _commandByteArray = _writeByteArray;
            }
            return _commandByteArray;
        }

        // protected methods

        /// <summary>
        /// Keeps the 6 configuration bytes as written, with their PEC8 in byte 6, and the VUV/VOV
        /// thresholds they set.
        /// </summary>
        protected byte[] wRCFG_Values_Create(byte[] cFGRwriteByteArray) {
            // A fresh array, so the caller's array is never kept or changed.
            byte[] _cFGRwriteByteArray = new byte[7];

            // Only bytes 0-5 are used. A seventh input byte, such as an earlier PEC, is ignored
            // and recomputed.
            Array.Copy (cFGRwriteByteArray, _cFGRwriteByteArray, 6);
            __pECWRCFGCalcByte = pEC8_Calc (_cFGRwriteByteArray, 6);
            _cFGRwriteByteArray [6] = __pECWRCFGCalcByte;

            // Example: byte 4 = 100 gives (100 - 31) × 0.024 = 1.656 V, and byte 5 = 200 gives
            // (200 - 32) × 0.024 = 4.032 V. Zero bytes give -0.744 V and -0.768 V.
            __vUVoltWRCFGFloat = (_cFGRwriteByteArray [4] + _vUVOFFSETINT) * _vUVVOVSTEPFLOAT;
            __vOVoltWRCFGFloat = (_cFGRwriteByteArray [5] + _vOVOFFSETINT) * _vUVVOVSTEPFLOAT;
            return _cFGRwriteByteArray;
        }
        protected void rDCFG_Values_Create(byte[] cFGRreadByteArray) {
            // Byte 6 is taken as the received PEC, so a group shorter than 7 bytes throws.
            groupPEC_Values_Get (cFGRreadByteArray, 6, out __pECRDCFG6803Byte, out __pECRDCFGCalcByte);
        }
        /// <summary>
        /// The comparator duty cycle CDC (CFGR0 bits 2-0) is 0 in standby; any other value measures.
        /// </summary>
        protected bool cFGR_MeasureModeXXCFGBool_Get(byte[] cFGRByteArray) {
            // Example: CFGR0 = 0x08 gives false because only bit 3 is set, while 0x09 gives true.
            return (cFGRByteArray [0] & 0x07) != 0;
        }
        protected void cVR12xx_Values_Create(byte[] cVR12xxByteArray) {
            // The cell wrappers differ only in the code count and the fields they fill.
            cells_Values_Create (cVR12xxByteArray, 12, out __cVR12xxHexUshortArray, out __cVR12xxVoltFloatArray, out __pECCVR12xx6803Byte, out __pECCVR12xxCalcByte);
        }
        protected void cVR10xx_Values_Create(byte[] cVR10xxByteArray) {
            cells_Values_Create (cVR10xxByteArray, 10, out __cVR10xxHexUshortArray, out __cVR10xxVoltFloatArray, out __pECCVR10xx6803Byte, out __pECCVR10xxCalcByte);
        }
        protected void cVRxxA4_Values_Create(byte[] cVRxxA4ByteArray) {
            cells_Values_Create (cVRxxA4ByteArray, 4, out __cVRxxA4HexUshortArray, out __cVRxxA4VoltFloatArray, out __pECCVRxxA46803Byte, out __pECCVRxxA4CalcByte);
        }
        protected void cVRxxB4_Values_Create(byte[] cVRxxB4ByteArray) {
            cells_Values_Create (cVRxxB4ByteArray, 4, out __cVRxxB4HexUshortArray, out __cVRxxB4VoltFloatArray, out __pECCVRxxB46803Byte, out __pECCVRxxB4CalcByte);
        }
        protected void cVR12C4_Values_Create(byte[] cVR12C4ByteArray) {
            cells_Values_Create (cVR12C4ByteArray, 4, out __cVR12C4HexUshortArray, out __cVR12C4VoltFloatArray, out __pECCVR12C46803Byte, out __pECCVR12C4CalcByte);
        }
        protected void cVR10C2_Values_Create(byte[] cVR10C2ByteArray) {
            cells_Values_Create (cVR10C2ByteArray, 2, out __cVR10C2HexUshortArray, out __cVR10C2VoltFloatArray, out __pECCVR10C26803Byte, out __pECCVR10C2CalcByte);
        }
        /// <summary>
        /// FLGR0-2: cell n's undervoltage flag at bit 2(n-1), its overvoltage flag at the next bit.
        /// </summary>
        protected void rDFLG_Values_Create(byte[] fLGRreadByteArray) {
            // The PEC is taken from byte 3 and computed over bytes 0-2.
            groupPEC_Values_Get (fLGRreadByteArray, 3, out __pECFLGR6803Byte, out __pECFLGRCalcByte);

            // 12 two-bit statuses, four per flag byte, rebuilt as a new array on each read.
            __fLGRStatusByteArray = new byte[12];
            for (int _i = 0; _i < 12; _i++) {
                // Cell index i reads byte i/4 shifted right by 2×(i%4). Example: i = 5 reads byte
                // 1 shifted by 2, so FLGR1 = 0x08 gives 2. A status of 3 means both bits are set.
                __fLGRStatusByteArray [_i] = (byte)((fLGRreadByteArray [_i / 4] >> (2 * (_i % 4))) & 0x03);
            }
        }
        /// <summary>
        /// DGNR0-1: the reference code, MUXFAIL (DGNR1 bit 4) and the revision (DGNR1 bits 7-5).
        /// </summary>
        protected void dGNR_Values_Create(byte[] dGNRByteArray) {
            // One 12-bit code from byte 0 and the low nibble of byte 1, with the PEC at byte 2.
            cells_Values_Create (dGNRByteArray, 1, out __dGNRHexUshortArray, out __dGNRVoltFloatArray, out __pECDGNR6803Byte, out __pECDGNRCalcByte);
            // MUXFAIL and the revision sit in the high nibble of byte 1, which the code decode
            // leaves out.
            __dGNRMuxFailBool = (dGNRByteArray [1] & 0x10) != 0;
            // Shifting right by 5 leaves bits 7-5 as a value from 0 to 7 and drops MUXFAIL.
            __dGNRRevCodeByte = (byte)(dGNRByteArray [1] >> 5);
        }
        /// <summary>
        /// TMPR0-4: ETMP1, ETMP2 and ITMP as 12-bit codes, THSD at TMPR4 bit 4.
        /// </summary>
        protected void tMPR_Values_Create(byte[] tMPRByteArray) {
            // The third code comes from byte 3 and the low nibble of byte 4; the PEC is at byte 5.
            cells_Values_Create (tMPRByteArray, 3, out __tMPRHexUshortArray, out __tMPRVoltFloatArray, out __pECTMPR6803Byte, out __pECTMPRCalcByte);
            // THSD sits in the high nibble of byte 4, outside the third code.
            __tHSDstatusBool = (tMPRByteArray [4] & 0x10) != 0;
        }

        // private methods

        /// <summary>
        /// Fields are set directly: a subclass's overrides must not run before its constructor.
        /// </summary>
        private void initializeValues() {
            // The configuration is seeded with zeros, so the starting thresholds are -0.744 V and
            // -0.768 V and byte 6 holds the PEC8 of six zero bytes.
            __cFGRwriteByteArray = wRCFG_Values_Create (new byte[7]);
            // Each zero-filled buffer is exactly the size its decoder reads, so every decoded
            // array exists before the first real read. Zero codes decode to -0.768 V.
            __cFGRreadByteArray = new byte[7];
            rDCFG_Values_Create (__cFGRreadByteArray);
            __cVR12xxByteArray = new byte[19];
            cVR12xx_Values_Create (__cVR12xxByteArray);
            __cVR10xxByteArray = new byte[16];
            cVR10xx_Values_Create (__cVR10xxByteArray);
            __cVRxxA4ByteArray = new byte[7];
            cVRxxA4_Values_Create (__cVRxxA4ByteArray);
            __cVRxxB4ByteArray = new byte[7];
            cVRxxB4_Values_Create (__cVRxxB4ByteArray);
            __cVR12C4ByteArray = new byte[7];
            cVR12C4_Values_Create (__cVR12C4ByteArray);
            __cVR10C2ByteArray = new byte[4];
            cVR10C2_Values_Create (__cVR10C2ByteArray);
            __fLGRreadByteArray = new byte[4];
            rDFLG_Values_Create (__fLGRreadByteArray);
            __dGNRByteArray = new byte[3];
            dGNR_Values_Create (__dGNRByteArray);
            __tMPRByteArray = new byte[6];
            tMPR_Values_Create (__tMPRByteArray);
        }
        /// <summary>
        /// PEC8: polynomial x^8+x^2+x+1, remainder starting at 0x41, most significant bit first.
        /// </summary>
        private static byte pEC8_Calc(byte[] dataByteArray, int lengthInt) {
            // The seed is XORed with the first data byte, so a lone 0x01 starts the shifts from
            // 0x40.
            int _remainderInt = 0x41;

            for (int _i = 0; _i < lengthInt; _i++) {
                _remainderInt ^= dataByteArray [_i];
                for (int _j = 0; _j < 8; _j++) {
                    // Shift left, and when bit 7 was set XOR in 0x07 to fold the x^8 term back.
                    // Bits pushed above bit 7 never affect the 0x80 test or the low byte.
                    _remainderInt = ((_remainderInt & 0x80) != 0) ? ((_remainderInt << 1) ^ 0x07) : (_remainderInt << 1);
                }
                // Masking after each byte keeps the next XOR byte-wide. With lengthInt 0 the loop
                // does not run and the seed 0x41 is returned.
                _remainderInt &= 0xFF;
            }
            return (byte)_remainderInt;
        }
        private void groupPEC_Values_Get(byte[] groupByteArray, int dataLengthInt, out byte pEC6803Byte, out byte pECCalcByte) {
            // The received PEC is the byte right after the data, so dataLengthInt must be below
            // the array length.
            pEC6803Byte = groupByteArray [dataLengthInt];
            // Computed over bytes 0 to dataLengthInt-1 only, so the received PEC is never part of
            // its own check.
            pECCalcByte = pEC8_Calc (groupByteArray, dataLengthInt);
        }
        /// <summary>
        /// Splits packed 12-bit codes, low byte first (two codes in three bytes), into codes and volts
        /// (1.5 mV per bit, 0 V at code 512); the PEC8 follows the codes.
        /// </summary>
        private void cells_Values_Create(byte[] groupByteArray, int cellsInt, out ushort[] hexUshortArray, out float[] voltFloatArray, out byte pEC6803Byte, out byte pECCalcByte) {
            hexUshortArray = new ushort[cellsInt];
            voltFloatArray = new float[cellsInt];

            for (int _i = 0; _i < cellsInt; _i++) {
                // Byte offsets are 0, 1, 3, 4, 6 for codes 0-4. Even codes start on a whole byte,
                // and odd codes start in the high nibble of the byte before.
                int _byteInt = (3 * _i) / 2;

                if ((_i & 1) == 0) {
                    // Example: bytes 0x34, 0x12 give 0x34 | (0x02 << 8) = 0x234.
                    hexUshortArray [_i] = (ushort)(groupByteArray [_byteInt] | ((groupByteArray [_byteInt + 1] & 0x0F) << 8));
                } else {
                    // Example: bytes 0x12, 0xAB give (0x12 >> 4) | (0xAB << 4) = 0x001 | 0xAB0 =
                    // 0xAB1.
                    hexUshortArray [_i] = (ushort)((groupByteArray [_byteInt] >> 4) | (groupByteArray [_byteInt + 1] << 4));
                }
                // Example: code 0x234 = 564 gives (564 - 512) × 0.0015 = 0.078 V. Codes below 512
                // give negative volts, down to -0.768 V at code 0, and 0xFFF gives about 5.37 V.
                voltFloatArray [_i] = (hexUshortArray [_i] - _zEROCODEINT) * _vOLTSPERBITFLOAT;
            }
            // The PEC index (3n+1)/2 is 18 for 12 codes, 15 for 10, 6 for 4, 5 for 3, 3 for 2 and
            // 2 for 1. For odd n the last code uses only the low nibble of its final byte.
            groupPEC_Values_Get (groupByteArray, (3 * cellsInt + 1) / 2, out pEC6803Byte, out pECCalcByte);
        }
    }
}
