/*
 * Drives AutoSplitDialog through its Shown event: the helper fills text boxes by control name,
 * clicks a button and, if that left the dialog open, clicks Cancel so ShowDialog returns; each
 * test then checks DialogResult, Parts and Time.
 */
using System.Windows.Forms;
using Xunit;

namespace Meldedex.MediaCenter.Tools
{
	public class AutoSplitDialogTests
	{
		/// <summary>
		/// Shows the dialog, sets each named box to the text after it, then clicks the named button, and Cancel where that leaves the dialog open.
		/// </summary>
		private static AutoSplitDialog Show(string button, params string[] boxesAndTexts)
		{
			AutoSplitDialog dialog = new AutoSplitDialog();
			dialog.Shown += delegate
			{
				// Arguments come as name and text pairs, so an odd count would index past the end.
				for (int i = 0; i < boxesAndTexts.Length; i += 2)
				{
					dialog.Controls[boxesAndTexts[i]].Text = boxesAndTexts[i + 1];
				}
				((Button)dialog.Controls[button]).PerformClick();
				// None means the click did not close the dialog, so Cancel is clicked to end the
				// modal loop.
				if (dialog.DialogResult == DialogResult.None)
				{
					((Button)dialog.Controls["btnCancel"]).PerformClick();
				}
			};
			dialog.ShowDialog();
			return dialog;
		}

		[Fact]
		public void TypingTimeAfterPartsSplitsByTime()
		{
			AutoSplitDialog dialog = Show("btnSplit", "txtNumParts", "3", "txtSizeSplit", "90");
			Assert.Equal(DialogResult.OK, dialog.DialogResult);
			Assert.Equal(90, dialog.Time);
			Assert.Equal(-1, dialog.Parts);
			// An empty time box leaves the dialog open after Split, so the helper's Cancel decides
			// the result.
			Assert.Equal(DialogResult.Cancel, Show("btnSplit", "txtSizeSplit", "").DialogResult);
		}

		[Fact]
		public void TypingPartsSplitsByParts()
		{
			AutoSplitDialog dialog = Show("btnSplit", "txtNumParts", "4");
			Assert.Equal(DialogResult.OK, dialog.DialogResult);
			Assert.Equal(4, dialog.Parts);
			Assert.Equal(-1, dialog.Time);
			Assert.Equal(DialogResult.Cancel, Show("btnSplit", "txtNumParts", "1.5").DialogResult);
		}

		[Fact]
		public void CancelLeavesPartsAndTimeUnset()
		{
			AutoSplitDialog dialog = Show("btnCancel");
			Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
			Assert.Equal(0, dialog.Parts);
			Assert.Equal(0, dialog.Time);
		}

		[Fact]
		public void UntouchedDialogSplitsByDefaultTime()
		{
			AutoSplitDialog dialog = Show("btnSplit");
			Assert.Equal(1, dialog.Time);
			Assert.Equal(-1, dialog.Parts);
		}
	}
}
