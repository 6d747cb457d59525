// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: the SQL Server system calls
// the program makes that are no SQL (BACKUP/RESTORE DATABASE, the log shrink, xp_fixeddrives, xp_dirtree, xp_fileexist),
// answered from this machine's PostgreSQL (pg_dump / pg_restore) and file system in the shape SQL Server gives.
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Npgsql;

namespace System.Data.OleDb
{
    internal static class SqlServerCalls
    {
        private const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private static readonly Regex Backup = new Regex(@"^\s*BACKUP\s+DATABASE\s+\[?(?<db>(?:[^\]]|\]\])+?)\]?\s+TO\s+DISK\s*=\s*N?'(?<file>(?:[^']|'')*)'", Opt);
        private static readonly Regex Restore = new Regex(@"RESTORE\s+DATABASE\s+\[?(?<db>(?:[^\]]|\]\])+?)\]?\s+FROM\s+DISK\s*=\s*N?'(?<file>(?:[^']|'')*)'", Opt);
        private static readonly Regex DeclaredFile = new Regex(@"^\s*DECLARE\s+@(?<v>\w+)\s+\w+(\s*\(\s*\d+\s*\))?\s+SET\s+@\k<v>\s*=\s*(?<set>[^\r\n]+?)\s*[\r\n]+\s*(?<rest>(BACKUP|RESTORE)\s.+)$", Opt);
        private static readonly Regex LogShrink = new Regex(@"^(\s*(ALTER\s+DATABASE\s+\S+\s+SET\s+RECOVERY\s+\w+|DBCC\s+shrinkfile\s*\([^)]*\)))+\s*$", Opt);
        private static readonly Regex FixedDrives = new Regex(@"^\s*EXEC(UTE)?\s+(master\.\.)?xp_fixeddrives\s*$", Opt);
        private static readonly Regex DirTree = new Regex(@"^\s*(?<temp>CREATE\s+TABLE\s+#\w+.*?INSERT\s+#\w+\s+)?EXEC(UTE)?\s+(master\.\.)?xp_dirtree\s+N?'(?<path>(?:[^']|'')*)'(\s*,\s*(?<depth>\d+))?(\s*,\s*(?<files>\d+))?", Opt);
        private static readonly Regex FileExist = new Regex(@"^\s*EXEC(UTE)?\s+(master\.\.)?xp_fileexist\s+N?'(?<path>(?:[^']|'')*)'\s*$", Opt);

        /// <summary>The answer of a system call, or null when the text is ordinary SQL.</summary>
        public static DataTable TryAnswer(OleDbCommand cmd, string text)
        {
            if (text.IndexOf("xp_", StringComparison.OrdinalIgnoreCase) < 0 && text.IndexOf("BACKUP", StringComparison.OrdinalIgnoreCase) < 0
                && text.IndexOf("RESTORE", StringComparison.OrdinalIgnoreCase) < 0 && text.IndexOf("DBCC", StringComparison.OrdinalIgnoreCase) < 0)
                return null;
            Match m;
            // DECLARE @dir ... SET @dir = expr BACKUP DATABASE .. TO DISK = @dir (the scheduled backup's step): the file named by expr.
            if ((m = DeclaredFile.Match(text)).Success)
            {
                string file;
                using (var c = new OleDbCommand("SELECT " + m.Groups["set"].Value, cmd.Connection))
                    file = Convert.ToString(c.ExecuteScalar());
                text = Regex.Replace(m.Groups["rest"].Value, "@" + m.Groups["v"].Value + @"\b", "N'" + file.Replace("'", "''").Replace("$", "$$") + "'", RegexOptions.IgnoreCase);
            }
            if ((m = Backup.Match(text)).Success)
                return RunTool(cmd, "pg_dump", "-Fc -f " + Quote(LocalPath(Unescape(m, "file"))), Unescape(m, "db"));
            if ((m = Restore.Match(text)).Success)
            {
                string db = Unescape(m, "db"), file = LocalPath(Unescape(m, "file"));
                // RESTORE reads the backup before it replaces anything: the whole file is read first, so a file that
                // is no (whole) backup leaves the database as it was.
                RunTool(cmd, "pg_restore", "--data-only -f " + (Path.DirectorySeparatorChar == '/' ? "/dev/null " : "NUL ") + Quote(file), null);
                // SINGLE_USER WITH ROLLBACK IMMEDIATE: end the other sessions on the database first.
                using (var c = new NpgsqlCommand("SELECT count(pg_terminate_backend(pid)) FROM pg_stat_activity WHERE datname = @db AND pid <> pg_backend_pid()", cmd.Connection.Inner))
                {
                    c.Parameters.AddWithValue("db", db);
                    c.ExecuteScalar();
                }
                NpgsqlConnection.ClearAllPools();
                // The program's login owns no table (it is granted their use), so the tables are emptied and the
                // backup's rows loaded into them.
                NpgsqlConnectionStringBuilder cs = OleDbConnection.MapConnectionString(cmd.Connection.ConnectionString);
                cs.Database = db;
                using (var target = new NpgsqlConnection(cs.ConnectionString))
                using (var c = new NpgsqlCommand("DO $$ DECLARE t text; BEGIN SELECT string_agg(format('%I.%I', schemaname, tablename), ', ') INTO t FROM pg_tables "
                                                 + "WHERE schemaname NOT IN ('pg_catalog', 'information_schema'); IF t IS NOT NULL THEN EXECUTE 'TRUNCATE ' || t || ' CASCADE'; END IF; END $$", target))
                {
                    target.Open();
                    c.ExecuteNonQuery();
                }
                return RunTool(cmd, "pg_restore", "--data-only --no-owner -d " + Quote(db) + " " + Quote(file), null);
            }
            // A log shrink between recovery-model switches: PostgreSQL has no recovery model, and VACUUM gives back the
            // room of the deleted rows.
            if (LogShrink.IsMatch(text))
            {
                using (var c = new NpgsqlCommand("VACUUM", cmd.Connection.Inner))
                    c.ExecuteNonQuery();
                return new DataTable();
            }
            if (FixedDrives.IsMatch(text))
            {
                var t = new DataTable();
                t.Columns.Add("drive", typeof(string));
                t.Columns.Add("MB free", typeof(int));
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    if (d.DriveType != DriveType.Fixed || !d.IsReady) continue;
                    if (Path.DirectorySeparatorChar == '/' && d.Name != "/") continue;
                    t.Rows.Add(d.Name.Substring(0, 1), (int)Math.Min(int.MaxValue, d.AvailableFreeSpace / (1024 * 1024)));
                }
                return t;
            }
            if ((m = DirTree.Match(text)).Success)
                return Dir(LocalPath(Unescape(m, "path")), m.Groups["depth"].Success ? int.Parse(m.Groups["depth"].Value) : 0,
                           m.Groups["files"].Success && m.Groups["files"].Value != "0", m.Groups["temp"].Success);
            if ((m = FileExist.Match(text)).Success)
            {
                string path = LocalPath(Unescape(m, "path"));
                var t = new DataTable();
                t.Columns.Add("File Exists", typeof(int));
                t.Columns.Add("File is a Directory", typeof(int));
                t.Columns.Add("Parent Directory Exists", typeof(int));
                string parent = Path.GetDirectoryName(path.TrimEnd('/', '\\'));
                t.Rows.Add(File.Exists(path) ? 1 : 0, Directory.Exists(path) ? 1 : 0,
                           !string.IsNullOrEmpty(parent) && Directory.Exists(parent) ? 1 : 0);
                return t;
            }
            return null;
        }

        // xp_dirtree 'path', depth, files: subdirectory, depth[, file]; through the #table form the code's
        // SELECT orders by isfile, subdirectory.
        private static DataTable Dir(string path, int depth, bool files, bool viaTemp)
        {
            var t = new DataTable();
            t.Columns.Add("subdirectory", typeof(string));
            t.Columns.Add("depth", typeof(int));
            if (files || viaTemp) t.Columns.Add(viaTemp ? "isfile" : "file", typeof(int));
            Walk(t, path, 1, depth, files);
            if (viaTemp)
            {
                DataView v = t.DefaultView;
                v.Sort = "isfile, subdirectory";
                return v.ToTable();
            }
            return t;
        }

        private static void Walk(DataTable t, string path, int level, int depth, bool files)
        {
            if (!Directory.Exists(path)) return;
            string[] dirs, fileNames;
            try { dirs = Directory.GetDirectories(path); fileNames = files ? Directory.GetFiles(path) : new string[0]; }
            catch (UnauthorizedAccessException) { return; }
            Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
            Array.Sort(fileNames, StringComparer.OrdinalIgnoreCase);
            foreach (string d in dirs)
            {
                if (t.Columns.Count > 2) t.Rows.Add(Path.GetFileName(d), level, 0); else t.Rows.Add(Path.GetFileName(d), level);
                if (depth == 0 || level < depth) Walk(t, d, level + 1, depth, files);
            }
            foreach (string f in fileNames) t.Rows.Add(Path.GetFileName(f), level, 1);
        }

        private static DataTable RunTool(OleDbCommand cmd, string tool, string args, string database)
        {
            NpgsqlConnectionStringBuilder cs = OleDbConnection.MapConnectionString(cmd.Connection.ConnectionString);
            var psi = new ProcessStartInfo(tool, "-h " + Quote(cs.Host) + " -p " + cs.Port + " -U " + Quote(cs.Username) + " " + args
                                                 + (database != null ? " " + Quote(database) : ""))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
            };
            psi.EnvironmentVariables["PGPASSWORD"] = cs.Password ?? "";
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                int ms = cmd.CommandTimeout <= 0 ? -1 : cmd.CommandTimeout * 1000;
                if (!p.WaitForExit(ms))
                {
                    try { p.Kill(); } catch (InvalidOperationException) { }
                    throw new OleDbException("Query timeout expired", 0, "HYT00");
                }
                if (p.ExitCode != 0)
                    throw new OleDbException((tool == "pg_dump" ? "BACKUP DATABASE is terminating abnormally. " : "RESTORE DATABASE is terminating abnormally. ") + err.Trim(),
                                             tool == "pg_dump" ? 3013 : 3013, "42000");
            }
            return new DataTable();
        }

        private static string Unescape(Match m, string group)
        {
            return m.Groups[group].Value.Replace("''", "'").Replace("]]", "]");
        }

        // C:\dir\file -> /dir/file where the server is not Windows.
        private static string LocalPath(string path)
        {
            if (Path.DirectorySeparatorChar != '/') return path;
            if (path.Length >= 2 && path[1] == ':') path = path.Substring(2);
            path = path.Replace('\\', '/');
            return path.Length == 0 ? "/" : path;
        }

        private static string Quote(string s)
        {
            return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
