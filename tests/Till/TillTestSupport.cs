using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Strings;
using Newtonsoft.Json;
using Xunit;

namespace Tests.Till
{
    /// <summary>
    /// The till's settings file and the private parts of its forms, as the tests reach them.
    /// </summary>
    static class TillTestSupport
    {
        /// <summary>The path SettingsStore reads and writes.</summary>
        public static string SettingsPath => Application.StartupPath + StringTable.GetString2969();

        public static FuncGen.Json DefaultSettings()
        {
            var json = new FuncGen.Json();
            json.llenarDefault();
            return json;
        }

        public static void WriteSettings(FuncGen.Json json) => File.WriteAllText(SettingsPath, JsonConvert.SerializeObject(json));

        public static FuncGen.Json ReadSettings() => JsonConvert.DeserializeObject<FuncGen.Json>(File.ReadAllText(SettingsPath));

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Answers, with the given result, every message box the code shows while it is in use.
    /// </summary>
    sealed class MessageBoxAnswer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        public int Answered;

        public MessageBoxAnswer(DialogResult answer)
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    box.DialogResult = answer;
                    Answered++;
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }

    /// <summary>
    /// The settings file lies beside the test host, outside the tree, so it goes when the tests end.
    /// </summary>
    public class SettingsFileCleanup : IDisposable
    {
        public void Dispose() => File.Delete(TillTestSupport.SettingsPath);
    }

    [CollectionDefinition("Till", DisableParallelization = true)]
    public class TillCollection : ICollectionFixture<SettingsFileCleanup> { }
}
