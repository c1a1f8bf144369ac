// Stand-in for the remote command server that drives RentaFen; the real one is not this project's.
// It listens for WebSockets on localhost:3000, prints the code and token the program connects with,
// sends the JSON messages it is given (one per line, from a file or standard input) one at a time,
// prints each reply, and waits a bounded time for it, since some messages get none.
// Usage: dotnet run --project stubs/CommandServer [messages.jsonl] [--wait seconds] [--port n]
using System;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

string file = null;
int wait = 5, port = 3000;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--wait") wait = int.Parse(args[++i]);
    else if (args[i] == "--port") port = int.Parse(args[++i]);
    else file = args[i];
}
TextReader input = file == null ? Console.In : new StreamReader(file);

var listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Start();
Console.WriteLine($"Waiting for the program on ws://localhost:{port}/ ...");
HttpListenerContext context;
while (true)
{
    context = await listener.GetContextAsync();
    if (context.Request.IsWebSocketRequest) break;
    context.Response.StatusCode = 400;
    context.Response.Close();
}
Console.WriteLine($"Connected: code={context.Request.QueryString["code"]} token={context.Request.QueryString["token"]}");
WebSocket socket = (await context.AcceptWebSocketAsync(null)).WebSocket;

var buffer = new byte[1 << 16];
Task<string> pending = null;
string line;
while ((line = input.ReadLine()) != null)
{
    if (line.Trim().Length == 0) continue;
    Console.WriteLine("> " + line);
    await socket.SendAsync(Encoding.UTF8.GetBytes(line), WebSocketMessageType.Text, true, CancellationToken.None);
    pending ??= ReceiveAsync();
    if (await Task.WhenAny(pending, Task.Delay(wait * 1000)) == pending)
    {
        string reply = await pending;
        pending = null;
        if (reply == null) { Console.WriteLine("The program closed the connection."); return; }
        Console.WriteLine("< " + reply);
    }
    else Console.WriteLine($"(no reply within {wait} s)");
}
await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "done", CancellationToken.None);
listener.Stop();

async Task<string> ReceiveAsync()
{
    using var ms = new MemoryStream();
    WebSocketReceiveResult result;
    do
    {
        result = await socket.ReceiveAsync(buffer, CancellationToken.None);
        if (result.MessageType == WebSocketMessageType.Close) return null;
        ms.Write(buffer, 0, result.Count);
    } while (!result.EndOfMessage);
    return Encoding.UTF8.GetString(ms.ToArray());
}
