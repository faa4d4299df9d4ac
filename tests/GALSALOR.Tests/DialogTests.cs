/*
 * Drives two small input dialogs by calling their Enter-key handler directly on a shown form. The
 * quantity box refuses text that is not a number with a message and stays open; once the text is a
 * number it keeps it in qty and disposes itself. The prescription-name box returns its text, or a
 * default name when it is left empty.
 */
using System.Windows.Forms;
using Xunit;

namespace GALSALOR.Tests
{
    public class DialogTests
    {
        [Fact]
        public void InputQty_EnterWithNumberClosesWithQty_NonNumberStaysOpenWithMessage()
        {
            InputQty form = new InputQty();
            form.Show();
            TextBox box = Ui.Get<TextBox>(form, "textBox1");
            box.Text = "x3";
            // The refusal box is answered with OK so the handler can return. qty stays null and
            // the form stays undisposed, which is what lets the same instance be retried with a
            // number below.
            var seen = Ui.Answer(DialogResult.OK, () => Ui.Key(form, "textBox1_KeyDown", box, Keys.Return));
            Assert.Contains(seen, s => s.Contains("请输入正确的数量！"));
            Assert.Null(form.qty);
            Assert.False(form.IsDisposed);
            box.Text = "3";
            Ui.Key(form, "textBox1_KeyDown", box, Keys.Return);
            Assert.Equal("3", form.qty);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RxTxt_EnterReturnsName_EmptyBoxGivesDefault()
        {
            RxTxt form = new RxTxt();
            form.Show();
            TextBox box = Ui.Get<TextBox>(form, "textBox1");
            box.Text = "感冒方";
            Ui.Key(form, "textBox1_KeyDown", box, Keys.Return);
            Assert.Equal("感冒方", form.Rx);
            // A fresh form gives an untouched, empty box for the default-name case.
            form = new RxTxt();
            form.Show();
            Ui.Key(form, "textBox1_KeyDown", Ui.Get<TextBox>(form, "textBox1"), Keys.Return);
            Assert.Equal("未命名", form.Rx);
        }
    }
}
