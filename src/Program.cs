using System;

namespace WordPad
{
	/// <summary>
	/// Starts the editor.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.Run(new Wordpad());
		}
	}
}
