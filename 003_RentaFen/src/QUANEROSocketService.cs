using System.ServiceProcess;

namespace RentaFen
{
    /// <summary>
    /// Windows service host; the work runs on background tasks started from OnStart.
    /// </summary>
    public class QUANEROSocketService : ServiceBase
    {
        public QUANEROSocketService()
        {
            this.ServiceName = "QUANEROSocketService";
        }

        protected override void OnStart(string[] args)
        {
            // Registrar inicio del servicio en el archivo de log
            Program.LogError("Servicio QUANEROSocketService iniciado por Windows.");
            
            // Iniciar la lógica asíncrona
            Program.IniciarLogica();
        }

        /// <summary>
        /// Only logs; the connection task is not cancelled and ends with the process.
        /// </summary>
        protected override void OnStop()
        {
            // Registrar parada del servicio
            Program.LogError("Servicio QUANEROSocketService detenido.");
        }
    }
}
