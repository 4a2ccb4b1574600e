using System.Data;
using Microsoft.Data.Sqlite;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// One open connection of a named database, for several commands in a row.
    /// </summary>
    public interface IDbHelper
    {
        void Open();

        DataTable Fill(CommandType commandType, string sql, params SqliteParameter[] parameters);

        void Close();
    }
}
