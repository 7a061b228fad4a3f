/*
 * Shows one board as a fixed 24x218 column: a board-number label, a PEC ellipse, and twelve cell
 * rectangles stacked upward from cell 1 at the bottom to cell 12 at the top. The constructor lays
 * out the children, builds the index-ordered cell array, fills default arrays and then applies
 * default properties. The cell array must exist before any setter runs, because the setters loop
 * over it. Each public setter stores its value in a backing field and then pushes it to the
 * children. The two struct properties bundle PEC and cell state, reading the current properties on
 * get and fanning out to the individual setters on set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public class Pnl_L0e_BrdStatus : UserControl
    {
        /// <summary>
        /// Number of cell rectangles. It sizes the cell array and the default arrays, and bounds
        /// the loops that do not take their length from an argument.
        /// </summary>
        private const int _tOTALCELLSINT = (12);

        private IContainer components;
        private Rct_L0e_Cell rct_Cell01;
        private Rct_L0e_Cell rct_Cell02;
        private Rct_L0e_Cell rct_Cell03;
        private Rct_L0e_Cell rct_Cell04;
        private Rct_L0e_Cell rct_Cell05;
        private Rct_L0e_Cell rct_Cell06;
        private Rct_L0e_Cell rct_Cell07;
        private Rct_L0e_Cell rct_Cell08;
        private Rct_L0e_Cell rct_Cell09;
        private Rct_L0e_Cell rct_Cell10;
        private Rct_L0e_Cell rct_Cell11;
        private Rct_L0e_Cell rct_Cell12;
        private Label lbl_BrdNumber;
        private Elp_L0e_PEC elp_PEC;

        /// <summary>
        /// One-based board number derived in the BrdIndexInt setter, for example index 4 gives 5.
        /// </summary>
        private int _brdInt;

        //*****************************
        //*** Start Create Variables ***
        //*****************************
        private Rct_L0e_Cell[] _rct_CellArray;
        /// <summary>
        /// Reused containers that the struct getters refresh from the current property values on
        /// every read, so stale contents never leak out.
        /// </summary>
        private All_ControlColors.PECCellStatusStruct _pECCellStatusStruct;
        private All_ControlColors.PECCellDCCMaskStatusStruct _pECCellDCCMaskStatusStruct;
        //*****************************
        //*** End Create Variables ***
        //*****************************

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cells sit 14 pixels apart but are 16 pixels tall, so neighbours overlap by 2 pixels.
        /// Cell01 at y=202 ends at 218, which is the panel height. Each child is pinned to 24x16
        /// through equal minimum and maximum sizes.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_BrdNumber = new Label();
            elp_PEC = new Elp_L0e_PEC();
            rct_Cell12 = new Rct_L0e_Cell();
            rct_Cell11 = new Rct_L0e_Cell();
            rct_Cell10 = new Rct_L0e_Cell();
            rct_Cell09 = new Rct_L0e_Cell();
            rct_Cell08 = new Rct_L0e_Cell();
            rct_Cell07 = new Rct_L0e_Cell();
            rct_Cell06 = new Rct_L0e_Cell();
            rct_Cell05 = new Rct_L0e_Cell();
            rct_Cell04 = new Rct_L0e_Cell();
            rct_Cell03 = new Rct_L0e_Cell();
            rct_Cell02 = new Rct_L0e_Cell();
            rct_Cell01 = new Rct_L0e_Cell();
            SuspendLayout();
            //
            // lbl_BrdNumber
            //
            lbl_BrdNumber.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_BrdNumber.Location = new Point(0, 16);
            lbl_BrdNumber.Margin = new Padding(0);
            lbl_BrdNumber.MaximumSize = new Size(24, 16);
            lbl_BrdNumber.MinimumSize = new Size(24, 16);
            lbl_BrdNumber.Name = "lbl_BrdNumber";
            lbl_BrdNumber.Size = new Size(24, 16);
            lbl_BrdNumber.TabIndex = 13;
            lbl_BrdNumber.Text = " 1";
            lbl_BrdNumber.TextAlign = ContentAlignment.MiddleCenter;
            //
            // elp_PEC
            //
            elp_PEC.AddressableBool = false;
            elp_PEC.AddressByte = 128;
            elp_PEC.BackColor = Color.Transparent;
            elp_PEC.Location = new Point(0, 32);
            elp_PEC.Margin = new Padding(0);
            elp_PEC.MaximumSize = new Size(24, 16);
            elp_PEC.MinimumSize = new Size(24, 16);
            elp_PEC.Name = "elp_PEC";
            elp_PEC.PECStatusEnum = All_ControlColors.EPECStatus.StandBy;
            elp_PEC.SelectedBool = false;
            elp_PEC.Size = new Size(24, 16);
            elp_PEC.TabIndex = 14;
            elp_PEC.VisibleBool = true;
            //
            // rct_Cell12
            //
            rct_Cell12.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell12.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell12.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell12.Location = new Point(0, 48);
            rct_Cell12.Margin = new Padding(0);
            rct_Cell12.MaximumSize = new Size(24, 16);
            rct_Cell12.MinimumSize = new Size(24, 16);
            rct_Cell12.Name = "rct_Cell12";
            rct_Cell12.NotSingleCellBool = false;
            rct_Cell12.RevCodeString = "";
            rct_Cell12.SelectedBool = false;
            rct_Cell12.Size = new Size(24, 16);
            rct_Cell12.TabIndex = 11;
            rct_Cell12.VisibleBool = true;
            //
            // rct_Cell11
            //
            rct_Cell11.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell11.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell11.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell11.Location = new Point(0, 62);
            rct_Cell11.Margin = new Padding(0);
            rct_Cell11.MaximumSize = new Size(24, 16);
            rct_Cell11.MinimumSize = new Size(24, 16);
            rct_Cell11.Name = "rct_Cell11";
            rct_Cell11.NotSingleCellBool = false;
            rct_Cell11.RevCodeString = "";
            rct_Cell11.SelectedBool = false;
            rct_Cell11.Size = new Size(24, 16);
            rct_Cell11.TabIndex = 10;
            rct_Cell11.VisibleBool = true;
            //
            // rct_Cell10
            //
            rct_Cell10.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell10.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell10.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell10.Location = new Point(0, 76);
            rct_Cell10.Margin = new Padding(0);
            rct_Cell10.MaximumSize = new Size(24, 16);
            rct_Cell10.MinimumSize = new Size(24, 16);
            rct_Cell10.Name = "rct_Cell10";
            rct_Cell10.NotSingleCellBool = false;
            rct_Cell10.RevCodeString = "";
            rct_Cell10.SelectedBool = false;
            rct_Cell10.Size = new Size(24, 16);
            rct_Cell10.TabIndex = 9;
            rct_Cell10.VisibleBool = true;
            //
            // rct_Cell09
            //
            rct_Cell09.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell09.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell09.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell09.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell09.Location = new Point(0, 90);
            rct_Cell09.Margin = new Padding(0);
            rct_Cell09.MaximumSize = new Size(24, 16);
            rct_Cell09.MinimumSize = new Size(24, 16);
            rct_Cell09.Name = "rct_Cell09";
            rct_Cell09.NotSingleCellBool = false;
            rct_Cell09.RevCodeString = "";
            rct_Cell09.SelectedBool = false;
            rct_Cell09.Size = new Size(24, 16);
            rct_Cell09.TabIndex = 8;
            rct_Cell09.VisibleBool = true;
            //
            // rct_Cell08
            //
            rct_Cell08.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell08.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell08.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell08.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell08.Location = new Point(0, 104);
            rct_Cell08.Margin = new Padding(0);
            rct_Cell08.MaximumSize = new Size(24, 16);
            rct_Cell08.MinimumSize = new Size(24, 16);
            rct_Cell08.Name = "rct_Cell08";
            rct_Cell08.NotSingleCellBool = false;
            rct_Cell08.RevCodeString = "";
            rct_Cell08.SelectedBool = false;
            rct_Cell08.Size = new Size(24, 16);
            rct_Cell08.TabIndex = 7;
            rct_Cell08.VisibleBool = true;
            //
            // rct_Cell07
            //
            rct_Cell07.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell07.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell07.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell07.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell07.Location = new Point(0, 118);
            rct_Cell07.Margin = new Padding(0);
            rct_Cell07.MaximumSize = new Size(24, 16);
            rct_Cell07.MinimumSize = new Size(24, 16);
            rct_Cell07.Name = "rct_Cell07";
            rct_Cell07.NotSingleCellBool = false;
            rct_Cell07.RevCodeString = "";
            rct_Cell07.SelectedBool = false;
            rct_Cell07.Size = new Size(24, 16);
            rct_Cell07.TabIndex = 6;
            rct_Cell07.VisibleBool = true;
            //
            // rct_Cell06
            //
            rct_Cell06.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell06.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell06.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell06.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell06.Location = new Point(0, 132);
            rct_Cell06.Margin = new Padding(0);
            rct_Cell06.MaximumSize = new Size(24, 16);
            rct_Cell06.MinimumSize = new Size(24, 16);
            rct_Cell06.Name = "rct_Cell06";
            rct_Cell06.NotSingleCellBool = false;
            rct_Cell06.RevCodeString = "";
            rct_Cell06.SelectedBool = false;
            rct_Cell06.Size = new Size(24, 16);
            rct_Cell06.TabIndex = 5;
            rct_Cell06.VisibleBool = true;
            //
            // rct_Cell05
            //
            rct_Cell05.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell05.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell05.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell05.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell05.Location = new Point(0, 146);
            rct_Cell05.Margin = new Padding(0);
            rct_Cell05.MaximumSize = new Size(24, 16);
            rct_Cell05.MinimumSize = new Size(24, 16);
            rct_Cell05.Name = "rct_Cell05";
            rct_Cell05.NotSingleCellBool = false;
            rct_Cell05.RevCodeString = "";
            rct_Cell05.SelectedBool = false;
            rct_Cell05.Size = new Size(24, 16);
            rct_Cell05.TabIndex = 4;
            rct_Cell05.VisibleBool = true;
            //
            // rct_Cell04
            //
            rct_Cell04.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell04.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell04.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell04.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell04.Location = new Point(0, 160);
            rct_Cell04.Margin = new Padding(0);
            rct_Cell04.MaximumSize = new Size(24, 16);
            rct_Cell04.MinimumSize = new Size(24, 16);
            rct_Cell04.Name = "rct_Cell04";
            rct_Cell04.NotSingleCellBool = false;
            rct_Cell04.RevCodeString = "";
            rct_Cell04.SelectedBool = false;
            rct_Cell04.Size = new Size(24, 16);
            rct_Cell04.TabIndex = 3;
            rct_Cell04.VisibleBool = true;
            //
            // rct_Cell03
            //
            rct_Cell03.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell03.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell03.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell03.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell03.Location = new Point(0, 174);
            rct_Cell03.Margin = new Padding(0);
            rct_Cell03.MaximumSize = new Size(24, 16);
            rct_Cell03.MinimumSize = new Size(24, 16);
            rct_Cell03.Name = "rct_Cell03";
            rct_Cell03.NotSingleCellBool = false;
            rct_Cell03.RevCodeString = "";
            rct_Cell03.SelectedBool = false;
            rct_Cell03.Size = new Size(24, 16);
            rct_Cell03.TabIndex = 2;
            rct_Cell03.VisibleBool = true;
            //
            // rct_Cell02
            //
            rct_Cell02.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell02.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell02.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell02.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell02.Location = new Point(0, 188);
            rct_Cell02.Margin = new Padding(0);
            rct_Cell02.MaximumSize = new Size(24, 16);
            rct_Cell02.MinimumSize = new Size(24, 16);
            rct_Cell02.Name = "rct_Cell02";
            rct_Cell02.NotSingleCellBool = false;
            rct_Cell02.RevCodeString = "";
            rct_Cell02.SelectedBool = false;
            rct_Cell02.Size = new Size(24, 16);
            rct_Cell02.TabIndex = 1;
            rct_Cell02.VisibleBool = true;
            //
            // rct_Cell01
            //
            rct_Cell01.BackColor = Color.FromArgb(224, 224, 224);
            rct_Cell01.CellStatusEnum = All_ControlColors.ECellStatus.StandBy;
            rct_Cell01.DCCMaskStatusEnum = All_ControlColors.EDCCMaskStatus.None;
            rct_Cell01.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rct_Cell01.Location = new Point(0, 202);
            rct_Cell01.Margin = new Padding(0);
            rct_Cell01.MaximumSize = new Size(24, 16);
            rct_Cell01.MinimumSize = new Size(24, 16);
            rct_Cell01.Name = "rct_Cell01";
            rct_Cell01.NotSingleCellBool = false;
            rct_Cell01.RevCodeString = "";
            rct_Cell01.SelectedBool = false;
            rct_Cell01.Size = new Size(24, 16);
            rct_Cell01.TabIndex = 0;
            rct_Cell01.VisibleBool = true;
            //
            // Pnl_L0e_BrdStatus
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(elp_PEC);
            Controls.Add(lbl_BrdNumber);
            Controls.Add(rct_Cell12);
            Controls.Add(rct_Cell11);
            Controls.Add(rct_Cell10);
            Controls.Add(rct_Cell09);
            Controls.Add(rct_Cell08);
            Controls.Add(rct_Cell07);
            Controls.Add(rct_Cell06);
            Controls.Add(rct_Cell05);
            Controls.Add(rct_Cell04);
            Controls.Add(rct_Cell03);
            Controls.Add(rct_Cell02);
            Controls.Add(rct_Cell01);
            Margin = new Padding(0);
            MaximumSize = new Size(24, 218);
            MinimumSize = new Size(24, 218);
            Name = "Pnl_L0e_BrdStatus";
            Size = new Size(24, 218);
            ResumeLayout(false);
        }


        //******************************
        //*** Start Create Properties ***
        //******************************
        private bool __selectedBool;
        public bool SelectedBool
        {
            get
            {
                return __selectedBool;
            }
            set
            {
                __selectedBool = value;

                // Selection is forwarded to the PEC ellipse and to every cell.
                selectedBool_Color(__selectedBool);
            }
        }

        private bool __addressableBool;
        public bool AddressableBool
        {
            get
            {
                return __addressableBool;
            }
            set
            {
                __addressableBool = value;

                elp_PEC.AddressableBool = __addressableBool;
            }
        }

        private byte __addressByte;
        public byte AddressByte
        {
            get
            {
                return __addressByte;
            }
            set
            {
                __addressByte = value;

                elp_PEC.AddressByte = __addressByte;
            }
        }

        private bool __visibleBool;
        public bool VisibleBool
        {
            get
            {
                return __visibleBool;
            }
            set
            {
                __visibleBool = value;
                // Makes the label, the PEC and all twelve cells visible or hidden, including cells
                // 11 and 12 that Cell10ModeBool may have hidden.
                visibleBool_Color(__visibleBool);
            }
        }

        private int __brdIndexInt;
        public int BrdIndexInt
        {
            get
            {
                return __brdIndexInt;
            }
            set
            {
                string tProtocolString = "";
                __brdIndexInt = value;
                // Single-digit numbers get a leading space so they line up with two-digit ones:
                // index 0 gives " 1", index 9 gives "10".
                _brdInt = (__brdIndexInt + 1);
                if (_brdInt > 9)
                {
                    tProtocolString = (_brdInt.ToString());
                }
                else
                {
                    tProtocolString = (" " + _brdInt);
                }

                lbl_BrdNumber.Text = tProtocolString;
            }
        }

        private All_ControlColors.EPECStatus __pECStatusEnum;
        public All_ControlColors.EPECStatus PECStatusEnum
        {
            get
            {
                return __pECStatusEnum;
            }
            set
            {
                __pECStatusEnum = value;
                elp_PEC.PECStatusEnum = __pECStatusEnum;
            }
        }

        private All_ControlColors.ECellStatus[] __cellStatusEnumArray;
        public All_ControlColors.ECellStatus[] CellStatusEnumArray
        {
            get
            {
                return __cellStatusEnumArray;
            }
            set
            {
                __cellStatusEnumArray = value;
                // Cells are updated only for as many entries as the array holds. A shorter array
                // leaves the remaining cells unchanged, and more than twelve entries runs past the
                // cell array and throws.
                cellStatusEnumArray_Color(__cellStatusEnumArray);
            }
        }

        public All_ControlColors.PECCellStatusStruct PECCellStatusStruct
        {
            get
            {
                _pECCellStatusStruct.PECStatusEnum = PECStatusEnum;
                _pECCellStatusStruct.CellStatusEnumArray = CellStatusEnumArray;

                return _pECCellStatusStruct;
            }
            set
            {
                _pECCellStatusStruct = value;
                // PEC status is applied before the cell statuses, and each goes through its own
                // setter so the children are repainted.
                PECStatusEnum = _pECCellStatusStruct.PECStatusEnum;
                CellStatusEnumArray = _pECCellStatusStruct.CellStatusEnumArray;
            }
        }

        private bool __cell10ModeBool;
        public bool Cell10ModeBool
        {
            get
            {
                return __cell10ModeBool;
            }
            set
            {
                __cell10ModeBool = value;
                // The current VisibleBool is passed in, so while the panel is hidden this setting
                // only records the flag and changes no cell.
                cell10ModeBool_Color(__cell10ModeBool, __visibleBool);
            }
        }

        private string __revCodeString;
        public string RevCodeString
        {
            get
            {
                return __revCodeString;
            }
            set
            {
                __revCodeString = value;
                // Only index 0, the bottom cell, shows the rev code.
                _rct_CellArray[0].RevCodeString = __revCodeString;
            }
        }

        private bool[] __notSingleCellBoolArray;
        public bool[] NotSingleCellBoolArray
        {
            get
            {
                return __notSingleCellBoolArray;
            }
            set
            {
                __notSingleCellBoolArray = value;
                // Loops over a fixed twelve cells, so the array must have at least twelve entries.
                notSingleCellBoolArray_Color(__notSingleCellBoolArray);
            }
        }

        private All_ControlColors.EDCCMaskStatus[] __dCCMaskStatusEnumArray;
        public All_ControlColors.EDCCMaskStatus[] DCCMaskStatusEnumArray
        {
            get
            {
                return __dCCMaskStatusEnumArray;
            }
            set
            {
                __dCCMaskStatusEnumArray = value;
                // Bounded by the argument length like the cell statuses, so at most twelve entries
                // fit.
                dCCMaskStatusEnumArray_Color(__dCCMaskStatusEnumArray);
            }
        }

        public All_ControlColors.PECCellDCCMaskStatusStruct PECCellDCCMaskStatusStruct
        {
            get
            {
                // DCCMaskStatusEnumArray is never initialised here, so this slot holds null until
                // a mask array has been set.
                _pECCellDCCMaskStatusStruct.PECStatusEnum = PECStatusEnum;
                _pECCellDCCMaskStatusStruct.CellStatusEnumArray = CellStatusEnumArray;
                _pECCellDCCMaskStatusStruct.DCCMaskStatusEnumArray = DCCMaskStatusEnumArray;

                return _pECCellDCCMaskStatusStruct;
            }
            set
            {
                _pECCellDCCMaskStatusStruct = value;
                PECStatusEnum = _pECCellDCCMaskStatusStruct.PECStatusEnum;
                CellStatusEnumArray = _pECCellDCCMaskStatusStruct.CellStatusEnumArray;
                DCCMaskStatusEnumArray = _pECCellDCCMaskStatusStruct.DCCMaskStatusEnumArray;
            }
        }
        //******************************
        //*** End Create Properties ***
        //******************************

        private void initializeObjects()
        {
            // Backing fields are filled directly, so no setter runs. The cells keep the StandBy
            // state the designer already gave them.
            __cellStatusEnumArray = new All_ControlColors.ECellStatus[(_tOTALCELLSINT)];
            __notSingleCellBoolArray = new bool[(_tOTALCELLSINT)];

            for (int pIndexInt = 0; pIndexInt < _tOTALCELLSINT; pIndexInt++)
            {
                __cellStatusEnumArray[pIndexInt] = All_ControlColors.ECellStatus.StandBy;
                __notSingleCellBoolArray[pIndexInt] = false;
            }
        }

        private void rct_CellArray_L0e_Create()
        {
            // Index order runs bottom to top: index 0 is rct_Cell01 at y=202 and index 11 is
            // rct_Cell12 at y=48.
            _rct_CellArray = new Rct_L0e_Cell[(_tOTALCELLSINT)];

            //**********************************
            //*** Start Create _rct_CellArray ***
            //**********************************
            _rct_CellArray[(0)] = rct_Cell01;  
            _rct_CellArray[(1)] = rct_Cell02;
            _rct_CellArray[(2)] = rct_Cell03;  
            _rct_CellArray[(3)] = rct_Cell04;
            _rct_CellArray[(4)] = rct_Cell05;  
            _rct_CellArray[(5)] = rct_Cell06;
            _rct_CellArray[(6)] = rct_Cell07;  
            _rct_CellArray[(7)] = rct_Cell08;
            _rct_CellArray[(8)] = rct_Cell09;  
            _rct_CellArray[(9)] = rct_Cell10;
            _rct_CellArray[(10)] = rct_Cell11;  
            _rct_CellArray[(11)] = rct_Cell12;
            //**********************************
            //*** End Create _rct_CellArray ***
            //**********************************
        }

        private void initializeProperties()
        {
            // Sets the label to " 1". SelectedBool true is then pushed to the PEC and all cells,
            // overriding the designer's false.
            BrdIndexInt = 0;
            SelectedBool = true;

            //********************************
            //*** Start Create Property Set ***
            //********************************
            AddressableBool = false;
            // 128, the same address the designer gave the PEC ellipse.
            AddressByte = (0b10000000);
            VisibleBool = true;
            
            PECStatusEnum = All_ControlColors.EPECStatus.StandBy;
            RevCodeString = "";

            //******************************
            //*** End Create Property Set ***
            //******************************
        }

        /// <summary>
        /// Order matters: the children must exist before the array references them, and the array
        /// must exist before the property setters loop over it.
        /// </summary>
        private void initializeControl()
        {
            InitializeComponent();

            rct_CellArray_L0e_Create();
            initializeObjects();
            initializeProperties();
        }

        public Pnl_L0e_BrdStatus()
        {
            initializeControl();
        }

        private void visibleBool_Color(bool visibleBool)
        {
            lbl_BrdNumber.Visible = visibleBool;
            elp_PEC.VisibleBool = visibleBool;
            for (int pCellInt = 0; pCellInt < _tOTALCELLSINT; pCellInt++)
            {
                _rct_CellArray[pCellInt].VisibleBool = visibleBool;
            }
        }

        private void selectedBool_Color(bool selectedBool)
        {
            elp_PEC.SelectedBool = selectedBool;
            for (int pCellInt = 0; pCellInt < _tOTALCELLSINT; pCellInt++)
            {
                _rct_CellArray[pCellInt].SelectedBool = selectedBool;
            }
        }
        
        private void cellStatusEnumArray_Color(All_ControlColors.ECellStatus[] cellStatusEnumArray)
        {
            // The loop bound comes from the argument, not from the cell count.
            for (int pCellInt = 0, tCellIndexMaxInt = cellStatusEnumArray.Length; pCellInt < tCellIndexMaxInt; pCellInt++)
            {
                _rct_CellArray[pCellInt].CellStatusEnum = cellStatusEnumArray[pCellInt];
            }
        }
      
        private void notSingleCellBoolArray_Color(bool[] notSingleCellBoolArray)
        {
            for (int pCellInt = 0; pCellInt < _tOTALCELLSINT; pCellInt++)
            {
                _rct_CellArray[pCellInt].NotSingleCellBool = notSingleCellBoolArray[pCellInt];
            }
        }

        /// <summary>
        /// Indices 10 and 11 are the top two cells, cells 11 and 12, so cell-10 mode leaves ten
        /// cells shown. Each cell's current visibility is checked first, so repeated calls skip
        /// redundant z-order changes. Sending hidden cells back and bringing restored ones forward
        /// settles which cell is drawn on top in the 2-pixel overlap.
        /// </summary>
        private void cell10ModeBool_Color(bool cell10ModeBool, bool visibleBool)
        {
            if (visibleBool)
            {
                if (cell10ModeBool)
                {
                    if (_rct_CellArray[10].VisibleBool)
                    {
                        _rct_CellArray[10].VisibleBool = false;
                        _rct_CellArray[10].SendToBack();
                    }
                    if (_rct_CellArray[11].VisibleBool)
                    {
                        _rct_CellArray[11].VisibleBool = false;
                        _rct_CellArray[11].SendToBack();
                    }
                }
                else
                {
                    if (!_rct_CellArray[10].VisibleBool)
                    {
                        _rct_CellArray[10].VisibleBool = true;
                        _rct_CellArray[10].BringToFront();
                    }
                    if (!_rct_CellArray[11].VisibleBool)
                    {
                        _rct_CellArray[11].VisibleBool = true;
                        _rct_CellArray[11].BringToFront();
                    }
                }
            }
        }

        private void dCCMaskStatusEnumArray_Color(All_ControlColors.EDCCMaskStatus[] dCCMaskStatusEnumArray)
        {
            // Each mask is written to the cell with the same index, starting from the bottom cell.
            for (int pCellInt = 0, tCellIndexMaxInt = dCCMaskStatusEnumArray.Length; pCellInt < tCellIndexMaxInt; pCellInt++)
            {
                _rct_CellArray[pCellInt].DCCMaskStatusEnum = dCCMaskStatusEnumArray[pCellInt];
            }
        }
    }
}
