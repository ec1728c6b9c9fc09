namespace Intermec.Application.SmartSystems.FileSendTool
{
	partial class AboutBox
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
			this.productText = new System.Windows.Forms.Label();
			this.versionText = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// productText
			// 
			this.productText.AutoSize = true;
			this.productText.Location = new System.Drawing.Point( 23, 20 );
			this.productText.Name = "productText";
			this.productText.Size = new System.Drawing.Size( 100, 13 );
			this.productText.TabIndex = 0;
			// 
			// versionText
			// 
			this.versionText.AutoSize = true;
			this.versionText.Location = new System.Drawing.Point( 23, 45 );
			this.versionText.Name = "versionText";
			this.versionText.Size = new System.Drawing.Size( 100, 13 );
			this.versionText.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point( 102, 80 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 75, 23 );
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// AboutBox
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 280, 120 );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.versionText );
			this.Controls.Add( this.productText );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About FileSend Tool";
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Label productText;
		private System.Windows.Forms.Label versionText;
		private System.Windows.Forms.Button btnOK;
	}
}
