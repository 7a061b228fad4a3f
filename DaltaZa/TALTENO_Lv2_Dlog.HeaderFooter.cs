namespace DaltaZa
{
   using System;

	public partial class TALTENO_Lv2_Dlog : TALTENO_Lv1_Status
	{
	#region "Header and footer lines."
   /// <summary>
   /// Locks the columns collected now, so every row DLogCSVString_Create writes afterwards holds
   /// the same columns, and joins their three title lines into the last header lines.
   /// </summary>
   private string[] dLogHeaderStringArray_Get()
   {
      string[] dLogHeaderStringArray = new string[_dLOGHEADERLINESINT];
      int titleStartInt = _dLOGHEADERLINESINT - _dLOGTITLELINESINT;

      for(int i = 0; i < _dLOGHEADERLINESINT; i++)
         dLogHeaderStringArray[i] = "";

      for(int i = 0; i < _columnTypesInt; i++)
      {
         _lockedBoolArray[i] = _collectBoolArray[i];
         if(_lockedBoolArray[i])
         {
            for(int j = 0; j < _dLOGTITLELINESINT; j++)
               dLogHeaderStringArray[titleStartInt + j] += _header2dStringArray[i, j];
         }
      }
      return dLogHeaderStringArray;
   }

   /// <summary>
   /// The first line labels the locked columns' totals; the others hold the running PEC error
   /// counts of the cell, aux and status groups whose totals are collected.
   /// </summary>
   private string[] dLogFooterStringArray_Get()
   {
      string[] dLogFooterStringArray = new string[_dLOGFOOTERLINESINT];

      dLogFooterStringArray[0] = "";
      for(int i = 0; i < _columnTypesInt; i++)
      {
         if(_lockedBoolArray[i])
            dLogFooterStringArray[0] += _footer2dStringArray[i, _dLOGTITLELINESINT - 1];
      }
      dLogFooterStringArray[1] = __pECCVXR12TotalErrorCollectBool ? pECCVXR12TotalErrors_IntArrayToString_Get() : "";
      dLogFooterStringArray[2] = __pECAVXR06TotalErrorCollectBool ? pECAVXR06TotalErrors_IntArrayToString_Get() : "";
      dLogFooterStringArray[3] = __pECSTXR08TotalErrorCollectBool ? pECSTXR08TotalErrors_IntArrayToString_Get() : "";
      return dLogFooterStringArray;
   }
	#endregion
	}
}
