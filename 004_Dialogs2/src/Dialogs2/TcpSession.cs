/*
 * Opens a TCP connection in the constructor and immediately runs Handshake. Handshake wraps the
 * stream in an ASCII reader and writer, sends one line, and stores the first line received in
 * LastResponse. The constructor blocks until the connection is made and a line arrives.
 * LastResponse becomes null if the server closes the stream before sending a line.
 */
using App.Strings;
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;

namespace Dialogs2
{
    class TcpSession
    {
        TcpClient tcpclnt;
        StreamReader srReceived;
        StreamWriter swSender;

        bool connected;

        public String LastResponse = StringTable.GetText32();

        public TcpSession(string ip, int port)
        {
            tcpclnt = new TcpClient();
            tcpclnt.Connect(ip, port);
            Handshake();
        }

        public void Handshake()
        {
            this.srReceived = new StreamReader(tcpclnt.GetStream(), Encoding.ASCII);
            this.swSender = new StreamWriter(tcpclnt.GetStream(), Encoding.ASCII);
            this.connected = true;

            this.swSender.WriteLine(StringTable.GetString2968());
            // Flush is needed so the line is actually sent before the blocking ReadLine below
            // waits for the reply.
            this.swSender.Flush();

            this.LastResponse = this.srReceived.ReadLine();

            Console.WriteLine(LastResponse);
        }

    }
}
