using System;
using System.Collections.Generic;
using System.Data;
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
    }
}
