/*
 * Designer part of the elliptical indicator: it fixes the control at 24 by 16 with a transparent
 * background, places one 14 by 12 label at (5, 2), and disposes the component container when the
 * control is disposed.
 */
namespace CyveLin
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Elp_L0e_PEC
    {
        private IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here creates no container, so this null check is what keeps
            // Dispose from touching a null components field.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Transparent = new Lbl_L0e_Transparent();
            this.SuspendLayout();
            // lbl_Transparent
            this.lbl_Transparent.BackColor = System.Drawing.Color.White;
            this.lbl_Transparent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Transparent.Location = new System.Drawing.Point(5, 2);
            this.lbl_Transparent.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Transparent.MaximumSize = new System.Drawing.Size(14, 12);
            this.lbl_Transparent.MinimumSize = new System.Drawing.Size(14, 12);
            this.lbl_Transparent.Name = "lbl_Transparent";
            this.lbl_Transparent.Size = new System.Drawing.Size(14, 12);
            this.lbl_Transparent.TabIndex = 0;
            this.lbl_Transparent.TabStop = false;
            this.lbl_Transparent.Text = "8F";
            // Elp_PECProto3
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbl_Transparent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(24, 16);
            this.MinimumSize = new System.Drawing.Size(24, 16);
            this.Name = "Elp_PECProto3";
            this.Size = new System.Drawing.Size(24, 16);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
