/*
 * Holds the state shared by the other parts of Form1, plus three enums. All fields are static, so
 * every Form1 instance and subclass reads and writes one copy. The counters and flags start at
 * zero or false and the command string starts empty.
 */
using System;
using System.Windows.Forms;
using DaltaZa;

namespace PELDAFEN
{
    public partial class Form1 : Form
    {
        #region private Class members

        protected static bool _addressableBool = false;
        protected static Int32 _brdCurrentIndexInt = 0;
        protected static string _currentCmdString = "";
        protected static Int32 _timerCntInt = 0;

        /// <summary>
        /// Starts at PLADC from the device's own command enum, which is a separate type from
        /// eOBDEREN6803Cmd below.
        /// </summary>
        protected static TALTENO_Lv0_Device.ECmd6804 _currentCmd6804Enum = TALTENO_Lv0_Device.ECmd6804.PLADC;

        protected static bool _keepAwakeOnBool = false;
        protected static bool _rDCVAShowHexBool = false;
        protected static bool _rDCVBShowHexBool = false;
        protected static bool _rDCVCShowHexBool = false;
        protected static bool _continuousBool = false;
        protected static Int32 _keepAwakeCntInt = 0;
        protected static Int32 _measureCntInt = 0;
        protected static Int32 _measureResetInt = 0;
        protected static Int32 _measureRefreshmSInt = 0;
        protected static Int32 _wDTimeoutCntInt = 0;
        protected static bool _selfTestBool = false;
        protected static bool _rDCVShowHexBool = false;
        protected static Int32 _cellSelfTestModeInt = 0;
        protected static bool _rDDGNRShowHexBool = false;
        protected static bool _rDTMPShowHexBool = false;
        protected static Int32 _tempSelfTestModeInt = 0;

        protected static bool __debugModeBool = false;

        /// <summary>
        /// This is the only flag that starts true.
        /// </summary>
        protected static bool _coreSLEEPBool = true;

        public enum eOBDEREN6803Cmd
        {
            /// <summary>
            /// WRCFG is fixed at 0 and each later member counts up by one, so STOWDC is 16.
            /// </summary>
            WRCFG = 0,
            RDCFG,
            RDCV,
            RDCVA,
            RDCVB,
            RDCVC,
            RDFLG,
            RDTMP,
            STCVAD,
            STOWAD,
            STTMPAD,
            PLADC,
            PLINT,
            DAGN,
            RDDGNR,
            STCVDC,
            STOWDC,
        };

        public enum eVUVVOVadjust
        {
            /// <summary>
            /// The three members take the values 0, 1 and 2.
            /// </summary>
            VUVadjust = 0,
            VOVadjust,
            VUVVOVadjust
        };

        public enum eCFGR6804Global
        {
            /// <summary>
            /// The three members take the values 0, 1 and 2.
            /// </summary>
            RefOnGlobal = 0,
            VUVVOVGlobal,
            WRCFGGlobal
        };

        #endregion private Class members
    }
}
