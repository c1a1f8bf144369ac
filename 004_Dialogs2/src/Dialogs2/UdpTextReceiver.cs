using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs2
{
    /// <summary>
    /// Reads the scale's UDP datagrams on a background thread and writes each weight of the chosen
    /// scale, less offset (the tare), into the target box. It stops when the client is closed.
    /// </summary>
    class UdpTextReceiver
    {
        public double offset;

        public void Start(TextBox target, int position, UdpClient client)
        {
            Thread listener = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                        string datagram = Encoding.ASCII.GetString(client.Receive(ref remote));
                        double weight;
                        try
                        {
                            if (!Dialogs.WeighingForm.TryReadWeight(datagram, position, out weight))
                            {
                                continue;
                            }
                        }
                        catch (FormatException)
                        {
                            continue;
                        }
                        target.Invoke((MethodInvoker)delegate
                        {
                            target.Text = (weight - offset).ToString(StringTable.GetString1661(), CultureInfo.InvariantCulture);
                        });
                    }
                }
                catch (Exception)
                {
                    // The client was closed or the box disposed with its form.
                }
            });
            listener.IsBackground = true;
            listener.Start();
        }
    }
}
