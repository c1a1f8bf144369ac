using System.Linq;
using System.Windows.Forms;
using App.Strings;
using Dialogs;
using Dialogs2;
using Xunit;
using static Tests.Till.TillTestSupport;

namespace Tests.Till
{
    [Collection("Till")]
    public class OnScreenKeyboardTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TextBoxClick_OpensTheKeyboardOnlyWhenSwitchedOn_AndItsKeysTypeIntoTheBox(bool onScreenKeyboard)
        {
            // The switch is static, so it carries over to every form created afterwards.
            MainForm.UseOnScreenKeyboard = onScreenKeyboard;
            using (var form = new TextInputForm())
            {
                form.Show();
                TextBox box = Field<TextBox>(form, "valueTextBox");
                Click(box);
                KeyboardForm keyboard = Application.OpenForms.OfType<KeyboardForm>().SingleOrDefault();
                Assert.Equal(onScreenKeyboard, keyboard != null);
                // With the switch off there is no keyboard to drive.
                if (keyboard == null) return;
                Assert.True(TextBoxPopup.isPopupOpen);
                Assert.Equal(box.Name, TextBoxPopup.lastPopupControl);
                Field<Button>(keyboard, "row1Key1Button").PerformClick();
                Field<Button>(keyboard, "row1Key2Button").PerformClick();
                Field<Button>(keyboard, "backspaceButton").PerformClick();
                // The first key types GetText172() and the second types fss(). Backspace removes
                // one character, so the box holds the first text plus all but the last character
                // of the second.
                Assert.Equal(StringTable.GetText172() + StringTable.fss().Remove(StringTable.fss().Length - 1), box.Text);
                keyboard.Close();
                Assert.False(TextBoxPopup.isPopupOpen);
            }
        }
    }
}
