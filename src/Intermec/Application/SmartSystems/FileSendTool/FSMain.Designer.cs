namespace Intermec.Application.SmartSystems.FileSendTool
{
	partial class FSMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FSMain ) );
			this.btnOK = new System.Windows.Forms.Button();
			this.DestinationCB = new System.Windows.Forms.ComboBox();
			this.AlwaysUseChkBx = new System.Windows.Forms.CheckBox();
			this.dest_text = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.DeviceTypeStaticTxt = new System.Windows.Forms.Label();
			this.DeviceTypeText = new System.Windows.Forms.Label();
			this.DeviceText = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.FileText = new System.Windows.Forms.TextBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point( 79, 230 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 75, 23 );
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// DestinationCB
			// 
			this.DestinationCB.FormattingEnabled = true;
			this.DestinationCB.Location = new System.Drawing.Point( 29, 150 );
			this.DestinationCB.Name = "DestinationCB";
			this.DestinationCB.Size = new System.Drawing.Size( 319, 21 );
			this.DestinationCB.TabIndex = 0;
			// 
			// AlwaysUseChkBx
			// 
			this.AlwaysUseChkBx.AutoSize = true;
			this.AlwaysUseChkBx.Location = new System.Drawing.Point( 29, 185 );
			this.AlwaysUseChkBx.Name = "AlwaysUseChkBx";
			this.AlwaysUseChkBx.Size = new System.Drawing.Size( 303, 17 );
			this.AlwaysUseChkBx.TabIndex = 1;
			this.AlwaysUseChkBx.Text = "Always use this destination for this device type and this file.";
			this.AlwaysUseChkBx.UseVisualStyleBackColor = true;
			// 
			// dest_text
			// 
			this.dest_text.AutoSize = true;
			this.dest_text.Location = new System.Drawing.Point( 26, 127 );
			this.dest_text.Name = "dest_text";
			this.dest_text.Size = new System.Drawing.Size( 213, 13 );
			this.dest_text.TabIndex = 3;
			this.dest_text.Text = "Enter a destination for the file on this device";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 26, 34 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 68, 13 );
			this.label2.TabIndex = 4;
			this.label2.Text = "Sending File:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 26, 66 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 56, 13 );
			this.label3.TabIndex = 6;
			this.label3.Text = "to Device:";
			// 
			// DeviceTypeStaticTxt
			// 
			this.DeviceTypeStaticTxt.AutoSize = true;
			this.DeviceTypeStaticTxt.Location = new System.Drawing.Point( 26, 99 );
			this.DeviceTypeStaticTxt.Name = "DeviceTypeStaticTxt";
			this.DeviceTypeStaticTxt.Size = new System.Drawing.Size( 71, 13 );
			this.DeviceTypeStaticTxt.TabIndex = 8;
			this.DeviceTypeStaticTxt.Text = "Device Type:";
			// 
			// DeviceTypeText
			// 
			this.DeviceTypeText.Location = new System.Drawing.Point( 109, 99 );
			this.DeviceTypeText.Name = "DeviceTypeText";
			this.DeviceTypeText.Size = new System.Drawing.Size( 223, 13 );
			this.DeviceTypeText.TabIndex = 9;
			// 
			// DeviceText
			// 
			this.DeviceText.Location = new System.Drawing.Point( 109, 66 );
			this.DeviceText.Name = "DeviceText";
			this.DeviceText.Size = new System.Drawing.Size( 223, 13 );
			this.DeviceText.TabIndex = 11;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point( 227, 230 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			// 
			// FileText
			// 
			this.FileText.BackColor = System.Drawing.SystemColors.ControlLight;
			this.FileText.Location = new System.Drawing.Point( 112, 34 );
			this.FileText.Name = "FileText";
			this.FileText.ReadOnly = true;
			this.FileText.Size = new System.Drawing.Size( 236, 20 );
			this.FileText.TabIndex = 12;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.helpToolStripMenuItem} );
			this.menuStrip1.Location = new System.Drawing.Point( 0, 0 );
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size( 380, 24 );
			this.menuStrip1.TabIndex = 13;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
				this.contentsToolStripMenuItem,
				this.aboutToolStripMenuItem} );
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size( 40, 20 );
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// contentsToolStripMenuItem
			// 
			this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			this.contentsToolStripMenuItem.Size = new System.Drawing.Size( 129, 22 );
			this.contentsToolStripMenuItem.Text = "&Contents";
			this.contentsToolStripMenuItem.Click += new System.EventHandler( this.contentsToolStripMenuItem_Click );
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size( 129, 22 );
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler( this.aboutToolStripMenuItem_Click );
			// 
			// FSMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size( 380, 264 );
			this.Controls.Add( this.FileText );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.DeviceText );
			this.Controls.Add( this.DeviceTypeText );
			this.Controls.Add( this.DeviceTypeStaticTxt );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.dest_text );
			this.Controls.Add( this.AlwaysUseChkBx );
			this.Controls.Add( this.DestinationCB );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.menuStrip1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "FSMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FileSend Tool";
			this.Load += new System.EventHandler( this.FSMain_Load );
			this.menuStrip1.ResumeLayout( false );
			this.menuStrip1.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ComboBox DestinationCB;
		private System.Windows.Forms.CheckBox AlwaysUseChkBx;
		private System.Windows.Forms.Label dest_text;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label DeviceTypeStaticTxt;
		private System.Windows.Forms.Label DeviceTypeText;
		private System.Windows.Forms.Label DeviceText;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox FileText;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
	}
}
