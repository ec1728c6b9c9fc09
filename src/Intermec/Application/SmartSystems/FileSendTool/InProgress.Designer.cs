namespace Intermec.Application.SmartSystems.FileSendTool
{
	partial class InProgress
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
			this.msgLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// msgLabel
			// 
			this.msgLabel.AutoSize = true;
			this.msgLabel.Location = new System.Drawing.Point( 23, 25 );
			this.msgLabel.Name = "msgLabel";
			this.msgLabel.Size = new System.Drawing.Size( 190, 13 );
			this.msgLabel.TabIndex = 0;
			this.msgLabel.Text = "Sending the file to the device, please wait...";
			// 
			// InProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 280, 64 );
			this.ControlBox = false;
			this.Controls.Add( this.msgLabel );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "InProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FileSend Tool";
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Label msgLabel;
	}
}
