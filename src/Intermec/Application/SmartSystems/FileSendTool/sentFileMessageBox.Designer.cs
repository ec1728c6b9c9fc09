namespace Intermec.Application.SmartSystems.FileSendTool
{
	partial class sentFileMessageBox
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
			this.dontDisplayChkBx = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.msgText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// dontDisplayChkBx
			// 
			this.dontDisplayChkBx.AutoSize = true;
			this.dontDisplayChkBx.Location = new System.Drawing.Point( 83, 86 );
			this.dontDisplayChkBx.Name = "dontDisplayChkBx";
			this.dontDisplayChkBx.Size = new System.Drawing.Size( 179, 17 );
			this.dontDisplayChkBx.TabIndex = 0;
			this.dontDisplayChkBx.Text = "Dont' display this message again";
			this.dontDisplayChkBx.UseVisualStyleBackColor = true;
			this.dontDisplayChkBx.CheckedChanged += new System.EventHandler( this.dontDisplayChkBx_CheckedChanged );
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOK.Location = new System.Drawing.Point( 135, 120 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 75, 23 );
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// msgText
			// 
			this.msgText.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.msgText.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.msgText.Location = new System.Drawing.Point( 23, 11 );
			this.msgText.Multiline = true;
			this.msgText.Name = "msgText";
			this.msgText.ReadOnly = true;
			this.msgText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.msgText.Size = new System.Drawing.Size( 280, 55 );
			this.msgText.TabIndex = 2;
			this.msgText.TabStop = false;
			// 
			// sentFileMessageBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 329, 163 );
			this.Controls.Add( this.msgText );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.dontDisplayChkBx );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "sentFileMessageBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FileSend Tool";
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.CheckBox dontDisplayChkBx;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TextBox msgText;
	}
}
