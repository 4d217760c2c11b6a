/*
 * Shows a dialog for editing accessory port settings: one baud rate chosen by radio buttons, plus
 * quiet, echo and deaf flags for the RS-232 port and again for the port carried over Ethernet. The
 * constructor copies an RS232MasterSettings into the controls, and getSettings reads the controls
 * back into a new object. The baud rate passes through two parallel arrays, from enum value to
 * button index on load and from button index to baudRates entry on save. The OK and Cancel
 * handlers only set DialogResult and hide the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp {
public class RS232SettingsForm : System.Windows.Forms.Form {
    	/// <summary>
    	/// Null until the constructor fills it, so getSettings and the baud-rate lookup only work
    	/// on a constructed form.
    	/// </summary>
    	private RadioButton[] baudRatesButtons;

    	/// <summary>
    	/// Index i here must name the same rate as baudRatesButtons[i]. getSettings maps the
    	/// checked button back through this array, so reordering one list without the other returns
    	/// the wrong rate.
    	/// </summary>
    	private eBaudRate[] baudRates = {
    									 eBaudRate.br1200,
    									 eBaudRate.br2400,
    									 eBaudRate.br4800,
    									 eBaudRate.br9600,
    									 eBaudRate.br19200,
    									 eBaudRate.br31250,
    									 eBaudRate.br38400,
                                         eBaudRate.br57600,
    									 eBaudRate.br115200
    								    };

    	public RS232SettingsForm (RS232MasterSettings settings) {
    		InitializeComponent ();

    		// Must follow InitializeComponent, because the opt fields are null until the designer
    		// code creates them. Its order, not the declaration or screen order, is what must
    		// match baudRates.
    		baudRatesButtons = new RadioButton[] {
												  this.opt1200,
												  this.opt2400,
												  this.opt4800,
												  this.opt9600,
												  this.opt19200,
												  this.opt31250,
												  this.opt38400,
                                                  this.opt57600,
												  this.opt115200
    										     };

    		// The enum value is used directly as an index, so each eBaudRate's numeric value must
    		// equal its position in baudRatesButtons. A value outside 0..8 throws
    		// IndexOutOfRangeException. A stored 31250 checks a hidden button, which still
    		// round-trips through getSettings.
    		baudRatesButtons [(int) settings.BaudRate].Checked = true;

    		this.chk232QuietMode.Checked = settings.PortSettings.QuietMode;
    		this.chk232EchoMode.Checked  = settings.PortSettings.EchoMode;
    		this.chk232DeafMode.Checked  = settings.PortSettings.DeafMode;

    		// The Ethernet checkboxes repeat the three RS-232 flags, but they are stored
    		// separately in EtherNetSettings.
    		this.chkEthernetQuietMode.Checked = settings.EtherNetSettings.QuietMode;
    		this.chkEthernetEchoMode.Checked  = settings.EtherNetSettings.EchoMode;
    		this.chkEthernetDeafMode.Checked  = settings.EtherNetSettings.DeafMode;
    	}

    	/// <summary>
    	/// Builds a new object rather than editing the one passed to the constructor. Only the
    	/// caller's acceptance of OK applies it.
    	/// </summary>
    	public RS232MasterSettings getSettings () {
    		// Each flag below is read straight from its checkbox, so an unchecked box always saves
    		// false.
    		RS232MasterSettings settings = new RS232MasterSettings ();

    		// The radio buttons share one group, so at most one is checked. If none is, BaudRate
    		// keeps whatever a new RS232MasterSettings holds.
    		for (int i=0; i < baudRatesButtons.Length; i++) {
    			if (baudRatesButtons[i].Checked) {
    				settings.BaudRate = baudRates[i];
    			}
    		}

			settings.PortSettings.QuietMode = this.chk232QuietMode.Checked;
		    settings.PortSettings.EchoMode  = this.chk232EchoMode.Checked;
		    settings.PortSettings.DeafMode  = this.chk232DeafMode.Checked;
		    
		    settings.EtherNetSettings.QuietMode = this.chkEthernetQuietMode.Checked;
		    settings.EtherNetSettings.EchoMode  = this.chkEthernetEchoMode.Checked;
		    settings.EtherNetSettings.DeafMode  = this.chkEthernetDeafMode.Checked;

		    return settings;
    	}


    	/// <summary>
    	/// Hide rather than Close, so the controls stay readable through getSettings after the
    	/// dialog returns.
    	/// </summary>
    	private void cmdOK_Click(object sender, System.EventArgs e) {
    		DialogResult = DialogResult.OK;
    		this.Hide ();
    	}

    	/// <summary>
    	/// Also reached by Esc, because cmdCancel is the form's CancelButton.
    	/// </summary>
    	private void cmdCancel_Click(object sender, System.EventArgs e) {
    		// The designer already gives cmdCancel DialogResult.Cancel, and this line sets the
    		// same value again.
    		DialogResult = DialogResult.Cancel;
    		this.Hide ();
    	}


#region Windows Form Designer generated code
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Button cmdOK;
	private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.GroupBox ethernetGroup;
    private System.Windows.Forms.CheckBox chkEthernetDeafMode;
    private System.Windows.Forms.CheckBox chkEthernetEchoMode;
    private System.Windows.Forms.CheckBox chkEthernetQuietMode;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton opt1200;
    private System.Windows.Forms.RadioButton opt2400;
    private System.Windows.Forms.RadioButton opt4800;
    private System.Windows.Forms.RadioButton opt9600;
    private System.Windows.Forms.RadioButton opt19200;
    /// <summary>
    /// Hidden by Visible = false, but it still takes slot 5 of baudRatesButtons, so removing it
    /// would shift every later rate.
    /// </summary>
    private System.Windows.Forms.RadioButton opt31250;
    private System.Windows.Forms.RadioButton opt115200;
    private System.Windows.Forms.CheckBox chk232QuietMode;
    private System.Windows.Forms.CheckBox chk232EchoMode;
    private System.Windows.Forms.CheckBox chk232DeafMode;
    private System.Windows.Forms.GroupBox rs232Group;
    /// <summary>
    /// These two are declared last, yet they sit at indexes 7 and 6 of baudRatesButtons. Only that
    /// array order decides which rate they map to.
    /// </summary>
    private System.Windows.Forms.RadioButton opt57600;
    private System.Windows.Forms.RadioButton opt38400;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing) {
		// The designer code never assigns components, so it stays null here and the null check is
		// what keeps this call from throwing.
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.ethernetGroup = new System.Windows.Forms.GroupBox();
			this.chkEthernetDeafMode = new System.Windows.Forms.CheckBox();
			this.chkEthernetEchoMode = new System.Windows.Forms.CheckBox();
			this.chkEthernetQuietMode = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.opt1200 = new System.Windows.Forms.RadioButton();
			this.opt2400 = new System.Windows.Forms.RadioButton();
			this.opt4800 = new System.Windows.Forms.RadioButton();
			this.opt9600 = new System.Windows.Forms.RadioButton();
			this.opt19200 = new System.Windows.Forms.RadioButton();
			this.opt31250 = new System.Windows.Forms.RadioButton();
			this.opt115200 = new System.Windows.Forms.RadioButton();
			this.chk232QuietMode = new System.Windows.Forms.CheckBox();
			this.chk232EchoMode = new System.Windows.Forms.CheckBox();
			this.chk232DeafMode = new System.Windows.Forms.CheckBox();
			this.rs232Group = new System.Windows.Forms.GroupBox();
			this.opt57600 = new System.Windows.Forms.RadioButton();
			this.opt38400 = new System.Windows.Forms.RadioButton();
			this.ethernetGroup.SuspendLayout();
			this.rs232Group.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.BackColor = System.Drawing.Color.Transparent;
			this.cmdOK.Location = new System.Drawing.Point(409, 12);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(409, 41);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// ethernetGroup
			// 
			this.ethernetGroup.Controls.Add(this.chkEthernetDeafMode);
			this.ethernetGroup.Controls.Add(this.chkEthernetEchoMode);
			this.ethernetGroup.Controls.Add(this.chkEthernetQuietMode);
			this.ethernetGroup.Location = new System.Drawing.Point(12, 275);
			this.ethernetGroup.Name = "ethernetGroup";
			this.ethernetGroup.Size = new System.Drawing.Size(380, 123);
			this.ethernetGroup.TabIndex = 1;
			this.ethernetGroup.TabStop = false;
			this.ethernetGroup.Text = "Accessory Port Over Ethernet";
			// 
			// chkEthernetDeafMode
			// 
			this.chkEthernetDeafMode.AutoSize = true;
			this.chkEthernetDeafMode.Location = new System.Drawing.Point(22, 88);
			this.chkEthernetDeafMode.Name = "chkEthernetDeafMode";
			this.chkEthernetDeafMode.Size = new System.Drawing.Size(327, 17);
			this.chkEthernetDeafMode.TabIndex = 2;
			this.chkEthernetDeafMode.Text = "&Deaf Mode - Ignores all command input (including SmaartLive™)";
			this.chkEthernetDeafMode.UseVisualStyleBackColor = true;
			// 
			// chkEthernetEchoMode
			// 
			this.chkEthernetEchoMode.AutoSize = true;
			this.chkEthernetEchoMode.Location = new System.Drawing.Point(22, 58);
			this.chkEthernetEchoMode.Name = "chkEthernetEchoMode";
			this.chkEthernetEchoMode.Size = new System.Drawing.Size(251, 17);
			this.chkEthernetEchoMode.TabIndex = 1;
			this.chkEthernetEchoMode.Text = "&Echo Mode - Returns all characters as received";
			this.chkEthernetEchoMode.UseVisualStyleBackColor = true;
			// 
			// chkEthernetQuietMode
			// 
			this.chkEthernetQuietMode.AutoSize = true;
			this.chkEthernetQuietMode.Location = new System.Drawing.Point(22, 28);
			this.chkEthernetQuietMode.Name = "chkEthernetQuietMode";
			this.chkEthernetQuietMode.Size = new System.Drawing.Size(317, 17);
			this.chkEthernetQuietMode.TabIndex = 0;
			this.chkEthernetQuietMode.Text = "&Quiet Mode - Returns abbreviated response to reduce parsing";
			this.chkEthernetQuietMode.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Baud Rate:";
			// 
			// opt1200
			// 
			this.opt1200.AutoSize = true;
			this.opt1200.Location = new System.Drawing.Point(42, 43);
			this.opt1200.Name = "opt1200";
			this.opt1200.Size = new System.Drawing.Size(49, 17);
			this.opt1200.TabIndex = 1;
			this.opt1200.TabStop = true;
			this.opt1200.Text = "1200";
			this.opt1200.UseVisualStyleBackColor = true;
			// 
			// opt2400
			// 
			this.opt2400.AutoSize = true;
			this.opt2400.Location = new System.Drawing.Point(42, 66);
			this.opt2400.Name = "opt2400";
			this.opt2400.Size = new System.Drawing.Size(49, 17);
			this.opt2400.TabIndex = 2;
			this.opt2400.TabStop = true;
			this.opt2400.Text = "2400";
			this.opt2400.UseVisualStyleBackColor = true;
			// 
			// opt4800
			// 
			this.opt4800.AutoSize = true;
			this.opt4800.Location = new System.Drawing.Point(42, 89);
			this.opt4800.Name = "opt4800";
			this.opt4800.Size = new System.Drawing.Size(49, 17);
			this.opt4800.TabIndex = 3;
			this.opt4800.TabStop = true;
			this.opt4800.Text = "4800";
			this.opt4800.UseVisualStyleBackColor = true;
			// 
			// opt9600
			// 
			this.opt9600.AutoSize = true;
			this.opt9600.Location = new System.Drawing.Point(42, 112);
			this.opt9600.Name = "opt9600";
			this.opt9600.Size = new System.Drawing.Size(49, 17);
			this.opt9600.TabIndex = 4;
			this.opt9600.TabStop = true;
			this.opt9600.Text = "9600";
			this.opt9600.UseVisualStyleBackColor = true;
			// 
			// opt19200
			// 
			this.opt19200.AutoSize = true;
			this.opt19200.Location = new System.Drawing.Point(122, 43);
			this.opt19200.Name = "opt19200";
			this.opt19200.Size = new System.Drawing.Size(55, 17);
			this.opt19200.TabIndex = 5;
			this.opt19200.TabStop = true;
			this.opt19200.Text = "19200";
			this.opt19200.UseVisualStyleBackColor = true;
			// 
			// opt31250
			// 
			this.opt31250.AutoSize = true;
			this.opt31250.Location = new System.Drawing.Point(263, 89);
			this.opt31250.Name = "opt31250";
			this.opt31250.Size = new System.Drawing.Size(55, 17);
			this.opt31250.TabIndex = 9;
			this.opt31250.TabStop = true;
			this.opt31250.Text = "31250";
			this.opt31250.UseVisualStyleBackColor = true;
			this.opt31250.Visible = false;
			// 
			// opt115200
			// 
			this.opt115200.AutoSize = true;
			this.opt115200.Location = new System.Drawing.Point(122, 112);
			this.opt115200.Name = "opt115200";
			this.opt115200.Size = new System.Drawing.Size(61, 17);
			this.opt115200.TabIndex = 8;
			this.opt115200.TabStop = true;
			this.opt115200.Text = "115200";
			this.opt115200.UseVisualStyleBackColor = true;
			// 
			// chk232QuietMode
			// 
			this.chk232QuietMode.AutoSize = true;
			this.chk232QuietMode.Location = new System.Drawing.Point(22, 164);
			this.chk232QuietMode.Name = "chk232QuietMode";
			this.chk232QuietMode.Size = new System.Drawing.Size(317, 17);
			this.chk232QuietMode.TabIndex = 10;
			this.chk232QuietMode.Text = "&Quiet Mode - Returns abbreviated response to reduce parsing";
			this.chk232QuietMode.UseVisualStyleBackColor = true;
			// 
			// chk232EchoMode
			// 
			this.chk232EchoMode.AutoSize = true;
			this.chk232EchoMode.Location = new System.Drawing.Point(22, 194);
			this.chk232EchoMode.Name = "chk232EchoMode";
			this.chk232EchoMode.Size = new System.Drawing.Size(251, 17);
			this.chk232EchoMode.TabIndex = 11;
			this.chk232EchoMode.Text = "&Echo Mode - Returns all characters as received";
			this.chk232EchoMode.UseVisualStyleBackColor = true;
			// 
			// chk232DeafMode
			// 
			this.chk232DeafMode.AutoSize = true;
			this.chk232DeafMode.Location = new System.Drawing.Point(22, 224);
			this.chk232DeafMode.Name = "chk232DeafMode";
			this.chk232DeafMode.Size = new System.Drawing.Size(327, 17);
			this.chk232DeafMode.TabIndex = 12;
			this.chk232DeafMode.Text = "&Deaf Mode - Ignores all command input (including SmaartLive™)";
			this.chk232DeafMode.UseVisualStyleBackColor = true;
			// 
			// rs232Group
			// 
			this.rs232Group.Controls.Add(this.opt57600);
			this.rs232Group.Controls.Add(this.opt38400);
			this.rs232Group.Controls.Add(this.chk232DeafMode);
			this.rs232Group.Controls.Add(this.chk232EchoMode);
			this.rs232Group.Controls.Add(this.chk232QuietMode);
			this.rs232Group.Controls.Add(this.opt115200);
			this.rs232Group.Controls.Add(this.opt31250);
			this.rs232Group.Controls.Add(this.opt19200);
			this.rs232Group.Controls.Add(this.opt9600);
			this.rs232Group.Controls.Add(this.opt4800);
			this.rs232Group.Controls.Add(this.opt2400);
			this.rs232Group.Controls.Add(this.opt1200);
			this.rs232Group.Controls.Add(this.label1);
			this.rs232Group.Location = new System.Drawing.Point(12, 12);
			this.rs232Group.Name = "rs232Group";
			this.rs232Group.Size = new System.Drawing.Size(380, 257);
			this.rs232Group.TabIndex = 0;
			this.rs232Group.TabStop = false;
			this.rs232Group.Text = "Accessory RS-232 Port Settings";
			// 
			// opt57600
			// 
			this.opt57600.AutoSize = true;
			this.opt57600.Location = new System.Drawing.Point(122, 89);
			this.opt57600.Name = "opt57600";
			this.opt57600.Size = new System.Drawing.Size(55, 17);
			this.opt57600.TabIndex = 7;
			this.opt57600.TabStop = true;
			this.opt57600.Text = "57600";
			this.opt57600.UseVisualStyleBackColor = true;
			// 
			// opt38400
			// 
			this.opt38400.AutoSize = true;
			this.opt38400.Location = new System.Drawing.Point(122, 66);
			this.opt38400.Name = "opt38400";
			this.opt38400.Size = new System.Drawing.Size(55, 17);
			this.opt38400.TabIndex = 6;
			this.opt38400.TabStop = true;
			this.opt38400.Text = "38400";
			this.opt38400.UseVisualStyleBackColor = true;
			// 
			// RS232SettingsForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(493, 412);
			this.Controls.Add(this.ethernetGroup);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.rs232Group);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RS232SettingsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Accessory Port Settings";
			this.ethernetGroup.ResumeLayout(false);
			this.ethernetGroup.PerformLayout();
			this.rs232Group.ResumeLayout(false);
			this.rs232Group.PerformLayout();
			this.ResumeLayout(false);
	}
	#endregion
#endregion
}
}
