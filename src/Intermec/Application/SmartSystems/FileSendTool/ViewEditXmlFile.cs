using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Intermec.Application.SmartSystems.FileSendTool
{
	/// <summary>
	/// Shows the history file's XML text for editing; Save writes it back only when it parses.
	/// </summary>
	public partial class ViewEditXmlFile : Form
	{
		private string m_xmlFile;

		public ViewEditXmlFile( string xmlFile )
		{
			InitializeComponent();
			m_xmlFile = xmlFile;
			try
			{
				xmlText.Text = File.ReadAllText( m_xmlFile );
			}
			catch( Exception e )
			{
				// Closing the unshown form disposes it, so the caller skips the dialog.
				MessageBox.Show( "Unable to read the history file.\n" + e.Message, "FileSend Tool" );
				Close();
			}
		}

		private void btnSave_Click( object sender, EventArgs e )
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml( xmlText.Text );
			}
			catch( XmlException ex )
			{
				MessageBox.Show( "The text is not valid XML and was not saved.\n" + ex.Message, "FileSend Tool" );
				xmlText.Focus();
				return;
			}
			File.WriteAllText( m_xmlFile, xmlText.Text );
			Close();
		}
	}
}
