// Stand-in for System.Data.OleDb (SQL Server through OLE DB), handing on to Npgsql: the test project may check the
// T-SQL translation directly.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Jalrevio.Tests")]
