/*
 * Maps a cell status to the three colours a status display paints. Only the text colour varies
 * with the status; callers choose which of the three outputs they use.
 */
using System.Drawing;

namespace CyveLin
{
    public static class All_ControlColors
    {
        /// <summary>
        /// Members take implicit ordinals 0 through 14 in declaration order, so ClearFlags is the
        /// value a default-initialized field of this type holds.
        /// </summary>
        public enum ECellStatus
        {
            ClearFlags,
            InUse,
            StandBy,
            ThermalSD,
            Charge,
            MaskDCC,
            Masked,
            DisCharge,
            HWGood,
            HWCautionVUV,
            HWDangerVOV,
            ClearNew,
            SWGood,
            SWCautionVUV,
            SWDangerVOV
        };

        /// <summary>
        /// converts a ECell status into colors for display
        /// </summary>
        /// <param name="mainControlBool"></param>
        /// <param name="cellStatusParam"></param>
        /// <param name="anodeColor"></param>
        /// <param name="backColor"></param>
        /// <param name="textColor"></param>
        public static void CellColors_Out(bool mainControlBool, ECellStatus cellStatusParam, out Color anodeColor, out Color backColor, out Color textColor)
        {
            // The defaults are assigned before the switch so every out parameter is set on every
            // path. backColor and anodeColor are not changed afterward, so they always come back
            // white and gray.
            backColor = Color.White;
            anodeColor = Color.Gray;
            textColor = Color.Black;

            // Statuses without a case (ClearFlags, InUse, StandBy, ClearNew) keep black text. Good
            // and Caution share lime green in both the hardware and software variants, Danger gets
            // orange, and charge, discharge, both mask states and thermal shutdown get blue.
            switch (cellStatusParam)
            {
                case ECellStatus.SWCautionVUV:
                    textColor = Color.LimeGreen;
                    break;

                case ECellStatus.SWDangerVOV:
                    textColor = Color.Orange;
                    break;

                case ECellStatus.SWGood:
                    textColor = Color.LimeGreen;
                    break;

                case ECellStatus.HWCautionVUV:
                    textColor = Color.LimeGreen;
                    break;

                case ECellStatus.HWDangerVOV:
                    textColor = Color.Orange;
                    break;

                case ECellStatus.HWGood:
                    textColor = Color.LimeGreen;
                    break;

                case ECellStatus.DisCharge:
                    textColor = Color.Blue;
                    break;

                case ECellStatus.Masked:
                    textColor = Color.Blue;
                    break;

                case ECellStatus.MaskDCC:
                    textColor = Color.Blue;
                    break;

                case ECellStatus.Charge:
                    textColor = Color.Blue;
                    break;

                case ECellStatus.ThermalSD:
                    textColor = Color.Blue;
                    break;
            }
        }
    }
}
