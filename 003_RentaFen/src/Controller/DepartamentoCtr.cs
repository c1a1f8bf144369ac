/*
 * Adds a department after checking that the name is not blank and not already taken. The outcome
 * is a bool plus a message in the out parameter, and exceptions are never thrown to the caller.
 */
using MySql.Data.MySqlClient;
using System;

namespace RentaFen.Controller
{
    class DepartamentoCtr
    {
        public static bool InsertarDepartamento(string nombre, string imagen, out string error)
        {
            error = null;
            // Names that are empty or only whitespace are rejected before any database access.
            if (string.IsNullOrWhiteSpace(nombre))
            {
                error = "El nombre de departamento es obligatorio.";
                return false;
            }
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand("SELECT COUNT(*) FROM departamentos WHERE departamento = @dep", conn))
                    {
                        cmd.Parameters.AddWithValue("@dep", nombre);
                        // Any existing row with exactly this name blocks the insert.
                        if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                        {
                            error = "El departamento ya existe.";
                            return false;
                        }
                    }
                    using (var cmd = new MySqlCommand("INSERT INTO departamentos (departamento, imagen) VALUES (@dep, @img)", conn))
                    {
                        cmd.Parameters.AddWithValue("@dep", nombre);
                        // A null or empty image is stored as NULL rather than as an empty string.
                        cmd.Parameters.AddWithValue("@img", string.IsNullOrEmpty(imagen) ? (object)DBNull.Value : imagen);
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Database or connection exceptions become a false result with a prefixed message.
                error = "Error al guardar el departamento: " + ex.Message;
                return false;
            }
        }
    }
}
