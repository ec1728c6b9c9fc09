using System;
using System.Windows.Forms;

namespace Intermec.Application.SmartSystems.FileSendTool
{
	/// <summary>
	/// Shown modally by FSMain while the worker thread sends the file; the worker closes it.
	/// </summary>
	public partial class InProgress : Form
	{
		public InProgress()
		{
			InitializeComponent();
		}
	}
}
