using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Tool.Option;
using Xunit;

namespace Jalrevio.Tests
{
    [Collection("config.xml")]
    public class OptionFontTests : IClassFixture<EnterpriseFixture>
    {
        // The font page's main font, saved with OK, is the program's font at the next start (SysEnv.Application's
        // fields cleared and its settings loaded again, as a new start does; its values are put back afterwards).
        [Fact]
        public void TheMainFontSavedOnTheFontPageIsTheFontAtTheNextStart()
        {
            string client = File.ReadAllText(SysConstant.Path.ClientFile);
            string fallback = new Font("굴림", 9F).Name;
            string chosen = new InstalledFontCollection().Families.Select(f => f.Name).First(n => new Font(n, 9F).Name != fallback);
            FieldInfo[] fields = typeof(SysEnv.Application).GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => !f.IsInitOnly && !f.IsLiteral).ToArray();
            object[] values = fields.Select(f => f.GetValue(null)).ToArray();
            try
            {
                CardHolderTests.WithMessages(new List<string>(), () =>
                {
                    using (var form = new OptionForm(new FontForm()))
                    {
                        form.Show();
                        Application.DoEvents();
                        ((UltraFontNameEditor)form.Controls.Find("cbxFont", true).Single()).Text = chosen;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                    return 0;
                });

                // A new start: the settings class's fields at their defaults, then its loading again.
                foreach (FieldInfo field in fields) field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                typeof(SysEnv.Application).TypeInitializer.Invoke(null, null);
                Assert.Equal(new Font(chosen, 9F).Name, SysEnv.Application.Font.Name);
            }
            finally
            {
                File.WriteAllText(SysConstant.Path.ClientFile, client);
                for (int i = 0; i < fields.Length; i++) fields[i].SetValue(null, values[i]);
            }
        }
    }
}
