using System.IO;
using System.Windows.Forms;
using Dialogs;
using Xunit;
using static Tests.Till.TillTestSupport;

namespace Tests.Till
{
    /// <summary>
    /// These tests share the settings file and static MainForm switches, so they run one at a time.
    /// </summary>
    [Collection("Till")]
    public class LoginStartTests
    {
        [Fact]
        public void MissingSettingsFile_IsWrittenWithDefaultsAndTheWindowClosesItself()
        {
            File.Delete(SettingsPath);
            CashierLoginForm login;
            // The box is answered with OK, and Answered counts the boxes shown. Exactly one is
            // expected when the file is missing.
            using (var answer = new MessageBoxAnswer(DialogResult.OK))
            {
                login = new CashierLoginForm();
                Assert.Equal(1, answer.Answered);
            }
            Assert.True(login.IsDisposed);
            FuncGen.Json saved = ReadSettings();
            Assert.Equal("quanero", saved.config.bd);
            Assert.Equal("3311", saved.config.puerto);
            Assert.Equal("admin", saved.config.usuario);
            Assert.Equal(4, saved.listBasculas.Count);
            // Once the defaults are written, a new form finds the file and stays open.
            Assert.False(new CashierLoginForm().IsDisposed);
        }

        [Fact]
        public void SavedSettings_AreReadIntoItsFieldsAndTheTillsSwitches()
        {
            FuncGen.Json json = DefaultSettings();
            json.config.usuario = "cajero2";
            json.config.direccion = "dbhost";
            json.config.numCaja = 3;
            json.config.impresora = "Ticket80";
            // A width of 0 is expected to come out as a PrinterLineWidth of 40.
            json.config.numCaracteresImpresora = 0;
            json.config.tecladoEnPantalla = true;
            WriteSettings(json);
            using (var login = new CashierLoginForm())
            {
                Assert.Equal("cajero2", Field<TextBox>(login, "userTextBox").Text);
                Assert.Equal("dbhost", Field<TextBox>(login, "serverTextBox").Text);
                Assert.Equal("3", Field<TextBox>(login, "cashRegisterTextBox").Text);
            }
            // The saved impresora value is expected in DefaultLanguage.
            Assert.Equal("Ticket80", MainForm.DefaultLanguage);
            Assert.Equal(40, MainForm.PrinterLineWidth);
            Assert.True(MainForm.UseOnScreenKeyboard);
        }
    }
}
