/*
 * Maps status enums for cells, temperatures, auxiliary and status readings, PEC checks, buttons
 * and text boxes to fixed display colors, and maps a monitor model to a label, an addressable flag
 * and a data-log folder. Each lookup is a static method that starts from a default, may replace it
 * in a switch on the enum, and assigns the out parameters at the end. Because of that pattern, a
 * caller always receives assigned values, even for an enum value the switch does not list. The
 * structs bundle a board's PEC, cell, DCC mask, temperature, auxiliary and status arrays so
 * callers can pass them around together. The private color fields are only read by the methods
 * here.
 */
using System.Drawing;

namespace CyveLin
{
    public static class All_ControlColors
    {
        // Fixed Colors
        private static Color _col_ERRORred = Color.Red;
        /// <summary>
        /// _col_BODYgray, _col_CONTROLgray and _col_TEXTblack come from SystemColors, so they
        /// follow the system theme; the other entries are fixed colors.
        /// </summary>
        private static Color _col_BODYgray = SystemColors.Control;
        private static Color _col_CLEARwhite = Color.White;
        private static Color _col_THERMALorange = Color.Orange;
        private static Color _col_CHARGEmagenta = Color.Magenta;
        private static Color _col_DCCblue = Color.FromArgb(0x80, 0x80, 0xFF);
        private static Color _col_MASKEDgray = Color.LightGray;
        private static Color _col_MASKDCCgray = Color.DarkGray;
        private static Color _col_HWDANGERred = Color.Red;
        private static Color _col_HWCAUTIONyellow = Color.Yellow;
        private static Color _col_SWDANGERred = Color.FromArgb(0xFF, 0xC0, 0xC0);
        private static Color _col_SWCAUTIONyellow = Color.FromArgb(0xFF, 0xFF, 0xC0);
        private static Color _col_HWGOODgreen = Color.Lime;
        private static Color _col_SWGOODgreen = Color.FromArgb(0xC0, 0xFF, 0xC0);
        /// <summary>
        /// The VOLTAGE entries are used when a text box shows a decimal value (showHexBool false),
        /// and the HEX entries when it shows hex.
        /// </summary>
        private static Color _col_VOLTAGEtextNORMALwhite = Color.White;
        private static Color _col_VOLTAGEbackNORMALblack = Color.Black;
        private static Color _col_VOLTAGEbackERRORSred = Color.Red;
        private static Color _col_VOLTAGEbackNOTSGLgray = Color.Gray;
        private static Color _col_HEXtextNORMALblack = Color.Black;
        private static Color _col_HEXbackNORMALwhite = Color.White;
        private static Color _col_HEXbackERRORSred = Color.Red;
        private static Color _col_HEXbackNOTSGLgray = Color.Silver;
        private static Color _col_HEXtextCHANGEolive = Color.Olive;
        private static Color _col_HEXbackCHANGEltgray = Color.Gainsboro;
        private static Color _col_SELECTEDmaroon = Color.Maroon;
        private static Color _col_LTCmaroon = Color.Maroon;
        private static Color _col_TEXTwhite = Color.White;
        private static Color _col_CONTROLgray = SystemColors.Control;
        private static Color _col_TEXTblack = SystemColors.ControlText;
        private static Color _col_KEEPAWAKEwheat = Color.Wheat;
        private static Color _col_DCCPERMITblue = Color.FromArgb(0x80, 0x80, 0xFF);
        private static Color _col_REMINDyellow = Color.FromArgb(0xFF, 0xFF, 0x80);

        #region Enums

        /// <summary>
        /// Each value is turned into a label, a folder suffix and an addressable flag by
        /// BatteryMonitorInfo_Out. Values in the same family share a folder, and only the _2 and
        /// _2_4 members are addressable.
        /// </summary>
        public enum EBatteryMonitor
        {
            OBDEREN6802_1,
            OBDEREN6802_2,
            OBDEREN6803_1_3,
            OBDEREN6803_2_4,
            TALTENO_1,
            TALTENO_2
        };

        /// <summary>
        /// Selects the back and fore colors in ButtonColors_Out.
        /// </summary>
        public enum EBtnStatus
        {
            Normal,
            Remind,
            BrdSelected,
            DCCPermit,
            KeepAwake
        };

        /// <summary>
        /// Selects the anode, body and fill colors in CellColors_Out. The HW and SW levels share
        /// fill hues, but the SW levels get a white body where the HW levels get a gray one.
        /// </summary>
        public enum ECellStatus
        {
            StandBy,
            ThermalSD,
            Charge,
            MaskDCC,
            Masked,
            DisCharge,
            ClearNew,
            HWDangerVOV,
            HWCautionVUV,
            HWGood,
            SWDangerVOV,
            SWCautionVUV,
            SWGood
        };

        /// <summary>
        /// A subset of the cell states that is used for the split indicator in DCCMaskColors_Out.
        /// None leaves both colors transparent.
        /// </summary>
        public enum EDCCMaskStatus
        {
            None,
            Charge,
            MaskDCC,
            Masked,
            DisCharge
        }

        public enum EDatalogMode
        {
            Enabled,
            Disabled,
            Collecting
        };

        /// <summary>
        /// Selects the PEC ellipse fill in PECColors_Out.
        /// </summary>
        public enum EPECStatus
        {
            StandBy,
            ThermalSD,
            ClearNew,
            PECMisMatch,
            PECMatch
        };

        /// <summary>
        /// Shared by TempColors_Out, AuxColors_Out and StatColors_Out, so temperature, auxiliary
        /// and status readings all use the same four states.
        /// </summary>
        public enum ETempStatus
        {
            StandBy,
            ThermalSD,
            ClearNew,
            NormalMatch
        }

        /// <summary>
        /// Selects text box colors in TextBoxColors_Out. Clear and NormalMatch give identical
        /// colors.
        /// </summary>
        public enum ETextStatus
        {
            Clear,
            NormalMatch,
            ErrorMisMatch,
            NotSingleCell,
            AdjustChanged
        };
        #endregion Enums

        #region UDT's

        /// <summary>
        /// Pairs one board's PEC state with the states of its cells. The array is held by
        /// reference, so copies of the struct share and see changes to the same array.
        /// </summary>
        public struct PECCellStatusStruct
        {
            public EPECStatus PECStatusEnum;
            public ECellStatus[] CellStatusEnumArray;

            public PECCellStatusStruct(EPECStatus pECStatusEnum, ECellStatus[] cellStatusEnumArray)
            {
                PECStatusEnum = pECStatusEnum;
                CellStatusEnumArray = cellStatusEnumArray;
            }
        }

        /// <summary>
        /// Adds a per-sensor temperature state array to the PEC and cell states.
        /// </summary>
        public struct PECCellTempStatusStruct
        {
            public EPECStatus PECStatusEnum;
            public ECellStatus[] CellStatusEnumArray;
            public ETempStatus[] TempStatusEnumArray;

            public PECCellTempStatusStruct(EPECStatus pECStatusEnum, ECellStatus[] cellStatusEnumArray, ETempStatus[] tempStatusEnumArray)
            {
                PECStatusEnum = pECStatusEnum;
                CellStatusEnumArray = cellStatusEnumArray;
                TempStatusEnumArray = tempStatusEnumArray;
            }
        }

        /// <summary>
        /// Adds a per-cell DCC mask state array, meant for DCCMaskColors_Out, next to the PEC and
        /// cell states.
        /// </summary>
        public struct PECCellDCCMaskStatusStruct
        {
            public EPECStatus PECStatusEnum;
            public ECellStatus[] CellStatusEnumArray;
            public EDCCMaskStatus[] DCCMaskStatusEnumArray;

            public PECCellDCCMaskStatusStruct(EPECStatus pECStatusEnum, ECellStatus[] cellStatusEnumArray, EDCCMaskStatus[] dCCMaskStatusEnumArray)
            {
                PECStatusEnum = pECStatusEnum;
                CellStatusEnumArray = cellStatusEnumArray;
                DCCMaskStatusEnumArray = dCCMaskStatusEnumArray;
            }
        }

        /// <summary>
        /// Nests the DCC mask bundle and adds auxiliary and status arrays. Both arrays use
        /// ETempStatus because AuxColors_Out and StatColors_Out take that enum.
        /// </summary>
        public struct PECCellDCCAuxStatStatusStruct
        {
            public PECCellDCCMaskStatusStruct PECCellDCCMaskStatusStruct;
            public ETempStatus[] AuxStatusEnumArray;
            public ETempStatus[] StatStatusEnumArray;

            public PECCellDCCAuxStatStatusStruct(PECCellDCCMaskStatusStruct pECCellDCCMaskStatusStruct, ETempStatus[] auxStatusEnumArray, ETempStatus[] statStatusEnumArray)
            {
                PECCellDCCMaskStatusStruct = pECCellDCCMaskStatusStruct;
                AuxStatusEnumArray = auxStatusEnumArray;
                StatStatusEnumArray = statStatusEnumArray;
            }
        }
        #endregion UDT's

        /// <summary>
        /// Convenience overload that treats the auxiliary value as converted. The result then
        /// depends only on showHexBool and eTextStatus.
        /// </summary>
        public static void TextBoxColors_Out(bool showHexBool, ETextStatus eTextStatus, out Color backColor, out Color foreColor)
        {
            bool notConvertedAuxBool = false;
            TextBoxColors_Out(notConvertedAuxBool, showHexBool, eTextStatus, out backColor, out foreColor);
        }

        /// <summary>
        /// Picks text box colors in two steps: the not-converted flag first, then the status
        /// switch. Inside each case, showHexBool selects the voltage palette or the hex palette.
        /// </summary>
        public static void TextBoxColors_Out(bool notConvertedAuxBool, bool showHexBool, ETextStatus eTextStatus, out Color backColor, out Color foreColor)
        {
            // These defaults (hex white on black) remain only when eTextStatus is outside the five
            // listed values. That happens even in decimal mode, where the listed states would give
            // a black or red background.
            Color calcbackColor = _col_HEXbackNORMALwhite;
            Color calcForeColor = _col_HEXtextNORMALblack;

            // An unconverted auxiliary value overrides eTextStatus entirely. It gets the same gray
            // colors as NotSingleCell, in either display mode.
            if (notConvertedAuxBool)
            {
                if (!showHexBool)
                {
                    calcbackColor = _col_VOLTAGEbackNOTSGLgray;
                    calcForeColor = _col_VOLTAGEtextNORMALwhite;
                }
                else
                {
                    calcbackColor = _col_HEXbackNOTSGLgray;
                    calcForeColor = _col_HEXtextNORMALblack;
                }
            }
            else
            {
                switch (eTextStatus)
                {
                    // In decimal mode this gives white text on black. In hex mode it gives black
                    // text on white.
                    case ETextStatus.Clear:     // Clear
                        if (!showHexBool)
                        {
                            calcbackColor = _col_VOLTAGEbackNORMALblack;
                            calcForeColor = _col_VOLTAGEtextNORMALwhite;
                        } else
                        {
                            calcbackColor = _col_HEXbackNORMALwhite;
                            calcForeColor = _col_HEXtextNORMALblack;
                        }
                        break;
                    case ETextStatus.NormalMatch:     // Normal, Normal Match
                        if (!showHexBool)
                        {
                            calcbackColor = _col_VOLTAGEbackNORMALblack;
                            calcForeColor = _col_VOLTAGEtextNORMALwhite;
                        } else
                        {
                            calcbackColor = _col_HEXbackNORMALwhite;
                            calcForeColor = _col_HEXtextNORMALblack;
                        }
                        break;
                    // Both palettes use a red background here. Only the text color differs between
                    // decimal and hex.
                    case ETextStatus.ErrorMisMatch:      // Error, PEC or Perfomed Mis-Match
                        if (!showHexBool)
                        {
                            calcbackColor = _col_VOLTAGEbackERRORSred;
                            calcForeColor = _col_VOLTAGEtextNORMALwhite;
                        }
                        else
                        {
                            calcbackColor = _col_HEXbackERRORSred;
                            calcForeColor = _col_HEXtextNORMALblack;
                        }
                        break;
                    case ETextStatus.NotSingleCell:     // Not a single cell monitor
                        if (!showHexBool)
                        {
                            calcbackColor = _col_VOLTAGEbackNOTSGLgray;
                            calcForeColor = _col_VOLTAGEtextNORMALwhite;
                        }
                        else
                        {
                            calcbackColor = _col_HEXbackNOTSGLgray;
                            calcForeColor = _col_HEXtextNORMALblack;
                        }
                        break;
                    // The change is only visible in hex mode (olive on light gray). In decimal
                    // mode the box looks the same as NormalMatch.
                    case ETextStatus.AdjustChanged:   // User Adjust, Not Sent, Not Performed
                        if (!showHexBool)
                        {
                            calcbackColor = _col_VOLTAGEbackNORMALblack;
                            calcForeColor = _col_VOLTAGEtextNORMALwhite;
                        }
                        else
                        {
                            calcbackColor = _col_HEXbackCHANGEltgray;
                            calcForeColor = _col_HEXtextCHANGEolive;
                        }
                        break;
                }
            }
            backColor = calcbackColor;
            foreColor = calcForeColor;
        }

        /// <summary>
        /// Picks button colors from the status. Unlisted values keep the Normal control gray with
        /// system text color. BrdSelected and DCCPermit use white text; the other states use black.
        /// </summary>
        public static void ButtonColors_Out(EBtnStatus eBtnStatus, out Color backColor, out Color foreColor)
        {
            Color calcbackColor = _col_CONTROLgray;
            Color calcForeColor = _col_TEXTblack;

            switch (eBtnStatus)
            {
                case EBtnStatus.Normal:     // Normal
                    calcbackColor = _col_CONTROLgray;
                    calcForeColor = _col_TEXTblack;
                    break;
                case EBtnStatus.Remind:     // Remind
                    calcbackColor = _col_REMINDyellow;
                    calcForeColor = _col_TEXTblack;
                    break;
                case EBtnStatus.BrdSelected:     // Board selected
                    calcbackColor = _col_SELECTEDmaroon;
                    calcForeColor = _col_TEXTwhite;
                    break;
                case EBtnStatus.DCCPermit:     // DCC Permitted
                    calcbackColor = _col_DCCPERMITblue;
                    calcForeColor = _col_TEXTwhite;
                    break;
                case EBtnStatus.KeepAwake:     // Keep Awake
                    calcbackColor = _col_KEEPAWAKEwheat;
                    calcForeColor = _col_TEXTblack;
                    break;
            }
            backColor = calcbackColor;
            foreColor = calcForeColor;
        }

        /// <summary>
        /// Gives the three parts of a cell icon a color. When notSingleCellBool is true, all three
        /// parts stay transparent, so the icon is not drawn with status colors.
        /// </summary>
        public static void CellColors_Out(bool notSingleCellBool, ECellStatus eCellStatus, out Color cellAnodeColor, out Color cellBodyColor, out Color cellFillColor)
        {
            // Transparent is also the result for any ECellStatus value not handled below.
            Color calccellAnodeColor = Color.Transparent;
            Color calccellBodyColor = Color.Transparent;
            Color calccellFillColor = Color.Transparent;

            if (!notSingleCellBool)
            {
                switch (eCellStatus)
                {
                    // StandBy is the only state that paints the anode white. Every other listed
                    // state uses a gray anode.
                    case ECellStatus.StandBy:     // Clear
                        calccellAnodeColor = _col_CLEARwhite;
                        calccellBodyColor = _col_CLEARwhite;
                        calccellFillColor = _col_CLEARwhite;
                        break;
                    case ECellStatus.ThermalSD:     // Thermal Shutdown
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_THERMALorange;
                        break;
                    case ECellStatus.Charge:     // Charge
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_CHARGEmagenta;
                        break;
                    case ECellStatus.MaskDCC:   // DCC Masked
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_MASKDCCgray;
                        break;
                    case ECellStatus.Masked:     // Masked
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_MASKEDgray;
                        break;
                    case ECellStatus.DisCharge:     // Discharge
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_DCCblue;
                        break;
                    // ClearNew, SWDangerVOV, SWCautionVUV and SWGood share the white body. SWGood,
                    // for example, gives a gray anode, a white body and the pale green fill.
                    case ECellStatus.ClearNew:     // Voltage data cleared by user or newly polled
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_CLEARwhite;
                        calccellFillColor = _col_CLEARwhite;
                        break;
                    // HW levels use the full-strength fill on a gray body, for example HWDangerVOV
                    // gives gray, gray and red.
                    case ECellStatus.HWDangerVOV:     // Hardware Over-Voltage Danger Level
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_HWDANGERred;
                        break;
                    case ECellStatus.HWCautionVUV:     // Hardware Under-Voltage Caution Level
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_HWCAUTIONyellow;
                        break;
                    case ECellStatus.HWGood:     //  Voltage HW Normal
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_BODYgray;
                        calccellFillColor = _col_HWGOODgreen;
                        break;
                    case ECellStatus.SWDangerVOV:     // Software Over-Voltage Danger Level
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_CLEARwhite;
                        calccellFillColor = _col_SWDANGERred;
                        break;
                    case ECellStatus.SWCautionVUV:     //Software Under-Voltage Caution Level
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_CLEARwhite;
                        calccellFillColor = _col_SWCAUTIONyellow;
                        break;
                    case ECellStatus.SWGood:     // Software Normal
                        calccellAnodeColor = _col_BODYgray;
                        calccellBodyColor = _col_CLEARwhite;
                        calccellFillColor = _col_SWGOODgreen;
                        break;
                }
            }
            cellAnodeColor = calccellAnodeColor;
            cellBodyColor = calccellBodyColor;
            cellFillColor = calccellFillColor;
        }

        /// <summary>
        /// Colors the split indicator with the same fills that CellColors_Out uses for the matching
        /// cell states. The body is gray for every drawn state, and notSingleCellBool true leaves
        /// both colors transparent.
        /// </summary>
        public static void DCCMaskColors_Out(bool notSingleCellBool, EDCCMaskStatus eDCCMaskStatus, out Color splitBodyColor, out Color splitFillColor)
        {
            Color calcsplitBodyColor = Color.Transparent;
            Color calcsplitFillColor = Color.Transparent;

            if (!notSingleCellBool)
            {
                switch (eDCCMaskStatus)
                {
                    // None leaves both colors at their transparent defaults, so nothing is
                    // painted.
                    case EDCCMaskStatus.None:     // Clear
                        break;
                    case EDCCMaskStatus.Charge:     // Charge
                        calcsplitBodyColor = _col_BODYgray;
                        calcsplitFillColor = _col_CHARGEmagenta;
                        break;
                    case EDCCMaskStatus.MaskDCC:     // DCC Masked
                        calcsplitBodyColor = _col_BODYgray;
                        calcsplitFillColor = _col_MASKDCCgray;
                        break;
                    case EDCCMaskStatus.Masked:     // Masked
                        calcsplitBodyColor = _col_BODYgray;
                        calcsplitFillColor = _col_MASKEDgray;
                        break;
                    case EDCCMaskStatus.DisCharge:     // Discharge
                        calcsplitBodyColor = _col_BODYgray;
                        calcsplitFillColor = _col_DCCblue;
                        break;
                }
            }
            splitBodyColor = calcsplitBodyColor;
            splitFillColor = calcsplitFillColor;
        }

        /// <summary>
        /// Fills the PEC ellipse. This method has no not-single flag, so a color is always chosen.
        /// </summary>
        public static void PECColors_Out(EPECStatus ePECStatus, out Color ellipseFillColor)
        {
            // Gray applies only to values outside the five listed states. StandBy and ClearNew
            // both give white.
            Color calcellipseFillColor = _col_BODYgray;
            switch (ePECStatus)
            {
                case EPECStatus.StandBy:     // Clear
                    calcellipseFillColor = _col_CLEARwhite;
                    break;
                case EPECStatus.ThermalSD:     // Thermal Shutdown
                    calcellipseFillColor = _col_THERMALorange;
                    break;
                case EPECStatus.ClearNew:     // Clear
                    calcellipseFillColor = _col_CLEARwhite;
                    break;
                case EPECStatus.PECMisMatch:     // PEC Mis-Match
                    calcellipseFillColor = _col_HWDANGERred;
                    break;
                case EPECStatus.PECMatch:     // PEC Match
                    calcellipseFillColor = _col_HWGOODgreen;
                    break;
            }
            ellipseFillColor = calcellipseFillColor;
        }

        /// <summary>
        /// Colors the tube, bulb and fill of a thermometer icon. When notSingleTempBool is true, or
        /// the value is unlisted, all three stay transparent.
        /// </summary>
        public static void TempColors_Out(bool notSingleTempBool, ETempStatus eTempStatus, out Color tempTubeColor, out Color tempBulbColor, out Color tempFillColor)
        {
            Color calctempTubeColor = Color.Transparent;
            Color calctempBulbColor = Color.Transparent;
            Color calctempFillColor = Color.Transparent;

            if (!notSingleTempBool)
            {
                switch (eTempStatus)
                {
                    case ETempStatus.StandBy:     // Clear
                        calctempTubeColor = _col_CLEARwhite;
                        calctempBulbColor = _col_CLEARwhite;
                        calctempFillColor = _col_CLEARwhite;
                        break;
                    // Thermal shutdown paints the whole thermometer orange, including the tube. No
                    // other state does this.
                    case ETempStatus.ThermalSD:     // Thermal Shutdown
                        calctempTubeColor = _col_THERMALorange;
                        calctempBulbColor = _col_THERMALorange;
                        calctempFillColor = _col_THERMALorange;
                        break;
                    case ETempStatus.ClearNew:     // Data cleared by user or newly polled
                        calctempTubeColor = _col_BODYgray;
                        calctempBulbColor = _col_CLEARwhite;
                        calctempFillColor = _col_CLEARwhite;
                        break;
                    // A normal reading draws a gray tube with a red bulb and fill. The HW danger
                    // color is reused here as the thermometer's normal color.
                    case ETempStatus.NormalMatch:     // Normal
                        calctempTubeColor = _col_BODYgray;
                        calctempBulbColor = _col_HWDANGERred;
                        calctempFillColor = _col_HWDANGERred;
                        break;
                }
            }
            tempTubeColor = calctempTubeColor;
            tempBulbColor = calctempBulbColor;
            tempFillColor = calctempFillColor;
        }

        /// <summary>
        /// Resolves a monitor model to its label, whether it is addressable, and the folder for its
        /// data logs. An unlisted value leaves an empty label, false, and the base folder without
        /// any suffix.
        /// </summary>
        public static void BatteryMonitorInfo_Out(EBatteryMonitor eBatteryMonitor, out string deviceString, out bool addressableBool, out string dLogFolderString)
        {
            string calcDeviceString = "";
            bool calcAddressableBool = false;
            // Each case appends a family suffix to this base path, so the two members of a family
            // get the same folder.
            string calcDLogFolderString = @"C:\DataLog";

            switch (eBatteryMonitor)
            {
                case EBatteryMonitor.OBDEREN6802_1:
                    calcDeviceString = "OBDEREN6802-1";
                    calcDLogFolderString += @"6802\";
                    break;
                case EBatteryMonitor.OBDEREN6802_2:
                    calcDeviceString = "OBDEREN6802-2";
                    calcDLogFolderString += @"6802\";
                    // Only the second member of each pair sets the addressable flag. The other
                    // member keeps the false default.
                    calcAddressableBool = true;
                    break;
                case EBatteryMonitor.OBDEREN6803_1_3:
                    calcDeviceString = "OBDEREN6803-1/-3";
                    calcDLogFolderString += @"6803\";
                    break;
                case EBatteryMonitor.OBDEREN6803_2_4:
                    calcDeviceString = "OBDEREN6803-2/-4";
                    calcDLogFolderString += @"6803\";
                    calcAddressableBool = true;
                    break;
                case EBatteryMonitor.TALTENO_1:
                    calcDeviceString = "TALTENO/6811-1";
                    calcDLogFolderString += @"6804_6811\";
                    break;
                case EBatteryMonitor.TALTENO_2:
                    calcDeviceString = "TALTENO/6811-2";
                    calcDLogFolderString += @"6804_6811\";
                    calcAddressableBool = true;
                    break;
            }
            deviceString = calcDeviceString;
            addressableBool = calcAddressableBool;
            dLogFolderString = calcDLogFolderString;
        }

        /// <summary>
        /// Convenience overload that treats the value as converted, so only notSingleAuxBool can
        /// suppress the color.
        /// </summary>
        public static void AuxColors_Out(bool notSingleAuxBool, ETempStatus eTempStatus, out Color auxFillColor)
        {
            bool notConvertedBool = false;
            AuxColors_Out(notConvertedBool, notSingleAuxBool, eTempStatus, out auxFillColor);

        }

        /// <summary>
        /// Gives a single fill color. Either flag being true, or an unlisted status, leaves it
        /// transparent. Otherwise StandBy and ClearNew give white, ThermalSD gives orange and
        /// NormalMatch gives the pale SW good green.
        /// </summary>
        public static void AuxColors_Out(bool notConvertedAuxBool, bool notSingleAuxBool, ETempStatus eTempStatus, out Color auxFillColor)
        {
            Color calcauxFillColor = Color.Transparent;

            // The two flags combine with OR for suppression. For example, a converted value
            // (false) on a not-single channel (true) still gives transparent.
            if (!notConvertedAuxBool && !notSingleAuxBool)
            {
                switch (eTempStatus)
                {
                    case ETempStatus.StandBy:     // Clear
                        calcauxFillColor = _col_CLEARwhite;
                        break;
                    case ETempStatus.ThermalSD:     // Thermal Shutdown
                        calcauxFillColor = _col_THERMALorange;
                        break;
                    case ETempStatus.ClearNew:     // Data cleared by user or newly polled
                        calcauxFillColor = _col_CLEARwhite;
                        break;
                    case ETempStatus.NormalMatch:     // Normal
                        calcauxFillColor = _col_SWGOODgreen;
                        break;
                }
            }
            auxFillColor = calcauxFillColor;
        }

        /// <summary>
        /// Status readings reuse the auxiliary mapping with the value treated as converted. A
        /// status fill therefore always matches the auxiliary fill for the same flag and state.
        /// </summary>
        public static void StatColors_Out(bool notSingleStatBool, ETempStatus eTempStatus, out Color statFillColor)
        {
            AuxColors_Out(notSingleStatBool, eTempStatus, out statFillColor);
        }
    }
}
