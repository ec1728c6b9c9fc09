// Stand-in for the device-management server's transport. It is not the server: each device is a
// folder, named after the device, under the folder that the environment variable SS_DEVICE_STORE
// names, and a file sent to a device is copied into that folder.
using System;
using System.IO;

namespace Intermec.DeviceManagement.SmartSystem
{
	public enum SS_FTM_Mode
	{
		Mode_pc2dev
	}

	public class SS_ApiEx
	{
		// Return codes of this stand-in; 0 is success.
		public const uint SS_NO_STORE = 0xC16E1001;
		public const uint SS_NO_DEVICE = 0xC16E1002;
		public const uint SS_COPY_FAILED = 0xC16E1003;
		public const uint SS_NOT_CONNECTED = 0xC16E1004;

		// The store folder while connected, null otherwise.
		private string m_store;

		// The client name and the application id only identify the caller to the server; the
		// stand-in has no use for them.
		public SS_ApiEx( string clientName )
		{
		}

		public void Init( byte[] appId )
		{
		}

		public uint Connect( int timeout )
		{
			string store = Environment.GetEnvironmentVariable( "SS_DEVICE_STORE" );
			if( string.IsNullOrEmpty( store ) || !Directory.Exists( store ) )
			{
				return SS_NO_STORE;
			}
			m_store = store;
			return 0;
		}

		public uint FileCopy( string source, string destination, string device, SS_FTM_Mode mode, int timeout )
		{
			if( m_store == null )
			{
				return SS_NOT_CONNECTED;
			}
			string target = Path.Combine( m_store, device );
			if( !Directory.Exists( target ) )
			{
				return SS_NO_DEVICE;
			}
			foreach( string part in destination.Split( new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries ) )
			{
				target = Path.Combine( target, part );
			}
			try
			{
				Directory.CreateDirectory( Path.GetDirectoryName( target ) );
				File.Copy( source, target, true );
			}
			catch( Exception )
			{
				return SS_COPY_FAILED;
			}
			return 0;
		}

		public void Disconnect()
		{
			m_store = null;
		}
	}
}
