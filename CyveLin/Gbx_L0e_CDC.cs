/*
 * Edits one configuration byte, CFGR0, through a fixed-size Windows Forms panel. Bits 7 to 3 map
 * to five check boxes, and bits 2 to 0 map to a wrapping 0–7 spinner that also picks a two-row
 * description of the chosen CDC mode. Each input keeps a private field holding either 0 or its
 * bit's mask, so the CFGR0adjustByte getter rebuilds the byte by OR-ing those fields, and its
 * setter splits an incoming byte back into controls and fields. User clicks on the bit inputs
 * raise CFGR0Click, and clicks on the global/custom radio pair raise GlobalCFGR0Click.
 */
namespace CyveLin
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Gbx_L0e_CDC : UserControl
    {
        private const byte _bitX_OFF = 0;
        private const byte _bit7_ON_WDTB = 0x80;
        private const byte _bit6_ON_GPIO2 = 0x40;
        private const byte _bit5_ON_GPIO1 = 0x20;
        private const byte _bit4_ON_LVLPL = 0x10;
        private const byte _bit3_ON_CELL10 = 8;
        /// <summary>
        /// One-based board number shown in the custom radio label; the BrdCurrentIndexInt setter
        /// keeps it at index plus one.
        /// </summary>
        private int _brdCurrentInt = 1;
        private IContainer components;
        private bool __cDCadjustMatchBool;
        /// <summary>
        /// Cache of the last composed or assigned CFGR0 value; the getter overwrites it from the
        /// bit fields on each read, so it never feeds back into the composition.
        /// </summary>
        private byte __cFGR0adjustByte = 0;
        private byte __cFGR0readByte;
        private byte __cFGR0writeByte;
        private int __brdCurrentIndexInt;
        /// <summary>
        /// Mirrors rdo_Global.Checked and starts true, matching the designer, which checks
        /// rdo_Global.
        /// </summary>
        private bool __globalCFGR0Bool = true;
        /// <summary>
        /// Colour pairs filled once by defineControlColors; CDCadjustMatchBool swaps between the
        /// NORMAL and CHANGE pairs.
        /// </summary>
        private Color _col_HEXbackCHANGE;
        private Color _col_HEXbackNORMAL;
        private Color _col_HEXbackREMIND;
        private Color _col_HEXtextCHANGE;
        private Color _col_HEXtextNORMAL;
        /// <summary>
        /// Per-bit contributions, each either 0 or its mask (8, 0x10, 0x20, 0x40, 0x80), written
        /// both by the *_Update methods and by the CheckedChanged handlers.
        /// </summary>
        private byte _bit3_CELL10;
        private byte _bit4_LVLPL;
        private byte _bit5_GPIO1;
        private byte _bit6_GPIO2;
        private byte _bit7_WDTB;
        /// <summary>
        /// Holds the spinner value 0–7, which is the low three bits of CFGR0.
        /// </summary>
        private byte _bits_CDC;
        private CheckBox chk_CELL10;
        private CheckBox chk_False;
        private CheckBox chk_GPIO1;
        private CheckBox chk_GPIO2;
        private CheckBox chk_LVLPL;
        private CheckBox chk_True;
        private CheckBox chk_WDTB;
        private GroupBox groupBox1;
        private Label lbl_CDC_line1;
        private Label lbl_CDC_line2;
        private Label lbl_CDC_line3;
        private Label lbl_CDC_line4;
        private NumericUpDown num_CDC;
        private Panel pnl_CDC_description;
        private RadioButton rdo_Custom;
        private RadioButton rdo_Global;
        private TextBox txt_CDC_description1;
        private TextBox txt_CDC_description2;

        /// <summary>
        /// Raised from the Click of each bit check box and from both Click and DoubleClick of the
        /// spinner.
        /// </summary>
        public event EventHandler CFGR0Click;

        /// <summary>
        /// Raised after a radio click, once __globalCFGR0Bool has been refreshed from rdo_Global.
        /// </summary>
        public event EventHandler GlobalCFGR0Click;

        /// <summary>
        /// Order matters: Create_BubbleEvents subscribes to controls that InitializeComponent
        /// creates, so reversing these calls would dereference null control fields.
        /// </summary>
        public Gbx_L0e_CDC()
        {
            this.InitializeComponent();
            this.Create_BubbleEvents();
            this.defineControlColors();
        }

        /// <summary>
        /// Rebuilds CFGR0 from the cached bit fields rather than by reading the controls. For
        /// example, WDTB 0x80, GPIO1 0x20, LVLPL 0x10, CDC 5 and the rest 0 give 0x80|0x20|0x10|5 =
        /// 0xB5.
        /// </summary>
        private byte val_Lv0_cgfr0Adjust_Update()
        {
            byte num = 0;
            num = (byte)(((this._bit7_WDTB | this._bit6_GPIO2) | (this._bit5_GPIO1 | this._bit4_LVLPL)) | (this._bit3_CELL10 | this._bits_CDC));
            return num;
        }

        /// <summary>
        /// Like its siblings, this sets both the check box and its field directly. Assigning
        /// Checked raises CheckedChanged only when the state really changes, so writing the field
        /// here keeps it right either way.
        /// </summary>
        private void ctl_L1e_chk_CELL10_Update(byte cfgr0In)
        {
            if ((cfgr0In & 8) == 8)
            {
                this.chk_CELL10.Checked = true;
                this._bit3_CELL10 = 8;
            }
            else
            {
                this.chk_CELL10.Checked = false;
                this._bit3_CELL10 = 0;
            }
        }

        private void ctl_L1e_chk_GPIO1_Update(byte cfgr0In)
        {
            if ((cfgr0In & 0x20) == 0x20)
            {
                this.chk_GPIO1.Checked = true;
                this._bit5_GPIO1 = 0x20;
            }
            else
            {
                this.chk_GPIO1.Checked = false;
                this._bit5_GPIO1 = 0;
            }
        }

        private void ctl_L1e_chk_GPIO2_Update(byte cfgr0In)
        {
            if ((cfgr0In & 0x40) == 0x40)
            {
                this.chk_GPIO2.Checked = true;
                this._bit6_GPIO2 = 0x40;
            }
            else
            {
                this.chk_GPIO2.Checked = false;
                this._bit6_GPIO2 = 0;
            }
        }

        private void ctl_L1e_chk_LVLPL_Update(byte cfgr0In)
        {
            if ((cfgr0In & 0x10) == 0x10)
            {
                this.chk_LVLPL.Checked = true;
                this._bit4_LVLPL = 0x10;
            }
            else
            {
                this.chk_LVLPL.Checked = false;
                this._bit4_LVLPL = 0;
            }
        }

        /// <summary>
        /// Masks the low three bits, so the spinner always receives 0–7 (0xB5 &amp; 7 = 5); when
        /// the value differs, num_CDC_ValueChanged also refreshes the description rows.
        /// </summary>
        private void ctl_L1e_num_CDC_upDown_Update(byte cfgr0In)
        {
            int num = cfgr0In & 7;
            this.num_CDC.Value = num;
            this._bits_CDC = (byte)num;
        }

        /// <summary>
        /// Spreads an incoming byte over all six inputs; bits 7 to 3 and 2 to 0 together cover all
        /// eight bits, so each bit lands in exactly one control.
        /// </summary>
        private void ctl_Lv0_cgfr0Adjust_Update(byte cfgr0In)
        {
            this.ctl__L1e_chk_WDTB_Update(cfgr0In);
            this.ctl_L1e_chk_GPIO2_Update(cfgr0In);
            this.ctl_L1e_chk_GPIO1_Update(cfgr0In);
            this.ctl_L1e_chk_LVLPL_Update(cfgr0In);
            this.ctl_L1e_chk_CELL10_Update(cfgr0In);
            this.ctl_L1e_num_CDC_upDown_Update(cfgr0In);
        }

        private void ctl__L1e_chk_WDTB_Update(byte cfgr0In)
        {
            if ((cfgr0In & 0x80) == 0x80)
            {
                this.chk_WDTB.Checked = true;
                this._bit7_WDTB = 0x80;
            }
            else
            {
                this.chk_WDTB.Checked = false;
                this._bit7_WDTB = 0;
            }
        }

        /// <summary>
        /// Loads the normal and changed text-box colour pairs and the remind back colour from
        /// All_ControlColors; the remind text colour is fetched into a local and not kept.
        /// </summary>
        private void defineControlColors()
        {
            Color color;
            Color textColor;
            const bool match = true;
            All_ControlColors.TextBoxColors_Out(match, All_ControlColors.ETextStatus.NormalMatch, out color, out this._col_HEXtextNORMAL);
            this._col_HEXbackNORMAL = color;
            All_ControlColors.TextBoxColors_Out(match, All_ControlColors.ETextStatus.AdjustChanged, out color, out this._col_HEXtextCHANGE);
            this._col_HEXbackCHANGE = color;
            All_ControlColors.ButtonColors_Out(All_ControlColors.EBtnStatus.Remind, out color, out textColor);
            this._col_HEXbackREMIND = color;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pads single-digit boards with a space so labels line up: 9 gives "CUSTOM BRD# 9", 12
        /// gives "CUSTOM BRD#12".
        /// </summary>
        private void rdo_Custom_L0e_Text(int brdCurrentInt)
        {
            string str = "";
            string str2 = "";
            if (brdCurrentInt > 9)
            {
                str2 = "BRD#" + brdCurrentInt;
            }
            else
            {
                str2 = "BRD# " + brdCurrentInt;
            }
            str = "CUSTOM " + str2;
            this.rdo_Custom.Text = str;
        }

        /// <summary>
        /// Fills the two read-only description rows for CDC modes 0–7, in columns under the
        /// lbl_CDC_line2–4 headers. The switch has no default, so any other mode writes empty
        /// strings to both rows.
        /// </summary>
        private void txt_Lv0_lines_update(int textMode)
        {
            string text = "";
            string str2 = "";
            switch (textMode)
            {
                case 0:
                    text = "|      Comparator Off     |                 Yes                |                   N/A                   |";
                    str2 = "| default StandbyMode |          VREF is OFF!         |             ADC is OFF!           |";
                    break;

                case 1:
                    text = "|       Comparator Off    |                 No                  |                   13mS                  |";
                    str2 = "|                                    |                                       |           (Cell Voltage)            |";
                    break;

                case 2:
                    text = "|               13mS            |                 No                  |                   13mS                |";
                    str2 = "|                                    |                                       |           (Cell Voltage)            |";
                    break;

                case 3:
                    text = "|              130mS           |                 No                  |                   13mS                |";
                    str2 = "|                                    |                                       |           (Cell Voltage)            |";
                    break;

                case 4:
                    text = "|               500mS          |                 No                  |                   13mS                |";
                    str2 = "|                                    |                                       |           (Cell Voltage)            |";
                    break;

                case 5:
                    text = "|               130mS          |                Yes                 |                   21mS                |";
                    str2 = "|                                    |     8mS output settling    |  8mS VREF + 13mS Cell V  |";
                    break;

                case 6:
                    text = "|               500mS          |                Yes                 |                   21mS                |";
                    str2 = "|                                    |     8mS output settling    |  8mS VREF + 13mS Cell V  |";
                    break;

                case 7:
                    text = "|             2000mS          |                Yes                 |                   21mS                |";
                    str2 = "|                                    |     8mS output settling    |  8mS VREF + 13mS Cell V  |";
                    break;
            }
            this.txt_CDC_description1.Text = text;
            this.txt_CDC_description2.Text = str2;
        }

        /// <summary>
        /// Wires each input twice: CheckedChanged and ValueChanged keep the bit fields current,
        /// while Click (and the spinner's DoubleClick) forward to CFGR0Click. Both radios share one
        /// handler.
        /// </summary>
        protected void Create_BubbleEvents()
        {
            this.chk_WDTB.CheckedChanged += new EventHandler(this.chk_WDTB_CheckedChanged);
            this.chk_GPIO2.CheckedChanged += new EventHandler(this.chk_GPIO2_CheckedChanged);
            this.chk_GPIO1.CheckedChanged += new EventHandler(this.chk_GPIO1_CheckedChanged);
            this.chk_LVLPL.CheckedChanged += new EventHandler(this.chk_LVLPL_CheckedChanged);
            this.chk_CELL10.CheckedChanged += new EventHandler(this.chk_CELL10_CheckedChanged);
            this.chk_WDTB.Click += new EventHandler(this.chk_WDTB_Click);
            this.chk_GPIO2.Click += new EventHandler(this.chk_GPIO2_Click);
            this.chk_GPIO1.Click += new EventHandler(this.chk_GPIO1_Click);
            this.chk_LVLPL.Click += new EventHandler(this.chk_LVLPL_Click);
            this.chk_CELL10.Click += new EventHandler(this.chk_CELL10_Click);
            this.num_CDC.ValueChanged += new EventHandler(this.num_CDC_ValueChanged);
            this.num_CDC.Click += new EventHandler(this.num_CDC_Click);
            this.num_CDC.DoubleClick += new EventHandler(this.num_CDC_Click);
            this.rdo_Global.Click += new EventHandler(this.rdo_GlobalCustom_Click);
            this.rdo_Custom.Click += new EventHandler(this.rdo_GlobalCustom_Click);
        }

        /// <summary>
        /// Lays out a fixed 420x150 group box. The spinner's range is -1 to 8, one step beyond 0–7
        /// at each end, so num_CDC_ValueChanged can wrap it, and ReadOnly blocks typed entry.
        /// chk_True and chk_False are disabled legends, not bit inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.chk_WDTB = new CheckBox();
            this.chk_False = new CheckBox();
            this.chk_True = new CheckBox();
            this.rdo_Custom = new RadioButton();
            this.rdo_Global = new RadioButton();
            this.lbl_CDC_line2 = new Label();
            this.chk_CELL10 = new CheckBox();
            this.chk_LVLPL = new CheckBox();
            this.chk_GPIO1 = new CheckBox();
            this.chk_GPIO2 = new CheckBox();
            this.pnl_CDC_description = new Panel();
            this.txt_CDC_description1 = new TextBox();
            this.txt_CDC_description2 = new TextBox();
            this.num_CDC = new NumericUpDown();
            this.lbl_CDC_line4 = new Label();
            this.lbl_CDC_line3 = new Label();
            this.lbl_CDC_line1 = new Label();
            this.groupBox1.SuspendLayout();
            this.pnl_CDC_description.SuspendLayout();
            ((ISupportInitialize)this.num_CDC).BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.chk_WDTB);
            this.groupBox1.Controls.Add(this.chk_False);
            this.groupBox1.Controls.Add(this.chk_True);
            this.groupBox1.Controls.Add(this.rdo_Custom);
            this.groupBox1.Controls.Add(this.rdo_Global);
            this.groupBox1.Controls.Add(this.lbl_CDC_line2);
            this.groupBox1.Controls.Add(this.chk_CELL10);
            this.groupBox1.Controls.Add(this.chk_LVLPL);
            this.groupBox1.Controls.Add(this.chk_GPIO1);
            this.groupBox1.Controls.Add(this.chk_GPIO2);
            this.groupBox1.Controls.Add(this.pnl_CDC_description);
            this.groupBox1.Controls.Add(this.num_CDC);
            this.groupBox1.Controls.Add(this.lbl_CDC_line4);
            this.groupBox1.Controls.Add(this.lbl_CDC_line3);
            this.groupBox1.Controls.Add(this.lbl_CDC_line1);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(0);
            this.groupBox1.MaximumSize = new Size(420, 150);
            this.groupBox1.MinimumSize = new Size(420, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(420, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SET I/O MODE";
            this.chk_WDTB.AutoSize = true;
            this.chk_WDTB.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_WDTB.Location = new Point(6, 30);
            this.chk_WDTB.Margin = new Padding(0);
            this.chk_WDTB.MaximumSize = new Size(0xce, 0x12);
            this.chk_WDTB.MinimumSize = new Size(0xce, 0x12);
            this.chk_WDTB.Name = "chk_WDTB";
            this.chk_WDTB.Size = new Size(0xce, 0x12);
            this.chk_WDTB.TabIndex = 8;
            this.chk_WDTB.Text = "WDTB STATUS bit7 1=Hi, 0=Low.";
            this.chk_WDTB.UseVisualStyleBackColor = true;
            this.chk_False.AutoSize = true;
            this.chk_False.BackColor = SystemColors.Control;
            this.chk_False.Enabled = false;
            this.chk_False.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chk_False.ForeColor = SystemColors.ControlText;
            this.chk_False.Location = new Point(0x70, 13);
            this.chk_False.Margin = new Padding(0);
            this.chk_False.Name = "chk_False";
            this.chk_False.Size = new Size(0x66, 0x12);
            this.chk_False.TabIndex = 0x10;
            this.chk_False.Text = "Unchecked=0 ";
            this.chk_False.UseVisualStyleBackColor = false;
            this.chk_True.BackColor = SystemColors.Control;
            this.chk_True.Checked = true;
            this.chk_True.CheckState = CheckState.Checked;
            this.chk_True.Enabled = false;
            this.chk_True.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chk_True.ForeColor = SystemColors.ControlText;
            this.chk_True.Location = new Point(6, 13);
            this.chk_True.Margin = new Padding(0);
            this.chk_True.Name = "chk_True";
            this.chk_True.Size = new Size(0x6e, 0x12);
            this.chk_True.TabIndex = 15;
            this.chk_True.Text = " Checked=1 ";
            this.chk_True.UseVisualStyleBackColor = false;
            this.rdo_Custom.AutoSize = true;
            this.rdo_Custom.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rdo_Custom.Location = new Point(0x134, 80);
            this.rdo_Custom.Margin = new Padding(0);
            this.rdo_Custom.Name = "rdo_Custom";
            this.rdo_Custom.Size = new Size(0x6b, 0x12);
            this.rdo_Custom.TabIndex = 14;
            this.rdo_Custom.Text = "CUSTOM BRD# 1";
            this.rdo_Custom.UseVisualStyleBackColor = true;
            this.rdo_Global.AutoSize = true;
            this.rdo_Global.Checked = true;
            this.rdo_Global.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rdo_Global.Location = new Point(0x134, 0x42);
            this.rdo_Global.Margin = new Padding(0);
            this.rdo_Global.Name = "rdo_Global";
            this.rdo_Global.Size = new Size(0x69, 0x12);
            this.rdo_Global.TabIndex = 13;
            this.rdo_Global.TabStop = true;
            this.rdo_Global.Text = "GLOBAL CFGR0";
            this.rdo_Global.UseVisualStyleBackColor = true;
            this.lbl_CDC_line2.AutoSize = true;
            this.lbl_CDC_line2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_CDC_line2.Location = new Point(3, 0x4b);
            this.lbl_CDC_line2.Name = "lbl_CDC_line2";
            this.lbl_CDC_line2.Size = new Size(0x178, 14);
            this.lbl_CDC_line2.TabIndex = 1;
            this.lbl_CDC_line2.Text = "| UV/OV Comparator    | VREF Powered Down   | Cell Voltage                         |";
            this.chk_CELL10.AutoSize = true;
            this.chk_CELL10.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_CELL10.Location = new Point(0xd8, 0x2d);
            this.chk_CELL10.Margin = new Padding(0);
            this.chk_CELL10.Name = "chk_CELL10";
            this.chk_CELL10.Size = new Size(0xc5, 0x12);
            this.chk_CELL10.TabIndex = 12;
            this.chk_CELL10.Text = "CELL10 bit3 1=10-Cells, 0=12-Cells.";
            this.chk_CELL10.UseVisualStyleBackColor = true;
            this.chk_LVLPL.AutoSize = true;
            this.chk_LVLPL.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_LVLPL.Location = new Point(0xd8, 30);
            this.chk_LVLPL.Margin = new Padding(0);
            this.chk_LVLPL.Name = "chk_LVLPL";
            this.chk_LVLPL.Size = new Size(0xc2, 0x12);
            this.chk_LVLPL.TabIndex = 11;
            this.chk_LVLPL.Text = "LVLPL  bit4 1=Level, 0=Toggle Poll.";
            this.chk_LVLPL.UseVisualStyleBackColor = true;
            this.chk_GPIO1.AutoSize = true;
            this.chk_GPIO1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_GPIO1.Location = new Point(0xd8, 15);
            this.chk_GPIO1.Margin = new Padding(0);
            this.chk_GPIO1.Name = "chk_GPIO1";
            this.chk_GPIO1.Size = new Size(0xab, 0x12);
            this.chk_GPIO1.TabIndex = 10;
            this.chk_GPIO1.Text = "GPIO1 bit5 1=Hi-Z, 0=OutLow.";
            this.chk_GPIO1.UseVisualStyleBackColor = true;
            this.chk_GPIO2.AutoSize = true;
            this.chk_GPIO2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_GPIO2.Location = new Point(6, 0x2d);
            this.chk_GPIO2.Margin = new Padding(0);
            this.chk_GPIO2.Name = "chk_GPIO2";
            this.chk_GPIO2.Size = new Size(0xab, 0x12);
            this.chk_GPIO2.TabIndex = 9;
            this.chk_GPIO2.Text = "GPIO2 bit6 1=Hi-Z, 0=OutLow.";
            this.chk_GPIO2.UseVisualStyleBackColor = true;
            this.pnl_CDC_description.BorderStyle = BorderStyle.Fixed3D;
            this.pnl_CDC_description.Controls.Add(this.txt_CDC_description1);
            this.pnl_CDC_description.Controls.Add(this.txt_CDC_description2);
            this.pnl_CDC_description.Location = new Point(6, 0x70);
            this.pnl_CDC_description.Name = "pnl_CDC_description";
            this.pnl_CDC_description.Size = new Size(0x16e, 30);
            this.pnl_CDC_description.TabIndex = 7;
            this.txt_CDC_description1.BackColor = SystemColors.Window;
            this.txt_CDC_description1.BorderStyle = BorderStyle.None;
            this.txt_CDC_description1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_CDC_description1.Location = new Point(-2, 0);
            this.txt_CDC_description1.Margin = new Padding(0);
            this.txt_CDC_description1.MaximumSize = new Size(0x16e, 13);
            this.txt_CDC_description1.MinimumSize = new Size(0x16e, 13);
            this.txt_CDC_description1.Name = "txt_CDC_description1";
            this.txt_CDC_description1.ReadOnly = true;
            this.txt_CDC_description1.Size = new Size(0x16e, 13);
            this.txt_CDC_description1.TabIndex = 4;
            this.txt_CDC_description1.Text = "|      Comparator Off     |                 Yes                |                   N/A                   |";
            this.txt_CDC_description2.BackColor = SystemColors.Window;
            this.txt_CDC_description2.BorderStyle = BorderStyle.None;
            this.txt_CDC_description2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_CDC_description2.Location = new Point(-2, 13);
            this.txt_CDC_description2.Margin = new Padding(0);
            this.txt_CDC_description2.MaximumSize = new Size(0x16e, 13);
            this.txt_CDC_description2.MinimumSize = new Size(0x16e, 13);
            this.txt_CDC_description2.Name = "txt_CDC_description2";
            this.txt_CDC_description2.ReadOnly = true;
            this.txt_CDC_description2.Size = new Size(0x16e, 13);
            this.txt_CDC_description2.TabIndex = 6;
            this.txt_CDC_description2.Text = "| default StandbyMode |          VREF is OFF!         |             ADC is OFF!           |";
            this.num_CDC.BackColor = SystemColors.Window;
            this.num_CDC.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.num_CDC.Location = new Point(0x174, 0x70);
            this.num_CDC.Margin = new Padding(0);
            this.num_CDC.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.num_CDC.MaximumSize = new Size(0x26, 0);
            this.num_CDC.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.num_CDC.MinimumSize = new Size(0x26, 0);
            this.num_CDC.Name = "num_CDC";
            this.num_CDC.ReadOnly = true;
            this.num_CDC.Size = new Size(0x26, 0x20);
            this.num_CDC.TabIndex = 5;
            this.num_CDC.TextAlign = HorizontalAlignment.Center;
            this.lbl_CDC_line4.AutoSize = true;
            this.lbl_CDC_line4.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_CDC_line4.Location = new Point(3, 0x63);
            this.lbl_CDC_line4.Name = "lbl_CDC_line4";
            this.lbl_CDC_line4.Size = new Size(410, 14);
            this.lbl_CDC_line4.TabIndex = 3;
            this.lbl_CDC_line4.Text = "|                                    | Measurements               | Time                                    | CDC# |";
            this.lbl_CDC_line3.AutoSize = true;
            this.lbl_CDC_line3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_CDC_line3.Location = new Point(3, 0x57);
            this.lbl_CDC_line3.Name = "lbl_CDC_line3";
            this.lbl_CDC_line3.Size = new Size(0x178, 14);
            this.lbl_CDC_line3.TabIndex = 2;
            this.lbl_CDC_line3.Text = "| Period                         | Between                        | Measurement                      |";
            this.lbl_CDC_line1.AutoSize = true;
            this.lbl_CDC_line1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_CDC_line1.Location = new Point(3, 0x3e);
            this.lbl_CDC_line1.Name = "lbl_CDC_line1";
            this.lbl_CDC_line1.Size = new Size(0x124, 14);
            this.lbl_CDC_line1.TabIndex = 0;
            this.lbl_CDC_line1.Text = "Set CDC (Comparator Duty Cycle)  CDC[2]   CDC[1]   CDC[0]";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupBox1);
            base.Margin = new Padding(0);
            base.MaximumSize = new Size(0x1a6, 0x98);
            base.MinimumSize = new Size(0x1a6, 0x98);
            base.Name = "Gbx_CDCProto10";
            base.Size = new Size(0x1a6, 0x98);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl_CDC_description.ResumeLayout(false);
            this.pnl_CDC_description.PerformLayout();
            ((ISupportInitialize)this.num_CDC).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Forwards spinner clicks and double-clicks as CFGR0Click, with the spinner as sender.
        /// </summary>
        protected void num_CDC_Click(object sender, EventArgs e)
        {
            this.CFGR0Click(sender, e);
        }

        /// <summary>
        /// Wraps the spinner: stepping below 0 reaches -1 and becomes 7, and stepping above 7
        /// reaches 8 and becomes 0. Each correcting assignment raises ValueChanged again, so a down
        /// step from 0 first runs an inner call for 7, then the outer call repeats the same update
        /// with 7.
        /// </summary>
        protected void num_CDC_ValueChanged(object sender, EventArgs e)
        {
            if (this.num_CDC.Value == -1M)
            {
                this.num_CDC.Value = 7M;
            }
            if (this.num_CDC.Value == 8M)
            {
                this.num_CDC.Value = 0M;
            }
            int textMode = (int) this.num_CDC.Value;
            this.txt_Lv0_lines_update(textMode);
            this._bits_CDC = (byte) textMode;
        }

        /// <summary>
        /// Stores rdo_Global.Checked before raising GlobalCFGR0Click. A click on either radio fires
        /// this, even when the selection does not change.
        /// </summary>
        protected void rdo_GlobalCustom_Click(object sender, EventArgs e)
        {
            this.__globalCFGR0Bool = this.rdo_Global.Checked;
            this.GlobalCFGR0Click(sender, e);
        }

        /// <summary>
        /// The getter recomposes from the bit fields on every read. The setter pushes the byte into
        /// controls and fields, e.g. 0xB5 checks WDTB, GPIO1 and LVLPL, clears GPIO2 and CELL10,
        /// and sets the spinner to 5.
        /// </summary>
        public byte CFGR0adjustByte
        {
            get
            {
                this.__cFGR0adjustByte = this.val_Lv0_cgfr0Adjust_Update();
                return this.__cFGR0adjustByte;
            }
            set
            {
                this.__cFGR0adjustByte = value;
                this.ctl_Lv0_cgfr0Adjust_Update(this.__cFGR0adjustByte);
            }
        }

        /// <summary>
        /// Write-only: true restores the normal colours, false marks both description rows and the
        /// spinner with the change colours.
        /// </summary>
        public bool CDCadjustMatchBool
        {
            set
            {
                this.__cDCadjustMatchBool = value;
                Color backColor = this._col_HEXbackCHANGE;
                Color foreColor = this._col_HEXtextCHANGE;
                if (this.__cDCadjustMatchBool)
                {
                    backColor = this._col_HEXbackNORMAL;
                    foreColor = this._col_HEXtextNORMAL;
                }
                this.txt_CDC_description1.BackColor = backColor;
                this.txt_CDC_description1.ForeColor = foreColor;
                this.txt_CDC_description2.BackColor = backColor;
                this.txt_CDC_description2.ForeColor = foreColor;
                this.num_CDC.BackColor = backColor;
                this.num_CDC.ForeColor = foreColor;
            }
        }

        /// <summary>
        /// Plain storage that does not touch any control or bit field.
        /// </summary>
        public byte CFGR0readByte
        {
            get
            {
                return this.__cFGR0readByte;
            }
            set
            {
                this.__cFGR0readByte = value;
            }
        }

        public byte CFGR0writeByte
        {
            get
            {
                return this.__cFGR0writeByte;
            }
            set
            {
                this.__cFGR0writeByte = value;
            }
        }

        /// <summary>
        /// Takes a zero-based index and shows it one-based: index 0 labels the custom radio "CUSTOM
        /// BRD# 1".
        /// </summary>
        public int BrdCurrentIndexInt
        {
            get
            {
                return this.__brdCurrentIndexInt;
            }
            set
            {
                this.__brdCurrentIndexInt = value;
                this._brdCurrentInt = this.__brdCurrentIndexInt + 1;
                this.rdo_Custom_L0e_Text(this._brdCurrentInt);
            }
        }

        /// <summary>
        /// The getter reads rdo_Global live, so it reflects user clicks; the setter checks one
        /// radio and clears the other explicitly.
        /// </summary>
        public bool GlobalCFGR0Bool
        {
            get
            {
                this.__globalCFGR0Bool = this.rdo_Global.Checked;
                return this.__globalCFGR0Bool;
            }
            set
            {
                this.__globalCFGR0Bool = value;
                this.rdo_Global.Checked = this.__globalCFGR0Bool;
                this.rdo_Custom.Checked = !this.__globalCFGR0Bool;
            }
        }

        /// <summary>
        /// Keeps the WDTB field in step with user toggles; the CheckedChanged handlers below do the
        /// same for their own bits.
        /// </summary>
        protected void chk_WDTB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_WDTB.Checked)
            {
                this._bit7_WDTB = 0x80;
            }
            else
            {
                this._bit7_WDTB = 0;
            }
        }

        /// <summary>
        /// A CheckBox toggles its state before raising Click, so _bit7_WDTB is already updated when
        /// CFGR0Click fires.
        /// </summary>
        protected void chk_WDTB_Click(object sender, EventArgs e)
        {
            this.CFGR0Click(sender, e);
        }

        protected void chk_GPIO2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_GPIO2.Checked)
            {
                this._bit6_GPIO2 = 0x40;
            }
            else
            {
                this._bit6_GPIO2 = 0;
            }
        }

        protected void chk_GPIO2_Click(object sender, EventArgs e)
        {
            this.CFGR0Click(sender, e);
        }

        protected void chk_GPIO1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_GPIO1.Checked)
            {
                this._bit5_GPIO1 = 0x20;
            }
            else
            {
                this._bit5_GPIO1 = 0;
            }
        }

        protected void chk_GPIO1_Click(object sender, EventArgs e)
        {
            this.CFGR0Click(sender, e);
        }

        /// <summary>
        /// Sets bit 4 (0x10) when checked, 0 otherwise.
        /// </summary>
        protected void chk_LVLPL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_LVLPL.Checked)
            {
                this._bit4_LVLPL = 0x10;
            }
            else
            {
                this._bit4_LVLPL = 0;
            }
        }

        protected void chk_LVLPL_Click(object sender, EventArgs e)
        {
            this.CFGR0Click(sender, e);
        }

        /// <summary>
        /// Sets bit 3 (8) when checked, 0 otherwise.
        /// </summary>
        protected void chk_CELL10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_CELL10.Checked)
            {
                this._bit3_CELL10 = 8;
            }
            else
            {
                this._bit3_CELL10 = 0;
            }
        }

        /// <summary>
        /// Like the other bit Click handlers, this forwards to CFGR0Click after CheckedChanged has
        /// already updated _bit3_CELL10.
        /// </summary>
        protected void chk_CELL10_Click(object sender, EventArgs e)
        {
            this.CFGR0Click(sender, e);
        }
    }
}
