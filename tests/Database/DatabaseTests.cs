using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Functions.Form;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;
using Xunit;

namespace Jalrevio.Tests
{
    // Against the database that database/setup.sh loads on this machine's PostgreSQL.
    public class DatabaseTests
    {
        internal const string ConnectionString = "Provider=SQLNCLI;Server=127.0.0.1;Database=jalrevio;Uid=jalrevio;Pwd=jalrevio;Connect Timeout=5;";

        [Fact]
        public void LocalizerReadsScreenTextsAndGivesUnknownCodesBack()
        {
            var localizer = new OleDbLocalizer(1, new OleDbQueryHelper(ConnectionString), LanguageType.ENG_LANG, true);

            Assert.Equal("Save", localizer.GetLocalizedForm("Tool_Save"));
            Assert.Equal(new[] { "New", "No_Such_Code" }, localizer.GetLocalizedForm("Tool_New", "No_Such_Code"));
            Assert.False(string.IsNullOrEmpty(localizer.GetLocalizedMessage("Card_DeleteDesign").Message));
            // A code standing twice shows either text, and the Action report's menu name query fails on it.
            Assert.Empty(new OleDbQueryHelper(ConnectionString).FillDataTable(
                "SELECT CAST(LANG_CODE AS TEXT) FROM C_LANG_FORM GROUP BY SYSID, CAST(LANG_CODE AS TEXT) HAVING COUNT(*) > 1").Rows);
        }

        [Fact]
        public void AScreenTextAskedInAnotherLanguageLeavesTheDefaultLanguagesText()
        {
            var localizer = new OleDbLocalizer(1, new OleDbQueryHelper(ConnectionString), LanguageType.ENG_LANG, true);

            Assert.Equal("Tool_Save", localizer.GetLocalizedForm(LanguageType.USER_LANG1, "Tool_Save"));
            Assert.Equal("Save", localizer.GetLocalizedForm("Tool_Save"));
        }

        [Fact]
        public void EveryTableAndProcedureTheCodeNamesExists()
        {
            var helper = new OleDbQueryHelper(ConnectionString);
            var known = new HashSet<string>(helper.FillDataTable(
                "SELECT table_name FROM information_schema.tables WHERE table_schema = 'dbo' UNION SELECT proname FROM pg_proc")
                .Rows.Cast<DataRow>().Select(r => ((string)r[0]).ToUpperInvariant()));
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            var name = new Regex(@"\b(?:FROM|JOIN|INTO|UPDATE|DELETE|EXEC)\s+\[?(?:dbo\.)?((?:C|AC|A|SA|T|TR|STD|P_PTC|B|V|VIEW|SMSCLI)_\w+|RelationTableDeleteTA|UP_\w+)\b", RegexOptions.IgnoreCase);
            var missing = Directory.GetFiles(root, "*.cs", SearchOption.AllDirectories)
                .Where(f => Regex.IsMatch(f, @"/0\d\d_[^/]+/src/"))
                .SelectMany(f => name.Matches(Regex.Replace(File.ReadAllText(f), @"(?m)^\s*//.*$", "")).Cast<Match>())
                .Select(m => m.Groups[1].Value.ToUpperInvariant())
                .Where(n => !n.EndsWith("_") && !known.Contains(n))
                .Distinct().ToList();

            Assert.Empty(missing);
        }
            [Fact]
        public void LocalizableMessageTranslatesFlaggedPiecesAsScreenTexts()
        {
            var localizer = new OleDbLocalizer(1, new OleDbQueryHelper(ConnectionString), LanguageType.ENG_LANG, false);

            LocalizableStarMessage message = localizer.GetLocalizableMessage("Cmn_ExitCardHolderSearch");
            message.AddMessagePiece("@@Value1", "Tool_Save", true);

            Assert.Equal("Exit card holder search. (Save)", message.Message);
            Assert.Equal("Tool_Save", message.GetRawMessagePiece("@@Value1"));
        }

        [Fact]
        public void QueryHelperRunsOneParameterListThroughATransaction()
        {
            var helper = new OleDbQueryHelper(ConnectionString);
            var code = new OleDbParamList();
            code.Add("p_Code", OleDbType.VarWChar, 50).Value = "Test_InTransaction";
            const string select = "SELECT ENG_LANG FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = ?";
            using (var connection = new OleDbConnection(ConnectionString))
            {
                connection.Open();
                OleDbTransaction transaction = connection.BeginTransaction();

                Assert.Equal(1, helper.ExecuteNonQuery(transaction, "INSERT INTO C_LANG_FORM (SYSID, LANG_CODE, TYPE, ENG_LANG, KOR_LANG) VALUES (1, ?, 0, 'Inside', 'Inside')", code));
                Assert.Equal("Inside", helper.ExecuteScalar(transaction, select, code));
                using (OleDbDataReader reader = helper.ExecuteReader(transaction, select, code))
                    Assert.True(reader.Read());
                transaction.Rollback();
            }

            Assert.Equal(0, helper.FillDataTable(select, code).Rows.Count);
        }

        [Fact]
        public void FormHelpersTranslateCombosGridHeadersAndMenus()
        {
            var localizer = new OleDbLocalizer(1, new OleDbQueryHelper(ConnectionString), LanguageType.ENG_LANG, true);
            var items = new DataTable();
            items.Columns.Add("TEXT");
            items.Columns.Add("KEY");
            items.Rows.Add("", "Tool_Save");
            var combo = new ComboBox { DataSource = items };
            var grid = new UltraGrid { DataSource = items.Copy() };
            grid.DisplayLayout.Bands[0].Tag = new[] { "Tool_New", "Tool_Delete" };
            var menu = new ContextMenuStrip { Tag = new[] { "Tool_Search" } };
            menu.Items.Add(new ToolStripMenuItem("x"));

            Localize.LocalizeComboBox(localizer, combo);
            Localize.LocalizeGrid(localizer, grid);
            Localize.LocalizeContextMenuStrip(localizer, menu);

            Assert.Equal("Save", items.Rows[0]["TEXT"]);
            Assert.Equal("Delete", grid.DisplayLayout.Bands[0].Columns[1].Header.Caption);
            Assert.Equal("Search", menu.Items[0].Text);
            Assert.Throws<ArgumentException>(() => Localize.LocalizeComboBox(localizer, new ComboBox()));
        }
    }
}
