using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Intermec.Application.SmartSystems.FileSendTool.Tests
{
	/// <summary>
	/// A fresh folder per test: RootPath in Mono's registry points at root/, the device store holds
	/// a folder for the device DEV1, and pc/report.txt is the file to send, passed in Windows form.
	/// </summary>
	public class TestEnv : IDisposable
	{
		public const string Device = "DEV1";
		public const string DevType = "Scanner";
		public readonly string Dir = Path.Combine( Path.GetTempPath(), "fst-" + Guid.NewGuid().ToString( "N" ) );
		public readonly string PcFile;
		public readonly string History;
		private readonly List<System.Threading.Timer> m_watchers = new List<System.Threading.Timer>();

		public TestEnv()
		{
			Directory.CreateDirectory( Path.Combine( Dir, "store", Device ) );
			Directory.CreateDirectory( Path.Combine( Dir, "root" ) );
			Directory.CreateDirectory( Path.Combine( Dir, "pc" ) );
			File.WriteAllText( Path.Combine( Dir, "pc", "report.txt" ), "report" );
			PcFile = Path.Combine( Dir, "pc", "report.txt" ).Replace( '/', '\\' );
			History = Path.Combine( Dir, "root", "FileSendTool.xml" );
			Registry.LocalMachine.CreateSubKey( "SOFTWARE\\Intermec\\SmartSystem\\Server" ).SetValue( "RootPath", Path.Combine( Dir, "root" ) + "/" );
			Environment.SetEnvironmentVariable( "SS_DEVICE_STORE", Path.Combine( Dir, "store" ) );
		}

		public void Dispose()
		{
			Control.CheckForIllegalCrossThreadCalls = false;
			foreach( System.Threading.Timer t in m_watchers )
			{
				t.Dispose();
			}
			Directory.Delete( Dir, true );
		}

		public string Sent( string folder )
		{
			return Path.Combine( Dir, "store", Device, folder, "report.txt" );
		}

		/// <summary>Starts the tool as Program does and shows its window.</summary>
		public FSMain Open()
		{
			FSMain form = new FSMain( new string[] { Device, DevType, PcFile } );
			Assert.True( form.showWindow() );
			form.Show();
			return form;
		}

		/// <summary>Types a destination in the shown window and presses OK.</summary>
		public void Send( FSMain form, string dest )
		{
			form.Controls["DestinationCB"].Text = dest;
			( (Button)form.Controls["btnOK"] ).PerformClick();
		}

		public static T Get<T>( Form form, string name ) where T : Control
		{
			return (T)form.Controls[name];
		}

		/// <summary>
		/// Answers each dialog that matches once it is open, on the dialog's own thread, and counts
		/// them; the action must close the dialog.
		/// </summary>
		public int[] Answer( Func<Form, bool> match, Action<Form> act )
		{
			int[] count = new int[1];
			HashSet<Form> seen = new HashSet<Form>();
			m_watchers.Add( new System.Threading.Timer( delegate
			{
				try
				{
					foreach( Form f in System.Windows.Forms.Application.OpenForms )
					{
						if( f.Visible && match( f ) && seen.Add( f ) )
						{
							Interlocked.Increment( ref count[0] );
							f.BeginInvoke( new MethodInvoker( delegate { act( f ); } ) );
						}
					}
				}
				catch( InvalidOperationException )
				{
					// The collection changed while it was read; the next tick looks again.
				}
			}, null, 100, 100 ) );
			return count;
		}

		public int[] AnswerMessageBoxes()
		{
			return Answer( f => f.GetType().Name == "MessageBoxForm", f => f.Close() );
		}

		/// <summary>Pumps this thread's messages until the condition holds, for 30 seconds at most.</summary>
		public static bool WaitFor( Func<bool> cond )
		{
			DateTime end = DateTime.Now.AddSeconds( 30 );
			while( !cond() )
			{
				if( DateTime.Now > end )
				{
					return false;
				}
				System.Windows.Forms.Application.DoEvents();
				Thread.Sleep( 20 );
			}
			return true;
		}

		/// <summary>The history's destinations for the test's device type and file, in order.</summary>
		public List<string> Destinations()
		{
			List<string> list = new List<string>();
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load( History );
			}
			catch( Exception )
			{
				return list;
			}
			foreach( XmlNode n in doc.SelectNodes( "//DeviceType/File/Destination" ) )
			{
				list.Add( n.InnerText );
			}
			return list;
		}

		public void WriteHistory( string fileNodes )
		{
			File.WriteAllText( History, "<FileSendTool><DontDisplay /><DeviceType Name=\"" + DevType + "\"><File Name=\"" + PcFile + "\">" +
				fileNodes + "</File></DeviceType></FileSendTool>" );
		}
	}
}
