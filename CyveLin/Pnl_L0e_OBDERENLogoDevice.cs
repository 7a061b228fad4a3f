/*
 * Shows a fixed-size panel with a logo image above a label that names the battery monitor chip
 * type. Setting BatteryMonitorEnum stores the value and asks
 * All_ControlColors.BatteryMonitorInfo_Out for that type's device string, which becomes the label
 * text. The constructor runs the designer code first and then sets the type to OBDEREN6802_1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

///\file Pnl_L0e_OBDERENLogoDevice.cs
///\brief The file for the Pnl_L0e_OBDERENLogoDevice class.
namespace CyveLin {
  public class Pnl_L0e_OBDERENLogoDevice:UserControl {
    /// This constructor initializes the Pnl_L0e_OBDERENLogoDevice class
    public Pnl_L0e_OBDERENLogoDevice()
    {
      initializeControl();
    }

    private new void initializeControl()
    {
      InitializeComponent();
      // Must run after InitializeComponent because it writes to the label. It replaces the
      // designer text with the name for OBDEREN6802_1.
      initializeProperties();
    } // initializeControl

    private void initializeProperties()
    {
      BatteryMonitorEnum = All_ControlColors.EBatteryMonitor.OBDEREN6802_1;
    } // initializeProperties

    private All_ControlColors.EBatteryMonitor __batteryMonitorEnum;
    public All_ControlColors.EBatteryMonitor BatteryMonitorEnum
    {
      get
      {
        return __batteryMonitorEnum;
      } // get
      set
      {
        __batteryMonitorEnum = value;
        // Every assignment rewrites the label, even when the value has not changed.
        batteryMonitorEnum_Set(__batteryMonitorEnum);
      } // set
    } // BatteryMonitorEnum

    private void batteryMonitorEnum_Set(All_ControlColors.EBatteryMonitor eBatteryMonitor)
    {
      String _deviceString = "";
      bool _addressableBool = false;
      String _typeString = "";

      // Only the device string is used; the addressable flag and the type string are discarded.
      All_ControlColors.BatteryMonitorInfo_Out(eBatteryMonitor,
                                               out _deviceString,
                                               out _addressableBool,
                                               out _typeString);

      // Replaces the designer's placeholder text in lbl_DeviceNumber.
      lbl_DeviceNumber.Text = _deviceString;

    } // batteryMonitorEnum_Set

    /// Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pnl_L0e_OBDERENLogoDevice));
      this.pbx_OBDERENLogo = new System.Windows.Forms.PictureBox();
      this.lbl_DeviceNumber = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pbx_OBDERENLogo)).BeginInit();
      this.SuspendLayout();
      // 
      // pbx_OBDERENLogo
      // 
      this.pbx_OBDERENLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbx_OBDERENLogo.Image")));
      this.pbx_OBDERENLogo.InitialImage = null;
      this.pbx_OBDERENLogo.Location = new System.Drawing.Point(0, 0);
      this.pbx_OBDERENLogo.Margin = new System.Windows.Forms.Padding(0);
      this.pbx_OBDERENLogo.Name = "pbx_OBDERENLogo";
      this.pbx_OBDERENLogo.Size = new System.Drawing.Size(180, 46);
      this.pbx_OBDERENLogo.TabIndex = 309;
      this.pbx_OBDERENLogo.TabStop = false;
      // 
      // lbl_DeviceNumber
      // 
      this.lbl_DeviceNumber.BackColor = System.Drawing.Color.Maroon;
      this.lbl_DeviceNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lbl_DeviceNumber.Font = new System.Drawing.Font("Arial", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_DeviceNumber.ForeColor = System.Drawing.Color.White;
      this.lbl_DeviceNumber.Location = new System.Drawing.Point(0, 46);
      this.lbl_DeviceNumber.Margin = new System.Windows.Forms.Padding(0);
      this.lbl_DeviceNumber.MaximumSize = new System.Drawing.Size(180, 40);
      this.lbl_DeviceNumber.MinimumSize = new System.Drawing.Size(180, 40);
      this.lbl_DeviceNumber.Name = "lbl_DeviceNumber";
      this.lbl_DeviceNumber.Size = new System.Drawing.Size(180, 40);
      this.lbl_DeviceNumber.TabIndex = 310;
      this.lbl_DeviceNumber.Text = "OBDEREN6803-1/-3";
      this.lbl_DeviceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Pnl_OBDERENLogoDevice01
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pbx_OBDERENLogo);
      this.Controls.Add(this.lbl_DeviceNumber);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "Pnl_OBDERENLogoDevice01";
      this.Size = new System.Drawing.Size(180, 86);
      ((System.ComponentModel.ISupportInitialize)(this.pbx_OBDERENLogo)).EndInit();
      this.ResumeLayout(false);

    } // InitializeComponent

    /// <summary>
    /// Created in InitializeComponent; the picture box's image comes from the class's resource
    /// file.
    /// </summary>
    private PictureBox pbx_OBDERENLogo;
    private Label lbl_DeviceNumber;

    /// Required designer variable.
    private IContainer components = null;
  } // class Pnl_L0e_OBDERENLogoDevice
} // namespace CyveLin
