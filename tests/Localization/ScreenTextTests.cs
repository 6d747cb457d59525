using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Jalrevio.Enterprise;
using Jalrevio.Localization;
using Xunit;

namespace Jalrevio.Tests
{
    // The screen texts of the seeded database, read through the program's localizer.
    [Collection("config.xml")]
    public class ScreenTextTests : IClassFixture<EnterpriseFixture>
    {
        private const string Literal = @"@""(?:[^""]|"""")*""|""(?:[^""\\]|\\.)*""";
        private static readonly Regex LiteralHere = new Regex(@"\G(?:" + Literal + ")");

        // Every code the source files hand to the localizer as a literal (or as a string constant) has its English
        // text: the codes of the localizer's calls and of ControlData's tool tips (a message call's second code is a
        // reason, a screen text), the keys of the tools the forms make (caption and tool tip), the pieces a message
        // translates, and the codes the grids, menus and report labels keep in their Tag. Form texts are read as the
        // grids read them, by exact spelling.
        [Fact]
        public void EveryCodeTheFilesPassToTheLocalizerHasItsEnglishText()
        {
            var form = new SortedSet<string>(StringComparer.Ordinal);
            var tooltip = new SortedSet<string>(StringComparer.Ordinal);
            var message = new SortedSet<string>(StringComparer.Ordinal);
            var sqlForm = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
            var code = new Regex(@"^[A-Za-z][A-Za-z0-9]*_\w+$");
            List<string> sources = Directory.GetFiles(root, "*.cs", SearchOption.AllDirectories)
                .Where(f => Regex.IsMatch(f, @"/0\d\d_[^/]+/src/"))
                .Select(f => Regex.Replace(File.ReadAllText(f), Literal + @"|'(?:[^'\\]|\\.)*'|//[^\n]*|/\*.*?\*/",
                    m => m.Value.StartsWith("/") ? " " : m.Value, RegexOptions.Singleline))
                .ToList();
            ILookup<string, string> constants = sources
                .SelectMany(text => Regex.Matches(text, @"\bconst\s+string\s+(\w+)\s*=\s*(" + Literal + @")\s*;").Cast<Match>())
                .ToLookup(m => m.Groups[1].Value, m => Unquote(m.Groups[2].Value));

            foreach (string text in sources)
            {
                foreach (Match call in Regex.Matches(text, @"\b(GetLocalized(?:Form|Label|Tooltip|ToolTipInfo|Message)|GetLocalizableMessage|AddToolInToolBar|AddMessagePiece|new\s+\w+Tool)\s*\("))
                {
                    List<string> args = Arguments(text, call.Index + call.Length);
                    if (args.Count > 0 && Regex.IsMatch(args[0], @"^(LanguageType\.|languageType$|DefaultLanguageType$)")) args.RemoveAt(0);
                    string method = call.Groups[1].Value;
                    for (int i = 0; i < args.Count; i++)
                    {
                        ISet<string>[] tables;
                        if (method == "GetLocalizedTooltip") tables = new[] { tooltip };
                        else if (method == "GetLocalizedToolTipInfo") tables = new[] { i == args.Count - 1 ? tooltip : form };
                        else if (method == "GetLocalizedMessage" || method == "GetLocalizableMessage") tables = new[] { i == 0 ? message : form };
                        else if (method == "AddToolInToolBar" || method.StartsWith("new")) tables = i == 0 ? new[] { form, tooltip } : new ISet<string>[0];
                        else if (method == "AddMessagePiece") tables = i == 1 && args.Count == 3 && args[2] == "true" ? new[] { form } : new ISet<string>[0];
                        else tables = new[] { form };
                        foreach (string value in Codes(args[i], constants, code))
                            foreach (ISet<string> table in tables) table.Add(value);
                    }
                }
                // SQL that reads a text of C_LANG_FORM itself, by its code (compared as the database compares it)
                foreach (Match sql in Regex.Matches(text, @"C_LANG_FORM\s+WHERE\s+(?:SYSID\s*=\s*\d+\s+AND\s+)?LANG_CODE\s*=\s*'(\w+)'", RegexOptions.IgnoreCase))
                    sqlForm.Add(sql.Groups[1].Value);
                foreach (Match tag in Regex.Matches(text, @"\.Tag\s*=\s*(?:(" + Literal + @")(?:\s*\.Split\(\s*'(.)'\s*\))?|new\s+[Ss]tring\s*\[\s*\]\s*\{([^}]*)\})"))
                {
                    IEnumerable<string> values = tag.Groups[1].Success
                        ? (tag.Groups[2].Success ? Unquote(tag.Groups[1].Value).Split(tag.Groups[2].Value[0]) : new[] { Unquote(tag.Groups[1].Value) })
                        : Regex.Matches(tag.Groups[3].Value, Literal).Cast<Match>().Select(m => Unquote(m.Value));
                    form.UnionWith(values.Where(v => code.IsMatch(v)));
                }
            }

            var localizer = new OleDbLocalizer(SysEnv.Application.BranchSystemId, SysVariable.QueryHelper, LanguageType.ENG_LANG);
            var missing = new List<string>();
            foreach (var table in new[] { new { Name = "C_LANG_FORM ", Codes = form.ToArray(), Read = (Func<string[], string[]>)localizer.GetLocalizedForm },
                new { Name = "C_LANG_TOOLTIP ", Codes = tooltip.ToArray(), Read = (Func<string[], string[]>)localizer.GetLocalizedTooltip } })
            {
                for (int from = 0; from < table.Codes.Length; from += 200)
                {
                    string[] codes = table.Codes.Skip(from).Take(200).ToArray();
                    string[] texts = table.Read(codes);
                    missing.AddRange(codes.Where((c, i) => texts[i] == c).Select(c => table.Name + c));
                }
            }
            missing.AddRange(sqlForm.Where(c => LiftOutputTests.Int("SELECT COUNT(*) FROM C_LANG_FORM WHERE LANG_CODE = ?", c) == 0).Select(c => "C_LANG_FORM (SQL) " + c));
            missing.AddRange(message.Where(c => string.IsNullOrEmpty(localizer.GetLocalizedMessage(c).RawMessage)).Select(c => "C_LANG_MESSAGE " + c));

            Assert.True(form.Count > 1000 && tooltip.Count > 800 && message.Count > 200, "the scan found too few codes");
            Assert.Empty(missing);
        }

        // The codes an argument gives: a literal, the two literals of a conditional, or the code a string constant of
        // that name holds; a literal that is only part of a code (joined with +) gives none.
        private static IEnumerable<string> Codes(string argument, ILookup<string, string> constants, Regex code)
        {
            Match m = Regex.Match(argument, @"^(?:" + Literal + @")$|\?\s*(" + Literal + @")\s*:\s*(" + Literal + @")$", RegexOptions.Singleline);
            Match name = Regex.Match(argument, @"^(?:\w+\.)*(\w+)$");
            if (!m.Success) return name.Success ? constants[name.Groups[1].Value].Where(v => code.IsMatch(v)) : new string[0];
            return (m.Groups[1].Success ? new[] { m.Groups[1].Value, m.Groups[2].Value } : new[] { m.Value })
                .Select(Unquote).Where(v => v.Length > 0);
        }

        private static string Unquote(string literal)
        {
            return literal.StartsWith("@") ? literal.Substring(2, literal.Length - 3).Replace("\"\"", "\"") : Regex.Unescape(literal.Substring(1, literal.Length - 2));
        }

        // The top-level arguments of the call whose "(" ends just before start.
        private static List<string> Arguments(string text, int start)
        {
            var args = new List<string>();
            int depth = 0, from = start;
            for (int i = start; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '"' || (c == '@' && i + 1 < text.Length && text[i + 1] == '"'))
                {
                    i += LiteralHere.Match(text, i).Length - 1;
                }
                else if (c == '(' || c == '[' || c == '{') depth++;
                else if ((c == ')' || c == ']' || c == '}') && depth-- == 0)
                {
                    args.Add(text.Substring(from, i - from).Trim());
                    break;
                }
                else if (c == ',' && depth == 0)
                {
                    args.Add(text.Substring(from, i - from).Trim());
                    from = i + 1;
                }
            }
            return args.Where(a => a.Length > 0).ToList();
        }
    }
}
