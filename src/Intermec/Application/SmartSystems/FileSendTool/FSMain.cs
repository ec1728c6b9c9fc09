/*
 * Sends one file from the PC to a device through the transport API in m_ssapi, and keeps an XML
 * history of the destinations used for each device type and file. The argument constructor reads
 * the device, type and file path, then loads the history through localInit. It then either fills
 * the dialog or, when the file's AlwaysUse entry is True, loads the stored destination and sends
 * at once. btnOK_Click validates the destination, records the AlwaysUse choice and shows
 * InProgForm, whose Shown event starts a worker thread that runs sendFileCmd. The worker copies
 * the file, reports the result, records a newly typed destination, saves the document when
 * m_bXmlChanged is set and closes the form. The history nests DeviceType elements under the root
 * and File elements under those, with Destination children first and AlwaysUse last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Security.Principal;

using Intermec.DeviceManagement.SmartSystem;


namespace Intermec.Application.SmartSystems.FileSendTool
{
	public partial class FSMain : Form
	{
		// Constants
		private const int m_FTTimeout = 300;
		private const uint SS_SUCCESS = 0;
		private const uint SS_TIMEOUT = 0xC16E0030;
		
		/// <summary>
		/// Element name of the per-file flag; its text is True or False from bool.ToString, and
		/// getAlwaysUse compares against exactly True.
		/// </summary>
		private string      m_AlwaysUse = "AlwaysUse";
		
		private string      m_device;
		private XmlDocument m_xml;
		private string      m_devType;
		private string      m_file;
		private string      m_xmlFile;
		private bool        m_DisplayMsg = true;
		protected bool      m_showWindow;
		
		private sentFileMessageBox FMB;
		
		/// <summary>
		/// Set by each method that edits m_xml; sendFileCmd writes the file only when it is true,
		/// and createXML sets it so a fresh document gets written.
		/// </summary>
		private bool m_bXmlChanged;
		private ViewEditXmlFile m_ViewEdit;
		private bool m_connected;
		private SS_ApiEx m_ssapi;
		private string path;

		/// <summary>
		/// Created with the form so the worker thread can close it through Invoke; sendFileCmd
		/// closes it on every path after the connection attempt.
		/// </summary>
		private InProgress InProgForm = new InProgress();
    
		/// <summary>
		/// deviceInfo needs at least three items: device, device type, then the file path split on
		/// spaces. Items from index 3 on are rejoined with single spaces, so
		/// {"dev1","TypeA","C:\My","Files\a.txt"} gives m_file C:\My Files\a.txt.
		/// </summary>
		public FSMain( String[] deviceInfo )
		{
			InitializeComponent();

			if( localInit() )
			{
				m_ssapi = new SS_ApiEx( "FileSend" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString( "x" ) );

				m_device = deviceInfo[0];
				m_devType = deviceInfo[1];
				m_file = deviceInfo[2];
				for( int i= 3; i < deviceInfo.Length; i++ )
				{
					m_file = m_file + " " + deviceInfo[i];
				}

				// m_DisplayMsg stays true unless the history holds a DontDisplay element anywhere.
				m_DisplayMsg = getDontDisplayMsgXml();
				if( !getAlwaysUse() )
				{
					setDlg();
					m_showWindow = true;
				}
				else
				{
					// With AlwaysUse set, the stored destination is loaded and the send runs from
					// the constructor, so showWindow reports false and the caller need not show
					// the form.
					AlwaysUseChkBx.Checked = true;
					getDestFromXML();
					btnOK_Click( btnOK, null );
					m_showWindow = false;
				}
			}
		}
	
		/// <summary>
		/// Without device arguments, the form only runs the same role check and load, then opens
		/// the history editor as a modal dialog.
		/// </summary>
		public FSMain()
		{
			if( localInit() )
			{
				m_ViewEdit = new ViewEditXmlFile( m_xmlFile );
				if( !m_ViewEdit.IsDisposed )
				{
					m_ViewEdit.Activate();
					m_ViewEdit.ShowDialog();
				}
			}
		}
	
		public void setDlg()
		{
			getDestFromXML();
			DeviceText.Text = m_device;
			DeviceTypeText.Text = m_devType;
			FileText.Text = m_file;
		}
	
		/// <summary>
		/// Adds every child text except AlwaysUse to the combo box, newest first because
		/// setXmlDestNode prepends, then selects the first child's text.
		/// </summary>
		public void getDestFromXML()
		{
			XmlNode node = getXmlFileNode();
			if( node != null && node.HasChildNodes )
			{
				XmlNodeList xnl = node.ChildNodes;
				IEnumerator kids = xnl.GetEnumerator();
				while( kids.MoveNext() )
				{
					XmlNode kid = (XmlNode)kids.Current;
					if( m_AlwaysUse != kid.Name )
					{
						DestinationCB.Items.Add( kid.InnerText );
					}
				}
				kids.Reset();
				kids.MoveNext();
				XmlNode first = (XmlNode)kids.Current;
				DestinationCB.SelectedItem = first.InnerText;
			}
		}
	
		/// <summary>
		/// Stores the typed destination as the new first Destination child only when it matches no
		/// combo item exactly, so a repeat is not stored twice; missing DeviceType and File nodes
		/// are created first.
		/// </summary>
		public void setXmlDestNode()
		{
			if( DestinationCB.FindStringExact( DestinationCB.Text ) == -1 )
			{
				XmlNode node = getXmlFileNode();
				XmlElement subNode = m_xml.CreateElement( "Destination" );
				subNode.InnerText = DestinationCB.Text;
				if( node != null )
				{
					setXmlFileNode();
					node.PrependChild( subNode );
				}
				else
				{
					setDevTypeNode();
					setXmlFileNode();
					node = getXmlFileNode();
					node.PrependChild( subNode );
				}
				m_bXmlChanged = true;
			}
		}
	
		/// <summary>
		/// Returns false after a message and Close when the Windows user is in neither required
		/// role. Otherwise it returns true, with m_xml either loaded from disk or replaced by an
		/// empty root.
		/// </summary>
		public bool localInit()
		{
			AppDomain theCurrentDomain = Thread.GetDomain();
			// The policy has to be set before Thread.CurrentPrincipal is read, or the principal
			// would not be a WindowsPrincipal and the cast below would fail.
			theCurrentDomain.SetPrincipalPolicy( PrincipalPolicy.WindowsPrincipal );
			WindowsPrincipal wp = (WindowsPrincipal)Thread.CurrentPrincipal;
			
			if( !wp.IsInRole( "SmartSystems Administrators" ) &&
				!wp.IsInRole( "SmartSystems Managers" ) )
			{
				MessageBox.Show( "The logged in user does not have the required permissions to run this program."+
								"  See your System Administrator for help.", "FileSend Tool" );
				Close();
				return false;
			}
			AcceptButton = btnOK;
			
			try
			{
				string strKeyPath = "SOFTWARE\\Intermec\\SmartSystem\\Server";
				Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
				Microsoft.Win32.RegistryKey par_key = hklm.OpenSubKey( strKeyPath );
				path = (string)par_key.GetValue( "RootPath" );
				par_key.Close();
			}
			catch
			{
				// Without the registry root path, help is unavailable and the history file is
				// FileSendTool.xml in the current folder, loaded below like the server's.
				path = "";
				
				// Don't error out, just don't show the nice documentation
				// We will dump the xml file in the same directory as the program
				m_xmlFile = "FileSendTool.xml";
				m_xml = new XmlDocument();
				
				createXML();
			}
			
			// path is used as a plain prefix, so the registry value needs its own trailing
			// separator for the file to land inside that folder.
			m_xmlFile = path + "FileSendTool.xml";
			try
			{
				m_xml = new XmlDocument();
				// With no resolver, external DTDs and entities named in the history file are not
				// fetched.
				m_xml.XmlResolver = null;
				m_xml.Load( m_xmlFile );
			}
			catch
			{
				// A missing or unreadable file is replaced by an empty root, and m_bXmlChanged
				// makes the first finished send write it.
				createXML();
			}
			return true;
		}
	
		/// <summary>
		/// Locks the inputs so the worker reads a fixed destination. The thread starts from the
		/// Shown handler so the progress dialog exists before the worker calls Invoke on it.
		/// </summary>
		private void btnOK_Click( object sender, EventArgs e )
		{
			if( !validateDestination() )
			{
				return;
			}
			
			AlwaysUseChkBx.Enabled = false;
			DestinationCB.Enabled = false;
			
			setAlwaysUseXmlNode( AlwaysUseChkBx.Checked );
			Thread sendFileThread = new Thread( startSendFileThread );
			InProgForm.Shown += delegate { sendFileThread.Start(); };
				
			InProgForm.Activate();
			InProgForm.ShowDialog();
		}
	
		/// <summary>
		/// Checks in this order: the text is not empty, holds no invalid path characters, and is
		/// rooted. For example, Temp\x fails as not rooted while \Temp\x passes.
		/// </summary>
		private bool validateDestination()
		{
			string dest =  DestinationCB.Text;
			char[] invchars = System.IO.Path.GetInvalidPathChars();
			if( dest.Equals( "" ))
			{
				MessageBox.Show( "Please enter a destination path", "FileSend Tool" );
				DestinationCB.Focus();
				return false;
			}
			if( dest.IndexOfAny( invchars ) >= 0 )
			{
				MessageBox.Show( "Invalid path entered", "FileSend Tool" );
				DestinationCB.Focus();
				return false;
			}
			if( !System.IO.Path.IsPathRooted( dest ) )
			{
				MessageBox.Show( "Please enter full destination path", "FileSend Tool" );
				DestinationCB.Focus();
				return false;
			}
			return true;
		}
	
		private void startSendFileThread()
		{
			string dest = "";
			// The combo box belongs to the UI thread, so its text is read through onUiThread.
			onUiThread( delegate { dest = DestinationCB.Text; } );
			
			// One trailing backslash is dropped because sendFileCmd adds its own: \Temp\ becomes
			// \Temp, and the target becomes \Temp\a.txt.
			if( dest.EndsWith( "\\" ) )
			{
				dest = dest.Remove( dest.LastIndexOf( "\\" ) );
			}
			sendFileCmd( dest );
		}
	
		/// <summary>
		/// Runs a call on the thread that owns the window. Without a window handle, as when
		/// AlwaysUse sends from the constructor, it runs on the calling thread.
		/// </summary>
		private void onUiThread( MethodInvoker call )
		{
			if( InvokeRequired )
			{
				Invoke( call );
			}
			else
			{
				call();
			}
		}
	
		/// <summary>
		/// Runs on the worker thread. Connects, copies m_file into dest on m_device, reports
		/// failures by message box, then updates and saves the history; each exit closes InProgForm
		/// and the main form.
		/// </summary>
		public void sendFileCmd( string dest )
		{
			string connInfo = "";
			uint stat;
			uint connstat;
			
			byte[] pzAppIdDataBuf = System.Text.Encoding.UTF8.GetBytes("<SMARTSYSTEMS-APP-ID>");

			try
			{
				m_ssapi.Init( pzAppIdDataBuf );
				// Only SS_SUCCESS marks the connection. Any other code is kept in hex in connInfo,
				// with Timeout appended for SS_TIMEOUT. An exception leaves connInfo empty, which
				// leads to the unknown-error message.
				connstat = m_ssapi.Connect( 1000  );
				switch( connstat )
				{
					case SS_TIMEOUT:
						connInfo += connstat.ToString("x");
						connInfo += " Timeout";
						break;
					case SS_SUCCESS:
						m_connected = true;
						break;
					default:
						connInfo += connstat.ToString("x");
						break;
				}
			}
			catch( Exception )
			{
				m_connected = false;
			}
			
			if( m_connected )
			{
				// The file name is the text after the last backslash: C:\docs\a.txt gives a.txt,
				// and a path with no backslash gives the whole string, since -1 + 1 is 0.
				int lastBackslash = m_file.LastIndexOf( "\\" );
				string filename = m_file.Substring( lastBackslash + 1 );
				
				try
				{
					// The progress dialog is closed once FileCopy returns, whatever status it
					// gives; the status is checked after that.
					stat = m_ssapi.FileCopy( m_file, dest + "\\" + filename, m_device, SS_FTM_Mode.Mode_pc2dev, m_FTTimeout );
					
					InProgForm.Invoke( new MethodInvoker( InProgForm.Close ) );
				}
				catch( Exception e )
				{
					MessageBox.Show( "Exception " + e.ToString() + " occurred sending file to " + m_device, "FileSend Tool" );
					
					m_ssapi.Disconnect();
					InProgForm.Invoke( new MethodInvoker( InProgForm.Close ) );
					onUiThread( Close );
					return;
				}
				
				if( SS_TIMEOUT == stat )
				{
					MessageBox.Show( "Timeout occurred sending file to " + m_device, "FileSend Tool" );
				}
				else if( stat == SS_SUCCESS )
				{
					//Do Nothing
				}
				else
				{
					MessageBox.Show( "Unknown error sending file to " + m_device + " Return Code = " + stat.ToString("x"), "FileSend Tool" );
				}
			}
			else
			{
				if( connInfo != "" )
				{
					MessageBox.Show( "Error connecting to SmartSystems Transport.\nError info: " + connInfo, "FileSend Tool" );
				}
				else
				{
					MessageBox.Show( "Unknown Error connecting to SmartSystems Transport.", "FileSend Tool" );
				}
				InProgForm.Invoke( new MethodInvoker( InProgForm.Close ) );
				onUiThread( Close );
				return;
			}
			
			// The success box shows only on SS_SUCCESS while no DontDisplay element exists;
			// ticking its check box stores DontDisplay, so later runs skip the box.
			if( m_connected && m_DisplayMsg && stat == SS_SUCCESS )
			{
				FMB = new sentFileMessageBox();
				this.FMB.setMsg( "File " + m_file + " sent to " + dest + "\\ on " + m_device );
				
				this.FMB.Activate();
				this.FMB.ShowDialog();
				
				m_DisplayMsg = FMB.getDisplaySelection();
				if( !m_DisplayMsg )
				{
					setDontDisplayMsgXml();
				}
			}
			
			// The destination is recorded on the UI thread because it reads the combo box. The
			// form closes before the save, which uses only the in-memory m_xml.
			onUiThread( setXmlDestNode );
			onUiThread( Close );
			if( m_bXmlChanged )
			{
				m_xml.Save( m_xmlFile );
			}
			if( m_connected )
			{
				m_ssapi.Disconnect();
			}
		}
	
		/// <summary>
		/// Keeps AlwaysUse as the last child of the File node, and flags a change only when the
		/// stored True or False differs from use. Missing File and DeviceType nodes are created
		/// first.
		/// </summary>
		public void setAlwaysUseXmlNode( bool use )
		{
			XmlNode devNode = getXmlFileNode();
			XmlNode alwaysUseNode = m_xml.CreateNode( XmlNodeType.Element, m_AlwaysUse, "" );
			alwaysUseNode.InnerText = DestinationCB.SelectedText;
			
			if( devNode != null )
			{
				// two cases here. If the AlwaysUseNode exists, keep 
				// the AlwaysUseNode at the end of the list; the 
				// Destination nodes need to appear at the front of the list
		
				XmlNode last = devNode.LastChild;
				if( last != null && last.Name == m_AlwaysUse )
				{
					if( last.InnerText == use.ToString() )
					{
						return;
					}
					else
					{
						last.InnerText = use.ToString();
					}
				}
				else
				{
					alwaysUseNode.InnerText = use.ToString();
					devNode.AppendChild( alwaysUseNode );
				}
			}
			else
			{
				setXmlFileNode();
				setDevTypeNode();
				devNode = getXmlFileNode();
				alwaysUseNode.InnerText = use.ToString();
				devNode.AppendChild( alwaysUseNode );
			}
			m_bXmlChanged = true;
		}
	
		/// <summary>
		/// True only when some AlwaysUse child of this file's node holds exactly True, the text
		/// that bool.ToString produces.
		/// </summary>
		public bool getAlwaysUse()
		{
			XmlNode node = getXmlFileNode();
			if( node != null && node.HasChildNodes )
			{
				XmlNodeList xnl = node.ChildNodes;
				foreach( XmlNode kid in xnl )
				{
					if(( m_AlwaysUse == kid.Name ) && 
					   ( kid.InnerText == "True" ))
					{
						return true;
					}
				}
			}
			return false;
		}
	
		public void createXML()
		{
			m_xml.LoadXml( "<FileSendTool></FileSendTool>" );
			m_bXmlChanged = true;
		}
	
		private void FSMain_Load( object sender, EventArgs e )
		{
		}
	
		public bool showWindow()
		{
			return( m_showWindow );
		}
	
		/// <summary>
		/// Closes the form, and disconnects only when a send had connected.
		/// </summary>
		private void btnCancel_Click( object sender, EventArgs e )
		{
			Close();
			if( m_connected )
			{
				m_ssapi.Disconnect();
			}
		}
	
		/// <summary>
		/// A single DontDisplay element under the root turns the message off for every device type
		/// and file.
		/// </summary>
		public void setDontDisplayMsgXml()
		{
			XmlNode node = m_xml.CreateNode( System.Xml.XmlNodeType.Element, "DontDisplay", "" );
			XmlNode root = m_xml.DocumentElement;
			
			root.PrependChild( node );
			
			m_bXmlChanged = true;
		}
	
		public bool getDontDisplayMsgXml()
		{
			if( m_xml.HasChildNodes )
			{
				XmlNodeList xnl = m_xml.SelectNodes( "//DontDisplay" );
				if( xnl.Count > 0 )
				{
					return false;
				}
			}
			return true;
		}
	
		/// <summary>
		/// Does nothing when the file's node already exists. Otherwise it appends a File element
		/// named by the full m_file path under the device-type node, creating that node if needed.
		/// </summary>
		public void setXmlFileNode()
		{
			if( getXmlFileNode() != null )
			{
				return;
			}
		
			XmlNode node = getDevTypeNode();
			XmlElement fnode = m_xml.CreateElement( "File", "" );
			fnode.SetAttribute( "Name", m_file );
			
			if( node == null )
			{
				setDevTypeNode();
				node = getDevTypeNode();
			}
			
			node.AppendChild( fnode );
			m_bXmlChanged = true;			
		}
	
		/// <summary>
		/// Returns the File child of this device type whose Name equals m_file exactly, case
		/// included, or null when either node is absent.
		/// </summary>
		public XmlNode getXmlFileNode()
		{
			XmlNode node = getDevTypeNode();
			if( node != null && node.HasChildNodes )
			{
				XmlNodeList files = node.SelectNodes( "File" );
				foreach( XmlElement f in files )
				{
					if( f.GetAttribute( "Name" ).Equals( m_file ) )
					{
						return f;
					}
				}
			}
			return null;
		}
	
		/// <summary>
		/// Device types match case-insensitively, so TypeA and typea find the same node; the first
		/// match in document order wins.
		/// </summary>
		private XmlNode getDevTypeNode()
		{
			if( m_xml.HasChildNodes )
			{
				XmlNodeList devTypes = m_xml.SelectNodes( "//DeviceType" );
				foreach( XmlNode aDevType in devTypes )
				{
					XmlAttributeCollection xAC = aDevType.Attributes;
					XmlAttribute attr = (XmlAttribute)xAC.GetNamedItem( "Name" );
					if( m_devType.ToLower() == attr.Value.ToLower() )
					{
						return aDevType;
					}
				}
			}
			return null;
		}
	
		/// <summary>
		/// Appends a DeviceType under the root only when none matches m_devType, so repeated calls
		/// add just one node.
		/// </summary>
		public void setDevTypeNode()
		{
			if( getDevTypeNode() == null )
			{
				XmlElement dnode = m_xml.CreateElement( "DeviceType", "" );
				dnode.SetAttribute( "Name", m_devType );
				XmlNode root = m_xml.DocumentElement;
				root.AppendChild( dnode );
				
				m_bXmlChanged = true;
			}
		}

		private void contentsToolStripMenuItem_Click( object sender, EventArgs e )
		{
			// Opens the start topic of home.chm under the root path read from the registry.
			Help.ShowHelp( this, path + "\\home.chm", HelpNavigator.Topic, @"FileSendTool-StartHere.htm" );
		}

		private void aboutToolStripMenuItem_Click( object sender, EventArgs e )
		{
			AboutBox ab = new AboutBox();
			ab.ShowDialog();
		}
	}
}
