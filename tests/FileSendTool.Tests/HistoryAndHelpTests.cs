/*
 * Tests the history viewer, which the tool opens when started without arguments, and the About
 * box. TestEnv timers answer each dialog on its own thread while the test waits in the constructor
 * or the menu click.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Intermec.Application.SmartSystems.FileSendTool.Tests
{
	public class HistoryAndHelpTests
	{
		[Fact]
		public void ViewerShowsHistoryAndSavesOnlyValidXml()
		{
			using( TestEnv env = new TestEnv() )
			{
				env.WriteHistory( "<Destination>\\Temp</Destination>" );
				string original = File.ReadAllText( env.History );
				string shown = null;
				int[] messages = env.AnswerMessageBoxes();
				env.Answer( f => f is ViewEditXmlFile, f =>
				{
					TextBox box = TestEnv.Get<TextBox>( f, "xmlText" );
					shown = box.Text;
					// The unclosed tag makes Save show a message and return, so the file is
					// unchanged and the viewer stays open for the second try.
					box.Text = "<FileSendTool><bad";
					TestEnv.Get<Button>( f, "btnSave" ).PerformClick();
					box.Text = "<FileSendTool />";
					TestEnv.Get<Button>( f, "btnSave" ).PerformClick();
				} );
				new FSMain();
				Assert.Equal( original, shown );
				Assert.Equal( 1, messages[0] );
				Assert.Equal( "<FileSendTool />", File.ReadAllText( env.History ) );
			}
		}

		[Fact]
		public void ViewerOfMissingFileIsDisposed()
		{
			using( TestEnv env = new TestEnv() )
			{
				int[] messages = env.AnswerMessageBoxes();
				// No history was written, so the read fails, the message shows and the constructor
				// closes the still unshown form.
				Assert.True( new ViewEditXmlFile( env.History ).IsDisposed );
				Assert.Equal( 1, messages[0] );
			}
		}

		[Fact]
		public void HelpAboutShowsTheVersion()
		{
			using( TestEnv env = new TestEnv() )
			{
				string version = null;
				env.Answer( f => f is AboutBox, f =>
				{
					version = TestEnv.Get<Label>( f, "versionText" ).Text;
					TestEnv.Get<Button>( f, "btnOK" ).PerformClick();
				} );
				FSMain form = env.Open();
				ToolStripMenuItem help = (ToolStripMenuItem)TestEnv.Get<MenuStrip>( form, "menuStrip1" ).Items[0];
				// The test expects the second entry of the first menu to open the About box.
				help.DropDownItems[1].PerformClick();
				Assert.Contains( typeof( FSMain ).Assembly.GetName().Version.ToString(), version );
				form.Close();
			}
		}
	}
}
