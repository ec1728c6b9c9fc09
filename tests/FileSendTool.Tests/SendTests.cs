using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Intermec.Application.SmartSystems.FileSendTool.Tests
{
	public class SendTests
	{
		[Fact]
		public void SendFromWindowCopiesFileAndRemembersDestination()
		{
			using( TestEnv env = new TestEnv() )
			{
				// No history file exists yet, so the confirmation dialog shows and is closed
				// unchanged.
				int[] confirmations = env.Answer( f => f is sentFileMessageBox, f => f.Close() );
				FSMain form = env.Open();
				env.Send( form, "\\Temp\\" );
				Assert.True( TestEnv.WaitFor( () => form.IsDisposed && env.Destinations().Count == 1 ) );
				// Even with the trailing backslash, the file lands in Temp under the device
				// folder, and the history keeps the destination exactly as typed.
				Assert.Equal( "report", File.ReadAllText( env.Sent( "Temp" ) ) );
				Assert.Equal( "\\Temp\\", env.Destinations()[0] );
				Assert.Equal( 1, confirmations[0] );
			}
		}

		[Fact]
		public void AlwaysUseSendsFromTheConstructorWithoutWindow()
		{
			using( TestEnv env = new TestEnv() )
			{
				env.WriteHistory( "<Destination>\\Temp</Destination><AlwaysUse>True</AlwaysUse>" );
				// The device type is passed in lower case while the history stores Scanner, so
				// AlwaysUse only takes effect if the stored entry matches regardless of case.
				FSMain form = new FSMain( new string[] { TestEnv.Device, TestEnv.DevType.ToLower(), env.PcFile } );
				Assert.False( form.showWindow() );
				Assert.True( TestEnv.WaitFor( () => File.Exists( env.Sent( "Temp" ) ) ) );
			}
		}

		[Fact]
		public void StoredDestinationsComeNewestFirstWithoutDoubles()
		{
			using( TestEnv env = new TestEnv() )
			{
				// WriteHistory always adds DontDisplay, so no confirmation dialog follows the
				// sends here.
				env.WriteHistory( "<Destination>\\A</Destination><Destination>\\B</Destination><AlwaysUse>False</AlwaysUse>" );
				// The send thread may use the window only through its own thread, as a debugger on
				// Windows checks. No dialog opens here: Mono's dialogs on the send thread touch it too.
				Control.CheckForIllegalCrossThreadCalls = true;
				FSMain form = env.Open();
				ComboBox box = TestEnv.Get<ComboBox>( form, "DestinationCB" );
				Assert.Equal( new object[] { "\\A", "\\B" }, new System.Collections.ArrayList( box.Items ).ToArray() );
				Assert.Equal( "\\A", box.Text );
				env.Send( form, "\\C" );
				Assert.True( TestEnv.WaitFor( () => env.Destinations().Count == 3 ) );
				// A new destination goes in front of the stored ones.
				Assert.Equal( new string[] { "\\C", "\\A", "\\B" }, env.Destinations() );

				form = env.Open();
				env.Send( form, "\\B" );
				Assert.True( TestEnv.WaitFor( () => form.IsDisposed && File.Exists( env.Sent( "B" ) ) ) );
				// Resending a stored destination neither adds it again nor moves it.
				Assert.Equal( new string[] { "\\C", "\\A", "\\B" }, env.Destinations() );
			}
		}

		[Fact]
		public void OptOutIsStoredAndLaterSendsShowNoConfirmation()
		{
			using( TestEnv env = new TestEnv() )
			{
				int[] confirmations = env.Answer( f => f is sentFileMessageBox, f =>
				{
					TestEnv.Get<CheckBox>( f, "dontDisplayChkBx" ).Checked = true;
					TestEnv.Get<Button>( f, "btnOK" ).PerformClick();
				} );
				env.Send( env.Open(), "\\Temp" );
				// Checking the box and pressing OK writes DontDisplay into the history, and the
				// next window must honour it.
				Assert.True( TestEnv.WaitFor( () => File.Exists( env.History ) && File.ReadAllText( env.History ).Contains( "<DontDisplay" ) ) );
				Assert.Equal( 1, confirmations[0] );

				FSMain form = env.Open();
				env.Send( form, "\\Other" );
				Assert.True( TestEnv.WaitFor( () => form.IsDisposed && File.Exists( env.Sent( "Other" ) ) ) );
				Assert.Equal( 1, confirmations[0] );
			}
		}

		[Fact]
		public void EmptyOrNotRootedDestinationSendsNothing()
		{
			using( TestEnv env = new TestEnv() )
			{
				int[] messages = env.AnswerMessageBoxes();
				FSMain form = env.Open();
				env.Send( form, "" );
				env.Send( form, "Temp" );
				// Each message is modal inside PerformClick and returns only when a watcher closes
				// it, so both are counted without waiting; neither destination copies, records or
				// closes anything.
				Assert.Equal( 2, messages[0] );
				Assert.False( form.IsDisposed );
				Assert.Empty( Directory.GetFileSystemEntries( Path.Combine( env.Dir, "store", TestEnv.Device ) ) );
				Assert.False( File.Exists( env.History ) );
				form.Close();
			}
		}

		[Fact]
		public void TransportErrorsCopyNothingAndCloseTheTool()
		{
			using( TestEnv env = new TestEnv() )
			{
				int[] messages = env.AnswerMessageBoxes();
				Directory.Delete( Path.Combine( env.Dir, "store", TestEnv.Device ) );
				FSMain form = env.Open();
				env.Send( form, "\\Temp" );
				Assert.True( TestEnv.WaitFor( () => form.IsDisposed ) );
				Assert.Equal( 1, messages[0] );

				// With a store folder that does not exist, Connect fails with SS_NO_STORE; the
				// next TestEnv sets the variable again.
				Environment.SetEnvironmentVariable( "SS_DEVICE_STORE", Path.Combine( env.Dir, "none" ) );
				form = env.Open();
				env.Send( form, "\\Temp" );
				Assert.True( TestEnv.WaitFor( () => form.IsDisposed ) );
				Assert.Equal( 2, messages[0] );
				Assert.Empty( Directory.GetFileSystemEntries( Path.Combine( env.Dir, "store" ) ) );
			}
		}
	}
}
