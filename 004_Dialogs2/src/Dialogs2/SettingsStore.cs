/*
 * Keeps the program's settings in a JSON file in the application's startup folder, read and
 * written with Newtonsoft.Json as FuncGen.Json. The constructor loads the file into Settings, or
 * writes a default file when the file is missing, unreadable or shorter than 50 characters.
 * GetConfig and GetBascules read the in-memory copy. Each Save method rewrites the file;
 * SaveBascules, SaveLabel and SaveSettings also replace Settings, while SaveConnectionConfig and
 * SaveContactInfo change only the file.
 */
using App.Data;
using App.Strings;
using FuncGen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;

namespace Dialogs2
{
    class SettingsStore
    {
        /// <summary>
        /// Assigned when the constructor deserializes an existing file or when a Save method stores
        /// an object. After the missing-file path it stays null.
        /// </summary>
        public Json Settings;
        /// <summary>
        /// The constructor and SaveBascules build the same path in a local variable instead of
        /// reading this field.
        /// </summary>
        private String ruta = System.Windows.Forms.Application.StartupPath + StringTable.GetString2969();
        /**
         * Esta clase se encarga de controlar la lectura, los cambios etc al archivo json
         * de donde se sacan todas las configuraciones del software cuando este no puede llamar 
         * a la base de datos
         */

        public SettingsStore()
        {
            FileExporter fileExporter = new FileExporter();

            String ruta = System.Windows.Forms.Application.StartupPath + StringTable.GetString2969();

            if (fileExporter.FileExists(ruta))
            {
                string str = StringTable.GetText32();
                try
                {
                    using (StreamReader streamReader = new StreamReader(ruta))
                    {
                        str = streamReader.ReadToEnd();
                       Settings = Newtonsoft.Json.JsonConvert.DeserializeObject<Json>(str);
                        streamReader.Close();
                        // Settings was assigned before this check, so a short file, such as one
                        // holding only {}, keeps its parsed content in memory while the file on
                        // disk is replaced with defaults.
                        if (str.Length < 50){
                            CreateDefaultSettings(ruta ,true );
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any read or parse error is shown. The file is then deleted and rewritten
                    // with defaults.
                    MessageBox.Show(ex.Message);
                    CreateDefaultSettings(ruta,true);
                }
            }
            else
            {
                CreateDefaultSettings(ruta,false );
            }
        }

        /// <summary>
        /// Shows the GetString2970 notice before writing. The defaults come from llenarDefault, and
        /// WriteAllText replaces any existing content even when borrarArchivo is false.
        /// </summary>
        public void CreateDefaultSettings(String rutaArchivo, bool borrarArchivo) {
            MessageBox.Show(StringTable.GetString2970());
            if (borrarArchivo)
            {
                System.IO.File.Delete(rutaArchivo);
            }
            FuncGen.Json json_deafult = new FuncGen.Json();
            json_deafult.llenarDefault();
            string responseString = Newtonsoft.Json.JsonConvert.SerializeObject(json_deafult);
            System.IO.File.WriteAllText(rutaArchivo, responseString);
        }
        public void SaveBascules(List<Basculas> lista)
        {
            FileExporter fileExporter = new FileExporter();

            String ruta = System.Windows.Forms.Application.StartupPath + StringTable.GetString2969();

            // When the file is missing nothing is written and Settings is left alone. The same
            // holds for the other Save methods that check FileExists.
            if (fileExporter.FileExists(ruta))
            {
                Json jsonTemp = Newtonsoft.Json.JsonConvert.DeserializeObject<Json>(System.IO.File.ReadAllText(ruta));
                jsonTemp.listBasculas = lista;
                string responseString = Newtonsoft.Json.JsonConvert.SerializeObject(jsonTemp);
                System.IO.File.WriteAllText(ruta, responseString);
                Settings = jsonTemp;
            }
        }

        public void SaveConnectionConfig(string Usuario, string Direccion, string tipoConexion, string numCaja)
        {
            FileExporter fileExporter = new FileExporter();

            if (fileExporter.FileExists(ruta))
            {
                Json jsonTemp = Newtonsoft.Json.JsonConvert.DeserializeObject<Json>(System.IO.File.ReadAllText(ruta));
                jsonTemp.config.usuario = Usuario;
                jsonTemp.config.direccion = Direccion;
                jsonTemp.config.tipoConexion = tipoConexion;
                // Convert.ToInt32 turns null into 0 but throws on text that is not an integer.
                // That throw happens before WriteAllText, so the file stays unchanged.
                jsonTemp.config.numCaja = Convert.ToInt32(numCaja);
                string responseString = Newtonsoft.Json.JsonConvert.SerializeObject(jsonTemp);
                System.IO.File.WriteAllText(ruta, responseString);
            }
        }

        public void SaveLabel(string ticket)
        {
            FileExporter fileExporter = new FileExporter();

            if (fileExporter.FileExists(ruta))
            {
                Json Conf = Newtonsoft.Json.JsonConvert.DeserializeObject<Json>(System.IO.File.ReadAllText(ruta));
                Conf.config.etiqueta = ticket;
                string responseString = Newtonsoft.Json.JsonConvert.SerializeObject(Conf);
                System.IO.File.WriteAllText(ruta, responseString);
                Settings = Conf;
            }
        }


        public void SaveContactInfo(string nombre, string email, string telefono)
        {
            FileExporter fileExporter = new FileExporter();

            if (fileExporter.FileExists(ruta))
            {
                Json jsonTemp = Newtonsoft.Json.JsonConvert.DeserializeObject<Json>(System.IO.File.ReadAllText(ruta));
                jsonTemp.config.reg_email = email;
                jsonTemp.config.reg_nombre = nombre;
                jsonTemp.config.reg_telefono = telefono;
                string responseString = Newtonsoft.Json.JsonConvert.SerializeObject(jsonTemp);
                System.IO.File.WriteAllText(ruta, responseString);
            }
        }





        public void SaveSettings(FuncGen.Json json)
        {
            // Writes the argument and keeps it as the in-memory Settings.
            Settings = json;
            // Unlike the other Save methods, this one does not check FileExists, so it creates the
            // file when it is missing.
            String responseString = Newtonsoft.Json.JsonConvert.SerializeObject(Settings);
            System.IO.File.WriteAllText(ruta, responseString);
        }

        public FuncGen.Config GetConfig()
        {
            // Throws NullReferenceException while Settings is null, for example after the
            // constructor had to write defaults for a missing file.
            return Settings.config;
        }

        public List<Basculas> GetBascules()
        {
            return Settings.listBasculas;
        }
    }
}
