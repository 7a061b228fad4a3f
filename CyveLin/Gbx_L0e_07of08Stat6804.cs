/*
 * Shows one status read as eight values. Four aux boxes (SOC, ITMP, VREGA, VREGD) take a hex code,
 * volts and a status colour, and four byte text boxes (THSD, MUX, REV, STBR5) take strings. The
 * read mode set through ReadStatEnum becomes a start, an end and a skip index over one combined
 * range from 0 to 7, where 0 to 3 are the aux boxes and 4 to 7 are the text boxes. The update
 * methods first set the mode, then push hex and volt values into the aux boxes that mode covers,
 * then refresh or clear the displays, and last apply the status array to all four aux boxes. The
 * DIAGNMUX button's check, start and read clicks are passed on through this control's own events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DaltaZa;

namespace CyveLin
{
	public class Gbx_L0e_07of08Stat6804 : UserControl
	{
		/*====================================================================================================*/
		//Constants
		//
		private const Int32 _tOTALSTATCHINT = 4;				//TotalStatChInt
		/// <summary>
		/// Size of the combined index: 0 to 3 reach the aux boxes in _gbx_stat, and 4 to 7 reach
		/// the text boxes in _txt_stat at index minus 4.
		/// </summary>
		private const Int32 _tOTALSTATTYPESINT = 8;				//TotalStatTypesInt
		private const Int32 _tOTALSTATSTRINGSINT = 4;			//TotalStatStringsInt

		//BtnStatus
		protected const All_ControlColors.EBtnStatus _nORMALSTATUSENUM = All_ControlColors.EBtnStatus.Normal;
		/// <summary>
		/// Status the READ side of the DIAGNMUX button takes while RemindRDDIAGNMUXBool is true.
		/// </summary>
		protected const All_ControlColors.EBtnStatus _rEMINDSTATUSENUM = All_ControlColors.EBtnStatus.Remind;
		//
		//end Constants======================================================================================*/

		/*====================================================================================================*/
		//Private Variables
		//
		/*====================================================================================================*/
		//Event declarations
		//
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private Gbx_L1e_Aux gbx_VregA;
		private Gbx_L1e_Aux gbx_VregD;
		private Gbx_L1e_Aux gbx_SOC;
		private Gbx_L1e_Aux gbx_Itmp;
		//
		//end Event declarations
		//
		//================================================================	
		//Constructed Event declarations
		//
		private Gbx_L1e_Aux[] _gbx_stat;
		//
		//end Constructed Event declarations
		//
		//================================================================
		private System.Windows.Forms.GroupBox gbx_REVMUX;
		/// <summary>
		/// Dual command button with START on the left, READ on the right and a check box; its
		/// clicks are passed on through the DIAGNMUX events below.
		/// </summary>
		private Btn_Lv1_CmdDual1Title btn_DIAGNMUX;
		private Txt_Lv1_ByteSingle1Title txt_RevCode;
		private System.Windows.Forms.Label lbl_DIAGNMUX1;
		private System.Windows.Forms.Label lbl_DIAGNMUX0;
		private Txt_Lv1_ByteSingle1Title txt_THSD;
		private Txt_Lv1_ByteSingle1Title txt_STBR5read;
		private Txt_Lv1_ByteSingle1Title txt_DIAGNMUX;
		/// <summary>
		/// The order THSD, DIAGNMUX, REV, STBR5 fixes both the combined index (4 to 7) and the
		/// string array slot (0 to 3) that reaches each text box.
		/// </summary>
		private Txt_Lv1_ByteSingle1Title[] _txt_stat;
		//
		//end Private Event declarations=======================================================================*/

		/*====================================================================================================*/
		//Private Constructed Variables
		//
		private Int32 _readStatStartInt;
		/// <summary>
		/// Combined index that the Stat_Update overload passes over. The default of 8 lies past
		/// every loop end, so in that case nothing is skipped.
		/// </summary>
		private Int32 _readStatSkipInt;
		/// <summary>
		/// Exclusive end of the channel boxes that take hex and volt values. It is 4 in every mode
		/// except RDSTATA.
		/// </summary>
		private Int32 _readStatChEndInt;
		/// <summary>
		/// Exclusive end of the combined range walked by the Stat_Update overload and by
		/// Stat07of08_ClearUpdate.
		/// </summary>
		private Int32 _readStatEndInt;
		//
		//end Private Constructed Variables
		//===================================================================================================*/

		/*====================================================================================================*/
		//Private Fields
		//
		private UInt16[] __statHexUshortArray;
		/// <summary>
		/// The StatStatusEnumArray setter replaces this reference, so after Stat_Update it is the
		/// caller's own array.
		/// </summary>
		private All_ControlColors.ETempStatus[] __statStatusEnumArray;
		private Single[] __statVoltsFloatArray;
		private Boolean[] __notSingleStatBoolArray;
		private TALTENO_Lv0_Device.EReadStat6804 __readStatEnum;
		private Boolean __showHexBool;
		private Boolean __remindRDDIAGNMUXBool;
		private Boolean __revCodeShowBool;
		//
		//end Private Fields
		//
		//====================================================================================================*/
		
		/*====================================================================================================*/
		//TYPICAL METHODS******************************************************SECTION********************TYPICAL

		protected override void Dispose(Boolean disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//end TYPICAL METHODS**************************************************SECTION****************end TYPICAL
		//
		//======================================================================================================

		//====================================================================================================*/
		//COMPONENT DESIGNER METHOD********************************************SECTION************COMPONENT DESIGNER

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.gbx_REVMUX = new System.Windows.Forms.GroupBox();
			this.lbl_DIAGNMUX1 = new System.Windows.Forms.Label();
			this.lbl_DIAGNMUX0 = new System.Windows.Forms.Label();
			this.txt_THSD = new CyveLin.Txt_Lv1_ByteSingle1Title();
			this.btn_DIAGNMUX = new CyveLin.Btn_Lv1_CmdDual1Title();
			this.txt_DIAGNMUX = new CyveLin.Txt_Lv1_ByteSingle1Title();
			this.txt_RevCode = new CyveLin.Txt_Lv1_ByteSingle1Title();
			this.txt_STBR5read = new CyveLin.Txt_Lv1_ByteSingle1Title();
			this.gbx_Itmp = new CyveLin.Gbx_L1e_Aux();
			this.gbx_VregD = new CyveLin.Gbx_L1e_Aux();
			this.gbx_SOC = new CyveLin.Gbx_L1e_Aux();
			this.gbx_VregA = new CyveLin.Gbx_L1e_Aux();
			this.groupBox1.SuspendLayout();
			this.gbx_REVMUX.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.gbx_REVMUX);
			this.groupBox1.Controls.Add(this.gbx_Itmp);
			this.groupBox1.Controls.Add(this.gbx_VregD);
			this.groupBox1.Controls.Add(this.gbx_SOC);
			this.groupBox1.Controls.Add(this.gbx_VregA);
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.groupBox1.MaximumSize = new System.Drawing.Size(266, 216);
			this.groupBox1.MinimumSize = new System.Drawing.Size(266, 216);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.groupBox1.Size = new System.Drawing.Size(266, 216);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "STATUS";
			// 
			// gbx_REVMUX
			// 
			this.gbx_REVMUX.Controls.Add(this.txt_THSD);
			this.gbx_REVMUX.Controls.Add(this.btn_DIAGNMUX);
			this.gbx_REVMUX.Controls.Add(this.lbl_DIAGNMUX1);
			this.gbx_REVMUX.Controls.Add(this.lbl_DIAGNMUX0);
			this.gbx_REVMUX.Controls.Add(this.txt_DIAGNMUX);
			this.gbx_REVMUX.Controls.Add(this.txt_RevCode);
			this.gbx_REVMUX.Controls.Add(this.txt_STBR5read);
			this.gbx_REVMUX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbx_REVMUX.Location = new System.Drawing.Point(4, 14);
			this.gbx_REVMUX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.gbx_REVMUX.MaximumSize = new System.Drawing.Size(128, 132);
			this.gbx_REVMUX.MinimumSize = new System.Drawing.Size(128, 132);
			this.gbx_REVMUX.Name = "gbx_REVMUX";
			this.gbx_REVMUX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.gbx_REVMUX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.gbx_REVMUX.Size = new System.Drawing.Size(128, 132);
			this.gbx_REVMUX.TabIndex = 362;
			this.gbx_REVMUX.TabStop = false;
			this.gbx_REVMUX.Text = "REV/MUX ";
			// 
			// lbl_DIAGNMUX1
			// 
			this.lbl_DIAGNMUX1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lbl_DIAGNMUX1.AutoSize = true;
			this.lbl_DIAGNMUX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_DIAGNMUX1.Location = new System.Drawing.Point(57, 29);
			this.lbl_DIAGNMUX1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.lbl_DIAGNMUX1.MaximumSize = new System.Drawing.Size(66, 14);
			this.lbl_DIAGNMUX1.MinimumSize = new System.Drawing.Size(66, 14);
			this.lbl_DIAGNMUX1.Name = "lbl_DIAGNMUX1";
			this.lbl_DIAGNMUX1.Size = new System.Drawing.Size(66, 14);
			this.lbl_DIAGNMUX1.TabIndex = 364;
			this.lbl_DIAGNMUX1.Text = "CHECK";
			// 
			// lbl_DIAGNMUX0
			// 
			this.lbl_DIAGNMUX0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_DIAGNMUX0.AutoSize = true;
			this.lbl_DIAGNMUX0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_DIAGNMUX0.Location = new System.Drawing.Point(57, 15);
			this.lbl_DIAGNMUX0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.lbl_DIAGNMUX0.MaximumSize = new System.Drawing.Size(66, 14);
			this.lbl_DIAGNMUX0.MinimumSize = new System.Drawing.Size(66, 14);
			this.lbl_DIAGNMUX0.Name = "lbl_DIAGNMUX0";
			this.lbl_DIAGNMUX0.Size = new System.Drawing.Size(66, 14);
			this.lbl_DIAGNMUX0.TabIndex = 363;
			this.lbl_DIAGNMUX0.Text = "MUX";
			// 
			// txt_THSD
			// 
			this.txt_THSD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txt_THSD.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_THSD.Location = new System.Drawing.Point(82, 88);
			this.txt_THSD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.txt_THSD.MaximumSize = new System.Drawing.Size(42, 40);
			this.txt_THSD.MinimumSize = new System.Drawing.Size(42, 40);
			this.txt_THSD.Name = "txt_THSD";
			this.txt_THSD.Size = new System.Drawing.Size(42, 40);
			this.txt_THSD.TabIndex = 362;
			this.txt_THSD.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_THSD.TextByteStatusEnum = All_ControlColors.ETextStatus.Clear;
			this.txt_THSD.TextByteString = "";
			this.txt_THSD.TitleBottomString = "";
			this.txt_THSD.TitleBottomVisibleBool = false;
			this.txt_THSD.TitleTopString = "| THSD  |";
			this.txt_THSD.TitleTopVisibleBool = true;
			// 
			// btn_DIAGNMUX
			// 
			this.btn_DIAGNMUX.AddressableBool = false;
			this.btn_DIAGNMUX.BrdCurrentIndexInt = 0;
			this.btn_DIAGNMUX.BtnCmdLeftStatusEnum = All_ControlColors.EBtnStatus.Normal;
			this.btn_DIAGNMUX.BtnCmdLeftTextString = "START";
			this.btn_DIAGNMUX.BtnCmdRightStatusEnum = All_ControlColors.EBtnStatus.Normal;
			this.btn_DIAGNMUX.BtnCmdRightTextString = "READ";
			this.btn_DIAGNMUX.BtnModeEnum = Btn_Lv0_Cmd1TitleBase.EBtnMode.WriteChkVisible;
			this.btn_DIAGNMUX.ChkValueBool = true;
			this.btn_DIAGNMUX.Location = new System.Drawing.Point(14, 46);
			this.btn_DIAGNMUX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btn_DIAGNMUX.MaximumSize = new System.Drawing.Size(100, 40);
			this.btn_DIAGNMUX.MinimumSize = new System.Drawing.Size(100, 40);
			this.btn_DIAGNMUX.Name = "btn_DIAGNMUX";
			this.btn_DIAGNMUX.ShowHexBool = false;
			this.btn_DIAGNMUX.Size = new System.Drawing.Size(100, 40);
			this.btn_DIAGNMUX.TabIndex = 361;
			this.btn_DIAGNMUX.TitleBottomString = "TitleBottom";
			this.btn_DIAGNMUX.TitleBottomVisibleBool = false;
			this.btn_DIAGNMUX.TitleTopString = "";
			this.btn_DIAGNMUX.TitleTopVisibleBool = false;
			// 
			// txt_DIAGNMUX
			// 
			this.txt_DIAGNMUX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txt_DIAGNMUX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_DIAGNMUX.Location = new System.Drawing.Point(14, 14);
			this.txt_DIAGNMUX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.txt_DIAGNMUX.MaximumSize = new System.Drawing.Size(42, 30);
			this.txt_DIAGNMUX.MinimumSize = new System.Drawing.Size(42, 30);
			this.txt_DIAGNMUX.Name = "txt_DIAGNMUX";
			this.txt_DIAGNMUX.Size = new System.Drawing.Size(42, 30);
			this.txt_DIAGNMUX.TabIndex = 365;
			this.txt_DIAGNMUX.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_DIAGNMUX.TextByteStatusEnum = All_ControlColors.ETextStatus.Clear;
			this.txt_DIAGNMUX.TextByteString = "";
			this.txt_DIAGNMUX.TitleBottomString = "";
			this.txt_DIAGNMUX.TitleBottomVisibleBool = false;
			this.txt_DIAGNMUX.TitleTopString = "";
			this.txt_DIAGNMUX.TitleTopVisibleBool = false;
			// 
			// txt_RevCode
			// 
			this.txt_RevCode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txt_RevCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_RevCode.Location = new System.Drawing.Point(42, 88);
			this.txt_RevCode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.txt_RevCode.MaximumSize = new System.Drawing.Size(42, 40);
			this.txt_RevCode.MinimumSize = new System.Drawing.Size(42, 40);
			this.txt_RevCode.Name = "txt_RevCode";
			this.txt_RevCode.Size = new System.Drawing.Size(42, 40);
			this.txt_RevCode.TabIndex = 351;
			this.txt_RevCode.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_RevCode.TextByteStatusEnum = All_ControlColors.ETextStatus.Clear;
			this.txt_RevCode.TextByteString = "";
			this.txt_RevCode.TitleBottomString = "| REV";
			this.txt_RevCode.TitleBottomVisibleBool = false;
			this.txt_RevCode.TitleTopString = "|  REV";
			this.txt_RevCode.TitleTopVisibleBool = true;
			// 
			// txt_STBR5read
			// 
			this.txt_STBR5read.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txt_STBR5read.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_STBR5read.Location = new System.Drawing.Point(2, 88);
			this.txt_STBR5read.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.txt_STBR5read.MaximumSize = new System.Drawing.Size(42, 40);
			this.txt_STBR5read.MinimumSize = new System.Drawing.Size(42, 40);
			this.txt_STBR5read.Name = "txt_STBR5read";
			this.txt_STBR5read.Size = new System.Drawing.Size(42, 40);
			this.txt_STBR5read.TabIndex = 350;
			this.txt_STBR5read.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_STBR5read.TextByteStatusEnum = All_ControlColors.ETextStatus.Clear;
			this.txt_STBR5read.TextByteString = "";
			this.txt_STBR5read.TitleBottomString = "";
			this.txt_STBR5read.TitleBottomVisibleBool = false;
			this.txt_STBR5read.TitleTopString = "| STBR5";
			this.txt_STBR5read.TitleTopVisibleBool = true;
			// 
			// gbx_Itmp
			// 
			this.gbx_Itmp.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.ITMP;
			this.gbx_Itmp.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
			this.gbx_Itmp.AuxTitleString = "ITMP";
			this.gbx_Itmp.BackColor = System.Drawing.SystemColors.Control;
			this.gbx_Itmp.CellHexUshort = ((ushort)(0));
			this.gbx_Itmp.CellNumberInt = 2;
			this.gbx_Itmp.CellVoltsFloat = 0F;
			this.gbx_Itmp.ForeColor = System.Drawing.Color.Black;
			this.gbx_Itmp.Location = new System.Drawing.Point(134, 80);
			this.gbx_Itmp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.gbx_Itmp.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_Itmp.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_Itmp.Name = "gbx_Itmp";
			this.gbx_Itmp.NotConvertedAuxBool = false;
			this.gbx_Itmp.NotSingleCellBool = false;
			this.gbx_Itmp.ReadOnlyCheckedBool = false;
			this.gbx_Itmp.SelfTestModeInt = 0;
			this.gbx_Itmp.ShowHexBool = false;
			this.gbx_Itmp.Size = new System.Drawing.Size(130, 68);
			this.gbx_Itmp.TabIndex = 342;
			this.gbx_Itmp.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
			// 
			// gbx_VregD
			// 
			this.gbx_VregD.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.VregD;
			this.gbx_VregD.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
			this.gbx_VregD.AuxTitleString = "VREGD";
			this.gbx_VregD.BackColor = System.Drawing.SystemColors.Control;
			this.gbx_VregD.CellHexUshort = ((ushort)(0));
			this.gbx_VregD.CellNumberInt = 4;
			this.gbx_VregD.CellVoltsFloat = 0F;
			this.gbx_VregD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbx_VregD.Location = new System.Drawing.Point(4, 146);
			this.gbx_VregD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.gbx_VregD.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_VregD.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_VregD.Name = "gbx_VregD";
			this.gbx_VregD.NotConvertedAuxBool = false;
			this.gbx_VregD.NotSingleCellBool = false;
			this.gbx_VregD.ReadOnlyCheckedBool = false;
			this.gbx_VregD.SelfTestModeInt = 0;
			this.gbx_VregD.ShowHexBool = false;
			this.gbx_VregD.Size = new System.Drawing.Size(130, 68);
			this.gbx_VregD.TabIndex = 3;
			this.gbx_VregD.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
			// 
			// gbx_SOC
			// 
			this.gbx_SOC.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.SOC;
			this.gbx_SOC.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
			this.gbx_SOC.AuxTitleString = "SOC";
			this.gbx_SOC.BackColor = System.Drawing.SystemColors.Control;
			this.gbx_SOC.CellHexUshort = ((ushort)(0));
			this.gbx_SOC.CellNumberInt = 1;
			this.gbx_SOC.CellVoltsFloat = 0F;
			this.gbx_SOC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbx_SOC.Location = new System.Drawing.Point(134, 14);
			this.gbx_SOC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.gbx_SOC.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_SOC.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_SOC.Name = "gbx_SOC";
			this.gbx_SOC.NotConvertedAuxBool = false;
			this.gbx_SOC.NotSingleCellBool = false;
			this.gbx_SOC.ReadOnlyCheckedBool = false;
			this.gbx_SOC.SelfTestModeInt = 0;
			this.gbx_SOC.ShowHexBool = false;
			this.gbx_SOC.Size = new System.Drawing.Size(130, 68);
			this.gbx_SOC.TabIndex = 2;
			this.gbx_SOC.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
			// 
			// gbx_VregA
			// 
			this.gbx_VregA.AuxModeEnum = Gbx_L1e_Aux.EAuxMode.VregA;
			this.gbx_VregA.AuxStatusEnum = All_ControlColors.ETempStatus.StandBy;
			this.gbx_VregA.AuxTitleString = "VREGA";
			this.gbx_VregA.BackColor = System.Drawing.SystemColors.Control;
			this.gbx_VregA.CellHexUshort = ((ushort)(0));
			this.gbx_VregA.CellNumberInt = 3;
			this.gbx_VregA.CellVoltsFloat = 0F;
			this.gbx_VregA.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbx_VregA.Location = new System.Drawing.Point(134, 146);
			this.gbx_VregA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.gbx_VregA.MaximumSize = new System.Drawing.Size(130, 68);
			this.gbx_VregA.MinimumSize = new System.Drawing.Size(130, 68);
			this.gbx_VregA.Name = "gbx_VregA";
			this.gbx_VregA.NotConvertedAuxBool = false;
			this.gbx_VregA.NotSingleCellBool = false;
			this.gbx_VregA.ReadOnlyCheckedBool = false;
			this.gbx_VregA.SelfTestModeInt = 0;
			this.gbx_VregA.ShowHexBool = false;
			this.gbx_VregA.Size = new System.Drawing.Size(130, 68);
			this.gbx_VregA.TabIndex = 0;
			this.gbx_VregA.TextModeEnum = All_ControlColors.ETextStatus.NormalMatch;
			// 
			// Gbx_L0e_07of08Stat6804
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "Gbx_L0e_07of08Stat6804";
			this.Size = new System.Drawing.Size(266, 216);
			this.groupBox1.ResumeLayout(false);
			this.gbx_REVMUX.ResumeLayout(false);
			this.gbx_REVMUX.PerformLayout();
			this.ResumeLayout(false);
		}
		
		//end COMPONENT DESIGNER METHOD****************************************SECTION****************end COMPONENT
		//
		//======================================================================================================

		//====================================================================================================*/
		//SUBCONTROLS_CONTROLS METHODS*****************************************SECTION**SUBCONTROLS_CONTROLS METHODS
		//
		public event EventHandler DIAGNMUX_ChkClick;

		public event EventHandler DIAGNMUX_ReadClick;

		public event EventHandler DIAGNMUX_StartClick;
		//
		//end SUBCONTROLS_CONTROLS METHODS*************************************SECTION***SUBCONTROLS_CONTROLS METHODS
		
		/*====================================================================================================*/
		//PROPERTY METHODS******************************************************SECTION*********************PROPERTY

		//StatHexUshortArray----------
		public UInt16[] StatHexUshortArray {            //Process: 16bit Value into SOC, VregA, etc.
			// Stores the array and copies its elements into the aux boxes of the current mode, so
			// ReadStatEnum must already be set.
			set
			{
				statHexUshortArray_Set(value);           
			}            
		}

		//StatStatusEnumArray---------
        public All_ControlColors.ETempStatus[] StatStatusEnumArray
		{            
			get
			{
				return __statStatusEnumArray;
			}

			set
			{
				__statStatusEnumArray = value;
			}
		}

		//StatVoltsFloatArray---------
		public Single[] StatVoltsFloatArray {           //Process: Volts value into SOC, VregA, etc.
			set
			{
				// Follows the same mapping and order rule as StatHexUshortArray.
				statVoltsFloatArray_Set(value);           
			}            
		}

		//ShowHexBool-----------------
		public Boolean ShowHexBool
		{
			get
			{
				return __showHexBool;
			}

			set
			{
				// Acts only on a change. The field starts false, so setting false during
				// construction does not redraw anything.
				if (__showHexBool != value)
				{
					showHexBool_Set(value);
				}
			}
		}

		//ReadStatEnum----------------
		public TALTENO_Lv0_Device.EReadStat6804 ReadStatEnum
		{
			get
			{
				return __readStatEnum;
			}

			set
			{
				readStatEnum_Set(value);
			}
		}		
		
		//Btn_DIAGNMUX_AddressableBool------------------
		public Boolean Btn_DIAGNMUX_AddressableBool
		{
			get
			{
				return btn_DIAGNMUX.AddressableBool;
			}

			set
			{
				btn_DIAGNMUX.AddressableBool = value;
			}
		}

		//Btn_DIAGNMUX_AddressBool----------------------
		public Boolean Btn_DIAGNMUX_AddressBool
		{
			get
			{
				return btn_DIAGNMUX.AddressBool;
			}
		}
	
		//Btn_DIAGNMUX_ChkValueBool---------------------
		public Boolean Btn_DIAGNMUX_ChkValueBool
		{
			get
			{
				return btn_DIAGNMUX.ChkValueBool;
			}

			set
			{
				btn_DIAGNMUX.ChkValueBool = value;
			}
		}

		//Btn_DIAGNMUX_EnabledBool----------------------
		public Boolean Btn_DIAGNMUX_EnabledBool
		{
			get
			{
				return btn_DIAGNMUX.Enabled;
			}

			set
			{
				btn_DIAGNMUX.Enabled = value;
			}
		}
		//Btn_DIAGNMUX_BrdCurrentIndexInt---------------
		public Int32 Btn_DIAGNMUX_BrdCurrentIndexInt
		{
			get
			{
				return btn_DIAGNMUX.BrdCurrentIndexInt;
			}

			set
			{
				btn_DIAGNMUX.BrdCurrentIndexInt = value;
			}
		}
	
		//RemindRDDIAGNMUXBool--------------------------
		public Boolean RemindRDDIAGNMUXBool
        {
            get
            {
                return __remindRDDIAGNMUXBool;
            }

            set
            {
                // Acts only on a change, so repeating the same value does not touch the button.
                if (value != __remindRDDIAGNMUXBool)
                {
                    remindRDDIAGNMUXBool_Set(value);
                }
            }
        }

		//RevCodeShowBool-------------------------------
		public Boolean RevCodeShowBool
		{
			get
			{
				return __revCodeShowBool;
			}

			set
			{
				// Applied every time, even when the value is unchanged, unlike ShowHexBool.
				__revCodeShowBool = value;
				revCodeShowBool_Set(__revCodeShowBool);
			}
		}

		//PROPERTY METHODS*****************************************************SECTION******************end PROPERTY
		
		//======================================================================================================*/
		//METHODS**************************************************************SECTION************************METHOD

	    private void initializeObjects()
	    {
			// Runs before InitializeComponent so the arrays exist before any property is set; each
			// of the four slots starts at 0, StandBy, 0 volts and false.
			__statHexUshortArray = new UInt16[_tOTALSTATCHINT];
			__statStatusEnumArray = new All_ControlColors.ETempStatus[_tOTALSTATCHINT];
			__statVoltsFloatArray = new Single[_tOTALSTATCHINT];
			__notSingleStatBoolArray = new Boolean[_tOTALSTATCHINT];
			for (Int32 chInt = 0; chInt < _tOTALSTATCHINT; chInt++)
			{
				__statHexUshortArray[chInt] = 0;
				__statStatusEnumArray[chInt] = All_ControlColors.ETempStatus.StandBy;
				__statVoltsFloatArray[chInt] = (Single)0.0;
				__notSingleStatBoolArray[chInt] = false;
			}
	    }
	    private void statArray_L0e_Create()
	    {
			// The order SOC, ITMP, VREGA, VREGD fixes the combined index 0 to 3 of each box;
			// RDSTATA, for example, ends at 3 and so leaves VREGD out.
			_gbx_stat = new Gbx_L1e_Aux[4];
			_gbx_stat[0] = this.gbx_SOC;
			_gbx_stat[1] = this.gbx_Itmp;
			_gbx_stat[2] = this.gbx_VregA;
			_gbx_stat[3] = this.gbx_VregD;

			_txt_stat = new Txt_Lv1_ByteSingle1Title[4];
			_txt_stat[0] = this.txt_THSD;
			_txt_stat[1] = this.txt_DIAGNMUX;
			_txt_stat[2] = this.txt_RevCode;
			_txt_stat[3] = this.txt_STBR5read;
	    }
		private void initializeProperties()
		{
			// Gives the full range until a caller sets another mode: start 0, end 8 and skip 8.
			ReadStatEnum = TALTENO_Lv0_Device.EReadStat6804.RDSTATX_All08;
			ShowHexBool = false;
			// Hides the REV box and renames the group to MUX, which replaces the designer title.
			RevCodeShowBool = false;
		}
		private void createBubbleEvents()
		{
			// Each inner button event goes to a handler below that raises this control's matching
			// event.
			this.btn_DIAGNMUX.ChkClick += new System.EventHandler(this.btn_DIAGNMUX_ChkClick);
			this.btn_DIAGNMUX.BtnCmdLeftClick += new System.EventHandler(this.btn_DIAGNMUX_StartClick);
			this.btn_DIAGNMUX.BtnCmdRightClick += new System.EventHandler(this.btn_DIAGNMUX_ReadClick);
		}
	    private void initializeControl()
	    {
	        initializeObjects();
	        InitializeComponent();
			// Must follow InitializeComponent, because it copies the designer's controls into the
			// arrays, and those fields are null before that.
			statArray_L0e_Create();
			initializeProperties();
			createBubbleEvents();
	    }
	    public Gbx_L0e_07of08Stat6804()
		{
	        initializeControl();
	    }

		/*---------------------------------------------------------------------------------------------*/
		//SET METHODS**********************************************************SECTION************PROPERTY SET

		private void statHexUshortArray_Set(UInt16[] statHexUshortArray)
		{
			__statHexUshortArray = statHexUshortArray;

			// The incoming array is indexed from 0 relative to the start. Example: RDSTATB
			// gives start 3 and end 4, so element 0 goes to VREGD. It must hold at least end minus
			// start items.
			for (Int32 chInt = _readStatStartInt; chInt < _readStatChEndInt; chInt++)
			{
				Int32 statInt = chInt - _readStatStartInt;
				_gbx_stat[chInt].CellHexUshort = statHexUshortArray[statInt];
			}
		}

		private void statVoltsFloatArray_Set(Single[] statVoltsFloatArray)
		{
			// Uses the same mapping as the hex setter: element 0 lands on the box at
			// _readStatStartInt.
			__statVoltsFloatArray = statVoltsFloatArray;

			for (Int32 chInt = _readStatStartInt; chInt < _readStatChEndInt; chInt++)
			{
				Int32 statInt = chInt - _readStatStartInt;
				_gbx_stat[chInt].CellVoltsFloat = statVoltsFloatArray[statInt];
			}
		}

		private void showHexBool_Set(Boolean showHexBool)
		{
			__showHexBool = showHexBool;
			// Reaches all four boxes whatever the mode, then redraws each one so the new format
			// shows.
			for (Int32 statInt = 0; statInt < _tOTALSTATCHINT; statInt++)
			{
				_gbx_stat[statInt].ShowHexBool = showHexBool;
				_gbx_stat[statInt].TextCell_Update();
			}
		}

		/// <summary>
		/// Turns the read mode into index ranges. Example: RDSTATB_VREGD gives start 3, end 7+1 = 8
		/// and skip 5. Stat_Update then refreshes VREGD, THSD, REV and STBR5, and leaves DIAGNMUX
		/// as it was.
		/// </summary>
		private void readStatEnum_Set(TALTENO_Lv0_Device.EReadStat6804 readStatEnum)
		{
			// Defaults before the switch are start 0, skip 8 (never reached) and channel end 4. A
			// value with no case keeps start 0 and ends at 0+1 = 1, so only SOC is refreshed.
			Int32 readStatStartInt = 0;
			Int32 readStatSkipInt = _tOTALSTATTYPESINT;
			Int32 readStatChEndInt = _tOTALSTATCHINT;
			Int32 readStatEndInt = 0;

			__readStatEnum = readStatEnum;
			switch (readStatEnum)
			{
				// RDSTATA covers SOC, ITMP and VREGA: end 2+1 = 3 and channel end 3, so the
				// incoming hex and volt arrays need 3 items.
				case TALTENO_Lv0_Device.EReadStat6804.RDSTATA: 
					readStatStartInt = 0;
					readStatEndInt = 2;
					readStatChEndInt = 3;
					break;

				case TALTENO_Lv0_Device.EReadStat6804.RDSTATB:
					readStatStartInt = 3;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					break;

                case TALTENO_Lv0_Device.EReadStat6804.RDSTATB_VREGD:
					readStatStartInt = 3;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					readStatSkipInt = 5;
					break;

				// Starts at THSD (4). The channel loop from 4 to 4 writes no hex or volts, and
				// skip 5 leaves DIAGNMUX as it was.
				case TALTENO_Lv0_Device.EReadStat6804.RDSTATB_FLAGS:
					readStatStartInt = 4;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					readStatSkipInt = 5;
					break;

				// Skip 3 means VREGD still gets its hex and volts stored, since the channel loops
				// ignore the skip, but the Stat_Update overload does not redraw it.
				case TALTENO_Lv0_Device.EReadStat6804.RDSTATB_MUX:
					readStatStartInt = 3;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					readStatSkipInt = 3;
					break;

                case TALTENO_Lv0_Device.EReadStat6804.RDSTATB_CLEAR:
					readStatStartInt = 3;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					break;

				case TALTENO_Lv0_Device.EReadStat6804.RDSTATX_07of08NOMUX:
					readStatStartInt = 0;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					readStatSkipInt = 5;
					break;

				case TALTENO_Lv0_Device.EReadStat6804.RDSTATX_07of08NOFLAGS:
					readStatStartInt = 0;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					break;

				case TALTENO_Lv0_Device.EReadStat6804.RDSTATX_All08:
					readStatStartInt = 0;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					break;

				case TALTENO_Lv0_Device.EReadStat6804.RDSTATX_All08CLEAR:
					readStatStartInt = 0;
					readStatEndInt = _tOTALSTATTYPESINT - 1;
					break;
			}
			
			// Turns the inclusive last index from the switch into the exclusive bound the loops
			// use; for example, 7 becomes 8.
			readStatEndInt++;
			_readStatStartInt = readStatStartInt;
			_readStatSkipInt = readStatSkipInt;
			_readStatChEndInt = readStatChEndInt;
			_readStatEndInt = readStatEndInt;
		}

	    private void remindRDDIAGNMUXBool_Set(Boolean remindRDDIAGNMUXBool)
	    {
	        All_ControlColors.EBtnStatus btnStatusEnum = _nORMALSTATUSENUM;

	        __remindRDDIAGNMUXBool = remindRDDIAGNMUXBool;

	        if (remindRDDIAGNMUXBool)
	        {
	            btnStatusEnum = _rEMINDSTATUSENUM;
	        }
	        // Only the READ side changes colour; START keeps its status.
	        btn_DIAGNMUX.BtnCmdRightStatusEnum = btnStatusEnum;
	    }

		private void revCodeShowBool_Set(Boolean revCodeShowBool)
		{
			txt_RevCode.Visible = revCodeShowBool;
			if(revCodeShowBool)
			{
				gbx_REVMUX.Text = "REV/MUX";
			}
			else
			{				
				gbx_REVMUX.Text = "MUX";
			}
		}
	
		//end SET METHODS******************************************************SECTION************end PROPERTY SET
		//
		//----------------------------------------------BEGIN BUBBLE EVENTS-------------

		protected void btn_DIAGNMUX_ChkClick(Object sender, EventArgs e)
		{
			// Copying the delegate to a local means a handler removed between the null check and
			// the call cannot cause a null call. The inner button is passed on as the sender, not
			// this control.
			EventHandler handler = DIAGNMUX_ChkClick;
			if (handler != null) handler(sender, e);
		}
		protected void btn_DIAGNMUX_ReadClick(Object sender, EventArgs e)
		{
			EventHandler handler = DIAGNMUX_ReadClick;
			if (handler != null) handler(sender, e);
		}
		protected void btn_DIAGNMUX_StartClick(Object sender, EventArgs e)
		{
			EventHandler handler = DIAGNMUX_StartClick;
			if (handler != null) handler(sender, e);
		}
		//
		//----------------------------------------------END BUBBLE EVENTS--------------
		//

		public void Stat_Clear(All_ControlColors.ETempStatus[] statStatusEnumArray, String[] sTBR5ByteRevMuxTHSDStringArray, Boolean[] tagClearStatBoolArray)
		{
			Int32 readStatStartInt = 0; 		
			Int32 readStatEndInt = _tOTALSTATTYPESINT; 

			// Walks all eight indices whatever the mode, so tagClearStatBoolArray needs 8 items
			// and the string array needs 4. A flagged item is blanked; an aux box that is not
			// flagged redraws what it already holds, and a text box that is not flagged takes the
			// given string.
			for (Int32 staInt= readStatStartInt; staInt < readStatEndInt; staInt++)
			{
				if (staInt < _tOTALSTATCHINT)
				{
					if (tagClearStatBoolArray[staInt])
					{
						_gbx_stat[staInt].TextCell_Clear();
					}
					else
					{
						_gbx_stat[staInt].TextCell_Update();
					}
				}
				else
				{
					Int32 txtInt = staInt - _tOTALSTATCHINT;
					if (tagClearStatBoolArray[staInt])
					{
						_txt_stat[txtInt].TextByteString = "";
					}
					else
					{
						_txt_stat[txtInt].TextByteString = sTBR5ByteRevMuxTHSDStringArray[txtInt];
					}
				}
			}
			// Status colours are applied last, after the text, to all four aux boxes.
			Stat_Update(statStatusEnumArray);
		}
	
		public void Stat_Update(All_ControlColors.ETempStatus[] statStatusEnumArray)
		{
			Int32 readStatStartInt = 0; 		
			Int32 readStatEndInt = _tOTALSTATCHINT; 

			// Stores the caller's array through the property, so later reads of
			// StatStatusEnumArray return that same array; it needs at least 4 items.
			StatStatusEnumArray = statStatusEnumArray;

			for (Int32 staInt= readStatStartInt; staInt < readStatEndInt; staInt++)
			{
				_gbx_stat[staInt].AuxStatusEnum = __statStatusEnumArray[staInt];
			}
		}
		
	    public void Stat_Update(TALTENO_Lv0_Device.EReadStat6804 readStatEnum, 
								Int32 selfTestModeInt, UInt16[] statHexUshortArray, Single[] statVoltsFloatArray, 
								All_ControlColors.ETempStatus[] statStatusEnumArray, String[] sTBR5ByteRevMuxTHSDStringArray)
		{
			// The mode must come first, because the two array setters below read the start and
			// channel end it derives.
			ReadStatEnum = readStatEnum;
			StatHexUshortArray = statHexUshortArray;
			StatVoltsFloatArray = statVoltsFloatArray;

		    for (Int32 staInt = _readStatStartInt; staInt < _readStatEndInt; staInt++)
		    {
				// An index below 4 is an aux box whose hex and volts were just set, so only a
				// redraw is needed; the skip index is passed over.
				if (staInt < 4)
				{
					if (staInt != _readStatSkipInt)
					{
						_gbx_stat[staInt].TextCell_Update();
					}
				}
				else
				{
					Int32 txtInt = staInt - 4;
					if (staInt != _readStatSkipInt)
					{
						// The string array is indexed by the box (0 THSD to 3 STBR5), not relative
						// to the start, so it needs 4 items whenever the range reaches index 7.
						_txt_stat[txtInt].TextByteString = sTBR5ByteRevMuxTHSDStringArray[txtInt];
					}
				}
		    }
			// Applies the statuses last, to all four aux boxes, whatever the mode.
			Stat_Update(statStatusEnumArray); 
		}

	    public void Stat07of08_ClearUpdate(TALTENO_Lv0_Device.EReadStat6804 readStatEnum,
								Int32 selfTestModeInt, UInt16[] statHexUshortArray, Single[] statVoltsFloatArray,
								All_ControlColors.ETempStatus[] statStatusEnumArray, String[] sTBR5ByteRevMuxTHSDStringArray, Boolean[] tagClearStatBoolArray)
		{
			ReadStatEnum = readStatEnum;
			StatHexUshortArray = statHexUshortArray;
			StatVoltsFloatArray = statVoltsFloatArray;

		    // Unlike the Stat_Update overload, this loop ignores _readStatSkipInt, so every index
		    // in range is cleared or refreshed. tagClearStatBoolArray is read by combined index
		    // and must reach _readStatEndInt minus 1.
		    for (Int32 staInt = _readStatStartInt; staInt < _readStatEndInt; staInt++)
		    {
				if (staInt < 4)
				{
					// Reads the status array stored by the earlier call, since the new one is
					// stored only by the Stat_Update call at the end, which then sets all four
					// boxes again.
					_gbx_stat[staInt].AuxStatusEnum = __statStatusEnumArray[staInt];

					if (tagClearStatBoolArray[staInt])
					{
						_gbx_stat[staInt].TextCell_Clear();
					}
					else
					{
						_gbx_stat[staInt].TextCell_Update();
					}
				}
				else
				{
					Int32 txtInt = staInt - 4;
					if (tagClearStatBoolArray[staInt])
					{
						_txt_stat[txtInt].TextByteString = "";
					}
					else
					{
						_txt_stat[txtInt].TextByteString = sTBR5ByteRevMuxTHSDStringArray[txtInt];
					}
				}
		    }
			Stat_Update(statStatusEnumArray); 
		}

		//
		//end METHODS*********************************************************SECTION*******************end METHODS
	    //
		//======================================================================================================
	}
}
