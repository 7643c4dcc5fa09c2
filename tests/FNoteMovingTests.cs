/*
 * Drives the note dialog with a blank note and then a filled one: a whitespace-only note keeps the
 * form open and shows one message, and real text closes it with OK and keeps that text.
 */
using System.Windows.Forms;
using Xunit;

namespace TelvaTo.Tests
{
    public class FNoteMovingTests
    {
        [Fact]
        public void RequiredNoteRefusesBlankThenReturnsOkWithText()
        {
            using (var f = new FNoteMoving())
            {
                f.lbTitle.Text = "Буцаах шалтгааныг оруулна уу!";
                bool stayedOpen = false;
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    f.tbNote.Text = "   ";
                    Ui.Click(f, "bt_save");
                    // This is read inside the callback, between the two clicks, because after the
                    // second click the dialog has closed and Visible would be false.
                    stayedOpen = f.Visible && f.DialogResult == DialogResult.None;
                    f.tbNote.Text = "wrong address";
                    Ui.Click(f, "bt_save");
                });
                Assert.True(stayedOpen);
                Assert.Single(Ui.Messages);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("wrong address", f.tbNote.Text);
            }
        }
    }
}
