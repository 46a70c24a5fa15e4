/*
 * Exercises the demo's forms through their public members: the main window's docked box and menu
 * layout, the find dialog's option mapping, FindText's forward and reverse search on a real
 * RichTextBox, and the info box's image.
 */
using System.Linq;
using System.Windows.Forms;
using Elrevia.Examples.Delphi.RichTextBox;
using Elrevia.Examples.Delphi.RichTextBox.Find;
using Elrevia.Examples.Delphi.RichTextBox.Info;
using Xunit;

// Forms need an X display under Mono: run with xvfb-run, as README says.
public class FormsTests
{
	private static System.Windows.Forms.RichTextBox TextBoxOf(TMainForm Form)
	{
		// The box field is private, so the test reaches it through Controls; Single throws if the
		// form holds no RichTextBox or more than one.
		return Form.Controls.OfType<System.Windows.Forms.RichTextBox>().Single();
	}

	[Fact]
	public void MainWindowHoldsAnEditableRichTextBoxAndItsMenu()
	{
		using (TMainForm Form = new TMainForm())
		{
			System.Windows.Forms.RichTextBox Box = TextBoxOf(Form);
			Assert.Equal(DockStyle.Fill, Box.Dock);
			Assert.False(Box.ReadOnly);
			Assert.Equal(Shortcut.CtrlF, Form.Menu.MenuItems[0].MenuItems[0].Shortcut);
			Assert.Equal("&Info...", Form.Menu.MenuItems[1].MenuItems[0].Text);
		}
	}

	[Fact]
	public void FindFormGivesOneFlagPerBoxAndDropsOtherBits()
	{
		using (TFindForm Form = new TFindForm())
		{
			Assert.Equal(RichTextBoxFinds.None, Form.SearchOptions);
			foreach (RichTextBoxFinds Flag in new[] { RichTextBoxFinds.MatchCase, RichTextBoxFinds.WholeWord, RichTextBoxFinds.Reverse })
			{
				// Each flag is ORed with NoHighlight, and the getter is expected to hand back only
				// the flag itself, with the extra bit dropped.
				Form.SearchOptions = Flag | RichTextBoxFinds.NoHighlight;
				Assert.Equal(Flag, Form.SearchOptions);
			}
		}
	}

	[Fact]
	public void FindTextSelectsNextAndPreviousMatches()
	{
		using (TMainForm Form = new TMainForm())
		{
			System.Windows.Forms.RichTextBox Box = TextBoxOf(Form);
			Box.Text = "one two one two";
			Box.Select(0, 0);
			Assert.True(Form.FindText("two", RichTextBoxFinds.None));
			Assert.Equal(4, Box.SelectionStart);
			Assert.True(Form.FindText("two", RichTextBoxFinds.None));
			Assert.Equal(12, Box.SelectionStart);
			// Reverse searches from 0 up to the current start, 12, so the last earlier match, at
			// 4, is selected.
			Assert.True(Form.FindText("two", RichTextBoxFinds.Reverse));
			Assert.Equal(4, Box.SelectionStart);
			Assert.Equal(3, Box.SelectionLength);
			// Failed searches, including the empty-text early return, must leave the 4,3 selection
			// untouched, as the final asserts check.
			Assert.False(Form.FindText("TWO", RichTextBoxFinds.MatchCase));
			Assert.False(Form.FindText("three", RichTextBoxFinds.None));
			Assert.False(Form.FindText("", RichTextBoxFinds.None));
			Assert.Equal(4, Box.SelectionStart);
			Assert.Equal(3, Box.SelectionLength);
		}
	}

	[Fact]
	public void InfoBoxFindsItsImage()
	{
		using (TInfoBox Box = new TInfoBox())
			Assert.NotNull(Box.Controls.OfType<PictureBox>().Single().Image);
	}
}
