using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;

namespace ExtendedTextBox.My
{
	/// <summary>
	///   Provides properties that create My data providers, such as My.Computer.FileSystem.
	/// </summary>
	///
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
	{
		[global::System.Diagnostics.DebuggerHidden()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public MyComputer() : base()
		{
		}
	}
}
