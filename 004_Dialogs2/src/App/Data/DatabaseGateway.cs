using System.Collections.Generic;
using System.Data;
using App.Strings;

namespace App.Data
{
    /// <summary>
    /// The licence and registration data the login and the activation dialogs read, kept in the
    /// till's own database. It reports only what the rows hold.
    /// </summary>
    public class DatabaseGateway : MySqlDatabase
    {
        public DatabaseGateway(string connection) : base(connection)
        {
        }

        /// <summary>
        /// The licence row: activated flag, days left and licence type.
        /// </summary>
        public DataTable LoadUserRecords()
        {
            return Query("SELECT * FROM licencia");
        }

        /// <summary>
        /// The active menus (id, name, description) whose options are assigned to an account.
        /// </summary>
        public DataTable LoadActive()
        {
            return Query("SELECT * FROM menus WHERE activo = 1");
        }

        /// <summary>
        /// The licence key this till was registered with; empty when there is no licence row.
        /// </summary>
        public string GetRegisteredKey()
        {
            DataTable licence = Query("SELECT clave FROM licencia");
            return licence.Rows.Count > 0 ? licence.Rows[0][0].ToString() : StringTable.GetText32();
        }

        /// <summary>
        /// Deletes the pending registration rows that the activation server names by code, and
        /// returns how many there were.
        /// </summary>
        public int DeleteByCode(string code)
        {
            List<string[]> parameters = new List<string[]>();
            parameters.Add(new string[] { "@codigo", code });
            return ExecuteWithParams("DELETE FROM registro_pendiente WHERE codigo = @codigo", parameters);
        }

        /// <summary>
        /// The licence type of the licence row.
        /// </summary>
        public int GetAccessLevel()
        {
            return ScalarInt("SELECT " + StringTable.LicenseTypeColumn() + " FROM licencia");
        }

        /// <summary>
        /// The registration row field by field: the machine details first, the licence key at 5.
        /// </summary>
        public List<string> GetRegistrationInfo()
        {
            List<string> info = new List<string>();
            DataTable registration = Query("SELECT * FROM registro");
            if (registration.Rows.Count > 0)
            {
                foreach (object field in registration.Rows[0].ItemArray)
                {
                    info.Add(field.ToString());
                }
            }
            return info;
        }
    }
}
