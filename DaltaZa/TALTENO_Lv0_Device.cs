/*
 * Builds the 4-byte SPI commands for one 6804 monitor board and splits the 8-byte register groups
 * it returns. A caller picks a command or start by enum. CreateWriteCommandByteArray then adds the
 * ADC mode, current-source, self-test and channel fields held in the properties, puts in the board
 * address when the stack is addressable and that command's Address flag is set, and ends with the
 * PEC15 from PEC15_Calc. Received bytes come in through the byte-array property setters. Their
 * _Values_Create methods keep a copy and derive codes, volts, flags and both PEC pairs. The
 * constructor fills every group with zero bytes first, so the derived arrays exist before any
 * read.
 */
using System;

namespace DaltaZa
{
    /// <summary>
    /// The 6804 monitor as the SPI bus sees it: its command codes, the 4 command bytes with their
    /// PEC15, and the register groups split into codes, volts and PEC.
    /// </summary>
    public class TALTENO_Lv0_Device
    {
        #region Enums

        /// <summary>
        /// Each value is the command's 11-bit code with its field bits (MD, DCP, CH, PUP, ST) at 0.
        /// </summary>
        public enum ECmd6804
        {
            /// <summary>
            /// Start codes in this enum carry no MD, PUP, ST or CH bits, and the ECmd6804 overload
            /// of CreateWriteCommandByteArray adds none. So ADCV sent through that overload goes
            /// out as 0x260 with MD 0.
            /// </summary>
            WRCFG = 0x001,
            RDCFG = 0x002,
            RDCVA = 0x004,
            RDCVB = 0x006,
            RDCVC = 0x008,
            RDCVD = 0x00A,
            RDAUXA = 0x00C,
            RDAUXB = 0x00E,
            RDSTATA = 0x010,
            RDSTATB = 0x012,
            /// <summary>
            /// With no value given, it counts on from RDSTATB to 0x013.
            /// </summary>
            RDSTATC,            //The 6804 has no status group C; no chip answers it.
            CVST = 0x207,
            ADOW = 0x228,
            ADCV = 0x260,
            AXST = 0x407,
            STATST = 0x40F,
            ADAX = 0x460,
            ADSTAT = 0x468,
            ADCVAX = 0x46F,
            CLRCELL = 0x711,
            CLRAUX = 0x712,
            CLRSTAT = 0x713,
            PLADC = 0x714,
            DIAGN = 0x715
        };

        /// <summary>
        /// The cell starts; the DC variants carry the discharge-permitted bit (DCP, 0x10).
        /// </summary>
        public enum EStartCells6804
        {
            /// <summary>
            /// Each DC member is its plain member plus 0x10: ADCV 0x260 becomes 0x270, ADOW 0x228
            /// becomes 0x238, and ADCVAX 0x46F becomes 0x47F.
            /// </summary>
            ADCV = 0x260,
            ADOW = 0x228,
            CVST = 0x207,
            ADCVAX = 0x46F,
            CLRCELL = 0x711,
            ADCVDC = 0x270,
            ADOWDC = 0x238,
            ADCVAXDC = 0x47F
        };

        /// <summary>
        /// The values equal the matching ECmd6804 codes, which
        /// Convert_StartAux6804EnumToCmd6804Enum relies on when it casts straight across.
        /// </summary>
        public enum EStartAux6804
        {
            ADAX = 0x460,
            AXST = 0x407,
            CLRAUX = 0x712
        };

        /// <summary>
        /// The values equal the matching ECmd6804 codes, so Convert_StartStat6804EnumToCmd6804Enum
        /// can cast directly.
        /// </summary>
        public enum EStartStat6804
        {
            ADSTAT = 0x468,
            STATST = 0x40F,
            CLRSTAT = 0x713,
            DIAGN = 0x715
        };

        /// <summary>
        /// RDCVXall12 counts on from RDCVD to 0x00B, so it matches none of the four single-group
        /// codes. NoReadCells is 0.
        /// </summary>
        public enum EReadCells6804
        {
            NoReadCells = 0,
            RDCVA = 0x004,
            RDCVB = 0x006,
            RDCVC = 0x008,
            RDCVD = 0x00A,
            RDCVXall12
        };

        /// <summary>
        /// RDAUXXall06 counts on from RDAUXB to 0x00F, clear of both group codes.
        /// </summary>
        public enum EReadAux6804
        {
            NoReadAux = 0,
            RDAUXA = 0x00C,
            RDAUXB = 0x00E,
            RDAUXXall06
        };

        /// <summary>
        /// The RDSTATB variants say which parts of status group B a read refreshes; RDSTATX reads
        /// both groups.
        /// </summary>
        public enum EReadStat6804
        {
            NoReadStat = 0,
            RDSTATA = 0x010,
            RDSTATB = 0x012,
            /// <summary>
            /// From here the members count up from 0x012: RDSTATB_VREGD is 0x013, and the list runs
            /// to RDSTATX_All08CLEAR at 0x01A. RDSTATB_VREGD has the same number as
            /// ECmd6804.RDSTATC, so a cast between the two enums maps one onto the other.
            /// </summary>
            RDSTATB_VREGD,
            RDSTATB_FLAGS,
            RDSTATB_MUX,
            RDSTATB_CLEAR,
            RDSTATX_07of08NOMUX,
            RDSTATX_07of08NOFLAGS,
            RDSTATX_All08,
            RDSTATX_All08CLEAR
        };

        /// <summary>
        /// MD bits: 27 kHz, 7 kHz and 26 Hz.
        /// </summary>
        public enum EADCMode
        {
            /// <summary>
            /// Shifted left by 7 into the code: Fast adds 0x080, Normal adds 0x100 and Filtered
            /// adds 0x180.
            /// </summary>
            Fast = 1,
            Normal = 2,
            Filtered = 3
        };

        /// <summary>
        /// PUP bit of ADOW.
        /// </summary>
        public enum EISource
        {
            /// <summary>
            /// Shifted left by 6, so PullUp adds 0x040 to an ADOW code and PullDown adds nothing.
            /// </summary>
            PullDown = 0,
            PullUp = 1
        };

        /// <summary>
        /// ST field of CVST, AXST and STATST.
        /// </summary>
        public enum ESelfTest6804
        {
            /// <summary>
            /// Shifted left by 5: SelfTest1 adds 0x020 and SelfTest2 adds 0x040.
            /// </summary>
            SelfTest1 = 1,
            SelfTest2 = 2
        };

        /// <summary>
        /// CH field of ADCV and ADOW.
        /// </summary>
        public enum EDualCellCh
        {
            /// <summary>
            /// ORed in unshifted at the bottom of the code. AllCells adds nothing, so with this
            /// member ADCV and ADOW keep their base low bits.
            /// </summary>
            AllCells = 0
        };

        /// <summary>
        /// ICOM nibble of a COMM register read.
        /// </summary>
        public enum EICOMRead6804
        {
            /// <summary>
            /// Decoded from the high nibble of each COMM pair's first byte. Nibbles with no member
            /// here, such as 8 to 15 where the byte's top bit is set, still cast into the enum
            /// unnamed. I2C_RxERROR, 0x10, lies above any nibble, so that decode never yields it.
            /// </summary>
            I2C_RxBLANKSDAheldLOW = 0x0,
            I2C_RxMasterSTOP = 0x1,
            I2C_RxMasterSTART = 0x6,
            I2C_RxBLANKSDAheldHIGH = 0x7,
            I2C_RxERROR = 0x10
        };

        /// <summary>
        /// FCOM nibble of a COMM register read.
        /// </summary>
        public enum EFCOMRead6804
        {
            /// <summary>
            /// Decoded from the low nibble of each pair's second byte. I2C_RxERROR and SPI_RxERROR,
            /// 0x10 and 0x11, lie outside 0 to 15 and so never come from that decode.
            /// </summary>
            I2C_RxMasterACK = 0x0,
            I2C_RxSlaveACKMasterSTOP = 0x1,
            I2C_RxSlaveACK = 0x7,
            I2C_RxSlaveNACKMasterSTOP = 0x9,
            I2C_RxSlaveNACK = 0xF,
            I2C_RxERROR = 0x10,
            SPI_RxERROR = 0x11
        };
        #endregion


        #region Private and Protected Constants
        /// <summary>
        /// For example, a register code of 10000 scales to 1.0 V.
        /// </summary>
        protected const float _vOLTSPERBITFLOAT = 0.0001f;   //100 uV per bit.
        protected const int _tHRESHOLDSTEPINT = 16;          //VUV and VOV count in steps of 16 bits.
        #endregion


        #region Private and Protected Variables
        /// <summary>
        /// Set only by the second constructor or AddressableBool. While it is false,
        /// commandByteArray_Create adds no address, and WRCFG gets no configuration bytes appended.
        /// </summary>
        private bool __addressableBool;
        /// <summary>
        /// Only bits 14 to 11 are read, through a shift right by 8 and the mask 0x78. All its other
        /// bits, 0x8000 included, are dropped.
        /// </summary>
        private int __addressInt;
        /// <summary>
        /// Every start except the clears and DIAGN reads this when its bytes are built.
        /// </summary>
        private EADCMode __aDCModeEnum;
        private EISource __iSourceEnum;
        private ESelfTest6804 __selfTest6804Enum;
        private EDualCellCh __dualCellChEnum;

        protected EStartCells6804 __startCells6804Enum;
        protected EStartAux6804 __startAux6804Enum;
        protected EStartStat6804 __startStat6804Enum;

        //Configuration
        protected byte[] __cFGRwriteByteArray;
        /// <summary>
        /// Clone of the received configuration group. Only its PEC pair is split out; the data
        /// bytes are not parsed.
        /// </summary>
        protected byte[] __cFGRreadByteArray;
        /// <summary>
        /// The same two bytes also sit in bytes 6 and 7 of __cFGRwriteByteArray.
        /// </summary>
        protected byte[] __pECWRCFGCalcByteArray;
        /// <summary>
        /// If this received pair differs from __pECRDCFGCalcByteArray, which is computed over bytes
        /// 0 to 5, the read data and its PEC disagree.
        /// </summary>
        protected byte[] __pECRDCFG6804ByteArray;
        protected byte[] __pECRDCFGCalcByteArray;
        protected bool __refOnWRCFGBool;
        /// <summary>
        /// 12-bit thresholds parsed back from CFGR1 to CFGR3 of the bytes to be written.
        /// </summary>
        protected ushort __vUVWRCFGUshort;
        protected ushort __vOVWRCFGUshort;
        /// <summary>
        /// Volts derived from the two codes. VUV is counted with one extra 16-code step and VOV is
        /// not.
        /// </summary>
        protected float __vUVoltWRCFGFloat;
        protected float __vOVoltWRCFGFloat;

        //Cells
        protected byte[] __cVAR03ByteArray;
        protected byte[] __cVBR03ByteArray;
        protected byte[] __cVCR03ByteArray;
        protected byte[] __cVDR03ByteArray;
        /// <summary>
        /// Each HexUshort array holds its group's three 16-bit codes, and the matching VoltFloat
        /// array holds those codes times 100 uV. Every set replaces both arrays instead of
        /// refilling them.
        /// </summary>
        protected ushort[] __cVAR03HexUshortArray;
        protected ushort[] __cVBR03HexUshortArray;
        protected ushort[] __cVCR03HexUshortArray;
        protected ushort[] __cVDR03HexUshortArray;
        protected float[] __cVAR03VoltFloatArray;
        protected float[] __cVBR03VoltFloatArray;
        protected float[] __cVCR03VoltFloatArray;
        protected float[] __cVDR03VoltFloatArray;
        /// <summary>
        /// The 6804 PEC arrays hold bytes 6 and 7 as received. The Calc arrays hold the PEC15 of
        /// bytes 0 to 5 of the same group.
        /// </summary>
        protected byte[] __pECCVAR036804ByteArray;
        protected byte[] __pECCVBR036804ByteArray;
        protected byte[] __pECCVCR036804ByteArray;
        protected byte[] __pECCVDR036804ByteArray;
        protected byte[] __pECCVAR03CalcByteArray;
        protected byte[] __pECCVBR03CalcByteArray;
        protected byte[] __pECCVCR03CalcByteArray;
        protected byte[] __pECCVDR03CalcByteArray;

        //Aux
        protected byte[] __aVAR03ByteArray;
        protected byte[] __aVBR03ByteArray;
        /// <summary>
        /// Same layout as the cell groups: three codes per group, low byte first.
        /// </summary>
        protected ushort[] __aVAR03HexUshortArray;
        protected ushort[] __aVBR03HexUshortArray;
        protected float[] __aVAR03VoltFloatArray;
        protected float[] __aVBR03VoltFloatArray;
        protected byte[] __pECAVAR036804ByteArray;
        protected byte[] __pECAVBR036804ByteArray;
        protected byte[] __pECAVAR03CalcByteArray;
        protected byte[] __pECAVBR03CalcByteArray;

        //Status
        protected byte[] __sTAR03ByteArray;
        /// <summary>
        /// SOC, ITMP and VA as raw codes. All three are scaled by the same 100 uV per bit in the
        /// volt array.
        /// </summary>
        protected ushort[] __sTAR03HexUshortArray;
        protected float[] __sTAR03VoltFloatArray;
        protected byte[] __pECSTAR036804ByteArray;
        protected byte[] __pECSTAR03CalcByteArray;
        /// <summary>
        /// The whole status group B. The VD, flag, thermal, MUX and revision fields below are all
        /// cut from it.
        /// </summary>
        protected byte[] __sTBR05xxByteArray;
        /// <summary>
        /// One-element arrays, because bytes 0 and 1 (VD) are this group's only voltage code.
        /// </summary>
        protected ushort[] __sTBR0501HexUshortArray;
        protected float[] __sTBR0501VoltFloatArray;
        /// <summary>
        /// Bytes 2, 3 and 4 of the group, holding four cells per byte with two bits each.
        /// </summary>
        protected byte[] __sTBR0502FlagsRawByteArray;
        protected byte[] __sTBR0502FlagsStatusByteArray;     //Per cell: 0 none, 1 under, 2 over.
        protected bool __sTBR0503ThermalSDBool;
        protected bool __sTBR0504MuxFailBool;
        protected byte __sTBR0505RevCodeByte;
        protected byte[] __pECSTBR05xx6804ByteArray;
        protected byte[] __pECSTBR05xxCalcByteArray;

        //COMM
        protected byte[] __cOMMreadByteArray;
        /// <summary>
        /// True when the top bit of byte 0 is clear. Only the first pair's ICOM decides it.
        /// </summary>
        protected bool __cOMMI2CmodeBool;
        protected EICOMRead6804[] __iCOMreadEnumArray;
        protected EFCOMRead6804[] __fCOMreadEnumArray;
        protected byte[] __pECRDCOMM6804ByteArray;
        protected byte[] __pECRDCOMMCalcByteArray;
        #endregion


        #region Initialization
        /// <summary>
        /// Builds every register group from 8 zero bytes, so all arrays and PEC pairs exist from
        /// the start. Without this, the getters would return null until the first set. With zeros,
        /// the computed PEC is nonzero, because the seed is 16, so it differs from the received
        /// 0x00 0x00.
        /// </summary>
        private void initializeComponent()
        {
            // These are the defaults the start builders use until the properties change them.
            __aDCModeEnum = EADCMode.Normal;
            __iSourceEnum = EISource.PullDown;
            __selfTest6804Enum = ESelfTest6804.SelfTest1;

            wRCFG_Values_Create(new byte[8]);
            rDCFG_Values6804_Create(new byte[8]);
            cVAR03_Values_Create(new byte[8]);
            cVBR03_Values_Create(new byte[8]);
            cVCR03_Values_Create(new byte[8]);
            cVDR03_Values_Create(new byte[8]);
            aVAR03_Values_Create(new byte[8]);
            aVBR03_Values_Create(new byte[8]);
            sTAR03_Values_Create(new byte[8]);
            sTBR05xx_Values_Create(new byte[8]);
            rDCOMM_Values_Create(new byte[8]);

            //Reads are addressed; starts and configuration writes go to the whole stack.
            AddressRDCFGBool = true;
            AddressRDCVABool = true;
            AddressRDCVBBool = true;
            AddressRDCVCBool = true;
            AddressRDCVDBool = true;
            AddressRDAUXABool = true;
            AddressRDAUXBBool = true;
            AddressRDSTATABool = true;
            AddressRDSTATBBool = true;
        }

        /// <summary>
        /// Leaves the stack non-addressable, so every command is built unaddressed whatever the
        /// Address flags say.
        /// </summary>
        public TALTENO_Lv0_Device()
        {
            initializeComponent();
        }

        /// <summary>
        /// AddressInt stays 0 until it is set, and then an addressed command carries address 0 in
        /// CMD0.
        /// </summary>
        public TALTENO_Lv0_Device(bool addressableDevice)
        {
            initializeComponent();
            __addressableBool = addressableDevice;
        }
        #endregion


        #region Properties
        public virtual bool AddressableBool
        {
            get { return __addressableBool; }
            set { __addressableBool = value; }
        }
        /// <summary>
        /// Expects the command-word form: address 5 is 0x8000 + 5 x 2048 = 0xA800, not 5. Setting 5
        /// alone leaves bits 14 to 11 at zero and sends address 0.
        /// </summary>
        public virtual int AddressInt
        {
            get { return __addressInt; }
            set { __addressInt = value; }
        }
        /// <summary>
        /// Read when a command is built, so a change affects only bytes built afterwards.
        /// </summary>
        public virtual EADCMode ADCModeEnum
        {
            get { return __aDCModeEnum; }
            set { __aDCModeEnum = value; }
        }
        public virtual EISource ISourceEnum
        {
            get { return __iSourceEnum; }
            set { __iSourceEnum = value; }
        }
        public virtual ESelfTest6804 SelfTest6804Enum
        {
            get { return __selfTest6804Enum; }
            set { __selfTest6804Enum = value; }
        }
        public virtual EDualCellCh DualCellChEnum
        {
            get { return __dualCellChEnum; }
            set { __dualCellChEnum = value; }
        }
        public virtual EStartCells6804 StartCells6804Enum
        {
            get { return __startCells6804Enum; }
            set { __startCells6804Enum = value; }
        }
        public virtual EStartAux6804 StartAux6804Enum
        {
            get { return __startAux6804Enum; }
            set { __startAux6804Enum = value; }
        }
        public virtual EStartStat6804 StartStat6804Enum
        {
            get { return __startStat6804Enum; }
            set { __startStat6804Enum = value; }
        }

        //Address<CMD>Bool: true sends the command to this board's address when the stack is addressable.
        public bool AddressPLADCBool { get; set; }
        /// <summary>
        /// Defaults to false, so WRCFG is built unaddressed. When it is true and the stack is
        /// addressable, CMD0 carries this board's address.
        /// </summary>
        public bool AddressWRCFGBool { get; set; }
        public bool AddressRDCFGBool { get; set; }
        public bool AddressRDCVABool { get; set; }
        public bool AddressRDCVBBool { get; set; }
        public bool AddressRDCVCBool { get; set; }
        public bool AddressRDCVDBool { get; set; }
        public bool AddressRDAUXABool { get; set; }
        public bool AddressRDAUXBBool { get; set; }
        public bool AddressRDSTATABool { get; set; }
        public bool AddressRDSTATBBool { get; set; }
        /// <summary>
        /// The start flags default to false, so starts are built unaddressed unless one is set.
        /// </summary>
        public bool AddressADCVBool { get; set; }
        public bool AddressADCVDCBool { get; set; }
        public bool AddressADOWBool { get; set; }
        public bool AddressADOWDCBool { get; set; }
        public bool AddressCVSTBool { get; set; }
        public bool AddressADAXBool { get; set; }
        public bool AddressAXSTBool { get; set; }
        public bool AddressADSTATBool { get; set; }
        public bool AddressSTATSTBool { get; set; }
        public bool AddressDIAGNBool { get; set; }
        public bool AddressADCVAXBool { get; set; }
        public bool AddressADCVAXDCBool { get; set; }
        public bool AddressCLRCELLBool { get; set; }
        public bool AddressCLRAUXBool { get; set; }
        public bool AddressCLRSTATBool { get; set; }

        //Configuration
        public virtual byte[] CFGRwriteByteArray
        {
            // The getter returns the stored array itself. Editing it changes the bytes WRCFG sends
            // without refreshing the PEC, VUV or VOV.
            get { return __cFGRwriteByteArray; }
            // Setting copies only bytes 0 to 5 of the value and recomputes bytes 6 and 7. A PEC
            // supplied by the caller is replaced, and the value needs at least 6 bytes.
            set { wRCFG_Values_Create(value); }
        }
        public virtual byte[] CFGRreadByteArray
        {
            get { return __cFGRreadByteArray; }
            // Setting needs at least 8 bytes: 6 data bytes and the 2 received PEC bytes.
            set { rDCFG_Values6804_Create(value); }
        }
        public byte[] PECWRCFGCalcByteArray { get { return __pECWRCFGCalcByteArray; } }
        public byte[] PECRDCFG6804ByteArray { get { return __pECRDCFG6804ByteArray; } }
        public byte[] PECRDCFGCalcByteArray { get { return __pECRDCFGCalcByteArray; } }
        /// <summary>
        /// These three come from the bytes to be written, not from CFGRreadByteArray.
        /// </summary>
        public bool RefOnWRCFGBool { get { return __refOnWRCFGBool; } }
        public ushort VUVWRCFGUshort { get { return __vUVWRCFGUshort; } }
        public ushort VOVWRCFGUshort { get { return __vOVWRCFGUshort; } }

        //Cells
        public virtual byte[] CVAR03ByteArray
        {
            get { return __cVAR03ByteArray; }
            // Each setter replaces the bytes and every array derived from them in one call.
            set { cVAR03_Values_Create(value); }
        }
        public virtual byte[] CVBR03ByteArray
        {
            get { return __cVBR03ByteArray; }
            set { cVBR03_Values_Create(value); }
        }
        public virtual byte[] CVCR03ByteArray
        {
            get { return __cVCR03ByteArray; }
            set { cVCR03_Values_Create(value); }
        }
        public virtual byte[] CVDR03ByteArray
        {
            get { return __cVDR03ByteArray; }
            set { cVDR03_Values_Create(value); }
        }
        /// <summary>
        /// Getters return the stored arrays. The next set builds new arrays, so a reference held
        /// from before keeps the old values.
        /// </summary>
        public ushort[] CVAR03HexUshortArray { get { return __cVAR03HexUshortArray; } }
        public ushort[] CVBR03HexUshortArray { get { return __cVBR03HexUshortArray; } }
        public ushort[] CVCR03HexUshortArray { get { return __cVCR03HexUshortArray; } }
        public ushort[] CVDR03HexUshortArray { get { return __cVDR03HexUshortArray; } }
        public float[] CVAR03VoltFloatArray { get { return __cVAR03VoltFloatArray; } }
        public float[] CVBR03VoltFloatArray { get { return __cVBR03VoltFloatArray; } }
        public float[] CVCR03VoltFloatArray { get { return __cVCR03VoltFloatArray; } }
        public float[] CVDR03VoltFloatArray { get { return __cVDR03VoltFloatArray; } }
        public byte[] PECCVAR036804ByteArray { get { return __pECCVAR036804ByteArray; } }
        public byte[] PECCVBR036804ByteArray { get { return __pECCVBR036804ByteArray; } }
        public byte[] PECCVCR036804ByteArray { get { return __pECCVCR036804ByteArray; } }
        public byte[] PECCVDR036804ByteArray { get { return __pECCVDR036804ByteArray; } }
        public byte[] PECCVAR03CalcByteArray { get { return __pECCVAR03CalcByteArray; } }
        public byte[] PECCVBR03CalcByteArray { get { return __pECCVBR03CalcByteArray; } }
        public byte[] PECCVCR03CalcByteArray { get { return __pECCVCR03CalcByteArray; } }
        public byte[] PECCVDR03CalcByteArray { get { return __pECCVDR03CalcByteArray; } }

        //Aux
        public virtual byte[] AVAR03ByteArray
        {
            get { return __aVAR03ByteArray; }
            set { aVAR03_Values_Create(value); }
        }
        public virtual byte[] AVBR03ByteArray
        {
            get { return __aVBR03ByteArray; }
            set { aVBR03_Values_Create(value); }
        }
        public ushort[] AVAR03HexUshortArray { get { return __aVAR03HexUshortArray; } }
        public ushort[] AVBR03HexUshortArray { get { return __aVBR03HexUshortArray; } }
        public float[] AVAR03VoltFloatArray { get { return __aVAR03VoltFloatArray; } }
        public float[] AVBR03VoltFloatArray { get { return __aVBR03VoltFloatArray; } }
        public byte[] PECAVAR036804ByteArray { get { return __pECAVAR036804ByteArray; } }
        public byte[] PECAVBR036804ByteArray { get { return __pECAVBR036804ByteArray; } }
        public byte[] PECAVAR03CalcByteArray { get { return __pECAVAR03CalcByteArray; } }
        public byte[] PECAVBR03CalcByteArray { get { return __pECAVBR03CalcByteArray; } }

        //Status
        public virtual byte[] STAR03ByteArray
        {
            get { return __sTAR03ByteArray; }
            set { sTAR03_Values_Create(value); }
        }
        public virtual byte[] STBR05xxByteArray
        {
            get { return __sTBR05xxByteArray; }
            // Also refreshes the VD, flag, thermal, MUX and revision fields, because they are all
            // cut from these bytes.
            set { sTBR05xx_Values_Create(value); }
        }
        public ushort[] STAR03HexUshortArray { get { return __sTAR03HexUshortArray; } }
        public float[] STAR03VoltFloatArray { get { return __sTAR03VoltFloatArray; } }
        public ushort[] STBR0501HexUshortArray { get { return __sTBR0501HexUshortArray; } }
        public float[] STBR0501VoltFloatArray { get { return __sTBR0501VoltFloatArray; } }
        public byte[] STBR0502FlagsRawByteArray { get { return __sTBR0502FlagsRawByteArray; } }
        public byte[] PECSTAR036804ByteArray { get { return __pECSTAR036804ByteArray; } }
        public byte[] PECSTAR03CalcByteArray { get { return __pECSTAR03CalcByteArray; } }
        public byte[] PECSTBR05xx6804ByteArray { get { return __pECSTBR05xx6804ByteArray; } }
        public byte[] PECSTBR05xxCalcByteArray { get { return __pECSTBR05xxCalcByteArray; } }

        //COMM
        public virtual byte[] COMMreadByteArray
        {
            get { return __cOMMreadByteArray; }
            // Setting needs at least 8 bytes. The top bit of byte 0 decides __cOMMI2CmodeBool.
            set { rDCOMM_Values_Create(value); }
        }
        #endregion


        #region Commands

        /// <summary>
        /// PEC15 over the bytes, high byte first: remainder starts at 0x0010, polynomial 0x4599,
        /// and the 15-bit result is sent followed by a 0 bit.
        /// </summary>
        private static byte[] PEC15_Calc(byte[] dataByteArray, int startInt, int lengthInt)
        {
            // 16 is the fixed starting remainder. The register is 15 bits wide, so bit 14 is its
            // top bit. With lengthInt 0 the loop is skipped and the result is 0x0020, sent as 0x00
            // 0x20.
            int remainderInt = 0x0010;

            // startInt and lengthInt let one routine cover the 2 command bytes or the 6 register
            // bytes. The range must lie inside the array, or indexing throws.
            for (int aa = startInt; aa < startInt + lengthInt; aa++)
            {
                for (int bb = 7; bb >= 0; bb--)
                {
                    // The feedback is the data bit, taken most significant first, XORed with bit
                    // 14 of the remainder. A feedback of 1 makes the shifted register take the
                    // polynomial.
                    int feedbackInt = ((dataByteArray[aa] >> bb) & 0x01) ^ ((remainderInt >> 14) & 0x01);
                    // The mask drops the bit shifted out of bit 14, keeping the register at 15
                    // bits.
                    remainderInt = (remainderInt << 1) & 0x7FFF;
                    if (feedbackInt == 1)
                    {
                        remainderInt ^= 0x4599;
                    }
                }
            }
            // The shift puts the 15-bit remainder in bits 15 to 1 with a 0 below it. For example,
            // 0x7FFF becomes 0xFFFE, sent as 0xFF and then 0xFE.
            remainderInt <<= 1;
            return new byte[] { (byte)(remainderInt >> 8), (byte)remainderInt };
        }

        /// <summary>
        /// CMD0, CMD1, PEC0, PEC1. Addressed, CMD0 carries 1 and the board's 4-bit address above
        /// the code's top 3 bits; AddressInt holds them as a command word, 0x8000 + address x 2048.
        /// </summary>
        private byte[] commandByteArray_Create(int cmdCodeInt, bool addressBool)
        {
            byte[] commandByteArray = new byte[4];

            // CMD0 gets code bits 10 to 8. For example, ADCV in Normal mode is 0x360, giving CMD0
            // 0x03 and CMD1 0x60.
            commandByteArray[0] = (byte)((cmdCodeInt >> 8) & 0x07);
            // Both the stack setting and the per-command flag must be true. If either is false,
            // the command is built unaddressed.
            if (__addressableBool && addressBool)
            {
                // For AddressInt 0xA800 (address 5): 0xA800 >> 8 is 0xA8, masked to 0x28, ORed
                // with 0x80 gives 0xA8. So RDCVA goes out as 0xA8 0x04.
                commandByteArray[0] |= (byte)(0x80 | ((__addressInt >> 8) & 0x78));
            }
            // The cast keeps code bits 7 to 0.
            commandByteArray[1] = (byte)cmdCodeInt;

            // The PEC is computed after the address bits are in CMD0, so it covers them.
            byte[] pecByteArray = PEC15_Calc(commandByteArray, 0, 2);
            commandByteArray[2] = pecByteArray[0];
            commandByteArray[3] = pecByteArray[1];
            return commandByteArray;
        }

        /// <summary>
        /// Maps a plain command to its Address flag. Any command without a case, such as ADCV or
        /// CLRAUX, returns false and is built unaddressed by the ECmd6804 overload.
        /// </summary>
        private bool addressCmd6804Bool_Get(ECmd6804 eCmd6804)
        {
            switch (eCmd6804)
            {
                case ECmd6804.WRCFG: return AddressWRCFGBool;
                case ECmd6804.RDCFG: return AddressRDCFGBool;
                case ECmd6804.RDCVA: return AddressRDCVABool;
                case ECmd6804.RDCVB: return AddressRDCVBBool;
                case ECmd6804.RDCVC: return AddressRDCVCBool;
                case ECmd6804.RDCVD: return AddressRDCVDBool;
                case ECmd6804.RDAUXA: return AddressRDAUXABool;
                case ECmd6804.RDAUXB: return AddressRDAUXBBool;
                case ECmd6804.RDSTATA: return AddressRDSTATABool;
                case ECmd6804.RDSTATB: return AddressRDSTATBBool;
                case ECmd6804.PLADC: return AddressPLADCBool;
                case ECmd6804.DIAGN: return AddressDIAGNBool;
                default: return false;
            }
        }

        /// <summary>
        /// For an addressable stack WRCFG is followed by this board's 6 configuration bytes and
        /// their PEC, which every chip the command reaches takes.
        /// </summary>
        public byte[] CreateWriteCommandByteArray(ECmd6804 eCmd6804)
        {
            byte[] commandByteArray = commandByteArray_Create((int)eCmd6804, addressCmd6804Bool_Get(eCmd6804));

            // Appending the 8 stored bytes (6 configuration bytes plus their PEC) gives 12 bytes.
            // When the stack is not addressable, only the 4 command bytes are returned.
            if (eCmd6804 == ECmd6804.WRCFG && __addressableBool)
            {
                byte[] writeByteArray = new byte[commandByteArray.Length + __cFGRwriteByteArray.Length];
                commandByteArray.CopyTo(writeByteArray, 0);
                __cFGRwriteByteArray.CopyTo(writeByteArray, commandByteArray.Length);
                commandByteArray = writeByteArray;
            }
            return commandByteArray;
        }

        /// <summary>
        /// Builds a cell start in three steps: it picks that command's Address flag, ORs in MD
        /// unless clearing, then adds the field bits that command takes. For example, ADOWDC with
        /// Filtered and PullUp gives 0x238 | 0x180 | 0x040 = 0x3F8.
        /// </summary>
        public byte[] CreateWriteCommandByteArray(EStartCells6804 eStartCells)
        {
            int cmdCodeInt = (int)eStartCells;
            // Stays false for any value without a case, so such a start is built unaddressed.
            bool addressBool = false;

            switch (eStartCells)
            {
                case EStartCells6804.ADCV: addressBool = AddressADCVBool; break;
                case EStartCells6804.ADCVDC: addressBool = AddressADCVDCBool; break;
                case EStartCells6804.ADOW: addressBool = AddressADOWBool; break;
                case EStartCells6804.ADOWDC: addressBool = AddressADOWDCBool; break;
                case EStartCells6804.CVST: addressBool = AddressCVSTBool; break;
                case EStartCells6804.ADCVAX: addressBool = AddressADCVAXBool; break;
                case EStartCells6804.ADCVAXDC: addressBool = AddressADCVAXDCBool; break;
                case EStartCells6804.CLRCELL: addressBool = AddressCLRCELLBool; break;
            }

            // CLRCELL has no MD field. ORing MD in would change its code: with Fast or Filtered,
            // 0x711 would become 0x791.
            if (eStartCells != EStartCells6804.CLRCELL)
            {
                // For example, ADCV in Normal mode gives 0x260 | 0x100 = 0x360.
                cmdCodeInt |= (int)__aDCModeEnum << 7;
            }
            switch (eStartCells)
            {
                case EStartCells6804.ADOW:
                case EStartCells6804.ADOWDC:
                    // ADOW takes PUP at bit 6 and CH in the low bits.
                    cmdCodeInt |= ((int)__iSourceEnum << 6) | (int)__dualCellChEnum;
                    break;
                case EStartCells6804.ADCV:
                case EStartCells6804.ADCVDC:
                    // ADCVAX takes no field beyond MD, so it has no case in this switch.
                    cmdCodeInt |= (int)__dualCellChEnum;
                    break;
                case EStartCells6804.CVST:
                    // CVST with SelfTest2 in Normal mode gives 0x207 | 0x100 | 0x040 = 0x347.
                    cmdCodeInt |= (int)__selfTest6804Enum << 5;
                    break;
            }
            return commandByteArray_Create(cmdCodeInt, addressBool);
        }

        /// <summary>
        /// ADAX converts every GPIO and REF2 (CHG = 0).
        /// </summary>
        public byte[] CreateWriteCommandByteArray(EStartAux6804 eStartAux)
        {
            // Starts from the bare code. Only the two conversions gain MD and ST bits, so CLRAUX
            // stays 0x712.
            int cmdCodeInt = (int)eStartAux;
            bool addressBool = false;

            switch (eStartAux)
            {
                case EStartAux6804.ADAX:
                    addressBool = AddressADAXBool;
                    // ADAX in Normal mode gives 0x460 | 0x100 = 0x560.
                    cmdCodeInt |= (int)__aDCModeEnum << 7;
                    break;
                case EStartAux6804.AXST:
                    addressBool = AddressAXSTBool;
                    // AXST with Filtered and SelfTest2 gives 0x407 | 0x180 | 0x040 = 0x5C7.
                    cmdCodeInt |= ((int)__aDCModeEnum << 7) | ((int)__selfTest6804Enum << 5);
                    break;
                case EStartAux6804.CLRAUX:
                    addressBool = AddressCLRAUXBool;
                    break;
            }
            return commandByteArray_Create(cmdCodeInt, addressBool);
        }

        /// <summary>
        /// ADSTAT converts SOC, ITMP, VA and VD (CHST = 0).
        /// </summary>
        public byte[] CreateWriteCommandByteArray(EStartStat6804 eStartStat)
        {
            int cmdCodeInt = (int)eStartStat;
            bool addressBool = false;

            switch (eStartStat)
            {
                case EStartStat6804.ADSTAT:
                    addressBool = AddressADSTATBool;
                    // ADSTAT in Normal mode gives 0x468 | 0x100 = 0x568.
                    cmdCodeInt |= (int)__aDCModeEnum << 7;
                    break;
                case EStartStat6804.STATST:
                    addressBool = AddressSTATSTBool;
                    // STATST with Fast and SelfTest1 gives 0x40F | 0x080 | 0x020 = 0x4AF.
                    cmdCodeInt |= ((int)__aDCModeEnum << 7) | ((int)__selfTest6804Enum << 5);
                    break;
                case EStartStat6804.CLRSTAT:
                    addressBool = AddressCLRSTATBool;
                    break;
                // DIAGN takes no fields, so its code goes out unchanged as 0x715.
                case EStartStat6804.DIAGN:
                    addressBool = AddressDIAGNBool;
                    break;
            }
            return commandByteArray_Create(cmdCodeInt, addressBool);
        }

        /// <summary>
        /// A discharge-permitted start is the same command as its plain start.
        /// </summary>
        public ECmd6804 Convert_StartCells6804EnumToCmd6804Enum(EStartCells6804 eStartCells)
        {
            // The result names the command only. It carries no MD or field bits, since every enum
            // here holds bare codes.
            switch (eStartCells)
            {
                case EStartCells6804.ADCVDC: return ECmd6804.ADCV;
                case EStartCells6804.ADOWDC: return ECmd6804.ADOW;
                case EStartCells6804.ADCVAXDC: return ECmd6804.ADCVAX;
                // Every other member has the same value in ECmd6804: ADCV 0x260, ADOW 0x228, CVST
                // 0x207, ADCVAX 0x46F and CLRCELL 0x711. So the cast lands on the matching name.
                default: return (ECmd6804)eStartCells;
            }
        }

        public ECmd6804 Convert_StartAux6804EnumToCmd6804Enum(EStartAux6804 eStartAux)
        {
            // This works because ADAX, AXST and CLRAUX have the same values in both enums.
            return (ECmd6804)eStartAux;
        }

        public ECmd6804 Convert_StartStat6804EnumToCmd6804Enum(EStartStat6804 eStartStat)
        {
            // This works because ADSTAT, STATST, CLRSTAT and DIAGN have the same values in both
            // enums.
            return (ECmd6804)eStartStat;
        }
        #endregion


        #region Register Values

        /// <summary>
        /// Splits a register group, 6 data bytes then 2 PEC bytes, into three codes (low byte
        /// first), their volts and the received beside the computed PEC.
        /// </summary>
        private void registerGroup_Values_Create(byte[] inByteArray, out byte[] byteArray, out ushort[] hexUshortArray,
                                                out float[] voltFloatArray, out byte[] pec6804ByteArray, out byte[] pecCalcByteArray)
        {
            // Cloned, so later changes to the caller's array don't reach the stored group. A null
            // input throws at Clone, and input shorter than 8 bytes throws
            // IndexOutOfRangeException.
            byteArray = (byte[])inByteArray.Clone();
            hexUshortArray = new ushort[3];
            voltFloatArray = new float[3];

            for (int aa = 0; aa < 3; aa++)
            {
                // Low byte first: 0x10 then 0x27 gives 0x2710 = 10000, which the next line scales
                // to 1.0 V.
                hexUshortArray[aa] = (ushort)(byteArray[2 * aa] | (byteArray[2 * aa + 1] << 8));
                voltFloatArray[aa] = hexUshortArray[aa] * _vOLTSPERBITFLOAT;
            }
            // The received PEC pair is kept beside the computed one. The two are not compared
            // here.
            pec6804ByteArray = new byte[] { byteArray[6], byteArray[7] };
            pecCalcByteArray = PEC15_Calc(byteArray, 0, 6);
        }

        /// <summary>
        /// Each group setter goes through the shared splitter with its own output fields, so one
        /// set replaces all five together.
        /// </summary>
        protected void cVAR03_Values_Create(byte[] cVAR03ByteArray)
        {
            registerGroup_Values_Create(cVAR03ByteArray, out __cVAR03ByteArray, out __cVAR03HexUshortArray,
                out __cVAR03VoltFloatArray, out __pECCVAR036804ByteArray, out __pECCVAR03CalcByteArray);
        }
        protected void cVBR03_Values_Create(byte[] cVBR03ByteArray)
        {
            registerGroup_Values_Create(cVBR03ByteArray, out __cVBR03ByteArray, out __cVBR03HexUshortArray,
                out __cVBR03VoltFloatArray, out __pECCVBR036804ByteArray, out __pECCVBR03CalcByteArray);
        }
        protected void cVCR03_Values_Create(byte[] cVCR03ByteArray)
        {
            registerGroup_Values_Create(cVCR03ByteArray, out __cVCR03ByteArray, out __cVCR03HexUshortArray,
                out __cVCR03VoltFloatArray, out __pECCVCR036804ByteArray, out __pECCVCR03CalcByteArray);
        }
        protected void cVDR03_Values_Create(byte[] cVDR03ByteArray)
        {
            registerGroup_Values_Create(cVDR03ByteArray, out __cVDR03ByteArray, out __cVDR03HexUshortArray,
                out __cVDR03VoltFloatArray, out __pECCVDR036804ByteArray, out __pECCVDR03CalcByteArray);
        }
        protected void aVAR03_Values_Create(byte[] aVAR03ByteArray)
        {
            registerGroup_Values_Create(aVAR03ByteArray, out __aVAR03ByteArray, out __aVAR03HexUshortArray,
                out __aVAR03VoltFloatArray, out __pECAVAR036804ByteArray, out __pECAVAR03CalcByteArray);
        }
        protected void aVBR03_Values_Create(byte[] aVBR03ByteArray)
        {
            registerGroup_Values_Create(aVBR03ByteArray, out __aVBR03ByteArray, out __aVBR03HexUshortArray,
                out __aVBR03VoltFloatArray, out __pECAVBR036804ByteArray, out __pECAVBR03CalcByteArray);
        }

        /// <summary>
        /// SOC, ITMP and VA.
        /// </summary>
        protected void sTAR03_Values_Create(byte[] sTAR03ByteArray)
        {
            registerGroup_Values_Create(sTAR03ByteArray, out __sTAR03ByteArray, out __sTAR03HexUshortArray,
                out __sTAR03VoltFloatArray, out __pECSTAR036804ByteArray, out __pECSTAR03CalcByteArray);
        }

        /// <summary>
        /// VD, the flag bytes (cell n: under at bit 2(n-1), over at the next), and byte 5: REV,
        /// MUXFAIL and THSD.
        /// </summary>
        protected void sTBR05xx_Values_Create(byte[] sTBR05xxByteArray)
        {
            ushort[] hexUshortArray;
            float[] voltFloatArray;

            // Codes 1 and 2 of this group are really the flag bytes and byte 5, so only code 0
            // (VD) is kept from the local arrays.
            registerGroup_Values_Create(sTBR05xxByteArray, out __sTBR05xxByteArray, out hexUshortArray,
                out voltFloatArray, out __pECSTBR05xx6804ByteArray, out __pECSTBR05xxCalcByteArray);

            __sTBR0501HexUshortArray = new ushort[] { hexUshortArray[0] };
            __sTBR0501VoltFloatArray = new float[] { voltFloatArray[0] };

            __sTBR0502FlagsRawByteArray = new byte[] { __sTBR05xxByteArray[2], __sTBR05xxByteArray[3], __sTBR05xxByteArray[4] };
            __sTBR0502FlagsStatusByteArray = new byte[12];
            for (int aa = 0; aa < 12; aa++)
            {
                // Cell aa+1 is in flag byte aa/4, at bits 2(aa%4) and 2(aa%4)+1. For cell 6 (aa
                // 5), group byte 3 of 0x08 gives 2, which is over. With both bits set the value is
                // 3.
                __sTBR0502FlagsStatusByteArray[aa] = (byte)((__sTBR0502FlagsRawByteArray[aa / 4] >> (2 * (aa % 4))) & 0x03);
            }

            // For example, byte 5 of 0x32 gives REV 3, MUXFAIL set and THSD clear.
            __sTBR0503ThermalSDBool = (__sTBR05xxByteArray[5] & 0x01) != 0;
            __sTBR0504MuxFailBool = (__sTBR05xxByteArray[5] & 0x02) != 0;
            __sTBR0505RevCodeByte = (byte)(__sTBR05xxByteArray[5] >> 4);
        }

        /// <summary>
        /// Keeps the bytes as written, with the PEC over the 6 data bytes put in bytes 6 and 7.
        /// </summary>
        protected void wRCFG_Values_Create(byte[] cFGRwriteByteArray)
        {
            byte[] cFGR123ByteArray = new byte[3];

            // A new 8-byte array, so the caller's array is never written and bytes past 5 are
            // ignored. Fewer than 6 input bytes makes Array.Copy throw.
            __cFGRwriteByteArray = new byte[8];
            Array.Copy(cFGRwriteByteArray, __cFGRwriteByteArray, 6);
            __pECWRCFGCalcByteArray = PEC15_Calc(__cFGRwriteByteArray, 0, 6);
            // The PEC is stored with the data, so CreateWriteCommandByteArray can send these bytes
            // as they are.
            __pECWRCFGCalcByteArray.CopyTo(__cFGRwriteByteArray, 6);

            __refOnWRCFGBool = cFGR_RefOnXXCFGBool_Get(__cFGRwriteByteArray);

            // Bytes 1 to 3 carry VUV and VOV as two 12-bit values.
            Array.Copy(__cFGRwriteByteArray, 1, cFGR123ByteArray, 0, 3);
            vUVVOV_cFGR123ByteArrayToUshort_Parse(cFGR123ByteArray, out __vUVWRCFGUshort, out __vOVWRCFGUshort);

            //Undervoltage = (VUV + 1) x 16 x 100 uV, overvoltage = VOV x 16 x 100 uV.
            __vUVoltWRCFGFloat = (__vUVWRCFGUshort + 1) * _tHRESHOLDSTEPINT * _vOLTSPERBITFLOAT;
            // For example, VUV 1249 gives 1250 x 16 x 100 uV = 2.0 V, and VOV 2250 gives 2250 x 16
            // x 100 uV = 3.6 V.
            __vOVoltWRCFGFloat = __vOVWRCFGUshort * _tHRESHOLDSTEPINT * _vOLTSPERBITFLOAT;
        }

        protected void rDCFG_Values6804_Create(byte[] cFGRreadByteArray)
        {
            // Stored as a clone. Only the PEC pair is split out, and the data bytes stay unparsed.
            __cFGRreadByteArray = (byte[])cFGRreadByteArray.Clone();
            __pECRDCFG6804ByteArray = new byte[] { __cFGRreadByteArray[6], __cFGRreadByteArray[7] };
            __pECRDCFGCalcByteArray = PEC15_Calc(__cFGRreadByteArray, 0, 6);
        }

        /// <summary>
        /// Each of the three COMM pairs: ICOM in the high nibble of the first byte, FCOM in the low
        /// nibble of the second. SPI ICOM codes have their top bit set.
        /// </summary>
        protected void rDCOMM_Values_Create(byte[] cOMMreadByteArray)
        {
            __cOMMreadByteArray = (byte[])cOMMreadByteArray.Clone();
            __iCOMreadEnumArray = new EICOMRead6804[3];
            __fCOMreadEnumArray = new EFCOMRead6804[3];

            for (int aa = 0; aa < 3; aa++)
            {
                // For example, a first byte of 0x65 gives ICOM 6, I2C_RxMasterSTART. The cast
                // accepts any nibble, named or not.
                __iCOMreadEnumArray[aa] = (EICOMRead6804)(__cOMMreadByteArray[2 * aa] >> 4);
                // For example, a second byte of 0xA7 gives FCOM 7, I2C_RxSlaveACK.
                __fCOMreadEnumArray[aa] = (EFCOMRead6804)(__cOMMreadByteArray[2 * aa + 1] & 0x0F);
            }
            __cOMMI2CmodeBool = (__cOMMreadByteArray[0] & 0x80) == 0;
            __pECRDCOMM6804ByteArray = new byte[] { __cOMMreadByteArray[6], __cOMMreadByteArray[7] };
            __pECRDCOMMCalcByteArray = PEC15_Calc(__cOMMreadByteArray, 0, 6);
        }

        /// <summary>
        /// REFON is bit 2 of CFGR0.
        /// </summary>
        protected bool cFGR_RefOnXXCFGBool_Get(byte[] cFGRByteArray)
        {
            // Masks bit 2: a CFGR0 of 0xFC gives true and 0xF8 gives false.
            return (cFGRByteArray[0] & 0x04) != 0;
        }

        /// <summary>
        /// CFGR1 = VUV[7:0], CFGR2 = VOV[3:0] VUV[11:8], CFGR3 = VOV[11:4].
        /// </summary>
        protected byte[] cFGR123_VUVVOVUshortToByteArray_Parse(ushort vUVUshort, ushort vOVUshort)
        {
            byte[] cFGR123ByteArray = new byte[3];

            // VUV 1249 (0x4E1) and VOV 2250 (0x8CA) give 0xE1, 0xA4 and 0x8C. Bits above bit 11 of
            // either value are dropped.
            cFGR123ByteArray[0] = (byte)vUVUshort;
            cFGR123ByteArray[1] = (byte)(((vOVUshort & 0x0F) << 4) | ((vUVUshort >> 8) & 0x0F));
            cFGR123ByteArray[2] = (byte)(vOVUshort >> 4);
            return cFGR123ByteArray;
        }

        protected void vUVVOV_cFGR123ByteArrayToUshort_Parse(byte[] cFGR123ByteArray, out ushort vUVUshort, out ushort vOVUshort)
        {
            // The inverse of cFGR123_VUVVOVUshortToByteArray_Parse: 0xE1, 0xA4 and 0x8C give back
            // 0x4E1 and 0x8CA.
            vUVUshort = (ushort)(cFGR123ByteArray[0] | ((cFGR123ByteArray[1] & 0x0F) << 8));
            vOVUshort = (ushort)((cFGR123ByteArray[1] >> 4) | (cFGR123ByteArray[2] << 4));
        }
        #endregion
    }
}
