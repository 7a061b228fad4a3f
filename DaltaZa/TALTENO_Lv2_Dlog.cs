/*
 * Turns device readings and command selections, such as CVXR12VoltFloatArray and ADCModeEnum, into
 * comma-separated data-log text for one board. Initialization first allocates per-column arrays
 * indexed by _eColumns. It then fills three title rows per column into a header table and a footer
 * table, and keeps each column's blank row as padding. Each collect property stores its flag and
 * mirrors it into _collectBoolArray; setting BrdIndexInt also toggles the command columns and
 * rewrites the board label. DLogCSVString_Create refreshes the per-column data strings, adds PEC
 * mismatches to running counts and joins the columns enabled in _lockedBoolArray; DLog_Reset
 * clears those counts.
 */
namespace DaltaZa
{
   using System;

	public partial class TALTENO_Lv2_Dlog : TALTENO_Lv1_Status
	{

	#region "Constants"
   /// <summary>
   /// Header holds 6 lines and footer 4; initializeArrays uses these sizes for
   /// __dLogHeaderStringArray and __dLogFooterStringArray.
   /// </summary>
   private const int _dLOGHEADERLINESINT   =  6;
   private const int _dLOGFOOTERLINESINT   =  4;
   /// <summary>
   /// Sums to 10. The code also uses this value as the two-digit padding threshold, so numbers
   /// below 10 get a leading zero, and as the data slot of the StartStat column, whose _eColumns
   /// value is also 10.
   /// </summary>
   private const int _dLOGLASTLINESINT     = _dLOGFOOTERLINESINT + _dLOGHEADERLINESINT;
   /// <summary>
   /// Every column title has three rows: a blank spacer row, a name row and a unit or kind row.
   /// This count is the second dimension of the header and footer tables.
   /// </summary>
   private const int _dLOGTITLELINESINT    = 3;
   /// <summary>
   /// Number of cell groups whose PEC mismatches are counted; at three cells per group, 4 groups
   /// span CELL01 to CELL12.
   /// </summary>
   private const int _pECCVXR12TOTALINT    = 4;
   /// <summary>
   /// Two counted error columns each for the auxiliary and the status readings.
   /// </summary>
   private const int _pECAVXR06TOTALINT    = 2;
   private const int _pECSTXR08TOTALINT    = 2;
	#endregion
	#region "Non-public data"
	#region "String arrays, used in the DLog file."
	/// <summary>
	/// Title row arrays, three strings each, one set per column type; the error groups also keep a
	/// separate TotalError title set for the footer.
	/// </summary>
	private string[] _wRCFGTitleStringArray;
	private string[] _rDCFGTitleStringArray;

	private string[] _aDCModeTitleStringArray;
	private string[] _selfTestModeTitleStringArray;

	private string[] _startCellsTitleStringArray;
	private string[] _iSourceTitleStringArray;
	private string[] _dCCPermitTitleStringArray;

	private string[] _dualCellChTitleStringArray;

	private string[] _startAuxTitleStringArray;
	private string[] _singleAuxChTitleStringArray;

	private string[] _startStatTitleStringArray;
	private string[] _singleStatChTitleStringArray;

	private string[] _addressIntTitleStringArray;
	private string[] _cVXR12VoltsTitleStringArray;
	private string[] _pECCVXR12ErrorTitleStringArray;
	private string[] _pECCVXR12TotalErrorTitleStringArray;
   /// <summary>
   /// Running mismatch count per cell group; pECCVXR12Errors_BoolArrayToString_Get raises it and
   /// DLog_Reset sets it back to zero.
   /// </summary>
   private int[]    _pECCVXR12ErrorCntIntArray;
	private string[] _aVXR06VoltsTitleStringArray;
	private string[] _pECAVXR06ErrorTitleStringArray;
	private string[] _pECAVXR06TotalErrorTitleStringArray;
   private int[]    _pECAVXR06ErrorCntIntArray;    
	private string[] _sTXR04VoltsTitleStringArray;
	private string[] _pECSTXR08ErrorTitleStringArray;
	private string[] _pECSTXR08TotalErrorTitleStringArray;
   private int[]    _pECSTXR08ErrorCntIntArray;

   /// <summary>
   /// Number of columns, taken from _eColumns.MaxLength (19); it sizes every per-column array
   /// below.
   /// </summary>
   private int      _columnTypesInt;
   /// <summary>
   /// Per-column copy of the collect properties, written by collectBoolArray_Set at the column's
   /// _eColumns index.
   /// </summary>
   private bool[]   _collectBoolArray;
	/// <summary>
	/// Indexed [column, title row]; holds the three title rows of each column.
	/// </summary>
	private string[,] _header2dStringArray;
	/// <summary>
	/// Same shape as the header table; error columns carry TotalError titles here, other columns
	/// carry copies of their blank row.
	/// </summary>
	private string[,] _footer2dStringArray;
	/// <summary>
	/// First title row of each column, spaces and a comma matching the column width, used to pad
	/// rows where a column has no value.
	/// </summary>
	private string[] _blankStringArray;
	/// <summary>
	/// Text of the current log row for each column, rewritten by the *_Get methods on each
	/// DLogCSVString_Create call.
	/// </summary>
	private string[] _dataStringArray;
   /// <summary>
   /// Selects which columns DLogCSVString_Create joins into the output row.
   /// </summary>
   private bool[]   _lockedBoolArray;
	#endregion

   /// <summary>
   /// Zero-based board position; 0 is the only value that enables the command and mode columns (see
   /// collectBool_Set).
   /// </summary>
   private int            __brdIndexInt;

	/// <summary>
	/// Hold the last header and footer text produced by the public getters; initializeArrays starts
	/// every line as an empty string.
	/// </summary>
	private string[]     __dLogHeaderStringArray;
	private string[]     __dLogFooterStringArray;
   private string       __dLogCSVString;

   private bool      __wRCFGCollectBool;
   private bool      __rDCFGCollectBool;
   private bool      __aDCModeCollectBool;
   private bool      __selfTestModeCollectBool;
   private bool      __startCellsCollectBool;
   private bool      __iSourceCollectBool;
   private bool      __dCCPermitCollectBool;
   private bool      __dualCellChCollectBool;
   private bool      __startAuxCollectBool;
   private bool      __singleAuxChCollectBool;
   private bool      __startStatCollectBool;
   private bool      __singleStatChCollectBool;
   private bool      __addressIntCollectBool;
   private bool      __cVXR12VoltsCollectBool;
   private bool      __pECCVXR12TotalErrorCollectBool;
   private bool      __aVXR06VoltsCollectBool;
   private bool      __pECAVXR06TotalErrorCollectBool;
   private bool      __sTXR04VoltsCollectBool;
   private bool      __pECSTXR08TotalErrorCollectBool;

  

	#endregion
	#region "Public properties."

   /// <summary>
   /// Rebuilt by dLogHeaderStringArray_Get on every read and cached in the backing field, so each
   /// read repeats the work; the footer property works the same way.
   /// </summary>
   public string[]   DLogHeaderStringArray
   {
      get             { __dLogHeaderStringArray = dLogHeaderStringArray_Get(); return __dLogHeaderStringArray; }
   }
   public string[]   DLogFooterStringArray
   {
      get             { __dLogFooterStringArray = dLogFooterStringArray_Get(); return __dLogFooterStringArray; }
   }

	#region "PROPERTIES THAT AFFECT ONLY OUTPUTS TO DLOG."
   /// <summary>
   /// Each collect property returns its backing field, and its setter goes through a *_Set method
   /// that also mirrors the value into _collectBoolArray. The two stay equal only while the fields
   /// are changed through these properties.
   /// </summary>
   public bool WRCFGCollectBool
   {
      get { return __wRCFGCollectBool; }
      set { wRCFGCollectBool_Set(value); }
   }
   public bool RDCFGCollectBool
   {
      get { return __rDCFGCollectBool; }
      set { rDCFGCollectBool_Set(value); }
   }

   public bool ADCModeCollectBool
   {
      get { return __aDCModeCollectBool; }
      set { aDCModeCollectBool_Set(value); }
   }
   public bool SelfTestModeCollectBool
   {
      get { return __selfTestModeCollectBool; }
      set { selfTestModeCollectBool_Set(value); }
   }

   public bool StartCellsCollectBool
   {
      get { return __startCellsCollectBool; }
      set { startCellsCollectBool_Set(value); }
   }
   public bool ISourceCollectBool
   {
      get { return __iSourceCollectBool; }
      set { iSourceCollectBool_Set(value); }
   }
   public bool DCCPermitCollectBool
   {
      get { return __dCCPermitCollectBool; }
      set { dCCPermitCollectBool_Set(value); }
   }

   public bool DualCellChCollectBool
   {
      get { return __dualCellChCollectBool; }
      set { dualCellChCollectBool_Set(value); }
   }

   public bool StartAuxCollectBool
   {
      get { return __startAuxCollectBool; }
      set { startAuxCollectBool_Set(value); }
   }
   public bool SingleAuxChCollectBool
   {
      get { return __singleAuxChCollectBool; }
      set { singleAuxChCollectBool_Set(value); }
   }

   public bool StartStatCollectBool
   {
      get { return __startStatCollectBool; }
      set { startStatCollectBool_Set(value); }
   }
   public bool SingleStatChCollectBool
   {
      get { return __singleStatChCollectBool; }
      set { singleStatChCollectBool_Set(value); }
   }
	#endregion

	#region "PROPERTIES THAT AFFECT VALUES WRITTEN TO DEVICE AND DLOG."
   /// <summary>
   /// Setting this also flips the collect flags of the command and mode columns and rewrites the
   /// BRD# label in the address column header.
   /// </summary>
   public int BrdIndexInt
   {
      get             { return __brdIndexInt; }
      set             { brdIndexInt_Set(value); }
   }

   public bool    AddressIntCollectBool
   {
      get            { return __addressIntCollectBool; }
      set            { addressIntCollectBool_Set(value); }
   }

   public bool    CVXR12VoltsCollectBool
   {
      get            { return __cVXR12VoltsCollectBool; }
      set            { cVXR12VoltsCollectBool_Set(value); }
   }
   public bool    PECCVXR12TotalErrorCollectBool
   {
      get            { return __pECCVXR12TotalErrorCollectBool; }
      set            { pECCVXR12TotalErrorCollectBool_Set(value); }
   }

   public bool    AVXR06VoltsCollectBool
   {
      get            { return __aVXR06VoltsCollectBool; }
      set            { aVXR06VoltsCollectBool_Set(value); }
   }
   public bool    PECAVXR06TotalErrorCollectBool
   {
      get            { return __pECAVXR06TotalErrorCollectBool; }
      set            { pECAVXR06TotalErrorCollectBool_Set(value); }
   }

   public bool    STXR04VoltsCollectBool
   {
      get            { return __sTXR04VoltsCollectBool; }
      set            { sTXR04VoltsCollectBool_Set(value); }
   }
   public bool    PECSTXR08TotalErrorCollectBool
   {
      get            { return __pECSTXR08TotalErrorCollectBool; }
      set            { pECSTXR08TotalErrorCollectBool_Set(value); }
   }
	#endregion
	#endregion

	#region "Private procedures: Init"
	#region "Error Title Strings Initialize"
   /// <summary>
   /// Appends one column per cell group to the three PECerror title rows and the three TotalError
   /// rows, then copies them into column 14 of the header and footer tables. The title arrays start
   /// as new string[3] with null elements; C# concatenation treats null as empty, so the first +=
   /// yields just the appended text.
   /// </summary>
   private void initializepECCVXR12ErrorTitleStringArrays()
   {
			int cnt;
         int k;
			int maxk;
			string part1;
			string part2;
         string tempstr;

         for(int i = 0; i < _pECCVXR12TOTALINT; i ++)
         {
            // Group i covers cells 3i+1 to 3i+3: i=0 gives CELL01-03, and i=3 gives CELL10-12.
            cnt = 3*i;
				k	 = 1 + cnt;
				maxk	= 3 + cnt;
				part1 = "CELL";
				part2 = "";
            tempstr = "";

				// Zero-pads single digits so the labels keep equal width: k=4 becomes CELL04,
				// while k=10 stays CELL10.
				if(k < _dLOGLASTLINESINT)
					part1    = part1 + "0" + k.ToString();
				else
					part1    += k.ToString();

				if(maxk < _dLOGLASTLINESINT)
					part2 = "0" + maxk.ToString();
				else
					part2    = maxk.ToString();

            tempstr = part1 + "-" + part2 + "  , ";

            // Row 0 gets spaces of the same width as the label, so the blank row lines up with the
            // titled rows.
            _pECCVXR12ErrorTitleStringArray[0]      += "           , ";
            _pECCVXR12ErrorTitleStringArray[1]      += tempstr;
            _pECCVXR12ErrorTitleStringArray[2]      += "PECerror   , ";
            _pECCVXR12TotalErrorTitleStringArray[0] += "           , ";
            _pECCVXR12TotalErrorTitleStringArray[1] += tempstr;
            _pECCVXR12TotalErrorTitleStringArray[2] += "TotalError , ";
         }

         /// ERRORS.BLANKS, HEADER AND FOOTER - 2D ARRAY
         _blankStringArray[14]                                      = _pECCVXR12ErrorTitleStringArray[0];
         // The blank row becomes this column's padding. The header gets the PECerror titles and
         // the footer gets the TotalError titles.
         for(int j = 0; j < _dLOGTITLELINESINT; j++)
         {
           _header2dStringArray[14, j]                              = _pECCVXR12ErrorTitleStringArray[j];
           _footer2dStringArray[14, j]                              = _pECCVXR12TotalErrorTitleStringArray[j];
         }
   }
	/// <summary>
	/// Builds twelve voltage columns, CELL01 through CELL12, with a V unit row. The footer rows for
	/// this column are all blank rows, because only the error columns have totals.
	/// </summary>
	private void initializecVXR12VoltsTitleStringArray()
	{
			int i;
			int k;
			string part1;
			for(i = 0; i < 12; i++)
			{
				k	 = i + 1;
				part1 = "CELL";
				
				// Same padding rule as the error titles: k=1..9 get a leading zero, and k=10..12
				// do not.
				if(k < _dLOGLASTLINESINT)
					part1    = part1 + "0" + k.ToString();
            else
					part1    += k.ToString();

				_cVXR12VoltsTitleStringArray[0]   += "      , ";
				_cVXR12VoltsTitleStringArray[1]   += part1 + ", ";
				_cVXR12VoltsTitleStringArray[2]   += "V     , ";
			}

         /// HEADER AND FOOTER - 2D ARRAY
         _blankStringArray[13]                             = _cVXR12VoltsTitleStringArray[0];
			for(int j = 0; j < _dLOGTITLELINESINT; j++)
			{
				_header2dStringArray[13, j]                       = _cVXR12VoltsTitleStringArray[j];
				// Footer rows are copies of the blank row, so the footer leaves this column empty.
				_footer2dStringArray[13, j]                       = (string) _blankStringArray[13].Clone();
			}
	}
   /// <summary>
   /// Two fixed error columns, GPIO1-3 and GPIO4-REF2, written to column 16 in the same way as the
   /// cell-group errors.
   /// </summary>
   private void initializepECAVXR06ErrorTitleStringArrays()
      {
         _pECAVXR06ErrorTitleStringArray[0]      += "           ,            , ";
         _pECAVXR06ErrorTitleStringArray[1]      += "GPIO1-3    , GPIO4-REF2 , ";
         _pECAVXR06ErrorTitleStringArray[2]      += "PECerror   , PECerror   , ";

         _pECAVXR06TotalErrorTitleStringArray[0] += "           ,            , ";
         _pECAVXR06TotalErrorTitleStringArray[1] += "GPIO1-3    , GPIO4-REF2 , ";
         _pECAVXR06TotalErrorTitleStringArray[2] += "TotalError , TotalError , ";

         /// ERRORS.BLANKS, HEADER AND FOOTER - 2D ARRAY
         _blankStringArray[16]                            = _pECAVXR06ErrorTitleStringArray[0];
         for(int i = 0; i < _dLOGTITLELINESINT; i++)
         {
           _header2dStringArray[16, i]                    = _pECAVXR06ErrorTitleStringArray[i];
           _footer2dStringArray[16, i]                    = _pECAVXR06TotalErrorTitleStringArray[i];
         }
      }
   /// <summary>
   /// Builds six auxiliary voltage columns: k=1..5 give GPIO1..GPIO5, and k=6 is named VREF2
   /// instead of GPIO6.
   /// </summary>
   private void initializeaVXR06VoltsTitleStringArray()
   {
      int j;
      int k;
      string part1;

         for(j = 0; j < 6; j++)
         {
				k     = j + 1;
				part1 = "GPIO";

				if(k == 6)
                                  part1 = "VREF2";
				else
					part1    += k.ToString();

				_aVXR06VoltsTitleStringArray[0]   += "      , ";
				_aVXR06VoltsTitleStringArray[1]   += part1 + ", ";
				_aVXR06VoltsTitleStringArray[2]   += "V     , ";
         }

         /// HEADER AND FOOTER - 2D ARRAY
         _blankStringArray[15]                             = _aVXR06VoltsTitleStringArray[0];
			for(int i = 0; i < _dLOGTITLELINESINT; i++)
			{
				_header2dStringArray[15, i]                       = _aVXR06VoltsTitleStringArray[i];
				_footer2dStringArray[15, i]                       = (string) _blankStringArray[15].Clone();
			}
   }
   /// <summary>
   /// Two fixed error columns for the status readings, stored in column 18 with TotalError titles
   /// in the footer.
   /// </summary>
   private void initializepECSTXR08ErrorTitleStringArrays()
   {
      int j;

         _pECSTXR08ErrorTitleStringArray[0]      += "               ,                               , ";
         _pECSTXR08ErrorTitleStringArray[1]      += "SOC.ITMP.VREGA , VREGD.VOVVUV.THSD.MUXFAIL.REV , ";
         _pECSTXR08ErrorTitleStringArray[2]      += "PECerror       , PECerror                      ,";

         _pECSTXR08TotalErrorTitleStringArray[0] += "               ,                               , ";
         _pECSTXR08TotalErrorTitleStringArray[1] += "SOC.ITMP.VREGA , VREGD.VOVVUV.THSD.MUXFAIL.REV , ";
         _pECSTXR08TotalErrorTitleStringArray[2] += "TotalError , TotalError                        ,";
   
      _blankStringArray[18]                            = _pECSTXR08ErrorTitleStringArray[0];
      for(j = 0; j < _dLOGTITLELINESINT; j ++)
      {
           _header2dStringArray[18, j]                 = _pECSTXR08ErrorTitleStringArray[j];
           _footer2dStringArray[18, j]                 = _pECSTXR08TotalErrorTitleStringArray[j];
      }
   }
   /// <summary>
   /// Four status voltage columns, SOC, ITMP, VREGA and VREGD, with a V unit row, stored in column
   /// 17 with blank footer rows.
   /// </summary>
   private void initializesTXR04VoltsTitleStringArray()
	{
         _sTXR04VoltsTitleStringArray[0]   += "      ,       ,       ,       , ";
         _sTXR04VoltsTitleStringArray[1]   += "SOC   , ITMP  , VREGA , VREGD , ";
         _sTXR04VoltsTitleStringArray[2]   += "V     , V     , V     , V     , ";

         /// HEADER AND FOOTER - 2D ARRAY
         _blankStringArray[17]                           = _sTXR04VoltsTitleStringArray[0];
         for(int j = 0; j < _dLOGTITLELINESINT; j++)
         {
           _header2dStringArray[17, j]                   = _sTXR04VoltsTitleStringArray[j];
           _footer2dStringArray[17, j]                   = (string) _blankStringArray[17].Clone();
         }
      }

   /// <summary>
   /// Registers a fixed-width column: its first title row becomes the blank padding, the header
   /// rows take the titles and the footer rows take the blank row. totalInt must not exceed the
   /// title array length or the tables' three title rows, else the loop throws
   /// IndexOutOfRangeException.
   /// </summary>
   private void headerFooter2DstringArrays_Set(int totalInt, _eColumns columnEnum, string[] columnTitleStringArray)
   {
      int columnInt = 0;
      columnInt = (int) columnEnum;

      _blankStringArray[columnInt]                   = columnTitleStringArray[0];
      for(int j = 0; j < totalInt; j++)
      {
      _header2dStringArray[columnInt, j]             = columnTitleStringArray[j];
      _footer2dStringArray[columnInt, j]             = (string) _blankStringArray[columnInt].Clone();
      }
   }

   private void initializeTitleStringArrays()
   {
      /// INITIALIZE ALL TITLE, DATA & CONTROL ARRAYS
      _columnTypesInt            = (int) _eColumns.MaxLength;
      // All per-column arrays must exist before any column is registered, because every helper
      // below writes into the blank, header and footer arrays.
      _collectBoolArray             = new bool[_columnTypesInt];
      _header2dStringArray          = new string[_columnTypesInt,_dLOGTITLELINESINT];
      _footer2dStringArray          = new string[_columnTypesInt,_dLOGTITLELINESINT];
      _blankStringArray             = new string[_columnTypesInt];
      _dataStringArray              = new string[_columnTypesInt];
      _lockedBoolArray              = new bool[_columnTypesInt];

      
      // WRCFG and RDCFG have empty titles, so they add no header, footer or padding text.
      _wRCFGTitleStringArray        = new string[3] {"", "", ""};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.WRCFG , _wRCFGTitleStringArray);
      _rDCFGTitleStringArray        = new string[3] {"", "", ""};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.RDCFG , _rDCFGTitleStringArray);

      _aDCModeTitleStringArray      = new string[3] {"        , ", "ADC     , ", "Mode    , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.ADCMode , _aDCModeTitleStringArray);
      _selfTestModeTitleStringArray = new string[3] {"            , ", "SelfTest    , ", "Mode/Return , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.SelfTestMode , _selfTestModeTitleStringArray);

      _startCellsTitleStringArray   = new string[3] {"          , ", "StartCells, ", "Command   , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.StartCells , _startCellsTitleStringArray);
      _iSourceTitleStringArray      = new string[3] {"        , ", "OpenWire, ", "Isource , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.ISource , _iSourceTitleStringArray);
      _dCCPermitTitleStringArray    = new string[3] {"         , ", "Discharge, ", "Remains  , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.DCCPermit , _dCCPermitTitleStringArray);

      _dualCellChTitleStringArray   = new string[3] {"         , ", "Cells    , ", "Selected , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.DualCellCh , _dualCellChTitleStringArray);

      _startAuxTitleStringArray     = new string[3] {"           , ", "StartAux   , ", "Command    , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.StartAux , _startAuxTitleStringArray);
      _singleAuxChTitleStringArray  = new string[3] {"           , ", "Auxillary  , ", "Selected   , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.SingleAuxCh , _singleAuxChTitleStringArray);

      _startStatTitleStringArray    = new string[3] {"           , ", "StartStatus, ", "Command    , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.StartStat , _startStatTitleStringArray);
      _singleStatChTitleStringArray = new string[3] {"           , ", "Status     , ", "Selected   , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.SingleStatCh , _singleStatChTitleStringArray);

      // The name row starts as BRD#01 to match board index 0; addressIntHeader_BrdNumber_Set
      // replaces it whenever BrdIndexInt is set.
      _addressIntTitleStringArray   = new string[3] {"            , ", "BRD#01 ADDR , ", "0xXX00      , "};
      headerFooter2DstringArrays_Set(_dLOGTITLELINESINT, _eColumns.AddressInt , _addressIntTitleStringArray);
      
      // The remaining columns build their rows in dedicated helpers, each of which appends to
      // freshly allocated null-element arrays. Each error group also gets a counter array that
      // starts at zero.
      _cVXR12VoltsTitleStringArray  = new string[3];
      initializecVXR12VoltsTitleStringArray();

      _pECCVXR12ErrorTitleStringArray         = new string[3];
      _pECCVXR12TotalErrorTitleStringArray    = new string[3];
      _pECCVXR12ErrorCntIntArray              = new int[_pECCVXR12TOTALINT];
      initializepECCVXR12ErrorTitleStringArrays();
      
      _aVXR06VoltsTitleStringArray  = new string[3];
      initializeaVXR06VoltsTitleStringArray();

      _pECAVXR06ErrorTitleStringArray            = new string[3];
      _pECAVXR06TotalErrorTitleStringArray       = new string[3];
      _pECAVXR06ErrorCntIntArray                 = new int[_pECAVXR06TOTALINT];
      initializepECAVXR06ErrorTitleStringArrays();

      _sTXR04VoltsTitleStringArray   = new string[3];
      initializesTXR04VoltsTitleStringArray();
	
      _pECSTXR08ErrorTitleStringArray         = new string[3];
      _pECSTXR08TotalErrorTitleStringArray    = new string[3];
      _pECSTXR08ErrorCntIntArray              = new int[_pECSTXR08TOTALINT];
      initializepECSTXR08ErrorTitleStringArrays();
   }
	#endregion
	#region "Arrays Initialize"
   /// <summary>
   /// Order matters: the header and footer line arrays are sized and set to empty strings first,
   /// and the column title tables are built after them.
   /// </summary>
   private void initializeArrays()
   {
      // HEADER, 2D_STRING_ARRAYS...
      __dLogHeaderStringArray = new string[_dLOGHEADERLINESINT];
      __dLogFooterStringArray = new string[_dLOGFOOTERLINESINT];
      for(int i = 0; i < _dLOGHEADERLINESINT; i++)
         __dLogHeaderStringArray[i] = "";

      for(int i = 0; i < _dLOGFOOTERLINESINT; i++)
         __dLogFooterStringArray[i] = "";

      // COLUMN_TITLES..
		initializeTitleStringArrays();
   }
	#endregion
	#region "Properties Initialize"
   /// <summary>
   /// Collect defaults: the configuration columns are off, the address column and the three voltage
   /// columns are on, and the total-error columns are off.
   /// </summary>
   private void initializeProperties()
   {
      WRCFGCollectBool                      = false;
      RDCFGCollectBool                      = false;

      // Uses the current board index, 0 right after field initialization, so the command and mode
      // columns start enabled; this step leaves the address header label alone. SelfTestMode,
      // DualCellCh, SingleAuxCh and SingleStatCh keep the array default of false.
      collectBool_Set(__brdIndexInt);
      AddressIntCollectBool                 = true;

      CVXR12VoltsCollectBool                = true;
      PECCVXR12TotalErrorCollectBool        = false;

      AVXR06VoltsCollectBool                = true;
      PECAVXR06TotalErrorCollectBool        = false;

      STXR04VoltsCollectBool                = true;
      PECSTXR08TotalErrorCollectBool        = false;
   }
	#endregion
	#region "Public components Initialize"
	/// <summary>
	/// Arrays must be built before properties are set, since each collect setter writes into
	/// _collectBoolArray.
	/// </summary>
	private void initializeComponent()
   {
      initializeArrays();
      initializeProperties();
   }
	#endregion
	#endregion
	#region "Constructors"
   /// <summary>
   /// Both constructors run the same array and property initialization.
   /// </summary>
   public TALTENO_Lv2_Dlog()
		{
      initializeComponent();
   }
   /// <summary>
   /// Passes the addressable flag to the base class before the shared initialization runs.
   /// </summary>
   public TALTENO_Lv2_Dlog(bool addressableDevice)
		:base(addressableDevice)
		{
      initializeComponent();
   }
	#endregion

#region "Generic Private Properties Set..."

   /// <summary>
   /// Only board index 0 logs the mode and start-command columns (ADCMode, StartCells, ISource,
   /// DCCPermit, StartAux and StartStat). Any other index, including a negative one, turns them
   /// off.
   /// </summary>
   private void collectBool_Set(int brdIndexInt)
   {
      if(brdIndexInt == 0)
      {
         ADCModeCollectBool                 = true;

         StartCellsCollectBool              = true;
         ISourceCollectBool                 = true;
         DCCPermitCollectBool               = true;

         StartAuxCollectBool                = true;

         StartStatCollectBool               = true;
      }
      else
      {
         ADCModeCollectBool                 = false;

         StartCellsCollectBool              = false;
         ISourceCollectBool                 = false;
         DCCPermitCollectBool               = false;

         StartAuxCollectBool                = false;

         StartStatCollectBool               = false;
      }
   }

   /// <summary>
   /// Rewrites the name row of the address column with a one-based, zero-padded board number: index
   /// 0 gives "BRD#01 ADDR , ", and index 11 gives "BRD#12 ADDR , ". Only header row 1 changes; the
   /// blank row and the footer rows keep their first values.
   /// </summary>
   private void addressIntHeader_BrdNumber_Set(int brdIndexInt)
   {
      int     displayInt    = brdIndexInt + 1;
      string  tempstr1      = "BRD#";
      string  tempstr2      = " ADDR , ";

      // Threshold is 10, so board numbers 1 to 9 get a leading zero.
      if(displayInt < _dLOGLASTLINESINT)
         tempstr1         += "0";
      
      tempstr1              = tempstr1 + displayInt.ToString() + tempstr2;

      _addressIntTitleStringArray[1]   = tempstr1;
      // Column 12 is _eColumns.AddressInt.
      _header2dStringArray[12, 1]      = _addressIntTitleStringArray[1];
   }
#endregion

#region "Public properties Set..."
   /// <summary>
   /// Stores the index first, then updates the collect flags and the header label that depend on
   /// it.
   /// </summary>
   private void brdIndexInt_Set(int brdIndexInt)
   {
      __brdIndexInt = brdIndexInt;
      collectBool_Set(brdIndexInt);
      addressIntHeader_BrdNumber_Set(brdIndexInt);
   }

	/// <summary>
	/// Casts the column enum to its array index; values 0 to 18 are in range.
	/// </summary>
	private void collectBoolArray_Set(_eColumns columnsEnum, bool collectBool)
	{
		int columnInt = 0;

		columnInt   = (int) columnsEnum;
		_collectBoolArray[columnInt]   = collectBool;
	}
	
	private void wRCFGCollectBool_Set(bool wRCFGCollectBool)
	{
		__wRCFGCollectBool					= wRCFGCollectBool;
		collectBoolArray_Set(_eColumns.WRCFG, wRCFGCollectBool);
	}

	private void cFGRwrite_ByteArrayToString_Get()
	{
	}

	private void rDCFGCollectBool_Set(bool rDCFGCollectBool)
	{
		__rDCFGCollectBool					= rDCFGCollectBool;
		collectBoolArray_Set(_eColumns.RDCFG, rDCFGCollectBool);
	}

	private void cFGRread_ByteArrayToString_Get()
	{
	}
	
	private void aDCModeCollectBool_Set(bool aDCModeCollectBool)
	{
		__aDCModeCollectBool					= aDCModeCollectBool;
		collectBoolArray_Set(_eColumns.ADCMode, aDCModeCollectBool);
	}

	private void selfTestModeCollectBool_Set(bool selfTestModeCollectBool)
	{
		__selfTestModeCollectBool			= selfTestModeCollectBool;
		collectBoolArray_Set(_eColumns.SelfTestMode, selfTestModeCollectBool);
	}

	/// <summary>
	/// Writes the ADC mode text into data slot 2, the ADCMode column. A mode other than Fast,
	/// Normal or Filtered leaves an empty string.
	/// </summary>
	private void aDCMode_EnumToString_Get()
	{
		string tempstr = "";
		switch (ADCModeEnum)
		{
			case TALTENO_Lv0_Device.EADCMode.Fast:					tempstr	= "Fast    , ";		break;
			case TALTENO_Lv0_Device.EADCMode.Normal:				tempstr	= "Normal  , ";		break;
			case TALTENO_Lv0_Device.EADCMode.Filtered:				tempstr	= "Filtered, ";		break;
		}
		_dataStringArray[2]	= tempstr;

	}

	private void selfTestMode_EnumToString_Get()
	{
	}

	private void startCellsCollectBool_Set(bool startCellsCollectBool)
	{
		__startCellsCollectBool				= startCellsCollectBool;
		collectBoolArray_Set(_eColumns.StartCells, startCellsCollectBool);
	}

	private void iSourceCollectBool_Set(bool iSourceCollectBool)
	{
		__iSourceCollectBool				= iSourceCollectBool;
		collectBoolArray_Set(_eColumns.ISource, iSourceCollectBool);
	}

	private void dCCPermitCollectBool_Set(bool dCCPermitCollectBool)
	{
		__dCCPermitCollectBool				= dCCPermitCollectBool;
		collectBoolArray_Set(_eColumns.DCCPermit, dCCPermitCollectBool);
	}

	/// <summary>
	/// Fills three adjacent data slots from the cell start command: slot 4 holds the command name,
	/// slot 5 the open-wire pull direction and slot 6 a discharge marker. Slots 5 and 6 default to
	/// their blank padding rows, so the columns stay aligned when a command does not use them.
	/// </summary>
	private void startCellsISourceDCC_EnumToString_Get()
	{
		int tempInt = 0;
		string tempstr1 = "";
		string tempstr2 = "";
		string tempstr3 = "";

		tempInt					= 5;
		tempstr2				= _blankStringArray[tempInt];
		tempInt					= 6;
		tempstr3				= _blankStringArray[tempInt];
		
		switch(StartCells6804Enum)
		{
			case TALTENO_Lv0_Device.EStartCells6804.ADCV:
				tempstr1				= "ADCV      , ";
				break;
			case TALTENO_Lv0_Device.EStartCells6804.ADOW:
				tempstr1				= "ADOW      , ";
				// Only the ADOW commands report the current source direction; an ISourceEnum other
				// than PullDown or PullUp keeps the blank.
				switch(ISourceEnum)
				{
					case TALTENO_Lv0_Device.EISource.PullDown:				
					   tempstr2		= "PullDown, ";		
						break;
					case TALTENO_Lv0_Device.EISource.PullUp:	
					   tempstr2		= "PullUp  , ";			
						break;
				}
				break;
			case TALTENO_Lv0_Device.EStartCells6804.CVST:
				tempstr1				= "CVST      , ";
				break;
			case TALTENO_Lv0_Device.EStartCells6804.ADCVAX:
				tempstr1				= "ADCVAX    , ";
				break;
			case TALTENO_Lv0_Device.EStartCells6804.CLRCELL:
				tempstr1				= "CLRCELL   , ";
				break;
			// The DC variants log the base command name and mark the discharge column: ADCVDC
			// writes "ADCV      , " to slot 4 and "true     , " to slot 6.
			case TALTENO_Lv0_Device.EStartCells6804.ADCVDC:
				tempstr1				= "ADCV      , ";
				tempstr3				= "true     , ";
				break;
			case TALTENO_Lv0_Device.EStartCells6804.ADOWDC:
				tempstr1				= "ADOW      , ";
				switch(ISourceEnum)
				{
					case TALTENO_Lv0_Device.EISource.PullDown:			
					   tempstr2		= "PullDown, ";		
						break;
					case TALTENO_Lv0_Device.EISource.PullUp:	
					   tempstr2		= "PullUp  , ";			
						break;
				}
				tempstr3				= "true     , ";
				break;
			case TALTENO_Lv0_Device.EStartCells6804.ADCVAXDC:
				tempstr1				= "ADCVAX    , ";
				tempstr3				= "true     , ";
				break;
		}

		// An unmatched command leaves slot 4 empty rather than blank-padded.
		tempInt					= 4;
		_dataStringArray[tempInt]		= tempstr1;
		tempInt					= 5;
		_dataStringArray[tempInt]		= tempstr2;
		tempInt					= 6;
		_dataStringArray[tempInt]		= tempstr3;
	}

	private void dualCellChCollectBool_Set(bool dualCellChCollectBool)
	{
		__dualCellChCollectBool				= dualCellChCollectBool;
		collectBoolArray_Set(_eColumns.DualCellCh, dualCellChCollectBool);
	}

	private void dualCellCh_EnumToString_Get()
	{
	}
	
	private void startAuxCollectBool_Set(bool startAuxCollectBool)
	{
		__startAuxCollectBool				= startAuxCollectBool;
		collectBoolArray_Set(_eColumns.StartAux, startAuxCollectBool);
	}
	private void singleAuxChCollectBool_Set(bool singleAuxChCollectBool)
	{
		__singleAuxChCollectBool			= singleAuxChCollectBool;
		collectBoolArray_Set(_eColumns.SingleAuxCh, singleAuxChCollectBool);
	}

	/// <summary>
	/// Writes the auxiliary start command name into data slot 8, the StartAux column; the AXST case
	/// logs the text ADST. Unmatched values give an empty string.
	/// </summary>
	private void startAux_EnumToString_Get()
	{
		int tempInt = 0;
		string tempstr1 = "";

		switch(StartAux6804Enum)
		{
			case TALTENO_Lv0_Device.EStartAux6804.ADAX:
				tempstr1				= "ADAX       , ";
				break;
			case TALTENO_Lv0_Device.EStartAux6804.AXST:
				tempstr1				= "ADST       , ";
				break;
			case TALTENO_Lv0_Device.EStartAux6804.CLRAUX:
				tempstr1				= "CLRAUX     , ";
				break;
		}
		
		tempInt					= 8;
		_dataStringArray[tempInt]		= tempstr1;
	}

	private void singleAuxCh_EnumToString_Get()
	{
	}
	
	private void startStatCollectBool_Set(bool startStatCollectBool)
	{
		__startStatCollectBool				= startStatCollectBool;
		collectBoolArray_Set(_eColumns.StartStat, startStatCollectBool);
	}
	private void singleStatChCollectBool_Set(bool singleStatChCollectBool)
	{
		__singleStatChCollectBool			= singleStatChCollectBool;
		collectBoolArray_Set(_eColumns.SingleStatCh, singleStatChCollectBool);
	}

	/// <summary>
	/// Writes the status start command name into the StartStat slot; unmatched values give an empty
	/// string.
	/// </summary>
	private void startStat_EnumToString_Get()
	{
		int tempInt = 0;
		string tempstr1 = "";

		switch(StartStat6804Enum)
		{
			case  TALTENO_Lv0_Device.EStartStat6804.DIAGN:
				tempstr1				= "DIAGN      , ";
				break;
			case  TALTENO_Lv0_Device.EStartStat6804.ADSTAT:
				tempstr1				= "ADSTAT     , ";
				break;
			case  TALTENO_Lv0_Device.EStartStat6804.STATST:
				tempstr1				= "STATST     , ";
				break;
			case  TALTENO_Lv0_Device.EStartStat6804.CLRSTAT:
				tempstr1				= "CLRSTAT    , ";
				break;
		}

		// _dLOGLASTLINESINT is 10, which equals the _eColumns.StartStat index.
		tempInt					= _dLOGLASTLINESINT;
		_dataStringArray[tempInt]	= tempstr1;
	}

	private void singleStatCh_EnumToString_Get()
	{
	}

#region "ADDRESS INT"
	private void addressIntCollectBool_Set(bool addressIntCollectBool)
	{
		__addressIntCollectBool				= addressIntCollectBool;
		collectBoolArray_Set(_eColumns.AddressInt, addressIntCollectBool);
	}
	/// <summary>
	/// For an addressable device, logs the address as four hex digits followed by a derived index
	/// in parentheses. Otherwise it writes the blank row of column 12, so the row keeps its width.
	/// </summary>
	private void addressInt_EnumToString_Get()
	{
      string tempstr = "";
		if(AddressableBool)
		{
			int tempInt;
			tempstr			= "0x";
			tempInt			= AddressInt;
			// Integer division truncates: AddressInt 0x8800 (34816) gives (34816-32768)/2048 = 1
			// and is logged as "0x8800 (0x1), ", while 0x9FFF (40959) gives 3.
			tempInt			= (tempInt - 32768)/2048;
			tempstr			+= AddressInt.ToString("X4");
			tempstr			= tempstr + " (0x" + tempInt.ToString("X1") + "), ";
		}
		else
			tempstr			= _blankStringArray[12];

		_dataStringArray[12]   = tempstr;
	}
#endregion

#region "CVXR12 VOLTS & ERROR"
	private void cVXR12VoltsCollectBool_Set(bool cVXR12VoltsCollectBool)
	{
		__cVXR12VoltsCollectBool				= cVXR12VoltsCollectBool;
		collectBoolArray_Set(_eColumns.CVXR12Volts, cVXR12VoltsCollectBool);
	}
	private void pECCVXR12TotalErrorCollectBool_Set(bool pECCVXR12TotalErrorCollectBool)
	{
		__pECCVXR12TotalErrorCollectBool				= pECCVXR12TotalErrorCollectBool;
		collectBoolArray_Set(_eColumns.PECCVXR12, pECCVXR12TotalErrorCollectBool);
	}

	/// <summary>
	/// Formats the first twelve entries of CVXR12VoltFloatArray with four decimals each,
	/// comma-separated, into slot 13; the array must hold at least twelve values.
	/// </summary>
	private void cVXR12Volts_FloatArrayToString_Get()
	{
		string tempstr = "";
   	for(int i = 0; i < 12; i++)
      {
         tempstr = tempstr + CVXR12VoltFloatArray[i].ToString("0.0000") + ", ";
	   }
	   _dataStringArray[13]   = tempstr;
	}

	/// <summary>
	/// A false match flag counts as a PEC error: that group's column shows true and its running
	/// count rises by one. Counts carry over between calls until DLog_Reset, so every
	/// DLogCSVString_Create call adds to them.
	/// </summary>
	private void pECCVXR12Errors_BoolArrayToString_Get()
	{
		string tempstr				= "";

		for(int j = 0; j < 4; j++)
		{
			if(!PECCVXR12MatchBoolArray[j])         { tempstr   += "true       , "; _pECCVXR12ErrorCntIntArray[j]++; }
			else                                    {	tempstr	+= "           , "; }
		}
		_dataStringArray[14]   = tempstr;
	}

	/// <summary>
	/// Builds a totals line: blank padding for columns 0 to 13 puts the counts under column 14,
	/// followed by the four group counts. The padding includes every column, whether collected or
	/// not. Example: counts 0, 2, 0, 1 append "0, 2, 0, 1, ".
	/// </summary>
	private string pECCVXR12TotalErrors_IntArrayToString_Get()
	{
      string tempstr = "";

		for(int i = 0; i < 14; i ++)	
         tempstr  += _blankStringArray[i];

		for(int j = 0; j < 4; j++)		
         tempstr  = tempstr + _pECCVXR12ErrorCntIntArray[j].ToString() + ", ";

      return tempstr;
	}
#endregion

#region "AVXR06 VOLTS & ERROR"
	private void aVXR06VoltsCollectBool_Set(bool aVXR06VoltsCollectBool)
	{
		__aVXR06VoltsCollectBool				= aVXR06VoltsCollectBool;
		collectBoolArray_Set(_eColumns.AVXR06Volts, aVXR06VoltsCollectBool);
	}
	private void pECAVXR06TotalErrorCollectBool_Set(bool pECAVXR06TotalErrorCollectBool)
	{
		__pECAVXR06TotalErrorCollectBool				= pECAVXR06TotalErrorCollectBool;
		collectBoolArray_Set(_eColumns.PECAVXR06, pECAVXR06TotalErrorCollectBool);
	}

	/// <summary>
	/// Six auxiliary voltages with four decimals each, written into slot 15; the array needs at
	/// least six values.
	/// </summary>
	private void aVXR06Volts_FloatArrayToString_Get()
	{
		string tempstr = "";

		for(int i = 0; i < 6; i++)
		{
			tempstr = tempstr + AVXR06VoltFloatArray[i].ToString("0.0000") + ", ";
		}
		_dataStringArray[15]   = tempstr;
	}

	/// <summary>
	/// Same counting as the cell groups, over two auxiliary flags, written to column 16.
	/// </summary>
	private void pECAVXR06Errors_BoolArrayToString_Get()
	{
		string tempstr				= "";

		for(int j = 0; j < 2; j++)
		{	
			if(!PECAVXR06MatchBoolArray[j])	{ tempstr   += "true       , "; _pECAVXR06ErrorCntIntArray[j]++; }
			else									          {	tempstr	+= "           , "; }
		}
		_dataStringArray[16]  = tempstr;
	}

	/// <summary>
	/// Pads columns 0 to 15 with their blank rows, then appends the two auxiliary error counts.
	/// </summary>
	private string pECAVXR06TotalErrors_IntArrayToString_Get()
	{
		string tempstr = "";

		for(int i = 0; i < 16; i ++)	
         tempstr  += _blankStringArray[i];

		for(int j = 0; j < 2; j++)		
         tempstr  = tempstr + _pECAVXR06ErrorCntIntArray[j].ToString() + ", ";

      return tempstr;
	}
#endregion

#region "STXR04 VOLTS & ERROR"
	private void sTXR04VoltsCollectBool_Set(bool sTXR04VoltsCollectBool)
	{
		__sTXR04VoltsCollectBool				= sTXR04VoltsCollectBool;
		collectBoolArray_Set(_eColumns.STXR04Volts, sTXR04VoltsCollectBool);
	}
	private void pECSTXR08TotalErrorCollectBool_Set(bool pECSTXR08TotalErrorCollectBool)
	{
		__pECSTXR08TotalErrorCollectBool				= pECSTXR08TotalErrorCollectBool;
		collectBoolArray_Set(_eColumns.PECSTXR08, pECSTXR08TotalErrorCollectBool);
	}

	/// <summary>
	/// Four status voltages with four decimals each, written into slot 17.
	/// </summary>
	private void sTXR04Volts_FloatArrayToString_Get()				
	{
		string tempstr = "";

      for(int i = 0; i < 4; i++)
      {
		   tempstr	= tempstr + STXR04VoltFloatArray[i].ToString("0.0000") + ", ";
	   }
	   _dataStringArray[17]	= tempstr;
	}

	/// <summary>
	/// Counts mismatches in the first two PECSTXR04MatchBoolArray flags into the status counters
	/// and writes column 18.
	/// </summary>
	private void pECSTXR08Errors_BoolArrayToString_Get()
	{
		string tempstr				= "";

		for(int j = 0; j < 2; j++)
		{	
			if(!PECSTXR04MatchBoolArray[j])	{ tempstr	+= "true       , "; _pECSTXR08ErrorCntIntArray[j]++; }
			else                              { tempstr	+= "           , ";							       }
		}
		_dataStringArray[18]   = tempstr;
	}

	/// <summary>
	/// Pads columns 0 to 17 with their blank rows, then appends the two status error counts.
	/// </summary>
	private string pECSTXR08TotalErrors_IntArrayToString_Get()
	{
		string tempstr = "";

		for(int i = 0; i < 18; i ++)	
         tempstr  += _blankStringArray[i];

		for(int j = 0; j < 2; j++)		
         tempstr  = tempstr + _pECSTXR08ErrorCntIntArray[j].ToString() + ", ";

      return tempstr;
	}
   #endregion
	#endregion

   
	#region "Public methods."
	/// <summary>
	/// Clears the cell-group, auxiliary and status error counts.
	/// </summary>
	public void DLog_Reset()
	{
		// Loop bounds are the same constants that sized the counter arrays, so every counter is
		// zeroed; titles, flags and data strings stay as they are.
		for(int i = 0; i < _pECCVXR12TOTALINT; i ++)	_pECCVXR12ErrorCntIntArray[i]	= 0;
		for(int i = 0; i < _pECAVXR06TOTALINT; i ++)	_pECAVXR06ErrorCntIntArray[i]	= 0;
		for(int i = 0; i < _pECSTXR08TOTALINT; i ++)	_pECSTXR08ErrorCntIntArray[i]	= 0;
	}

   /// <summary>
   /// Refreshes the data strings of every column this class fills, then joins them in _eColumns
   /// order. Each call also raises the PEC error counters for any mismatch, so calling it twice for
   /// one reading counts those errors twice.
   /// </summary>
   public string DLogCSVString_Create()
   {
      string dLogCSVString = "";

	   // Each helper writes only its own slots, so the order of these calls does not change the
	   // output text.
	   aDCMode_EnumToString_Get();
      startCellsISourceDCC_EnumToString_Get();
      startAux_EnumToString_Get();

      startStat_EnumToString_Get();

      addressInt_EnumToString_Get();

      cVXR12Volts_FloatArrayToString_Get();
      pECCVXR12Errors_BoolArrayToString_Get();

      aVXR06Volts_FloatArrayToString_Get();
		pECAVXR06Errors_BoolArrayToString_Get();

      sTXR04Volts_FloatArrayToString_Get();
		pECSTXR08Errors_BoolArrayToString_Get();

      // Only columns whose _lockedBoolArray entry is true are written; this method never reads
      // _collectBoolArray. This method does not fill the WRCFG, RDCFG, SelfTestMode, DualCellCh,
      // SingleAuxCh or SingleStatCh slots; they add whatever they hold, and a null slot adds
      // nothing.
      for(int i = 0; i < (int) _eColumns.MaxLength; i++)
      {
         if(_lockedBoolArray[i])
         dLogCSVString   += _dataStringArray[i];
      }

      return dLogCSVString;
   }
#endregion
	#region "Protected Enum"
	/// <summary>
	/// Column positions in the log row. The numeric values are used directly as array indices,
	/// including the literal slot numbers in the *_Get methods, so renumbering means changing those
	/// literals too.
	/// </summary>
	protected enum _eColumns
	{
		WRCFG          =  0,
		RDCFG          =  1,
        
		ADCMode        =  2,
		SelfTestMode   =  3,

		StartCells     =  4, ISource = 5,  DCCPermit  = 6,

      DualCellCh     =  7,

		StartAux       =  8, SingleAuxCh = 9,

		StartStat      = 10, SingleStatCh =11,

		AddressInt     = 12,

		CVXR12Volts    = 13, PECCVXR12    =14,

		AVXR06Volts    = 15, PECAVXR06    =16,

		STXR04Volts    = 17, PECSTXR08    =18,
      
		/// <summary>
		/// Not a column: its value, 19, is the column count that sizes every per-column array.
		/// </summary>
		MaxLength
   };
   #endregion
}
}
