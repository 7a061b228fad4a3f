/*
 * Shows three flag bytes as two-digit hex values in three titled boxes inside a "FLAGS" group box.
 * The constructor order matters: the designer boxes are created first, then the arrays are
 * allocated, then the index array is filled, and only then is DoneReadFlagsBool set. That last
 * step loops over the index array and would fail if it ran earlier. New bytes arrive through
 * Flags_Update, and Flags_Clear blanks the display while keeping the stored bytes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DaltaZa;

namespace CyveLin
{
    public class Gbx_L0e_FLGR : UserControl
    {
        /// <summary>
        /// Every loop walks exactly this many entries, so any byte or title array passed in must
        /// hold at least three items or indexing throws.
        /// </summary>
        private const int _aRRAYLENGTHINT = 3;
        private IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds the designer boxes by position (index 0 is FLGR0, and so on), so the loops can
        /// address them by index.
        /// </summary>
        private Txt_Lv1_ByteSingle1Title[] _aFlgrTxt_Arr;
        private Txt_Lv1_ByteSingle1Title txt_FLGRread2;
        private Txt_Lv1_ByteSingle1Title txt_FLGRread0;
        private Txt_Lv1_ByteSingle1Title txt_FLGRread1;
        private byte[] __fLGRreadByteArray;

        /// <summary>
        /// The setter only stores the array; the boxes stay unchanged until Flags_Update() or
        /// DoneReadFlagsBool = true redraws them.
        /// </summary>
        public byte[] FLGRreadByteArray
        {
            get { return this.__fLGRreadByteArray; }
            set { this.__fLGRreadByteArray = value; }
        }

        private string[] __fLGRreadTitleStringArray;

        public string[] FLGRreadTitleStringArray
        {
            get { return this.__fLGRreadTitleStringArray; }
            // Copies the first three entries into the box top titles; extra entries are ignored.
            set
            {
                this.__fLGRreadTitleStringArray = value;
                for (int _i_int = 0; _i_int < _aRRAYLENGTHINT; _i_int++)
                {
                    _aFlgrTxt_Arr[_i_int].TitleTopString = this.__fLGRreadTitleStringArray[_i_int];
                }
            }
        }

        private bool __doneReadFlagsBool;

        public bool DoneReadFlagsBool
        {
            get { return this.__doneReadFlagsBool; }
            // Setting true redraws the boxes from the stored bytes; setting false blanks them.
            set { doneReadFlagsBool_Set(value); }
        }

        private void initializeObjects()
        {
            _aFlgrTxt_Arr = new Txt_Lv1_ByteSingle1Title[_aRRAYLENGTHINT];
            this.__fLGRreadByteArray = new byte[_aRRAYLENGTHINT];
            this.__fLGRreadTitleStringArray = new string[] { "|FLGR0 |", "|FLGR1 |", "|FLGR2 |" };
        }

        private void flgrReadArray_L0e_Create()
        {
            _aFlgrTxt_Arr[0] = txt_FLGRread0;
            _aFlgrTxt_Arr[1] = txt_FLGRread1;
            _aFlgrTxt_Arr[2] = txt_FLGRread2;
        }

        private void initializeProperties()
        {
            // Takes the false path, so the boxes start blank with NormalMatch status instead of
            // the designer's Clear.
            this.DoneReadFlagsBool = false;
        }

        public Gbx_L0e_FLGR()
        {
            InitializeComponent();
            initializeObjects();
            flgrReadArray_L0e_Create();
            initializeProperties();
        }

        private void doneReadFlagsBool_Set(bool doneReadFlagsBool)
        {
            // This is an assignment, not a comparison: it stores the value, then branches on it.
            if (this.__doneReadFlagsBool = doneReadFlagsBool)
            {
                Flags_Update();
            }
            else
            {
                Flags_Clear();
            }
        }

        /// <summary>
        /// Only the display is reset; the stored byte array is kept, so a later Flags_Update()
        /// shows the old bytes again.
        /// </summary>
        public void Flags_Clear()
        {
            this.__doneReadFlagsBool = false;
            for (int _i_int = 0; _i_int < _aRRAYLENGTHINT; _i_int++)
            {
                _aFlgrTxt_Arr[_i_int].TextByteString = "";
                _aFlgrTxt_Arr[_i_int].TextByteStatusEnum = All_ControlColors.ETextStatus.NormalMatch;
            }
        }

        /// <summary>
        /// Keeps a reference to the caller's array, not a copy. Example: {0x0A, 0xFF, 0x03} shows
        /// "0A", "FF", "03". Status colours are left as they are.
        /// </summary>
        public void Flags_Update(byte[] fLGRreadByteArray)
        {
            this.__fLGRreadByteArray = fLGRreadByteArray;
            this.__doneReadFlagsBool = true;
            for (int _i_int = 0; _i_int < _aRRAYLENGTHINT; _i_int++)
            {
                _aFlgrTxt_Arr[_i_int].TextByteString = this.__fLGRreadByteArray[_i_int].ToString("X2");
            }
        }

        public void Flags_Update()
        {
            Flags_Update(this.__fLGRreadByteArray);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_FLGRread2 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_FLGRread1 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.txt_FLGRread0 = new CyveLin.Txt_Lv1_ByteSingle1Title();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.txt_FLGRread2);
            this.groupBox1.Controls.Add(this.txt_FLGRread1);
            this.groupBox1.Controls.Add(this.txt_FLGRread0);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.MaximumSize = new System.Drawing.Size(60, 128);
            this.groupBox1.MinimumSize = new System.Drawing.Size(60, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(60, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FLAGS";
            // 
            // txt_FLGRread2
            // 
            this.txt_FLGRread2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_FLGRread2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FLGRread2.Location = new System.Drawing.Point(9, 86);
            this.txt_FLGRread2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_FLGRread2.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_FLGRread2.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_FLGRread2.Name = "txt_FLGRread2";
            this.txt_FLGRread2.Size = new System.Drawing.Size(42, 40);
            this.txt_FLGRread2.TabIndex = 2;
            this.txt_FLGRread2.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FLGRread2.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_FLGRread2.TextByteString = "";
            this.txt_FLGRread2.TitleBottomString = "|BYTEb|";
            this.txt_FLGRread2.TitleBottomVisibleBool = false;
            this.txt_FLGRread2.TitleTopString = "|FLGR2 |";
            this.txt_FLGRread2.TitleTopVisibleBool = true;
            // 
            // txt_FLGRread1
            // 
            this.txt_FLGRread1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_FLGRread1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FLGRread1.Location = new System.Drawing.Point(9, 50);
            this.txt_FLGRread1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_FLGRread1.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_FLGRread1.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_FLGRread1.Name = "txt_FLGRread1";
            this.txt_FLGRread1.Size = new System.Drawing.Size(42, 40);
            this.txt_FLGRread1.TabIndex = 1;
            this.txt_FLGRread1.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FLGRread1.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_FLGRread1.TextByteString = "";
            this.txt_FLGRread1.TitleBottomString = "|BYTEb|";
            this.txt_FLGRread1.TitleBottomVisibleBool = false;
            this.txt_FLGRread1.TitleTopString = "|FLGR1 |";
            this.txt_FLGRread1.TitleTopVisibleBool = true;
            // 
            // txt_FLGRread0
            // 
            this.txt_FLGRread0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txt_FLGRread0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FLGRread0.Location = new System.Drawing.Point(9, 14);
            this.txt_FLGRread0.Margin = new System.Windows.Forms.Padding(0);
            this.txt_FLGRread0.MaximumSize = new System.Drawing.Size(42, 40);
            this.txt_FLGRread0.MinimumSize = new System.Drawing.Size(42, 40);
            this.txt_FLGRread0.Name = "txt_FLGRread0";
            this.txt_FLGRread0.Size = new System.Drawing.Size(42, 40);
            this.txt_FLGRread0.TabIndex = 0;
            this.txt_FLGRread0.TextByteAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FLGRread0.TextByteStatusEnum = CyveLin.All_ControlColors.ETextStatus.Clear;
            this.txt_FLGRread0.TextByteString = "";
            this.txt_FLGRread0.TitleBottomString = "|BYTEb|";
            this.txt_FLGRread0.TitleBottomVisibleBool = false;
            this.txt_FLGRread0.TitleTopString = "|FLGR0 |";
            this.txt_FLGRread0.TitleTopVisibleBool = true;
            // 
            // Gbx_L0e_FLGR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(62, 130);
            this.MinimumSize = new System.Drawing.Size(62, 130);
            this.Name = "Gbx_L0e_FLGR";
            this.Size = new System.Drawing.Size(62, 130);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
