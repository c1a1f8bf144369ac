/*
 * Stateless static helpers for the dialogs. They clear text boxes across a control tree, convert
 * between DateTime and milliseconds since the Unix epoch, and write text files. They also exchange
 * length-prefixed ASCII messages over a Socket, turn a DataTable into JSON, and provide a
 * certificate validation callback. Others extract the host from a URL, escape characters in a
 * string, and export a MySQL backup to a file picked in a dialog. SendMessage and ReceiveMessage
 * use the same framing, so each reads what the other writes.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Net.Security;
using App.Strings;
using Dialogs;

namespace Dialogs2
{
    class MiscUtilities
    {
        /*emptyTextField------------------------------------Metodo vuelve vacío un campo de texto*/
        public static void ClearTextBoxes(Control ctl)
        {
            // Recurses into any non-TextBox control that has children, so text boxes inside panels
            // and group boxes are reached. The children of a TextBox itself are not visited.
            foreach (Control ctr in ctl.Controls)
            {
                if (ctr is TextBox)
                    ctr.Text = StringTable.GetText32();
                else if (ctr.Controls.Count > 0)
                    ClearTextBoxes(ctr);
            }
        }
        /*emptyTextField------------------------------------Metodo vuelve vacío un campo de texto*/

        //******************************************************CONVIERTEN FECHAS DE TIPO DATETIME A epoch******************************************************
        //Validar fecha y crear registro epoch
        public static long PickerDateToUnixMillis(DateTimePicker ctr)
        {
            DateTime _d = ctr.Value.Date;      //Fecha
            // .Date keeps midnight of the picked day, and ToUniversalTime treats it as local time.
            // Example: at UTC-6, the day after the epoch gives 86,400,000 + 21,600,000 =
            // 108,000,000.
            return (long)(_d.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        //Validar fecha y crear registro epoch
        public static long PickerDateTimeToUnixMillis(DateTimePicker ctr, DateTimePicker ctri)
        {
            // The date parts come from ctr and the time parts from ctri. Milliseconds are dropped,
            // and the result is converted as local time.
            DateTime _d = new DateTime(ctr.Value.Year, ctr.Value.Month, ctr.Value.Day, ctri.Value.Hour, ctri.Value.Minute, ctri.Value.Second);
            return (long)(_d.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        //Validar fecha y crear registro epoch
        public static long DateToUnixMillis(DateTime date)
        {
            // A Utc-kind value is used as is; Local or Unspecified values are converted from local
            // time first. The long cast truncates fractional milliseconds.
            return (long)(date.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        public static DateTime UnixMillisToDateTime(long timestamp)
        {
            DateTime originDate = DateTime.SpecifyKind(new DateTime(1970, 1, 1), DateTimeKind.Utc);
            // Inverse of the converters above. The epoch is marked Utc, so the milliseconds are
            // added in UTC before the shift to local time. An input of 0 yields the epoch
            // expressed in local time.
            return originDate.AddMilliseconds(timestamp).ToLocalTime();
        }

        //******************************************************CONVIERTEN FECHAS DE TIPO DATETIME******************************************************

        //******************************************************WRITE FILE******************************************************

        //Escribe en cualquier archivo
        public static void WriteTextToFile(string input, string path)
        {
            // Overwrites any existing file at path, using StreamWriter's default UTF-8 encoding.
            StreamWriter OurStream = new StreamWriter(path);
            OurStream.Write(input);
            OurStream.Close();
        }

        public static void AppendToLog(string input)
        {
            // Opens in append mode with ASCII encoding, so non-ASCII characters are written as
            // '?'.
            StreamWriter OurStream = new StreamWriter(StringTable.ixp(), true, Encoding.ASCII);
            OurStream.Write(input);
            OurStream.Close();
        }

        //******************************************************WRITE FILE******************************************************

        //******************************************************ENVIO SERVER******************************************************

        //Envía información
        public static void SendMessage(Socket s, string input)
        {
            int receiving_size = Encoding.ASCII.GetByteCount(input);
            byte[] data = Encoding.ASCII.GetBytes(input);
            // Frame format: four length bytes in the machine's byte order from BitConverter, then
            // the ASCII bytes. Example: "OK" is sent as 02 00 00 00 4F 4B on a little-endian
            // machine.
            byte[] receiving_length = BitConverter.GetBytes(receiving_size);
            s.Send(receiving_length);
            s.Send(data);
        }

        //Recive información
        public static string ReceiveMessage(Socket s)
        {
            byte[] receivedLengthData = new byte[4];
            // Reads exactly four bytes for the length, then allocates a buffer of that size and
            // fills it.
            ReceiveAll(s, receivedLengthData);

            byte[] receivedData = new byte[BitConverter.ToInt32(receivedLengthData, 0)];
            ReceiveAll(s, receivedData);

            return Encoding.ASCII.GetString(receivedData);
        }

        private static void ReceiveAll(Socket s, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int n = s.Receive(buffer, offset, buffer.Length - offset, SocketFlags.None);
                // Receive can return fewer bytes than requested, which is why this loops. A return
                // of 0 means the peer closed, and the unfilled tail of the buffer stays zero.
                if (n == 0)
                    break;
                offset += n;
            }
        }

        //******************************************************ENVIO SERVER******************************************************

        //******************************************************DATATABLE A JSON******************************************************

        //Convierte un datatable a Json 
        public static string SerializeTable(DataTable dt, bool flag = false)
        {
            // When the table has rows and flag is false, Json.NET serializes the whole table as an
            // array of row objects. With flag true, only the first row is serialized, as one
            // object mapping column names to values. An empty table returns one of two fixed
            // StringTable strings, chosen by flag.
            if (dt.Rows.Count > 0)
            {
                if (flag != true)
                {
                    return JsonConvert.SerializeObject(dt);
                }
                else
                {
                    Dictionary<string, object> dict = new System.Collections.Generic.Dictionary<string, object>();
                    DataRow dr = dt.Rows[0];
                    foreach (DataColumn col in dr.Table.Columns)
                    {
                        dict.Add(col.ColumnName, dr[col]);
                    }
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    return serializer.Serialize(dict);
                }
            }
            else
            {
                if (flag)
                    return StringTable.GetText366();
                else
                    return StringTable.ixq();

            }
        }
        //******************************************************DATATABLE A JSON******************************************************

        public static bool AcceptAnyCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Used as a RemoteCertificateValidationCallback: a certificate is accepted only when
            // there are no SSL policy errors.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        //******************************************************HOST DE UN URL ******************************************************

        public static string ExtractHost(string url)
        {
            string host = StringTable.GetText32();
            int i = 0;

            if (url[5] == '/' && url[6] == '/')
            {
                i = 7; //http://s
            }
            else if (url[6] == '/' && url[7] == '/') {
                i = 8; //https://s
            }

            for (; i < url.Length; ++i)
            {
                if (url[i] == '/')
                {
                    break;
                }

                host += url[i].ToString(); ;
            }

            return host;
        }

        //******************************************************HOST DE UN URL ******************************************************

        //valida que el texto pasado no contenga caracteres invalidos para querys SQL
        public static string EscapeSqlString(string query)
        {
            System.Text.StringBuilder sanitisedName = new System.Text.StringBuilder();

            for (int i = 0; i < query.Length; ++i)
            {
                char ch = query[i];

                // Each *, %, [ or ] is wrapped between the GetString514 and GetString515 strings.
                // Each single quote is replaced by the ixr string, and every other character is
                // copied unchanged.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sanitisedName.Append(StringTable.GetString514()).Append(ch).Append(StringTable.GetString515());
                    continue;
                }

                if (ch == '\'')
                {
                    sanitisedName.Append(StringTable.ixr());
                    continue;
                }

                sanitisedName.Append(ch);
            }

            return sanitisedName.ToString();
        }

        //******************************************************BACKUP ******************************************************

        /// <summary>
        /// Metodo que crea un sql de backup
        /// </summary>
        public static void BackupDatabase()
        {
            string DateBackup = DateTime.UtcNow.ToString(StringTable.ixs());
            SaveFileDialog save_backup = new SaveFileDialog();
            save_backup.Filter = StringTable.ixt();
            // The default file name is the ixu string followed by the current UTC time, formatted
            // with ixs.
            save_backup.FileName = StringTable.ixu() + DateBackup;
            save_backup.Title = StringTable.ixv();
            try
            {
                // Cancelling the dialog does nothing. Any failure in the dialog, connection or
                // export is caught below and shown with its message.
                if (save_backup.ShowDialog() == DialogResult.OK)
                {
                    using (MySqlConnection conn = new MySqlConnection(MainForm.LastMessage))
                    {
                        using (MySqlCommand cmd = new MySqlCommand())
                        {
                            using (MySqlBackup mb = new MySqlBackup(cmd))
                            {
                                // The command needs its connection assigned and opened before
                                // ExportToFile reads from the server.
                                cmd.Connection = conn;
                                conn.Open();
                                mb.ExportToFile(save_backup.FileName);
                                conn.Close();
                                MessageBox.Show(StringTable.ixw());
                            }
                        }
                    }
                }


            }
            catch (Exception e)
            {
                MessageBox.Show(StringTable.gru() + e.Message, StringTable.grv());
            }
        }
    }
}
//******************************************************BACKUP ******************************************************
