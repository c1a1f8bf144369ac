/*
 * Answers TCP clients on a port with the date of MainForm.StartTime. The constructor binds the
 * static Listener on all interfaces and then stays in the accept loop, so it does not return while
 * running is true. Each accepted client gets its own thread, which reads one line, logs it to the
 * console and writes year, month and day. An exception from the loop stops the listener.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using App.Strings;
using Dialogs;

namespace Dialogs2
{
    class DateTimeServer
    {
        public static TcpListener Listener;
        Boolean running;
        public DateTimeServer(int port)
        {
            Listener = new TcpListener(IPAddress.Any, port);
            Listener.Start();
            running = true;

            try
            {
                AcceptClients();
            }
            catch(Exception)
            {
                Listener.Stop();
            }
        }
        public void AcceptClients()
        {
            while (running)
            {
                TcpClient client = Listener.AcceptTcpClient();
                Thread thread = new Thread(HandleClient);
                thread.Start(client);
            }
        }
        public void HandleClient(object state)
        {
            TcpClient client = (TcpClient)state; 
            try
            {
                StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII);
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                string request = null;
                request = reader.ReadLine();
                Console.WriteLine(StringTable.ReceivedLabel() + request);
                // Month and day are written without padding, joined by DateSeparator.
                writer.WriteLine(MainForm.StartTime.Year + StringTable.DateSeparator() + MainForm.StartTime.Month + StringTable.DateSeparator() + MainForm.StartTime.Day);
                writer.Flush();
            }
            catch(Exception)
            {
            }
            finally
            {
                client.Close();
            }
        }
    }
}
