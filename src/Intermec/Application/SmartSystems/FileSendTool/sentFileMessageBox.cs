/*
 * A modal box that shows the sent-file text, and returns through getDisplaySelection whether the
 * box should appear again; ticking the check box makes that false.
 */
using System;
using System.Windows.Forms;

namespace Intermec.Application.SmartSystems.FileSendTool
{
	public partial class sentFileMessageBox : Form
	{
		private bool m_display = true;

		public sentFileMessageBox()
		{
			InitializeComponent();
		}

		public bool getDisplaySelection()
		{
			return m_display;
		}

		private void dontDisplayChkBx_CheckedChanged( object sender, EventArgs e )
		{
			setDisplayFlag( !dontDisplayChkBx.Checked);
		}

		public void setMsg( String theMsg )
		{
			msgText.Text = theMsg;
		}

		public void setDisplayFlag( bool bDisplay )
		{
			m_display = bDisplay;
		}
	}
}
