/*
 * Runs the main window of the attendance program: an MDI container with a top toolbar and a
 * "Utilities" drop-down, where each button or menu item opens its own modal dialog form. The
 * constructor builds the controls, hides one utility item, sets the toolbar icons from the
 * embedded image list, then rewrites the window title from version fields on the static
 * Sync_WebRequest.AppManager. That static class is the only state shared with other screens. Most
 * master-data buttons read AppManager.CompanyID and refuse to open while it is 0, while the
 * Utilities items and a few buttons open without that check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Collections;
using System.IO;
using System.Configuration;
using System.Diagnostics;
using System.ServiceProcess;
using System.Drawing.Drawing2D;
using RenbeBex.Properties;

namespace RenbeBex
{
    /// <summary>
    /// Top-level form; IsMdiContainer is set in InitializeComponent, although every handler here
    /// shows its child form modally rather than as an MDI child.
    /// </summary>
    public class Main : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Bottom status bar (stacked layout) holding the two label elements added in
        /// InitializeComponent.
        /// </summary>
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadToolStripElement radToolStripElement1;
        private Telerik.WinControls.UI.RadToolStripItem radToolStripItem2;
        private Telerik.WinControls.UI.RadToolStripItem radToolStripItem3;
        private Telerik.WinControls.UI.RadToolStripItem radToolStripItem1;
        private Telerik.WinControls.UI.RadToolStripElement radToolStripElement2;
        /// <summary>
        /// Main toolbar; the order of its AddRange list in InitializeComponent fixes the
        /// left-to-right order of buttons and separators.
        /// </summary>
        private ToolStrip menu;
        private ToolStripButton menuHardware;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton menuSync;
        private ToolStripButton menuConfig;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton menuLocation;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton menuBranch;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton menuWebRequest;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton menuCurrentData;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton menuPassword;
        private ToolStripButton menuExit;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Images loaded from the form resources; DisplayMenu reads them by numeric index, so the
        /// index-to-key order set in InitializeComponent (0 exit.gif through 10 webrequest.jpg)
        /// must not change without updating DisplayMenu.
        /// </summary>
        private ImageList imgList;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton menuEmployee;
        /// <summary>
        /// "Utilities" drop-down; it carries the twelve ToolStripMenuItem fields declared below,
        /// each with its own Click handler.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem setHardwareTimeToolStripMenuItem;
        private ToolStripButton menuServicestatus;

        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem getHardwareBackupToolStripMenuItem;
        private ToolStripMenuItem importFileFromTextToolStripMenuItem;
        private ToolStripMenuItem manualDownloadToolStripMenuItem;
        private ToolStripMenuItem setUsernameToolStripMenuItem;
        private ToolStripMenuItem eventLogToolStripMenuItem;
        private ToolStripMenuItem downloadUserInfoToolStripMenuItem;
        private ToolStripMenuItem uploadUserInfoToolStripMenuItem;
        private ToolStripMenuItem setIPAddressToolStripMenuItem;
        private ToolStripMenuItem clearAdminRIghtToolStripMenuItem;
        private ToolStripMenuItem setPrivilageToolStripMenuItem;
        private ToolStripMenuItem eventManagementToolStripMenuItem;




        /// <summary>
        /// Disposing the container also releases imgList, because imgList was constructed with
        /// this.components as its owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated setup: creates every control, sets sizes, text and Click wiring, and
        /// brackets the work with BeginInit/SuspendLayout and the matching EndInit/ResumeLayout so
        /// layout runs once at the end; edit through the designer so this stays consistent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuServicestatus = new System.Windows.Forms.ToolStripButton();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.radToolStripElement1 = new Telerik.WinControls.UI.RadToolStripElement();
            this.radToolStripItem2 = new Telerik.WinControls.UI.RadToolStripItem();
            this.radToolStripItem3 = new Telerik.WinControls.UI.RadToolStripItem();
            this.radToolStripItem1 = new Telerik.WinControls.UI.RadToolStripItem();
            this.radToolStripElement2 = new Telerik.WinControls.UI.RadToolStripElement();
            this.menu = new System.Windows.Forms.ToolStrip();
            this.menuCurrentData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEmployee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHardware = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuLocation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuBranch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuWebRequest = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSync = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.setHardwareTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getHardwareBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFileFromTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setUsernameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadUserInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadUserInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setIPAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAdminRIghtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPrivilageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // menuServicestatus
            // 
            this.menuServicestatus.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuServicestatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuServicestatus.Name = "menuServicestatus";
            this.menuServicestatus.Size = new System.Drawing.Size(147, 53);
            this.menuServicestatus.Text = "Attendance Service Status";
            this.menuServicestatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuServicestatus.Click += new System.EventHandler(this.menuServicestatus_Click);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = true;
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.radLabelElement2});
            this.radStatusStrip1.LayoutStyle = Telerik.WinControls.UI.RadStatusBarLayoutStyle.Stack;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 571);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(1028, 26);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 0;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.AccessibleDescription = "www.vendor.example";
            this.radLabelElement1.AccessibleName = "www.vendor.example";
            this.radLabelElement1.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip1.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "www.vendor.example";
            this.radLabelElement1.TextWrap = true;
            this.radLabelElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.AccessibleDescription = "contact@vendor.example";
            this.radLabelElement2.AccessibleName = "contact@vendor.example";
            this.radLabelElement2.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElement2.Name = "radLabelElement2";
            this.radStatusStrip1.SetSpring(this.radLabelElement2, false);
            this.radLabelElement2.Text = "contact@vendor.example";
            this.radLabelElement2.TextWrap = true;
            this.radLabelElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripElement1
            // 
            this.radToolStripElement1.AccessibleDescription = "radToolStripElement1";
            this.radToolStripElement1.AccessibleName = "radToolStripElement1";
            this.radToolStripElement1.Name = "radToolStripElement1";
            this.radToolStripElement1.Text = "radToolStripElement1";
            this.radToolStripElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripItem2
            // 
            this.radToolStripItem2.AccessibleDescription = "radToolStripItem2";
            this.radToolStripItem2.AccessibleName = "radToolStripItem2";
            this.radToolStripItem2.Name = "radToolStripItem2";
            this.radToolStripItem2.Text = "radToolStripItem2";
            this.radToolStripItem2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripItem3
            // 
            this.radToolStripItem3.AccessibleDescription = "radToolStripItem3";
            this.radToolStripItem3.AccessibleName = "radToolStripItem3";
            this.radToolStripItem3.Key = "0";
            this.radToolStripItem3.Name = "radToolStripItem3";
            this.radToolStripItem3.Text = "radToolStripItem3";
            this.radToolStripItem3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radToolStripItem1
            // 
            this.radToolStripItem1.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.Auto;
            this.radToolStripItem1.FlipText = false;
            this.radToolStripItem1.Key = "0";
            this.radToolStripItem1.Name = "radToolStripItem1";
            this.radToolStripItem1.Text = "";
            this.radToolStripItem1.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radToolStripElement2
            // 
            this.radToolStripElement2.AccessibleDescription = "Hardware List";
            this.radToolStripElement2.AccessibleName = "Hardware List";
            this.radToolStripElement2.FlipText = false;
            this.radToolStripElement2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radToolStripItem3,
            this.radToolStripItem1});
            this.radToolStripElement2.Name = "radToolStripElement2";
            this.radToolStripElement2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Invalid;
            this.radToolStripElement2.Text = "Hardware List";
            this.radToolStripElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // menu
            // 
            this.menu.AutoSize = false;
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCurrentData,
            this.toolStripSeparator10,
            this.menuEmployee,
            this.toolStripSeparator1,
            this.menuHardware,
            this.toolStripSeparator6,
            this.menuLocation,
            this.toolStripSeparator3,
            this.menuBranch,
            this.toolStripSeparator4,
            this.menuWebRequest,
            this.toolStripSeparator5,
            this.menuConfig,
            this.toolStripSeparator2,
            this.menuSync,
            this.toolStripSeparator7,
            this.menuPassword,
            this.toolStripSeparator8,
            this.menuServicestatus,
            this.toolStripSeparator9,
            this.toolStripDropDownButton1,
            this.toolStripSeparator11,
            this.menuExit});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1028, 56);
            this.menu.Stretch = true;
            this.menu.TabIndex = 8;
            this.menu.Text = "toolStrip1";
            // 
            // menuCurrentData
            // 
            this.menuCurrentData.AutoSize = false;
            this.menuCurrentData.BackColor = System.Drawing.Color.Gray;
            this.menuCurrentData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuCurrentData.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuCurrentData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuCurrentData.Name = "menuCurrentData";
            this.menuCurrentData.Size = new System.Drawing.Size(100, 53);
            this.menuCurrentData.Text = "Attendance Record";
            this.menuCurrentData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuCurrentData.Click += new System.EventHandler(this.menuCurrentData_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 56);
            // 
            // menuEmployee
            // 
            this.menuEmployee.AutoSize = false;
            this.menuEmployee.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuEmployee.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuEmployee.Name = "menuEmployee";
            this.menuEmployee.Size = new System.Drawing.Size(90, 53);
            this.menuEmployee.Text = "Employee Details";
            this.menuEmployee.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.menuEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuEmployee.Click += new System.EventHandler(this.menuEmployee_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // menuHardware
            // 
            this.menuHardware.AutoSize = false;
            this.menuHardware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuHardware.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuHardware.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuHardware.Name = "menuHardware";
            this.menuHardware.Size = new System.Drawing.Size(75, 53);
            this.menuHardware.Text = "Hardware List";
            this.menuHardware.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuHardware.Click += new System.EventHandler(this.menuHardware_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 56);
            // 
            // menuLocation
            // 
            this.menuLocation.AutoSize = false;
            this.menuLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuLocation.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuLocation.Name = "menuLocation";
            this.menuLocation.Size = new System.Drawing.Size(55, 53);
            this.menuLocation.Text = "Location";
            this.menuLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuLocation.Click += new System.EventHandler(this.menuLocation_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 56);
            // 
            // menuBranch
            // 
            this.menuBranch.AutoSize = false;
            this.menuBranch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuBranch.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuBranch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuBranch.Name = "menuBranch";
            this.menuBranch.Size = new System.Drawing.Size(45, 53);
            this.menuBranch.Text = "Branch";
            this.menuBranch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuBranch.ToolTipText = "Branch";
            this.menuBranch.Click += new System.EventHandler(this.menuBranch_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 56);
            // 
            // menuWebRequest
            // 
            this.menuWebRequest.AutoSize = false;
            this.menuWebRequest.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuWebRequest.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuWebRequest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuWebRequest.Name = "menuWebRequest";
            this.menuWebRequest.Size = new System.Drawing.Size(83, 53);
            this.menuWebRequest.Text = "Manual Request";
            this.menuWebRequest.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.menuWebRequest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuWebRequest.Click += new System.EventHandler(this.menuWebRequest_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 56);
            // 
            // menuConfig
            // 
            this.menuConfig.AutoSize = false;
            this.menuConfig.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuConfig.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuConfig.Name = "menuConfig";
            this.menuConfig.Size = new System.Drawing.Size(90, 53);
            this.menuConfig.Text = "Hardware Config";
            this.menuConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuConfig.Click += new System.EventHandler(this.menuConfig_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // menuSync
            // 
            this.menuSync.AutoSize = false;
            this.menuSync.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuSync.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuSync.Name = "menuSync";
            this.menuSync.Size = new System.Drawing.Size(65, 53);
            this.menuSync.Text = "Sync Config";
            this.menuSync.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuSync.Click += new System.EventHandler(this.menuSync_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 56);
            // 
            // menuPassword
            // 
            this.menuPassword.AutoSize = false;
            this.menuPassword.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuPassword.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuPassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuPassword.Name = "menuPassword";
            this.menuPassword.Size = new System.Drawing.Size(95, 53);
            this.menuPassword.Text = "Change Password";
            this.menuPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuPassword.Click += new System.EventHandler(this.menuPassword_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 56);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 56);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setHardwareTimeToolStripMenuItem,
            this.getHardwareBackupToolStripMenuItem,
            this.importFileFromTextToolStripMenuItem,
            this.manualDownloadToolStripMenuItem,
            this.setUsernameToolStripMenuItem,
            this.eventLogToolStripMenuItem,
            this.downloadUserInfoToolStripMenuItem,
            this.uploadUserInfoToolStripMenuItem,
            this.setIPAddressToolStripMenuItem,
            this.clearAdminRIghtToolStripMenuItem,
            this.setPrivilageToolStripMenuItem,
            this.eventManagementToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(60, 53);
            this.toolStripDropDownButton1.Text = "Utilities";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // setHardwareTimeToolStripMenuItem
            // 
            this.setHardwareTimeToolStripMenuItem.Name = "setHardwareTimeToolStripMenuItem";
            this.setHardwareTimeToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.setHardwareTimeToolStripMenuItem.Text = "Set Hardware Time";
            this.setHardwareTimeToolStripMenuItem.Click += new System.EventHandler(this.setHardwareTimeToolStripMenuItem_Click);
            // 
            // getHardwareBackupToolStripMenuItem
            // 
            this.getHardwareBackupToolStripMenuItem.Name = "getHardwareBackupToolStripMenuItem";
            this.getHardwareBackupToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.getHardwareBackupToolStripMenuItem.Text = "Get Register User Details";
            this.getHardwareBackupToolStripMenuItem.Click += new System.EventHandler(this.getHardwareBackupToolStripMenuItem_Click);
            // 
            // importFileFromTextToolStripMenuItem
            // 
            this.importFileFromTextToolStripMenuItem.Name = "importFileFromTextToolStripMenuItem";
            this.importFileFromTextToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.importFileFromTextToolStripMenuItem.Text = "File Importing";
            this.importFileFromTextToolStripMenuItem.Click += new System.EventHandler(this.importFileFromTextToolStripMenuItem_Click);
            // 
            // manualDownloadToolStripMenuItem
            // 
            this.manualDownloadToolStripMenuItem.Name = "manualDownloadToolStripMenuItem";
            this.manualDownloadToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.manualDownloadToolStripMenuItem.Text = "Manual Download";
            this.manualDownloadToolStripMenuItem.Click += new System.EventHandler(this.manualDownloadToolStripMenuItem_Click);
            // 
            // setUsernameToolStripMenuItem
            // 
            this.setUsernameToolStripMenuItem.Name = "setUsernameToolStripMenuItem";
            this.setUsernameToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.setUsernameToolStripMenuItem.Text = "Set Username";
            this.setUsernameToolStripMenuItem.Click += new System.EventHandler(this.setUsernameToolStripMenuItem_Click);
            // 
            // eventLogToolStripMenuItem
            // 
            this.eventLogToolStripMenuItem.Name = "eventLogToolStripMenuItem";
            this.eventLogToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.eventLogToolStripMenuItem.Text = "EventLog";
            this.eventLogToolStripMenuItem.Click += new System.EventHandler(this.eventLogToolStripMenuItem_Click);
            // 
            // downloadUserInfoToolStripMenuItem
            // 
            this.downloadUserInfoToolStripMenuItem.Name = "downloadUserInfoToolStripMenuItem";
            this.downloadUserInfoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.downloadUserInfoToolStripMenuItem.Text = "Download UserInfo";
            this.downloadUserInfoToolStripMenuItem.Click += new System.EventHandler(this.downloadUserInfoToolStripMenuItem_Click);
            // 
            // uploadUserInfoToolStripMenuItem
            // 
            this.uploadUserInfoToolStripMenuItem.Name = "uploadUserInfoToolStripMenuItem";
            this.uploadUserInfoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.uploadUserInfoToolStripMenuItem.Text = "Upload UserInfo";
            this.uploadUserInfoToolStripMenuItem.Click += new System.EventHandler(this.uploadUserInfoToolStripMenuItem_Click);
            // 
            // setIPAddressToolStripMenuItem
            // 
            this.setIPAddressToolStripMenuItem.Name = "setIPAddressToolStripMenuItem";
            this.setIPAddressToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.setIPAddressToolStripMenuItem.Text = "Set IP Address";
            this.setIPAddressToolStripMenuItem.Click += new System.EventHandler(this.setIPAddressToolStripMenuItem_Click);
            // 
            // clearAdminRIghtToolStripMenuItem
            // 
            this.clearAdminRIghtToolStripMenuItem.Name = "clearAdminRIghtToolStripMenuItem";
            this.clearAdminRIghtToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.clearAdminRIghtToolStripMenuItem.Text = "Clear Admin RIght";
            this.clearAdminRIghtToolStripMenuItem.Click += new System.EventHandler(this.clearAdminRIghtToolStripMenuItem_Click);
            // 
            // setPrivilageToolStripMenuItem
            // 
            this.setPrivilageToolStripMenuItem.Name = "setPrivilageToolStripMenuItem";
            this.setPrivilageToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.setPrivilageToolStripMenuItem.Text = "Set Privilage";
            this.setPrivilageToolStripMenuItem.Click += new System.EventHandler(this.setPrivilageToolStripMenuItem_Click);
            // 
            // eventManagementToolStripMenuItem
            // 
            this.eventManagementToolStripMenuItem.Name = "eventManagementToolStripMenuItem";
            this.eventManagementToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.eventManagementToolStripMenuItem.Text = "Event Management";
            this.eventManagementToolStripMenuItem.Click += new System.EventHandler(this.eventManagementToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 56);
            // 
            // menuExit
            // 
            this.menuExit.AutoSize = false;
            this.menuExit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuExit.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.menuExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(40, 53);
            this.menuExit.Text = "Exit";
            this.menuExit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.menuExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "exit.gif");
            this.imgList.Images.SetKeyName(1, "branch.jpg");
            this.imgList.Images.SetKeyName(2, "config.jpg");
            this.imgList.Images.SetKeyName(3, "hardware.jpg");
            this.imgList.Images.SetKeyName(4, "location.jpg");
            this.imgList.Images.SetKeyName(5, "old_clock.png");
            this.imgList.Images.SetKeyName(6, "password.jpg");
            this.imgList.Images.SetKeyName(7, "sheet.gif");
            this.imgList.Images.SetKeyName(8, "service.jpg");
            this.imgList.Images.SetKeyName(9, "sync.jpg");
            this.imgList.Images.SetKeyName(10, "webrequest.jpg");
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(1028, 597);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.radStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImageScalingSize = new System.Drawing.Size(82, 50);
            this.IsMdiContainer = true;
            this.Name = "Main";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.SmallImageScalingSize = new System.Drawing.Size(82, 50);
            this.Text = "Evnolix Time && Attendance 1.7";
            this.ThemeName = "ControlDefault";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public Main()
        {
            InitializeComponent();

            // The item stays in the drop-down with its Click handler wired, but it is never shown,
            // so users cannot reach the backup form from here.
            getHardwareBackupToolStripMenuItem.Visible = false;

            // Must follow InitializeComponent, because imgList and the toolbar buttons only exist
            // after it has run.
            DisplayMenu();
            
            // Replaces the designer title with one built from this build's label plus the service
            // timer and web request library versions reported by AppManager.
            this.Text = "Evnolix Time && Attendance: v5.4" + "   " + "Evnolix Time Attandance timer: v" + Sync_WebRequest.AppManager.ServiceTimerVersion + " " + "Evnolix Webrequest Dll: v" + Sync_WebRequest.AppManager.Version;
        }

        /// <summary>
        /// CompanyID 0 is treated as "no company logged in"; the handler shows a message and
        /// returns without opening the grid.
        /// </summary>
        private void menuCurrentData_Click(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Time Log is specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle);
                return;
            }
            // An empty refresh flag is passed to the TADataGrid constructor; what the grid does
            // with it lives in that form.
            string refreshFlag = "";
            TADataGrid form = new TADataGrid(refreshFlag);
            form.Text = "Time Attendance Record";
            form.ShowDialog();
        }

        /// <summary>
        /// Same company guard as the other master screens, then opens the hardware list form.
        /// </summary>
        private void menuHardware_Click(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Harware Master is specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TimeAttendanceLogData form = new TimeAttendanceLogData();
            form.Text = "Evnolix Time Attendance : Hardware List";
            // Centers the dialog over its parent; the other handlers keep each form's own start
            // position.
            form.StartPosition = FormStartPosition.CenterParent;            
             form.ShowDialog();           
        }

        private void menuLocation_Click(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Location Master is specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TALocation form = new TALocation();
            form.Text = "Evnolix Time Attendance : Location";
            form.ShowDialog();
        }

        private void menuBranch_Click(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Branch Master is specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TABranch form = new TABranch();
            form.Text = "Evnolix Time Attendance : Branch";
            form.ShowDialog();
        }

        /// <summary>
        /// Has no CompanyID check, so the manual web request form opens even when no company is
        /// selected.
        /// </summary>
        private void menuWebRequest_Click(object sender, EventArgs e)
        {
            WebRequestMaster form = new WebRequestMaster();
            form.Text = "Manual Web Request";
            form.ShowDialog();
        }

        /// <summary>
        /// Passing this to ShowDialog makes the main form the explicit owner, unlike the handlers
        /// that call ShowDialog() with no argument.
        /// </summary>
        private void menuConfig_Click(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Hardware Config are specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Config form = new Config();
            form.Text = "Evnolix Time Attendance : Config Setting";
            form.ShowDialog(this);
           
        }

        /// <summary>
        /// Shares the hardware config guard message, then opens the sync configuration dialog owned
        /// by this form.
        /// </summary>
        private void menuSync_Click(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Hardware Config are specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Sync form = new Sync();
            form.Text = "Evnolix Time Attendance : Sync Config";
            form.ShowDialog(this);
        }

        /// <summary>
        /// Opens without a company check, so the password dialog is reachable before a company is
        /// chosen.
        /// </summary>
        private void menuPassword_Click(object sender, EventArgs e)
        {
            ChangePassword form = new ChangePassword();
            form.Text = "Change Password";
            form.ShowDialog(this);
        }

        /// <summary>
        /// Environment.Exit ends the whole process at once with exit code 0 instead of closing the
        /// form through the normal Close path.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);            
        }

        /// <summary>
        /// Opens the service status dialog with no company check.
        /// </summary>
        private void menuServicestatus_Click(object sender, EventArgs e)           
        {
            ServiceStatus form = new ServiceStatus();
            form.Text = "Service Status";
            form.ShowDialog();           
        }

        /// <summary>
        /// Assigns toolbar icons by image list index and shrinks the first button's icon; public,
        /// so it can be called again to reapply the images.
        /// </summary>
        public void DisplayMenu()
        {
            // Index mapping follows the key names set in InitializeComponent: 7 is sheet.gif, 3
            // hardware.jpg, 4 location.jpg, 1 branch.jpg, 10 webrequest.jpg, 9 sync.jpg, 6
            // password.jpg, 0 exit.gif, 8 service.jpg, 2 config.jpg.
            menuCurrentData.Image = imgList.Images[7];
            menuHardware.Image = imgList.Images[3];
            menuLocation.Image = imgList.Images[4];
            menuBranch.Image = imgList.Images[1];
            menuWebRequest.Image = imgList.Images[10];
            menuSync.Image = imgList.Images[9];
            menuPassword.Image = imgList.Images[6];
            menuExit.Image = imgList.Images[0];
            menuServicestatus.Image = imgList.Images[8];
            menuConfig.Image = imgList.Images[2];
            menuEmployee.Image = imgList.Images[1];

            // Height 60 overrides the 56 pixels set by the designer, leaving a little room around
            // the 53-pixel-high buttons.
            menu.AutoSize = false;
            menu.Height = 60;
           
            int width = menuCurrentData.Image.Width;
            int height = menuCurrentData.Image.Height;

            // The source image is redrawn into a new 20 by 20 bitmap; for example, an image of any
            // larger size is scaled with high-quality bilinear interpolation down to 20 by 20.
            Bitmap resizedImage = new Bitmap(20, 20);
            Graphics gr = Graphics.FromImage(resizedImage);
            menuCurrentData.BackgroundImageLayout = ImageLayout.Stretch;
            menuExit.BackgroundImageLayout = ImageLayout.Stretch;
            gr.InterpolationMode = InterpolationMode.HighQualityBilinear;
            gr.DrawImage(menuCurrentData.Image, 0, 0, 20, 20);
            // The Graphics object is disposed once drawing ends, before the bitmap is handed to
            // the button.
            gr.Dispose();

            menuCurrentData.Image = resizedImage;
            // Sets the toolbar's own image scaling size, which differs from the 82 by 50 scaling
            // size the designer sets on the form.
            menu.ImageScalingSize = new Size(20, 20);
        }

        /// <summary>
        /// Guarded by CompanyID like the other master screens, then opens the employee details
        /// form.
        /// </summary>
        private void menuEmployee_Click_1(object sender, EventArgs e)
        {
            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                MessageBox.Show("Employee Master is specific to company. Please login using a company.", Sync_WebRequest.AppManager.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TAEmployee form = new TAEmployee();
            form.Text = "Evnolix Time Attendance : Employee Details";
            form.ShowDialog();
        }

        private void setHardwareIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetIPAddress form = new SetIPAddress();
            form.Text = "Evnolix Time Attendance : Hardware IP";
            form.ShowDialog();
        }

        /// <summary>
        /// Utilities item; opens the hardware time dialog with no company check, as do the other
        /// drop-down handlers.
        /// </summary>
        private void setHardwareTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settime form = new Settime();
            form.Text = "Evnolix Time Attendance : Hardware Time";
            form.ShowDialog();
        }

        /// <summary>
        /// Only reachable by code, because the constructor hides this menu item.
        /// </summary>
        private void getHardwareBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackUpData form = new BackUpData();
            form.Text = "Evnolix Time Attendance : Get Register User details";
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the text file import dialog.
        /// </summary>
        private void importFileFromTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Importfilefromtext form = new Importfilefromtext();
            form.Text = "Evnolix Time Attendance : File Importing";
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the manual download dialog.
        /// </summary>
        private void manualDownloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ManualDownload form = new ManualDownload();
            form.Text = "Evnolix Time Attendance : Manual Download";
            form.ShowDialog();
        }

        private void setUsernameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetUserName form = new SetUserName();
            form.Text = "Evnolix Time Attendance :Set Username";
            form.ShowDialog();
        }

        private void eventLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventLogData form = new EventLogData();
            form.Text = "Evnolix Time Attendance :Event Log";
            form.ShowDialog();
        }

        private void Main_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the form that reads user data from the device.
        /// </summary>
        private void downloadUserInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DownloadEmployeeDeviceData form = new DownloadEmployeeDeviceData();
            form.Text = "Evnolix Time Attendance :Download User Info..";
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the form that sends user data to the device.
        /// </summary>
        private void uploadUserInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UploadUserInfo form = new UploadUserInfo();
            form.Text = "Evnolix Time Attendance :Upload User Info..";
            form.ShowDialog();
        }

        /// <summary>
        /// Opens SetIPAddress with the title used for the "Set IP Address" utility item.
        /// </summary>
        private void setIPAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetIPAddress form = new SetIPAddress();
            form.Text = "Evnolix Time Attendance :Set Hardware IP Address..";
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the clear admin rights dialog.
        /// </summary>
        private void clearAdminRIghtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAdminRights form = new ClearAdminRights();
            form.Text = "Evnolix Time Attendance :Clear Admin Rights..";
            form.ShowDialog();
        }

        private void clearAttendanceLogToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the privilege dialog; the title uses the spelling "Privilege" while the class and
        /// menu text keep "Privilage".
        /// </summary>
        private void setPrivilageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetPrivilage form = new SetPrivilage();
            form.Text = "Evnolix Time Attendance :Set Privilege..";
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the event management dialog, the last entry in the Utilities drop-down.
        /// </summary>
        private void eventManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventManagement form = new EventManagement();
            form.Text = "Evnolix Time Attendance :Event Management..";
            form.ShowDialog();
        }
    }
}
