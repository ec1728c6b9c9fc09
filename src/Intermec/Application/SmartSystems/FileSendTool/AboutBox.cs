using System;
using System.Reflection;
using System.Windows.Forms;

namespace Intermec.Application.SmartSystems.FileSendTool
{
	/// <summary>
	/// Help > About: the product name and version of this assembly.
	/// </summary>
	public partial class AboutBox : Form
	{
		public AboutBox()
		{
			InitializeComponent();
			Assembly asm = Assembly.GetExecutingAssembly();
			AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute( asm, typeof( AssemblyProductAttribute ) );
			productText.Text = product.Product;
			versionText.Text = "Version " + asm.GetName().Version.ToString();
		}
	}
}
