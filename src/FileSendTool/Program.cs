using System;
using System.Windows.Forms;

using Intermec.Application.SmartSystems.FileSendTool;

namespace FileSendTool
{
	static class Program
	{
		/// <summary>
		/// The device-management console starts the tool as FileSendTool.exe device deviceType file;
		/// without those arguments it opens the history file's viewer.
		/// </summary>
		[STAThread]
		static void Main( string[] args )
		{
			Application.EnableVisualStyles();
			if( args.Length < 3 )
			{
				// The viewer runs and closes inside the constructor.
				new FSMain();
				return;
			}
			FSMain fsMain = new FSMain( args );
			// With AlwaysUse the send already ran in the constructor, and without the roles the
			// form closed itself.
			if( fsMain.showWindow() )
			{
				Application.Run( fsMain );
			}
		}
	}
}
