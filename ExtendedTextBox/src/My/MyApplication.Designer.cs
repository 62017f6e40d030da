using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace ExtendedTextBox.My
{
	/// <summary>
	///  Application Events Are Defined Here
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal class MyApplication : ApplicationBase
	{
		public MyApplication() : base()
		{
		}
	}
}
