using System.Linq;
using System.Windows.Forms;
using Dialogs;
using Xunit;
using static Tests.Till.TillTestSupport;

namespace Tests.Till
{
    [Collection("Till")]
    public class SettingsFileTests
    {
        [Fact]
        public void LabelEditForm_SavesTheLabelPatternOnlyWhenConfirmed()
        {
            WriteSettings(DefaultSettings());
            using (var form = new LabelEditForm())
            {
                // The default pattern from DefaultSettings.
                Assert.Equal("CCC$$$$$$XXXX", Field<TextBox>(form, "labelTextBox").Text);
                Field<TextBox>(form, "labelTextBox").Text = "CC$$$$XXXX";
                // Answering No to the confirmation must leave the file unchanged. Answering Yes
                // then writes the new pattern.
                using (new MessageBoxAnswer(DialogResult.No)) Click(Field<Button>(form, "saveButton"));
                Assert.Equal("CCC$$$$$$XXXX", ReadSettings().config.etiqueta);
                using (new MessageBoxAnswer(DialogResult.Yes)) Click(Field<Button>(form, "saveButton"));
            }
            Assert.Equal("CC$$$$XXXX", ReadSettings().config.etiqueta);
        }

        [Fact]
        public void ScalePortForm_SavesThePortsOfEachModel()
        {
            WriteSettings(DefaultSettings());
            using (var form = new ScalePortForm())
            {
                // Only the third of the four scale models gets a port, so the saved counts are 0,
                // 0, 1, 0.
                Field<ComboBox>(form, "modelComboBox").SelectedIndex = 2;
                Field<DataGridView>(form, "portsGrid").Rows.Add(3, "Caja 1");
                Click(form.saveButton);
            }
            FuncGen.Json saved = ReadSettings();
            Assert.Equal(new[] { 0, 0, 1, 0 }, saved.listBasculas.Select(b => b.listItem.Count));
            Assert.Equal(3, saved.listBasculas[2].listItem[0].puerto);
            Assert.Equal("Caja 1", saved.listBasculas[2].listItem[0].nombre);
        }
    }
}
