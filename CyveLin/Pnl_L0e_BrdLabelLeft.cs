/*
 * Fixed 56 by 218 column of row captions: a board-number label, an address label and twelve cell
 * labels running from CELL12 at the top down to CELL 1. AddressableBool switches the address
 * caption between "ADDRESS" and "PEC". The constructor sets it to false, so "PEC" replaces the
 * designer's text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyveLin
{
    public class Pnl_L0e_BrdLabelLeft : UserControl
    {
        #region designer generated
        private IContainer components;
        private Label lbl_BrdNumber;
        private Label lbl_Address;
        private Label lbl_Cell12;
        private Label lbl_Cell11;
        private Label lbl_Cell10;
        private Label lbl_Cell09;
        private Label lbl_Cell08;
        private Label lbl_Cell07;
        private Label lbl_Cell06;
        private Label lbl_Cell05;
        private Label lbl_Cell04;
        private Label lbl_Cell03;
        private Label lbl_Cell02;
        private Label lbl_Cell01;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_BrdNumber = new System.Windows.Forms.Label();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.lbl_Cell12 = new System.Windows.Forms.Label();
            this.lbl_Cell11 = new System.Windows.Forms.Label();
            this.lbl_Cell10 = new System.Windows.Forms.Label();
            this.lbl_Cell09 = new System.Windows.Forms.Label();
            this.lbl_Cell08 = new System.Windows.Forms.Label();
            this.lbl_Cell07 = new System.Windows.Forms.Label();
            this.lbl_Cell06 = new System.Windows.Forms.Label();
            this.lbl_Cell05 = new System.Windows.Forms.Label();
            this.lbl_Cell04 = new System.Windows.Forms.Label();
            this.lbl_Cell03 = new System.Windows.Forms.Label();
            this.lbl_Cell02 = new System.Windows.Forms.Label();
            this.lbl_Cell01 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_BrdNumber
            // 
            this.lbl_BrdNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BrdNumber.Location = new System.Drawing.Point(0, 16);
            this.lbl_BrdNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BrdNumber.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_BrdNumber.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_BrdNumber.Name = "lbl_BrdNumber";
            this.lbl_BrdNumber.Size = new System.Drawing.Size(56, 16);
            this.lbl_BrdNumber.TabIndex = 81;
            this.lbl_BrdNumber.Text = "BOARD#";
            this.lbl_BrdNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Address
            // 
            this.lbl_Address.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Address.Location = new System.Drawing.Point(0, 32);
            this.lbl_Address.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Address.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Address.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(56, 16);
            this.lbl_Address.TabIndex = 80;
            this.lbl_Address.Text = "ADDRESS";
            this.lbl_Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell12
            // 
            this.lbl_Cell12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell12.Location = new System.Drawing.Point(0, 48);
            this.lbl_Cell12.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell12.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell12.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell12.Name = "lbl_Cell12";
            this.lbl_Cell12.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell12.TabIndex = 79;
            this.lbl_Cell12.Text = "CELL12";
            this.lbl_Cell12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell11
            // 
            this.lbl_Cell11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell11.Location = new System.Drawing.Point(0, 62);
            this.lbl_Cell11.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell11.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell11.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell11.Name = "lbl_Cell11";
            this.lbl_Cell11.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell11.TabIndex = 78;
            this.lbl_Cell11.Text = "CELL11";
            this.lbl_Cell11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell10
            // 
            this.lbl_Cell10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell10.Location = new System.Drawing.Point(0, 76);
            this.lbl_Cell10.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell10.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell10.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell10.Name = "lbl_Cell10";
            this.lbl_Cell10.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell10.TabIndex = 77;
            this.lbl_Cell10.Text = "CELL10";
            this.lbl_Cell10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell09
            // 
            this.lbl_Cell09.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell09.Location = new System.Drawing.Point(0, 90);
            this.lbl_Cell09.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell09.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell09.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell09.Name = "lbl_Cell09";
            this.lbl_Cell09.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell09.TabIndex = 76;
            this.lbl_Cell09.Text = "CELL 9";
            this.lbl_Cell09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell08
            // 
            this.lbl_Cell08.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell08.Location = new System.Drawing.Point(0, 104);
            this.lbl_Cell08.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell08.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell08.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell08.Name = "lbl_Cell08";
            this.lbl_Cell08.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell08.TabIndex = 75;
            this.lbl_Cell08.Text = "CELL 8";
            this.lbl_Cell08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell07
            // 
            this.lbl_Cell07.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell07.Location = new System.Drawing.Point(0, 118);
            this.lbl_Cell07.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell07.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell07.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell07.Name = "lbl_Cell07";
            this.lbl_Cell07.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell07.TabIndex = 74;
            this.lbl_Cell07.Text = "CELL 7";
            this.lbl_Cell07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell06
            // 
            this.lbl_Cell06.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell06.Location = new System.Drawing.Point(0, 132);
            this.lbl_Cell06.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell06.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell06.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell06.Name = "lbl_Cell06";
            this.lbl_Cell06.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell06.TabIndex = 73;
            this.lbl_Cell06.Text = "CELL 6";
            this.lbl_Cell06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell05
            // 
            this.lbl_Cell05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell05.Location = new System.Drawing.Point(0, 146);
            this.lbl_Cell05.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell05.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell05.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell05.Name = "lbl_Cell05";
            this.lbl_Cell05.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell05.TabIndex = 72;
            this.lbl_Cell05.Text = "CELL 5";
            this.lbl_Cell05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell04
            // 
            this.lbl_Cell04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell04.Location = new System.Drawing.Point(0, 160);
            this.lbl_Cell04.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell04.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell04.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell04.Name = "lbl_Cell04";
            this.lbl_Cell04.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell04.TabIndex = 71;
            this.lbl_Cell04.Text = "CELL 4";
            this.lbl_Cell04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell03
            // 
            this.lbl_Cell03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell03.Location = new System.Drawing.Point(0, 174);
            this.lbl_Cell03.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell03.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell03.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell03.Name = "lbl_Cell03";
            this.lbl_Cell03.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell03.TabIndex = 70;
            this.lbl_Cell03.Text = "CELL 3";
            this.lbl_Cell03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell02
            // 
            this.lbl_Cell02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell02.Location = new System.Drawing.Point(0, 188);
            this.lbl_Cell02.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell02.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell02.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell02.Name = "lbl_Cell02";
            this.lbl_Cell02.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell02.TabIndex = 69;
            this.lbl_Cell02.Text = "CELL 2";
            this.lbl_Cell02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Cell01
            // 
            this.lbl_Cell01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell01.Location = new System.Drawing.Point(0, 202);
            this.lbl_Cell01.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Cell01.MaximumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell01.MinimumSize = new System.Drawing.Size(56, 16);
            this.lbl_Cell01.Name = "lbl_Cell01";
            this.lbl_Cell01.Size = new System.Drawing.Size(56, 16);
            this.lbl_Cell01.TabIndex = 68;
            this.lbl_Cell01.Text = "CELL 1";
            this.lbl_Cell01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pnl_BrdLabelLeftProto2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbl_BrdNumber);
            this.Controls.Add(this.lbl_Address);
            this.Controls.Add(this.lbl_Cell12);
            this.Controls.Add(this.lbl_Cell11);
            this.Controls.Add(this.lbl_Cell10);
            this.Controls.Add(this.lbl_Cell09);
            this.Controls.Add(this.lbl_Cell08);
            this.Controls.Add(this.lbl_Cell07);
            this.Controls.Add(this.lbl_Cell06);
            this.Controls.Add(this.lbl_Cell05);
            this.Controls.Add(this.lbl_Cell04);
            this.Controls.Add(this.lbl_Cell03);
            this.Controls.Add(this.lbl_Cell02);
            this.Controls.Add(this.lbl_Cell01);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(56, 218);
            this.MinimumSize = new System.Drawing.Size(56, 218);
            this.Name = "Pnl_BrdLabelLeftProto2";
            this.Size = new System.Drawing.Size(56, 218);
            this.ResumeLayout(false);

        }

        #endregion

        private bool __addressableBool;

        public bool AddressableBool
        {
            get { return this.__addressableBool; }
            set
            {
                // This is an assignment, not a comparison: the field is stored first, then the
                // caption is picked from it.
                if (this.__addressableBool = value)
                {
                    this.lbl_Address.Text = "ADDRESS";
                }
                else
                {
                    this.lbl_Address.Text = "PEC";
                }
            }
        }

        private void initializeObjects()
        {

        }

        private void initializeProperties()
        {
            // This overrides the designer's "ADDRESS" text, so the control opens showing "PEC".
            this.AddressableBool = false;
        }

        private void initializeControl()
        {
            // This must come first, because lbl_Address is created here and initializeProperties
            // then writes to it.
            InitializeComponent();
            initializeObjects();
            initializeProperties();
        }

        public Pnl_L0e_BrdLabelLeft()
        {
            initializeControl();
        }
    }
}
