/*
 * Shows a small maroon status box for a data log and writes the logged rows to a timestamped CSV
 * file. A caller opens a file with DLogCSVFile_Open, then for each sample calls
 * DLogDisplay_Update, which refreshes the labels and builds the elapsed-time and count columns,
 * and then DLogCSVFile_WriteLine, which appends its own columns and writes the row. When a file
 * reaches its row limit it is closed with the last footer and a new one is opened with the last
 * header. The stopwatches, the counters, the open writer and the saved header and footer arrays
 * are shared by these methods, and the mode moves between Collecting and Enabled as files open and
 * close.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace CyveLin {
	public partial class Pnl_L0e_Datalog : UserControl {

        #region "Constants"
        const string _cSVTYPESTRING = ".csv";
        const String _tXTTYPESTRING = ".txt";
        const int __dLOGHEADERLINESINT = 6;
        const int __dLOGFOOTERLINESINT = 4;
        const int _dLOGLASTLINESINT = __dLOGHEADERLINESINT + __dLOGFOOTERLINESINT;
        const int _dLOGTITLELINESINT = __dLOGHEADERLINESINT - 3;
        const int _dLOGMAXROWSINT = 65536;
        #endregion Constants

		#region "Objects"
		/// <summary>
		/// Started by the first display update after a close; only a close that resets counters
		/// resets it, so its time carries on across rollover files.
		/// </summary>
		Stopwatch _dLogCollect_StopWatch;
		/// <summary>
		/// Restarted on every display update, so it measures the gap between successive updates.
		/// </summary>
		Stopwatch _dLogRefresh_StopWatch;
		TimeSpan _tSpanCollect;
		TimeSpan _tSpanRefresh;
		/// <summary>
		/// Null whenever no file is open; DLogCSVFile_Close relies on that to decide whether to
		/// write a footer.
		/// </summary>
		StreamWriter _dLog_StreamWriter;
		#endregion Objects

		#region "Enums"
		All_ControlColors.EBatteryMonitor __batteryMonitorEnum;
		All_ControlColors.EDatalogMode __datalogModeEnum;
		#endregion Enums

		#region "Private Variables"
		bool __visibleBool;
		/// <summary>
		/// Total rows since the last close that resets counters; it keeps counting across
		/// rollovers.
		/// </summary>
		int _dLogDataPtsCntInt;
		int _dLogMaxDataPtsInt;
		/// <summary>
		/// Rows in the current file; every close zeroes it, so zero also marks the first update
		/// after a close.
		/// </summary>
		int _dLogMaxDataPtsCntInt;
		int _sampleCntInt;
		String[] _dLogHeaderStringArray;
		String[] _dLogFooterStringArray;
		/// <summary>
		/// The previous arrays keep the last header and footer written, so a rollover or a Disabled
		/// close can repeat them.
		/// </summary>
		String[] _previousHeaderStringArray;
		String[] _previousFooterStringArray;
		#endregion Private Variables

		#region "Public Get-Set"
		public All_ControlColors.EBatteryMonitor BatteryMonitorEnum {
			get { return __batteryMonitorEnum; }
			set { batteryMonitorEnum_Set(value); }
		}

		public All_ControlColors.EDatalogMode DatalogModeEnum {
			get { return __datalogModeEnum; }
			set { datalogModeEnum_Set(value); }
		}

		public bool VisibleBool {
			get { return __visibleBool; }
			set { visibleBool_Set(value); }
		}
        #endregion "Public Get-Set"

        #region "Public GetOnly Substitutes"
        public int DLogHeaderLinesInt {
			get { return __dLOGHEADERLINESINT; }
		}
		public int DLogFooterLinesInt {
			get { return __dLOGFOOTERLINESINT; }
		}
		#endregion "Public GetOnly Substitutes"

		#region "Field and Property Setters"
        /// <summary>
        /// Sets the per-file row limit to 65536 - 20 = 65516; DLogCSVFile_WriteLine rolls over to a
        /// new file when the per-file count reaches it.
        /// </summary>
        private void dLogMaxDataPtsInt_Get() {
			_dLogMaxDataPtsInt = _dLOGMAXROWSINT - 20;
		}
		#endregion Field and Property Setters

		#region "Private Methods"
        private void initializeObjects() {
			_dLogCollect_StopWatch = new Stopwatch();
			_dLogRefresh_StopWatch = new Stopwatch();
			_tSpanCollect = new TimeSpan();
			_tSpanRefresh = new TimeSpan();
			dLogMaxDataPtsInt_Get();
		}

		private void initialize_DLogArrays() {
			int hdrTitleLines = _dLOGTITLELINESINT;
			_dLogHeaderStringArray = new String[__dLOGHEADERLINESINT];
			_dLogFooterStringArray = new String[__dLOGFOOTERLINESINT];
			_previousHeaderStringArray = new String[__dLOGHEADERLINESINT];
			_previousFooterStringArray = new String[__dLOGFOOTERLINESINT];
			for (int idxInt = 0; idxInt < __dLOGHEADERLINESINT; idxInt++) {
				_dLogHeaderStringArray[idxInt] = "";
				_previousHeaderStringArray[idxInt] = "";
				// The footer array has only four slots, so only the first four indexes are filled
				// here.
				if (idxInt < __dLOGFOOTERLINESINT) {
					_previousFooterStringArray[idxInt] = "";
				}
			}
			_dLogHeaderStringArray[hdrTitleLines + 0] = "               ,       , ";
			_dLogHeaderStringArray[hdrTitleLines + 1] = "Elapsed Time   , Data  , ";
			_dLogHeaderStringArray[hdrTitleLines + 2] = "Hrs:min:sec.mil, Point , ";
			// Each footer line starts with the blank first title line, which pads the two panel
			// columns before the caller's text.
			for (int idxInt = 0; idxInt < __dLOGFOOTERLINESINT; idxInt++) {
				_dLogFooterStringArray[idxInt] = _dLogHeaderStringArray[hdrTitleLines + 0];
			}
		}

		private void initializeProperties() {
			BatteryMonitorEnum = All_ControlColors.EBatteryMonitor.OBDEREN6802_1;
			DatalogModeEnum = All_ControlColors.EDatalogMode.Disabled;
		}



		/// <summary>
		/// Order matters: the arrays and stopwatches must exist and InitializeComponent must have
		/// created panel1 before initializeProperties, because setting the mode to Disabled hides
		/// the panel and runs DLogCSVFile_Close; with no writer open yet, that close writes
		/// nothing.
		/// </summary>
		private void initializeControl() {
			initializeObjects();
			initialize_DLogArrays();
			InitializeComponent();
			initializeProperties();
		}
		#endregion Private Methods

		#region "Private Variables"
		String _dLogFolderString = "";
        String _dLogElapsedTimeString = "";
        String _dLogRefreshTimeString = "";
        String _dLogFileString = "";
        String _dLogLocationString = "";
        String _dLogDeviceHeaderString = "";
        String _dLogCSVString = "";
        #endregion Private Variables

        #region "Constructor"
        public Pnl_L0e_Datalog() {
			initializeControl();
        }
        #endregion Constructor

        #region "Private Methods"

        private void batteryMonitorEnum_Set(All_ControlColors.EBatteryMonitor batteryMonitorEnum) {
			Boolean addressableBool = false;
			String folderName = "";
			String deviceName = "";
			__batteryMonitorEnum = batteryMonitorEnum;
			// Looks up the device name, whether it is addressable, and its log folder; the folder
			// becomes the path prefix of the next file.
			All_ControlColors.BatteryMonitorInfo_Out(batteryMonitorEnum, out deviceName, out addressableBool, out folderName);
			_dLogFolderString = folderName;
			_dLogDeviceHeaderString = deviceName;
			if (addressableBool) {
				_dLogDeviceHeaderString += " Addressable";
			} else {
				_dLogDeviceHeaderString += " Daisy Chainable";
			}
		}

		private void dLogCSVFileHeader_Write(String[] writeStringArray) {
            DateTime nowTime = System.DateTime.Now;
            // hh is a 12-hour clock with tt adding AM or PM, so a file started at 3:04:05 PM gets
            // a name ending in _030405PM_DLOG.csv.
            _dLogFileString = nowTime.ToString("yyyyMMdd_hhmmsstt");
            _dLogFileString += "_DLOG";
            _dLogFileString += _cSVTYPESTRING;
            // Folder and name are joined with no separator, so the folder string must already end
            // with one for the file to go inside it.
            _dLogLocationString = _dLogFolderString + _dLogFileString;
            // Overwrites the caller's first two lines in place; on a rollover this array is
            // _previousHeaderStringArray itself, so its path line changes to the new file.
            writeStringArray[0] = _dLogLocationString;
            writeStringArray[1] = _dLogDeviceHeaderString;
			if (!Directory.Exists(_dLogFolderString)) {
				Directory.CreateDirectory(_dLogFolderString);
			}
			_dLog_StreamWriter = new StreamWriter(_dLogLocationString);
			for (int lineIdxInt = 0; lineIdxInt < __dLOGHEADERLINESINT; lineIdxInt++) {
				_previousHeaderStringArray[lineIdxInt] = writeStringArray[lineIdxInt];
				_dLog_StreamWriter.WriteLine(writeStringArray[lineIdxInt]);
			}
            // Set through the field, not the property, so the panel's visibility is left as it is.
            __datalogModeEnum = All_ControlColors.EDatalogMode.Collecting;
		}

		private void dLogCSVFileFooter_Write(String[] writeStringArray) {
			for (int lineIdxInt = 0; lineIdxInt < __dLOGFOOTERLINESINT; lineIdxInt++) {
				// The footer is saved so a rollover can close a file with the same lines.
				_previousFooterStringArray[lineIdxInt] = writeStringArray[lineIdxInt];
				_dLog_StreamWriter.WriteLine(_dLogFooterStringArray[lineIdxInt] + writeStringArray[lineIdxInt]);
			}
		}

		private void datalogModeEnum_Set(All_ControlColors.EDatalogMode datalogModeEnum) {
			__datalogModeEnum = datalogModeEnum;
			switch (datalogModeEnum) {
				case All_ControlColors.EDatalogMode.Disabled:
					// Disabling hides the panel and closes any open file with the last footer
					// written, resetting the counters and labels.
					VisibleBool = false;
					DLogCSVFile_Close(true, _previousFooterStringArray);
					break;
				case All_ControlColors.EDatalogMode.Enabled:
					VisibleBool = true;
					break;
				// Setting Collecting through the property only shows the panel; it does not open a
				// file.
				case All_ControlColors.EDatalogMode.Collecting:
					VisibleBool = true;
					break;
			}
		}

		private void visibleBool_Set(bool visibleBool) {
			__visibleBool = visibleBool;
			panel1.Visible = visibleBool;
		}
		#endregion Private Methods

        #region "Public Methods"
        public void DLogDisplay_Update() {
            String dpCount = _dLogDataPtsCntInt.ToString();
            _tSpanCollect = _dLogCollect_StopWatch.Elapsed;
            _tSpanRefresh = _dLogRefresh_StopWatch.Elapsed;
            _dLogRefresh_StopWatch.Reset();
            _dLogRefresh_StopWatch.Start();
            // Hours are total hours in four digits, so 1 h 2 min 3.004 s shows as 0001:02:03.004.
            _dLogElapsedTimeString = String.Format("{0:0000}:{1:00}:{2:00}.{3:000}", (int)_tSpanCollect.TotalHours, _tSpanCollect.Minutes, _tSpanCollect.Seconds, _tSpanCollect.Milliseconds);
            // Only the seconds part is shown, so a 61.25 s gap reads Refresh=01.250S.
            _dLogRefreshTimeString = String.Format("Refresh={0:00}.{1:000}S", _tSpanRefresh.Seconds, _tSpanRefresh.Milliseconds);
            lbl_ElapsedDisplay.Text = _dLogElapsedTimeString;
            lbl_RefreshRate.Text = _dLogRefreshTimeString;
            lbl_DataPointsCount.Text = dpCount;
            // Replaces the row prefix with the elapsed time and the count before this row;
            // DLogCSVFile_WriteLine appends to it, so this must run once before each row or the
            // next row is added onto the previous one.
            _dLogCSVString = _dLogElapsedTimeString + ", ";
            _dLogCSVString = _dLogCSVString + dpCount + ", ";
            // A per-file count of zero means no row since the last close; Start on a stopwatch
            // that is already running has no effect.
            if (_dLogMaxDataPtsCntInt == 0) {
                _dLogCollect_StopWatch.Start();
            }
		}

		/// <summary>
		/// Opens a new file: each header line is the panel's title columns followed by the caller's.
		/// </summary>
		public void DLogCSVFile_Open(String[] headerStringArray) {
			String[] writeStringArray = new String[__dLOGHEADERLINESINT];
			for (int lineIdxInt = 0; lineIdxInt < __dLOGHEADERLINESINT; lineIdxInt++) {
				// headerStringArray needs at least six entries, one for each header line.
				writeStringArray[lineIdxInt] = _dLogHeaderStringArray[lineIdxInt] + headerStringArray[lineIdxInt];
			}
			dLogCSVFileHeader_Write(writeStringArray);
		}

		/// <summary>
		/// Needs an open file; the row written is the prefix from DLogDisplay_Update plus
		/// cSVString.
		/// </summary>
		public void DLogCSVFile_WriteLine(String cSVString) {
            _dLogCSVString += cSVString;
			_dLog_StreamWriter.WriteLine(_dLogCSVString);
			_dLogDataPtsCntInt++;
			_dLogMaxDataPtsCntInt++;
            // At 65516 rows the file is closed without resetting counters, and a new file is
            // opened with the same header under a new timestamp.
            if (_dLogMaxDataPtsCntInt >= _dLogMaxDataPtsInt) {                
                DLogCSVFile_Close(false, _previousFooterStringArray);
                dLogCSVFileHeader_Write(_previousHeaderStringArray);
            }
		}

		public void DLogCSVFile_Close(bool resetCountersBool, String[] footerStringArray) {
			// Disabled stays as it is; the field is changed directly, so the panel stays visible.
			if (__datalogModeEnum == All_ControlColors.EDatalogMode.Collecting) {
				__datalogModeEnum = All_ControlColors.EDatalogMode.Enabled;
			}
            if (resetCountersBool) {
                _dLogCollect_StopWatch.Reset();
                _dLogRefresh_StopWatch.Reset();
                _dLogDataPtsCntInt = 0;
                lbl_ElapsedDisplay.Text = "";
                lbl_DataPointsCount.Text = "";
                lbl_RefreshRate.Text = "Refresh=           S";
            }
            // The per-file count always restarts, even when the other counters are kept.
            _dLogMaxDataPtsCntInt = 0;
			// With no file open the footer is skipped, so a second close writes nothing.
			if (_dLog_StreamWriter != null) {
				dLogCSVFileFooter_Write(footerStringArray);
				_dLog_StreamWriter.Close();
				_dLog_StreamWriter = null;
			}
		}
		public void DLogCSVFile_Close(bool resetCountersBool) {
			// Blank caller text makes each footer line just the padding columns; these blanks also
			// become the saved footer for later rollovers.
			String[] footerString = new String[__dLOGFOOTERLINESINT];
			for (int idxInt = 0; idxInt < __dLOGFOOTERLINESINT; idxInt++) {
				footerString[idxInt] = "";
			}
			DLogCSVFile_Close(resetCountersBool, footerString);
		}
        #endregion Public Methods
    }
}
