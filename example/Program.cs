/*
 * Shows the split dialog and prints the chosen part count and time on OK, or a cancel notice
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace Meldedex.MediaCenter.Tools
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			AutoSplitDialog dialog = new AutoSplitDialog();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Console.WriteLine("Parts: " + dialog.Parts + ", Time: " + dialog.Time);
			}
			else
			{
				Console.WriteLine("Cancelled");
			}
		}
	}
}
