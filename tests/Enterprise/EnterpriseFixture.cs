using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Localization;

namespace Jalrevio.Tests
{
    // The program's shared objects set up as Launcher.Main does (settings through SysEnv; the members the tested
    // paths use, not the UDP SocketManager), against the database that database/setup.sh loads. The program reads
    // config.xml/client.xml beside the running executable, which under `dotnet test` is the test host's folder:
    // the build's copies are put there while the tests run.
    public sealed class EnterpriseFixture : IDisposable
    {
        private static readonly object Gate = new object();
        private readonly List<string> _placed = new List<string>();

        public EnterpriseFixture()
        {
            // The program writes its log lines to the console; under the test host nobody reads them, and a full pipe
            // would stop the program's thread.
            Console.SetOut(TextWriter.Null);
            Console.SetError(TextWriter.Null);
            foreach (string name in new[] { "config.xml", "client.xml" })
            {
                // The test host's folder is shared by every checkout on the machine: this build's copy is put there.
                string path = Path.Combine(Application.StartupPath, name);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), path, true);
                _placed.Add(path);
            }
            lock (Gate)
            {
                if (SysVariable.QueryHelper != null) return;
                SysVariable.QueryHelper = new OleDbQueryHelper(SysEnv.Database.ConnectString);
                SysVariable.Localizer = new OleDbLocalizer(SysEnv.Application.BranchSystemId, SysVariable.QueryHelper, SysEnv.Application.LanguageType);
                SysVariable.ServerConnectionManager = new ConnectionManager();
            }
        }

        public void Dispose()
        {
            foreach (string path in _placed) File.Delete(path);
        }

        // The login form's own check (what its login button runs after the empty-box checks), on a thread of its own;
        // a message box it shows is closed and its text given back (null: none shown).
        public static bool LogIn(string userId, string password, out string message)
        {
            string text = null;
            bool accepted = OnOwnThread(() =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                using (var form = new LoginFormOneEdition())
                {
                    timer.Tick += delegate
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        if (box == null) return;
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Close();
                    };
                    timer.Start();
                    return (bool)typeof(LoginFormOneEdition).GetMethod("CheckLoginDB", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { userId, password });
                }
            });
            message = text;
            return accepted;
        }

        public static bool LogIn(string userId, string password)
        {
            string message;
            return LogIn(userId, password, out message);
        }

        // WinForms code runs on a thread of its own: a control sets its thread's SynchronizationContext, which
        // left on a test thread stalls the test runner.
        public static T OnOwnThread<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            var thread = new Thread(() => { try { result = action(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
            return result;
        }
    }
}
