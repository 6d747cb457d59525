/*
 * Declares one shared static dictionary from string keys to column sizes; it is null until
 * assigned.
 */
using System.Collections.Generic;
using DataMan.Structs;
using DataMan.Utility;
using DataMan.Enumerations;

namespace SOLMETROManager
{
    internal class SQLite
    {
        internal static Dictionary<string, int> ColumSize;    // For ObjectSqlDataAdapter
    }
}
