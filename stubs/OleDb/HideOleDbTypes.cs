// Build tool of the System.Data.OleDb stand-in (inline MSBuild task, see UseOleDb.targets): writes a copy of the
// reference System.Data.dll whose System.Data.OleDb and System.Data.Odbc types are non-public, so the compiler binds
// those names to the stand-ins (stubs/OleDb, stubs/Odbc) while the signatures that mention them stay intact.
using System;
using System.IO;
using System.Reflection;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

public class HideOleDbTypes : Task
{
    [Required] public string Source { get; set; }
    [Required] public string Destination { get; set; }
    [Required] public string CecilPath { get; set; }

    public override bool Execute()
    {
        Assembly cecil = Assembly.LoadFrom(CecilPath);
        AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            new AssemblyName(e.Name).Name == "Mono.Cecil" ? cecil : null;
        Write();
        return true;
    }

    private void Write()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Destination));
        string temp = Destination + "." + Guid.NewGuid().ToString("N") + ".tmp";
        using (var asm = Mono.Cecil.AssemblyDefinition.ReadAssembly(Source))
        {
            foreach (Mono.Cecil.TypeDefinition type in asm.MainModule.Types)
                if (type.Namespace == "System.Data.OleDb" || type.Namespace == "System.Data.Odbc")
                    type.IsPublic = false;
            asm.Write(temp);
        }
        if (File.Exists(Destination)) File.Delete(temp);
        else File.Move(temp, Destination);
        Log.LogMessage(MessageImportance.Normal, "Wrote " + Destination);
    }
}
