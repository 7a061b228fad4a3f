/*
 * A fixed-size WinForms control that lets the user pick one of six start-cells modes by radio
 * button and exposes the choice as StartCellsEnum. All six buttons sit in one group box, so
 * checking one unchecks the rest, and the buttons are the source of truth: reading the property
 * re-scans them, while setting it checks the matching button. A second property enables or
 * disables the two AUX choices together with their labels. The constructor builds the designer
 * controls before wiring handlers and applying defaults, because both later steps touch those
 * controls.
 */
using System;
using System.Windows.Forms;
using DaltaZa;

namespace CyveLin
{
    public partial class Gbx_L0e_CONTINUOUSCells6804 : UserControl
    {
        #region gbx_L0e_ADCVControl page class members, enums, and structures defined

        /// <summary>
        /// These are constants so the switch in startCellsEnum_Set can use them as case labels;
        /// each maps to exactly one radio button.
        /// </summary>
        const TALTENO_Lv0_Device.EStartCells6804 _aDCVENUM = TALTENO_Lv0_Device.EStartCells6804.ADCV;
        const TALTENO_Lv0_Device.EStartCells6804 _aDOWENUM = TALTENO_Lv0_Device.EStartCells6804.ADOW;
        const TALTENO_Lv0_Device.EStartCells6804 _aDCVAXENUM = TALTENO_Lv0_Device.EStartCells6804.ADCVAX;

        const TALTENO_Lv0_Device.EStartCells6804 _aDCVDCENUM = TALTENO_Lv0_Device.EStartCells6804.ADCVDC;
        const TALTENO_Lv0_Device.EStartCells6804 _aDOWDCENUM = TALTENO_Lv0_Device.EStartCells6804.ADOWDC;
        const TALTENO_Lv0_Device.EStartCells6804 _aDCVAXDCENUM = TALTENO_Lv0_Device.EStartCells6804.ADCVAXDC;

        /// <summary>
        /// Cache of the last value read or set; the public getter overwrites it from the buttons
        /// before returning, so it never decides the result on its own.
        /// </summary>
        private TALTENO_Lv0_Device.EStartCells6804 __startCellsEnum;

        public TALTENO_Lv0_Device.EStartCells6804 StartCellsEnum { get { __startCellsEnum = startCellsEnum_Get(); return __startCellsEnum; } set { startCellsEnum_Set(value); } }

        private bool __aDCVAXControlEnableBool;
        public bool ADCVAXControlEnableBool { get { return __aDCVAXControlEnableBool; } set { aDCVAXControlEnableBool_Set(value); } }

        #endregion
        #region gbx_L0e_ADCVControl Form Constructor Methods

        private void initializeObjects()
        {

        }

        protected void createBubbleEvents()
        {
            // Every button routes to the same handler, which re-reads the whole group instead of
            // looking at the sender.
            rdo_ADCV.Click += new System.EventHandler(rdo_ADCV_Click);
            rdo_ADOW.Click += new System.EventHandler(rdo_ADCV_Click);
            rdo_ADCVAX.Click += new System.EventHandler(rdo_ADCV_Click);

            rdo_ADCVDC.Click += new System.EventHandler(rdo_ADCV_Click);
            rdo_ADOWDC.Click += new System.EventHandler(rdo_ADCV_Click);
            rdo_ADCVAXDC.Click += new System.EventHandler(rdo_ADCV_Click);
        }

        private void initializeProperties()
        {
            // Starts on ADCV, matching the button the designer already checks, and then disables
            // both AUX choices.
            StartCellsEnum = _aDCVENUM;
            ADCVAXControlEnableBool = false;
        }

        private void initializeControl()
        {
            initializeObjects();
            InitializeComponent();
            createBubbleEvents();
            initializeProperties();
        }

        public Gbx_L0e_CONTINUOUSCells6804()
        {
            initializeControl();
        }

        #endregion
        #region gbx_L0e_ADCVControl Methods

        #region Get/Set Properties    

        /// <summary>
        /// Tests the buttons in a fixed order and returns the value of the first checked one; if
        /// none is checked, the ADCV default set here is returned.
        /// </summary>
        private TALTENO_Lv0_Device.EStartCells6804 startCellsEnum_Get()
        {
            TALTENO_Lv0_Device.EStartCells6804 eStartCells = _aDCVENUM;
            #region Check which rdo button is selected, and assign properties

            if (rdo_ADCV.Checked == true)
                eStartCells = _aDCVENUM;
            else if (rdo_ADOW.Checked == true)
                eStartCells = _aDOWENUM;
            else if (rdo_ADCVAX.Checked == true)
                eStartCells = _aDCVAXENUM;
            else if (rdo_ADCVDC.Checked == true)
                eStartCells = _aDCVDCENUM;
            else if (rdo_ADOWDC.Checked == true)
                eStartCells = _aDOWDCENUM;
            else if (rdo_ADCVAXDC.Checked == true)
                eStartCells = _aDCVAXDCENUM;

            #endregion

            return eStartCells;
        }

        private void startCellsEnum_Set(TALTENO_Lv0_Device.EStartCells6804 eStartCells)
        {         
            __startCellsEnum = eStartCells;
            // A value outside the six cases updates the cache but checks no button, so the next
            // read of StartCellsEnum returns whichever button is still checked.
            switch (eStartCells)
            {
                case _aDCVENUM:
                    rdo_ADCV.Checked = true;
                    break;

                case _aDOWENUM:
                    rdo_ADOW.Checked = true;                   
                    break;

                case _aDCVAXENUM:
                    rdo_ADCVAX.Checked = true;                   
                    break;
               
                case _aDCVDCENUM:
                    rdo_ADCVDC.Checked = true;                    
                    break;

                case _aDOWDCENUM:
                    rdo_ADOWDC.Checked = true;                    
                    break;

                case _aDCVAXDCENUM:
                    rdo_ADCVAXDC.Checked = true;                    
                    break;
            }
        

        }

        #endregion

        private void rdo_ADCV_Click(object sender, EventArgs e)
        {
            __startCellsEnum = startCellsEnum_Get();
        }

        /// <summary>
        /// Only the enabled state changes; an AUX button that is already checked stays checked, and
        /// StartCellsEnum can still check one while it is disabled.
        /// </summary>
        private void aDCVAXControlEnableBool_Set(bool aDCVAXControlEnableBool)
        {
            __aDCVAXControlEnableBool = aDCVAXControlEnableBool;
            lbl_ADCVAX.Enabled = aDCVAXControlEnableBool;
            rdo_ADCVAX.Enabled = aDCVAXControlEnableBool;
            lbl_ADCVAXDC.Enabled = aDCVAXControlEnableBool;
            rdo_ADCVAXDC.Enabled = aDCVAXControlEnableBool;
        }
        #endregion
    }
}
